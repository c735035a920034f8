using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Accounting
{
    /// <summary>The restrictions (Acc_VoucherPass) that keep vouchers from being changed, as frmVoucherPass lists and lifts them.</summary>
    public partial class AccVoucher
    {
        /// <summary>The restricted vouchers among the given headers (column ID), bound to the grid; null when nothing was asked.</summary>
        public DataTable AccShowVoucherPass(int SessionId, DataTable ASelectedIds, CustomControls.CustomGrid AGrid)
        {
            if (ASelectedIds == null) return null;
            var ids = ASelectedIds.Rows.Cast<DataRow>().Select(r => r["ID"]).ToArray();
            var mi = new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters("VoucherHeaderID", ids.Length == 0 ? new object[] { -1 } : ids, Types.FilterInfo.eOperationType.In);
            var dt = ShowFiltered("select v.Acc_VoucherID as VoucherId, v.VoucherHeaderID, v.VoucherNo, v.VoucherDate, v.VoucherDesc, p.PassDesc"
                + " from Acc_VoucherPass p join Acc_Voucher v on v.Acc_VoucherID = p.VoucherId", mi, "VoucherNo");
            if (AGrid != null) AGrid.DataSource = dt;
            return dt;
        }

        /// <summary>Lifts the restrictions of the vouchers.</summary>
        public bool DeleteVoucherPass(int SessionId, List<int> AVoucherIds)
        {
            foreach (int id in AVoucherIds)
                FMiddleLayer.Execute("delete from Acc_VoucherPass where VoucherId = @p0", id);
            return true;
        }
    }
}
