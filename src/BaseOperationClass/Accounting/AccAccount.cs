using System;
using System.Collections.Generic;
using System.Data;
using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>The chart of accounts (Acc_Account): level 1 group, 2 col, 3 moeen.</summary>
    public partial class AccAccount : TBaseOperation
    {
        public readonly FieldInfo AccountId, AccountCode, AccountDesc, AccountLevel, ParentId, YearId;

        public AccAccount(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Acc_Account")
        {
            AccountId = NewField("AccountId", "شناسه", 60, false);
            AccountCode = NewField("AccountCode", "کد حساب", 100);
            AccountDesc = NewField("AccountDesc", "شرح حساب", 250);
            AccountLevel = NewField("AccountLevel", "سطح", 60);
            ParentId = NewField("ParentId", "", 60, false);
            YearId = NewField("YearId", "", 60, false);
        }

        /// <summary>The moeen accounts of the year that have no detail-account type linked.</summary>
        public DataTable AccShowAccount_Invalid(int SessionId, int AYearId)
        {
            DataTable = FMiddleLayer.Select(
                "select a.* from Acc_Account a where a.AccountLevel = 3 and a.YearId = @p0"
                + " and not exists (select 1 from Acc_AccountTafsiliType t where t.AccountId = a.AccountId) order by a.AccountCode", AYearId);
            return DataTable;
        }

        /// <summary>The names the report forms use for the id and the full code.</summary>

        public DataTable MainTable { get { return DataTable; } }

        /// <summary>
        /// The moeen accounts of the session's year with the detail-account type linked at each level
        /// (TafsiliLevel1..4, a TafsiliTypeId); with voucher place info also the place (PlaceDesc).
        /// Changing a level's type in the returned rows stores (or, emptied, removes) that link.
        /// </summary>
        public DataTable ShowAccount_TafsiliType(int SessionId, Types.ShowVoucherPlaceInfo AVoucherPlaceInfo)
        {
            string levels = "";
            for (int level = 1; level <= 4; level++)
                levels += ", (select t.TafsiliTypeId from Acc_AccountTafsiliType t where t.AccountId = a.AccountId and t.TafsiliLevel = "
                    + level + ") as TafsiliLevel" + level;
            DataTable = FMiddleLayer.Select("select a.AccountId, a.AccountCode, a.AccountDesc" + levels
                + (AVoucherPlaceInfo == null ? "" : ", @p1 as PlaceDesc")
                + " from Acc_Account a where a.AccountLevel = 3 and a.YearId = @p0 order by a.AccountCode",
                FMiddleLayer.GetSessionInfo(SessionId).YearId, AVoucherPlaceInfo == null ? null : AVoucherPlaceInfo.PlaceDesc);
            for (int level = 1; level <= 4; level++)
                DataTable.Columns["TafsiliLevel" + level].Caption = "سطح " + level;
            DataTable.ColumnChanged += (s, e) =>
            {
                if (!e.Column.ColumnName.StartsWith("TafsiliLevel")) return;
                int level = int.Parse(e.Column.ColumnName.Substring("TafsiliLevel".Length));
                FMiddleLayer.Execute("delete from Acc_AccountTafsiliType where AccountId = @p0 and TafsiliLevel = @p1", e.Row["AccountId"], level);
                if (e.ProposedValue != null && e.ProposedValue != DBNull.Value && Convert.ToString(e.ProposedValue) != "")
                    FMiddleLayer.Execute("insert into Acc_AccountTafsiliType (AccountId, TafsiliTypeId, TafsiliLevel) values (@p0, @p1, @p2)",
                        e.Row["AccountId"], e.ProposedValue, level);
            };
            return DataTable;
        }

        /// <summary>
        /// The accounts a report element can take: the session year's moeen accounts (group and col accounts
        /// for a sum element) not in AExcluded, under the filters of AWhere.
        /// </summary>
        public DataTable ShowForReportDefine(int SessionId, int AReportType, TMethodInfo AWhere, bool AIsSum, List<int> AExcluded)
        {
            var info = AWhere ?? new TMethodInfo(FMiddleLayer);
            if (AExcluded.Count > 0)
                info.Filters.AddManualFilters("AccountId", AExcluded, Types.FilterInfo.eOperationType.NotIn);
            info.Filters.AddManualFilters("YearId", FMiddleLayer.GetSessionInfo(SessionId).YearId, Types.FilterInfo.eOperationType.Equal);
            return ShowFiltered("select *, AccountCode as AccountFullCode from Acc_Account where AccountLevel " + (AIsSum ? "< 3" : "= 3"), info, "AccountCode");
        }
    }
}
