using System;
using System.Data;
using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>
    /// The elements of the accounting reports (Acc_ReportDefine), one list per report type. The list
    /// also carries the report type under the name the form filters it by ("39520", a hidden string).
    /// </summary>
    public class AccReportDefine : TBaseOperation
    {
        public readonly FieldInfo ReportDefineId, ReportDefineCode, ReportDefineLDesc, ReportDefineNumber, ReportDefineDesc,
            BookMark, IsSum, RunPriority, ReportItemType, ReportDefineTypeID, YearID, ElementIdentity;

        public AccReportDefine(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Acc_ReportDefine")
        {
            ReportDefineId = NewField("ReportDefineId", "شناسه", 60, false);
            ReportDefineCode = NewField("ReportDefineCode", "کد", 80);
            ReportDefineLDesc = NewField("ReportDefineLDesc", "نام", 150);
            ReportDefineNumber = NewField("ReportDefineNumber", "شماره", 60);
            ReportDefineDesc = NewField("ReportDefineDesc", "نام گزارش", 200);
            BookMark = NewField("BookMark", "بانک مرکزی", 100);
            IsSum = NewField("IsSum", "جمع", 40, false);
            RunPriority = NewField("RunPriority", "اولویت", 50);
            ReportItemType = NewField("ReportItemType", "عنصر", 60, false);
            ReportDefineTypeID = NewField("ReportDefineTypeID", "", 60, false);
            YearID = NewField("YearID", "", 60, false);
            ElementIdentity = NewField("ElementIdentity", "", 60, false);
        }

        public DataTable MainTable { get { return DataTable; } }

        protected override string SelectSql
        {
            get { return "select d.*, d.ReportDefineTypeID as \"39520\" from Acc_ReportDefine d"; }
        }

        public override DataTable MainShow(int SessionId, TMethodInfo AMethodInfo)
        {
            return ShowFiltered(SelectSql, AMethodInfo, "RunPriority, ReportDefineId");
        }

        /// <summary>
        /// Inserts (no id yet) or updates the element, then stores its account links: rows without a link id
        /// are added, rows marked 3 in the state column ("40128") are removed. Returns the element's id, 0 on failure.
        /// </summary>
        public int MainInsertUpdate(long SessionId, DataTable AAccounts)
        {
            bool isNew = ReportDefineId.Value == null || ReportDefineId.Value == DBNull.Value;
            int id = isNew ? Insert() : (Update() ? Convert.ToInt32(ReportDefineId.Value) : 0);
            if (id <= 0) return 0;
            foreach (DataRow row in AAccounts.Rows)
            {
                object linkId = row["RepoerDefineAccId"];
                bool deleted = AAccounts.Columns.Contains("40128") && Convert.ToString(row["40128"]) == "3";
                if (deleted && linkId != DBNull.Value)
                    FMiddleLayer.Execute("delete from Acc_ReportDefineAccount where RepoerDefineAccId = @p0", linkId);
                else if (!deleted && linkId == DBNull.Value)
                    FMiddleLayer.Execute("insert into Acc_ReportDefineAccount (ReportDefineId, AccountId) values (@p0, @p1)", id, row["AccountId"]);
            }
            return id;
        }

        /// <summary>Deletes the element with its account links.</summary>
        public override bool Delete(object AId)
        {
            FMiddleLayer.Execute("delete from Acc_ReportDefineAccount where ReportDefineId = @p0", AId);
            return base.Delete(AId);
        }
    }

    /// <summary>
    /// The accounts linked to a report element (Acc_ReportDefineAccount), with their code and name. The list
    /// carries the element id and the two state columns under the names the form uses ("40068", "40040", "40128").
    /// </summary>
    public class AccReportDefineAccount : TBaseOperation
    {
        public readonly FieldInfo RepoerDefineAccId, ReportDefineId, AccountId, AccountCode, AccountDesc;

        public AccReportDefineAccount(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Acc_ReportDefineAccount")
        {
            RepoerDefineAccId = NewField("RepoerDefineAccId", "", 60, false);
            ReportDefineId = NewField("ReportDefineId", "", 60, false);
            AccountId = NewField("AccountId", "", 60, false);
            AccountCode = NewField("AccountCode", "کد حساب", 100);
            AccountDesc = NewField("AccountDesc", "شرح حساب", 200);
        }

        public DataTable MainTable { get { return DataTable; } }

        protected override string SelectSql
        {
            get
            {
                return "select r.RepoerDefineAccId, r.ReportDefineId, r.AccountId, a.AccountCode, a.AccountDesc,"
                    + " r.ReportDefineId as \"40068\", cast(null as int) as \"40040\", cast(null as int) as \"40128\""
                    + " from Acc_ReportDefineAccount r join Acc_Account a on a.AccountId = r.AccountId";
            }
        }

        public override DataTable MainShow(int SessionId, TMethodInfo AMethodInfo)
        {
            return ShowFiltered(SelectSql, AMethodInfo, "AccountCode");
        }
    }
}
