using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    /// <summary>Issue 11: the final closing vouchers of a year and the opening voucher of the next.</summary>
    public partial class AccVoucher
    {
        /// <summary>
        /// AMode 3: the year-end balances that the closing vouchers AHeaderIds of year AYearId zeroed, as the rows of
        /// an opening voucher (on the side that carries them).
        /// </summary>
        public DataTable AccShowEndYear(int SessionId, TMethodInfo AMethodInfo, int AMode, int AYearId, Types.ShowVoucherPlaceInfo APlaceInfo,
            object AExtra, List<int> AHeaderIds, bool AShowPlace)
        {
            return DataTable = EndYearRows(AYearId, FMiddleLayer.GetSessionInfo(SessionId).PlaceId, AHeaderIds, true);
        }

        /// <summary>The vouchers of the session's year that match the filters, as the delete menu lists them: ID, Code, Partition, VoucherDate.</summary>
        public DataTable MainShow(int SessionId, TMethodInfo AMethodInfo, int AMode, int AUserId)
        {
            // A filter that names a column and a value without an operation (Nothing) asks for that value.
            var mi = new TMethodInfo(FMiddleLayer);
            if (AMethodInfo != null)
                foreach (var f in AMethodInfo.Filters.GetManualFilters())
                    mi.Filters.AddManualFilters(f.FilterName, f.Values, f.OperationType == Types.FilterInfo.eOperationType.Nothing ? Types.FilterInfo.eOperationType.Equal : f.OperationType);
            return ShowFiltered("select v.Acc_VoucherID as ID, v.VoucherNo as Code, v.VoucherPartId as Partition, v.VoucherDate,"
                + " v.YearId, v.PlaceId, v.VoucherTypeId as VoucherTypeID, v.UserId from Acc_Voucher v where ifnull(v.VoucherStat, 1) = 1", mi, "Code");
        }

        /// <summary>The vouchers of any year that match the filters (alias p), with the voucher's id as VoucherHeaderID.</summary>
        public DataTable MainShow(int SessionId, TMethodInfo AMethodInfo, Types.ShowVoucherPlaceInfo APlaceInfo)
        {
            var parameters = new global::System.Collections.ArrayList();
            string where = AMethodInfo == null ? "" : AMethodInfo.Filters.WhereClause(parameters);
            return DataTable = FMiddleLayer.Select("select p.Acc_VoucherID, p.Acc_VoucherID as VoucherHeaderID, p.VoucherNo, p.VoucherDate, p.YearId, p.PlaceId,"
                + " p.VoucherTypeId, t.VoucherTypeDesc as VoucherTypeText, p.VoucherDesc, p.SystemId"
                + " from Acc_Voucher p left join Acc_VoucherType t on t.VoucherTypeId = p.VoucherTypeId" + where + " order by p.VoucherNo", parameters.ToArray());
        }
    }
}
