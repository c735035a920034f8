using MHMiddle;

namespace BaseOperationClass.InvVoucher
{
    /// <summary>Inventory documents (InvVoucherCover, amounts in InvVoucherHeader), listed for the transfer into accounting.</summary>
    public class InvVoucherHeader : TTransferDocument
    {
        public InvVoucherHeader(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "InvVoucherCover", "IVCRowId")
        {
        }

        protected override string HeaderTable { get { return "InvVoucherHeader"; } }
    }
}
