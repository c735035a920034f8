using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Accounting
{
    /// <summary>
    /// What the closing forms (frmCloseTemp, frmCloseIncome, frmCloseProfitAccount, frmCloseEndYear) ask of
    /// the vouchers: the vouchers that block a closing, the balances to close, a new voucher to build.
    /// </summary>
    public partial class AccVoucher
    {
        /// <summary>The vouchers of the year and place that block a closing: the temporary (draft, VoucherStat 1) ones.</summary>
        public DataTable CheckVoucher(int SessionId, int AYearId, int APlaceId)
        {
            try
            {
                var table = FMiddleLayer.Select(
                    "select v.Acc_VoucherID as Id, v.VoucherNo, v.VoucherDate, v.VoucherDesc, t.VoucherTypeDesc as DocTypeName, 1 as \"Select\""
                    + " from Acc_Voucher v left join Acc_VoucherType t on t.VoucherTypeId = v.VoucherTypeId"
                    + " where v.YearId = @p0 and v.PlaceId = @p1 and v.VoucherStat = 1 and ifnull(v.IsDeleted, 0) = 0 order by v.VoucherNo", AYearId, APlaceId);
                var select = new DataColumn("SelectFlag", typeof(bool));
                table.Columns.Add(select);
                foreach (DataRow r in table.Rows) r[select] = Convert.ToInt32(r["Select"]) == 1;
                table.Columns.Remove("Select");
                select.ColumnName = "Select";
                return table;
            }
            catch (Exception ex)
            {
                FMiddleLayer.LastError = ex.Message;
                return null;
            }
        }

        /// <summary>The rows the last AccShowEndYear gave (their columns are the closing voucher's).</summary>
        public DataTable _mddatatable { get { return DataTable; } }

        /// <summary>The balances to close (see the other overload).</summary>
        public DataTable AccShowEndYear(int SessionId, TMethodInfo AMethodInfo, int AType, object AYearId,
            Types.ShowVoucherPlaceInfo APlaceInfo, bool AShowPlaceInfo)
        {
            // Type 2: the closing rows of the year-end voucher, in the voucher's row columns.
            if (AType == 2)
                return DataTable = EndYearRows((AYearId as int?) ?? FMiddleLayer.GetSessionInfo(SessionId).YearId, FMiddleLayer.GetSessionInfo(SessionId).PlaceId, null, true);
            return AccShowEndYear(SessionId, AMethodInfo, AType, AYearId as int?, APlaceInfo, null, null, AShowPlaceInfo);
        }

        /// <summary>
        /// The moeen balances of the year's stored vouchers (not temporary or deleted), one row an account with a
        /// balance: AType 0 and 1 the temporary accounts (LgTemp), 4 the account AAccountId. Without
        /// AShowPlaceInfo only the place's vouchers count. Columns: Moeen (account id), MoeenDesc (code),
        /// HesabDesc (description), Tafzili (row description); the balance as New_Bd (debit) / Old_bs (credit),
        /// and the entry that closes it as Old_Bd (debit) / New_bs (credit), so that swapping New_Bd and Old_Bd
        /// gives the closing row in New_Bd / New_bs; the _md… dimension columns (empty here).
        /// </summary>
        public DataTable AccShowEndYear(int SessionId, TMethodInfo AMethodInfo, int AType, int? AYearId,
            Types.ShowVoucherPlaceInfo APlaceInfo, int? AAccountId, object AHeaderIds, bool AShowPlaceInfo)
        {
            var info = FMiddleLayer.GetSessionInfo(SessionId);
            // Type 3: the year-end balances that the closing vouchers AHeaderIds of year AYearId zeroed, as the rows
            // of an opening voucher (on the side that carries them).
            if (AType == 3)
                return DataTable = EndYearRows(AYearId ?? info.YearId, info.PlaceId, AHeaderIds as List<int>, true);
            int placeId = APlaceInfo == null ? info.PlaceId : APlaceInfo.PlaceId;
            string accounts = AType == 4 ? "a.AccountId = @p2" : "ifnull(a.LgTemp, 0) = 1";
            var rows = FMiddleLayer.Select(
                "select a.AccountId, a.AccountCode, a.AccountDesc, sum(ifnull(d.Bed, 0) - ifnull(d.Bes, 0)) as Balance"
                + " from Acc_VoucherDetail d join Acc_Voucher v on v.Acc_VoucherID = d.Acc_VoucherID join Acc_Account a on a.AccountId = d.AccountID"
                + " where v.YearId = @p0 and " + SavedSql + " and (@p1 is null or v.PlaceId = @p1) and " + accounts
                + " group by a.AccountId, a.AccountCode, a.AccountDesc having sum(ifnull(d.Bed, 0) - ifnull(d.Bes, 0)) <> 0 order by a.AccountCode",
                AYearId ?? info.YearId, AShowPlaceInfo ? (object)null : placeId, AAccountId ?? 0);

            var table = new DataTable("EndYear");
            table.Columns.Add("Moeen", typeof(int));
            table.Columns.Add("MoeenDesc", typeof(string));
            table.Columns.Add("HesabDesc", typeof(string));
            table.Columns.Add("Tafzili", typeof(string));
            foreach (var name in new[] { "New_Bd", "Old_Bd", "New_bs", "Old_bs" })
                table.Columns.Add(name, typeof(decimal));
            foreach (var name in DimensionColumns)
                table.Columns.Add(name, typeof(int));
            foreach (DataRow r in rows.Rows)
            {
                decimal balance = Convert.ToDecimal(r["Balance"]);
                decimal debit = balance > 0 ? balance : 0, credit = balance < 0 ? -balance : 0;
                table.Rows.Add(r["AccountId"], r["AccountCode"], r["AccountDesc"], DBNull.Value, debit, credit, debit, credit);
            }
            table.AcceptChanges();
            DataTable = table;
            return table;
        }

        /// <summary>The dimension columns a closing row carries over from the chosen account's row.</summary>
        internal static readonly string[] DimensionColumns =
            { "_mddataentry_id", "_mdperson_id", "_mdfactorcode", "_mdcostcode", "_mdproject_id", "_mdbranch_id", "_mdforosh_id" };

        /// <summary>
        /// The closing rows in the voucher's row columns: Moeen → AccountID, MoeenDesc → MoeenCode, HesabDesc →
        /// MoeenDesc, Tafzili → DetailDesc, New_Bd → Bed, New_bs → Bes. Other tables are handed on as given.
        /// </summary>
        public override DataTable ImportDetail(DataTable ATable)
        {
            if (ATable == null || !ATable.Columns.Contains("New_Bd")) return ATable;
            var map = new[] { new[] { "Moeen", "AccountID" }, new[] { "MoeenDesc", "MoeenCode" }, new[] { "HesabDesc", "MoeenDesc" },
                new[] { "Tafzili", "DetailDesc" }, new[] { "New_Bd", "Bed" }, new[] { "New_bs", "Bes" } };
            var table = new DataTable();
            foreach (var m in map)
                table.Columns.Add(m[1], ATable.Columns[m[0]].DataType);
            foreach (DataRow r in ATable.Rows)
                if (r.RowState != DataRowState.Deleted)
                    table.Rows.Add(map.Select(m => r[m[0]]).ToArray());
            return table;
        }

        /// <summary>Makes the record a new voucher of the session (no key, the session's place and user).</summary>
        public bool Initialize(int SessionId)
        {
            var info = FMiddleLayer.GetSessionInfo(SessionId);
            foreach (var f in GetFieldInfos()) f.Value = null;
            YearId.Value = info.YearId;
            PlaceId.Value = info.PlaceId;
            UserId.Value = info.UserId;
            return true;
        }

        /// <summary>The system that makes the voucher (5: accounting).</summary>
        public void SetSystemId(int ASystemId)
        {
            SystemId.Value = ASystemId;
        }

        /// <summary>
        /// The balances (debit minus credit) per account and detail account of the year's normal vouchers (or of the
        /// vouchers AIds), as voucher rows: on the side that zeroes them (AReverse) or that carries them.
        /// </summary>
        protected DataTable EndYearRows(int AYearId, int APlaceId, List<int> AIds, bool AReverse)
        {
            string where = AIds == null ? "v.YearId = @p0 and v.PlaceId = @p1 and " + SavedSql
                : "v.YearId = @p0 and v.Acc_VoucherID in (" + string.Join(", ", AIds.Select((id, i) => "@p" + (i + 2))) + ")";
            var values = new List<object> { AYearId, APlaceId };
            if (AIds != null) values.AddRange(AIds.Cast<object>());
            var rows = FMiddleLayer.Select("select d.AccountID, d.TafsilID, a.AccountCode, a.AccountDesc, t.TafsiliCode, t.TafsiliDesc, v.PlaceId,"
                + " sum(ifnull(d.Bed, 0) - ifnull(d.Bes, 0)) as Balance, " + AccAccount.LevelFlagsSql("d.AccountID")
                + " from Acc_VoucherDetail d join Acc_Voucher v on v.Acc_VoucherID = d.Acc_VoucherID"
                + " left join Acc_Account a on a.AccountId = d.AccountID left join Acc_Tafsili t on t.TafsiliId = d.TafsilID"
                + " where " + where + " group by d.AccountID, d.TafsilID, v.PlaceId having sum(ifnull(d.Bed, 0) - ifnull(d.Bes, 0)) <> 0"
                + " order by a.AccountCode, t.TafsiliCode", values.ToArray());
            var table = NewDetailTable();
            foreach (var c in new[] { "MoeenFullCode", "MoeenTitle", "Ref" })
                table.Columns.Add(c, typeof(string));
            foreach (var c in new[] { "HasTafsili1", "IsEhtesab", "HasTafsili2", "HasSanad", "HasTafsiliRef", "HasCurrency", "MoeenCurrency" })
                table.Columns.Add(c, typeof(bool));
            table.Columns.Add("VoucherPlaceId", typeof(int));
            foreach (DataRow r in rows.Rows)
            {
                decimal balance = Convert.ToDecimal(r["Balance"]) * (AReverse ? -1 : 1);
                var row = table.NewRow();
                row["AccountID"] = r["AccountID"];
                row["TafsilID"] = r["TafsilID"];
                row["MoeenCode"] = row["MoeenFullCode"] = r["AccountCode"];
                row["MoeenDesc"] = row["MoeenTitle"] = r["AccountDesc"];
                row["TafsiliCode"] = r["TafsiliCode"];
                row["TafsiliDesc"] = r["TafsiliDesc"];
                row["HasTafsili"] = Convert.ToBoolean(r["HasTafsili"]);
                row["Bed"] = balance > 0 ? balance : 0;
                row["Bes"] = balance < 0 ? -balance : 0;
                row["VoucherPlaceId"] = r["PlaceId"];
                table.Rows.Add(row);
            }
            table.AcceptChanges();
            return table;
        }
    }
}
