using MHMiddle;

namespace BaseOperationClass.stf
{
    /// <summary>Staff commission documents (StfCommissionCover, amounts in StfCommissionRegister), listed for the transfer into accounting.</summary>
    public class StfCommission : TTransferDocument
    {
        public StfCommission(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "StfCommissionCover", "StfCommissionCoverId")
        {
        }

        protected override string HeaderTable { get { return "StfCommissionRegister"; } }
    }
}
