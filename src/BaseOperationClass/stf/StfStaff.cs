using MHMiddle;

namespace BaseOperationClass.stf
{
    /// <summary>Staff pay documents (StfCover, amounts in StfRegister), listed for the transfer into accounting.</summary>
    public class StfStaff : TTransferDocument
    {
        public StfStaff(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "StfCover", "StfCoverId")
        {
        }

        protected override string HeaderTable { get { return "StfRegister"; } }
    }
}
