using System;
using System.Collections;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Accounting
{
    /// <summary>The legal books: the rows of the books (journal / ledger) and the book state of the vouchers.</summary>
    public partial class AccVoucher
    {
        /// <summary>Book states (DafterState): not in the books, waiting to print, printed, in the books.</summary>
        public const int DafterNone = 0, DafterWaiting = 1, DafterPrinted = 2, DafterRegistered = 3;

        /// <summary>Columns of the books' rows (AccRepMDVoucher) that the filters name.</summary>
        public readonly FieldInfo VoucherDate_Shamsi = new FieldInfo("VoucherDate_Shamsi", "تاریخ", 90, true),
            Remainder = new FieldInfo("Remainder", "مبلغ سند", 100, true),
            DocCircleTypeId = new FieldInfo("DocCircleTypeId", "", 60, false),
            VoucherEditorState = new FieldInfo("VoucherEditorState", "", 60, false),
            CloseShow = new FieldInfo("CloseShow", "", 60, false),
            DafterState = new FieldInfo("DafterState", "", 60, false),
            IsDeleted = new FieldInfo("IsDeleted", "", 60, false);

        const string BookRowsSql =
            "select v.Acc_VoucherID, v.VoucherNo, v.VoucherDate, v.VoucherDate as VoucherDate_Shamsi, v.YearId, v.PlaceId,"
            + " v.VoucherTypeId, v.VoucherTypeId as DocCircleTypeId, t.VoucherTypeDesc, v.VoucherStat, v.VoucherStat as VoucherEditorState,"
            + " v.VoucherPartId, v.CloseShow, v.DafterState, v.IsDeleted, v.VoucherDesc,"
            + " (select sum(x.Bed) from Acc_VoucherDetail x where x.Acc_VoucherID = v.Acc_VoucherID) as Remainder,"
            + " d.RowNum, d.AccountID, a.AccountCode, a.AccountDesc, c.AccountCode as ColCode, c.AccountDesc as ColDesc,"
            + " g.AccountCode as GroupCode, g.AccountDesc as GroupDesc, d.TafsilID, d.Bed, d.Bes, d.DetailDesc"
            + " from Acc_Voucher v join Acc_VoucherDetail d on d.Acc_VoucherID = v.Acc_VoucherID"
            + " left join Acc_VoucherType t on t.VoucherTypeId = v.VoucherTypeId"
            + " left join Acc_Account a on a.AccountId = d.AccountID left join Acc_Account c on c.AccountId = a.ParentId"
            + " left join Acc_Account g on g.AccountId = c.ParentId";

        string PlaceWhere(ShowVoucherPlaceInfo APlaceInfo, ArrayList AParams)
        {
            if (APlaceInfo == null || APlaceInfo.PlaceIds == null || APlaceInfo.PlaceIds.Count == 0)
                return "";
            return " and PlaceId in (" + string.Join(", ", APlaceInfo.PlaceIds.Select(p => { AParams.Add(p); return "@p" + (AParams.Count - 1); })) + ")";
        }

        /// <summary>
        /// The rows of the books for the filtered vouchers (one row per voucher line, with its
        /// moeen, col and group accounts), ordered by voucher number and row; the vouchers
        /// given are registered in the books (their DafterState becomes in the books).
        /// </summary>
        public DataTable AccRepMDVoucher(int SessionId, TMethodInfo AMethodInfo, object AExtra, ShowVoucherPlaceInfo APlaceInfo)
        {
            var parameters = new ArrayList();
            string where = AMethodInfo == null ? "" : AMethodInfo.Filters.WhereClause(parameters);
            string placeWhere = PlaceWhere(APlaceInfo, parameters);
            if (where == "" && placeWhere != "") placeWhere = " where 1 = 1" + placeWhere;
            var rows = FMiddleLayer.Select("select * from (" + BookRowsSql + ") q" + where + placeWhere + " order by VoucherNo, Acc_VoucherID, RowNum",
                parameters.ToArray());
            foreach (var id in rows.AsEnumerable().Select(r => r["Acc_VoucherID"]).Distinct())
                FMiddleLayer.Execute("update Acc_Voucher set DafterState = @p0 where Acc_VoucherID = @p1 and IsDeleted = 0", DafterRegistered, id);
            DataTable = rows;
            return rows;
        }

        /// <summary>
        /// The session year's voucher counts: all (not deleted), waiting to print, printed,
        /// in the books, deleted, and not yet in the books.
        /// </summary>
        public bool GetVoucherStatCount(int SessionId, ShowVoucherPlaceInfo APlaceInfo, ref int AAll, ref int AWaiting, ref int APrinted,
            ref int ARegistered, ref int ADeleted, ref int ANotRegistered)
        {
            try
            {
                var parameters = new ArrayList { FMiddleLayer.GetSessionInfo(SessionId).YearId };
                string placeWhere = PlaceWhere(APlaceInfo, parameters);
                var r = FMiddleLayer.Select("select sum(IsDeleted = 0), sum(IsDeleted = 0 and DafterState = 1), sum(IsDeleted = 0 and DafterState = 2),"
                    + " sum(IsDeleted = 0 and DafterState = 3), sum(IsDeleted <> 0), sum(IsDeleted = 0 and DafterState = 0)"
                    + " from Acc_Voucher where YearId = @p0" + placeWhere, parameters.ToArray()).Rows[0];
                Func<int, int> n = i => r[i] == DBNull.Value ? 0 : Convert.ToInt32(r[i]);
                AAll = n(0); AWaiting = n(1); APrinted = n(2); ARegistered = n(3); ADeleted = n(4); ANotRegistered = n(5);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
