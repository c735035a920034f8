using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    /// <summary>The final closing vouchers of a year and the opening voucher of the next.</summary>
    public partial class AccVoucher
    {
        /// <summary>
        /// The stored vouchers that match the filters, as the closing forms' delete menus list and filter them: ID, Code,
        /// Partition, VoucherDate, and Acc_Year_ID, Places_Places_ID, Acc_Type, Acc_VoucherNo, Acc_VoucherDesc,
        /// Moein_Hesab_Full_Desc (the first row's account).
        /// </summary>
        public DataTable MainShow(int SessionId, TMethodInfo AMethodInfo, int AMode, int AUserId)
        {
            // A filter that names a column and a value without an operation (Nothing) asks for that value.
            var mi = new TMethodInfo(FMiddleLayer);
            if (AMethodInfo != null)
                foreach (var f in AMethodInfo.Filters.GetManualFilters())
                    mi.Filters.AddManualFilters(f.FilterName, f.Values, f.OperationType == Types.FilterInfo.eOperationType.Nothing ? Types.FilterInfo.eOperationType.Equal : f.OperationType);
            return ShowFiltered("select v.Acc_VoucherID as ID, v.Acc_VoucherID, v.VoucherNo as Code, v.VoucherNo as Acc_VoucherNo, v.VoucherPartId as Partition,"
                + " v.VoucherDate, v.YearId, v.YearId as Acc_Year_ID, v.PlaceId, v.PlaceId as Places_Places_ID, v.VoucherTypeId as VoucherTypeID,"
                + " v.VoucherTypeId as Acc_Type, v.UserId, ifnull(v.VoucherDesc, '') as Acc_VoucherDesc,"
                + " (select a.AccountCode || ' ' || a.AccountDesc from Acc_VoucherDetail d join Acc_Account a on a.AccountId = d.AccountID"
                + " where d.Acc_VoucherID = v.Acc_VoucherID order by d.RowNum limit 1) as Moein_Hesab_Full_Desc"
                + " from Acc_Voucher v where " + SavedSql, mi, "Code");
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
