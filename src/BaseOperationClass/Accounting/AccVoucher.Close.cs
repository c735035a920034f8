using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Accounting
{
    /// <summary>What the closing forms share: the draft-voucher check, a new voucher handed to the voucher form, the year-end balances.</summary>
    public partial class AccVoucher
    {
        /// <summary>
        /// The draft (temporarily saved, VoucherStat 2) vouchers of the year and place, which must be finished before
        /// closing: Id, VoucherNo, VoucherDate, VoucherDesc, DocTypeName, Select.
        /// </summary>
        public DataTable CheckVoucher(int SessionId, int AYearId, int APlaceId)
        {
            return FMiddleLayer.Select("select v.Acc_VoucherID as Id, v.VoucherNo, v.VoucherDate, v.VoucherDesc, t.VoucherTypeDesc as DocTypeName, 1 as \"Select\""
                + " from Acc_Voucher v left join Acc_VoucherType t on t.VoucherTypeId = v.VoucherTypeId"
                + " where v.YearId = @p0 and v.PlaceId = @p1 and v.VoucherStat = 2 order by v.VoucherNo", AYearId, APlaceId);
        }

        /// <summary>Starts a new voucher and batch (empty header, the session's year, place, user and next number).</summary>
        public bool Initialize(int SessionId)
        {
            Operations.Clear();
            ErrorListDatatable = null;
            LoadRow(null);
            SetAutoNumberField(SessionId);
            return true;
        }

        /// <summary>The system the voucher is made by.</summary>
        public void SetSystemId(int ASystemId)
        {
            SystemId.Value = ASystemId;
        }

        /// <summary>
        /// The year's balances as rows of a voucher (DataTable too). AMode 2: the closing rows of the session's year,
        /// one per account and detail account with a balance, on the side that zeroes it.
        /// </summary>
        public DataTable AccShowEndYear(int SessionId, TMethodInfo AMethodInfo, int AMode, int? AYearId, Types.ShowVoucherPlaceInfo APlaceInfo, bool AShowPlace)
        {
            var info = FMiddleLayer.GetSessionInfo(SessionId);
            return DataTable = EndYearRows(AYearId ?? info.YearId, info.PlaceId, null, true);
        }

        /// <summary>
        /// The balances (debit minus credit) per account and detail account of the year's normal vouchers (or of the
        /// vouchers AIds), as voucher rows: on the side that zeroes them (AReverse) or that carries them.
        /// </summary>
        protected DataTable EndYearRows(int AYearId, int APlaceId, List<int> AIds, bool AReverse)
        {
            string where = AIds == null ? "v.YearId = @p0 and v.PlaceId = @p1 and ifnull(v.VoucherStat, 1) = 1"
                : "v.YearId = @p0 and v.Acc_VoucherID in (" + string.Join(", ", AIds.Select(i => i.ToString(global::System.Globalization.CultureInfo.InvariantCulture))) + ")";
            var rows = FMiddleLayer.Select("select d.AccountID, d.TafsilID, a.AccountCode, a.AccountDesc, t.TafsiliCode, t.TafsiliDesc, v.PlaceId,"
                + " sum(ifnull(d.Bed, 0) - ifnull(d.Bes, 0)) as Balance, " + AccAccount.LevelFlagsSql("d.AccountID")
                + " from Acc_VoucherDetail d join Acc_Voucher v on v.Acc_VoucherID = d.Acc_VoucherID"
                + " left join Acc_Account a on a.AccountId = d.AccountID left join Acc_Tafsili t on t.TafsiliId = d.TafsilID"
                + " where " + where + " group by d.AccountID, d.TafsilID, v.PlaceId having sum(ifnull(d.Bed, 0) - ifnull(d.Bes, 0)) <> 0"
                + " order by a.AccountCode, t.TafsiliCode", AYearId, APlaceId);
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
