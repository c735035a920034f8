using MHMiddle;

namespace BaseOperationClass.BuyVoucher
{
    /// <summary>Buy documents (BuyVoucherCover, amounts in BuyVoucherHeader), listed for the transfer into accounting.</summary>
    public class BuyVoucher : TTransferDocument
    {
        public BuyVoucher(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "BuyVoucherCover", "BVCRowId")
        {
        }

        protected override string HeaderTable { get { return "BuyVoucherHeader"; } }
    }
}
