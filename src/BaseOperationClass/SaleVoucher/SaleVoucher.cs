using MHMiddle;

namespace BaseOperationClass.SaleVoucher
{
    /// <summary>Sale documents (SaleVoucherCover, amounts in SaleVoucherHeader), listed for the transfer into accounting.</summary>
    public class SaleVoucher : TTransferDocument
    {
        public SaleVoucher(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "SaleVoucherCover", "SVCRowId")
        {
        }

        protected override string HeaderTable { get { return "SaleVoucherHeader"; } }
    }
}
