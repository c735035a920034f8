using System.Data;

namespace BaseOperationClass.Accounting
{
    /// <summary>Issue 6: the types' last rows under the name frmMergeVoucher reads them.</summary>
    public partial class AccVoucherType
    {
        public DataTable MainTable { get { return DataTable; } }
    }
}
