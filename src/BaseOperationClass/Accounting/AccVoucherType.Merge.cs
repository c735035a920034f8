using System.Data;

namespace BaseOperationClass.Accounting
{
    /// <summary>The types' last rows under the name frmMergeVoucher reads them.</summary>
    public partial class AccVoucherType
    {
        public DataTable MainTable { get { return DataTable; } }
    }
}
