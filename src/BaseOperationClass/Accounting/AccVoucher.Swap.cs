using System;
using System.Collections;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Accounting
{
    /// <summary>The voucher dates and the day order of the vouchers (frmSwapVoucher, frmMergeVoucher).</summary>
    public partial class AccVoucher
    {
        /// <summary>The vouchers (not deleted) under the filters; the year also answers as FinancialYearID.</summary>
        const string LiveVouchersSql = "select v.*, v.YearId as FinancialYearID from Acc_Voucher v where ifnull(v.IsDeleted, 0) = 0";

        /// <summary>The distinct dates (VoucherDate, VoucherDateCol) of the vouchers under the filters, with their count.</summary>
        public DataTable AccShowDistinctVoucherDate(int SessionId, TMethodInfo AMethodInfo, Types.ShowVoucherPlaceInfo APlaceInfo)
        {
            var parameters = new ArrayList();
            string where = AMethodInfo == null ? "" : AMethodInfo.Filters.WhereClause(parameters);
            DataTable = FMiddleLayer.Select("select VoucherDate, VoucherDate as VoucherDateCol, count(*) as VoucherCount from ("
                + LiveVouchersSql + ") q" + where + " group by VoucherDate order by VoucherDate", parameters.ToArray());
            return DataTable;
        }

        /// <summary>The vouchers (not deleted) under the filters in day order; a voucher of this form is its own header.</summary>
        DataTable ShowLiveVouchers(TMethodInfo AMethodInfo)
        {
            var dt = ShowFiltered("select s.*, s.YearId as FinancialYearID from (" + SelectSql + ") s where ifnull(s.IsDeleted, 0) = 0",
                AMethodInfo, "DayNum, VoucherNo");
            foreach (DataRow r in dt.Rows)
                if (r[VoucherHeaderID.GridFieldName] == DBNull.Value)
                    r[VoucherHeaderID.GridFieldName] = r[Acc_VoucherID.GridFieldName];
            dt.AcceptChanges();
            return dt;
        }

        public DataTable MainShow(int SessionId, TMethodInfo AMethodInfo, Types.ShowVoucherPlaceInfo APlaceInfo, int AState)
        {
            return ShowLiveVouchers(AMethodInfo);
        }

        public DataTable MainShow(int SessionId, TMethodInfo AMethodInfo, int AState, int AUserId, Types.ShowVoucherPlaceInfo APlaceInfo)
        {
            return ShowLiveVouchers(AMethodInfo);
        }

        /// <summary>The voucher of a header id (a voucher of this form is its own header).</summary>
        int VoucherIdOf(object AHeaderId)
        {
            var id = FMiddleLayer.Scalar("select Acc_VoucherID from Acc_Voucher where ifnull(VoucherHeaderID, Acc_VoucherID) = @p0"
                + " and ifnull(IsDeleted, 0) = 0 order by Acc_VoucherID limit 1", AHeaderId);
            return id == null ? 0 : Convert.ToInt32(id);
        }

        /// <summary>
        /// Moves the voucher one place up in its date: it swaps its day number with the voucher before it
        /// (mode 0 swaps the voucher numbers as well); false when it is the first of its date.
        /// </summary>
        public bool AccUpdateSwapDate(int SessionId, int AVoucherHeaderId, int ADayNum, int AMode)
        {
            var me = FMiddleLayer.Select("select Acc_VoucherID, VoucherNo, VoucherDate, YearId, PlaceId from Acc_Voucher where Acc_VoucherID = @p0", VoucherIdOf(AVoucherHeaderId));
            if (me.Rows.Count == 0) return false;
            var m = me.Rows[0];
            var prev = FMiddleLayer.Select("select Acc_VoucherID, VoucherNo, DayNum from Acc_Voucher where VoucherDate = @p0 and YearId = @p1 and PlaceId = @p2"
                + " and ifnull(IsDeleted, 0) = 0 and DayNum < @p3 order by DayNum desc limit 1", m["VoucherDate"], m["YearId"], m["PlaceId"], ADayNum);
            if (prev.Rows.Count == 0) return false;
            var p = prev.Rows[0];
            FMiddleLayer.Execute("begin");
            FMiddleLayer.Execute("update Acc_Voucher set DayNum = @p0 where Acc_VoucherID = @p1", p["DayNum"], m["Acc_VoucherID"]);
            FMiddleLayer.Execute("update Acc_Voucher set DayNum = @p0 where Acc_VoucherID = @p1", ADayNum, p["Acc_VoucherID"]);
            if (AMode == 0)
            {
                FMiddleLayer.Execute("update Acc_Voucher set VoucherNo = @p0 where Acc_VoucherID = @p1", p["VoucherNo"], m["Acc_VoucherID"]);
                FMiddleLayer.Execute("update Acc_Voucher set VoucherNo = @p0 where Acc_VoucherID = @p1", m["VoucherNo"], p["Acc_VoucherID"]);
            }
            FMiddleLayer.Execute("commit");
            return true;
        }

        /// <summary>Numbers the vouchers of the date 1, 2, … in their day order (then by voucher number).</summary>
        public bool DoRenumberDayNum(int SessionId, int AYearId, int APlaceId, string ADate)
        {
            var ids = FMiddleLayer.Select("select Acc_VoucherID from Acc_Voucher where YearId = @p0 and PlaceId = @p1 and VoucherDate = @p2"
                + " and ifnull(IsDeleted, 0) = 0 order by DayNum is null, DayNum, VoucherNo", AYearId, APlaceId, ADate);
            if (ids.Rows.Count == 0) return false;
            FMiddleLayer.Execute("begin");
            int n = 0;
            foreach (DataRow r in ids.Rows)
                FMiddleLayer.Execute("update Acc_Voucher set DayNum = @p0 where Acc_VoucherID = @p1", ++n, r[0]);
            FMiddleLayer.Execute("commit");
            return true;
        }
    }
}
