using MHMiddle;

namespace BaseOperationClass.Common
{
    /// <summary>Service and goods groups (inv.sggroup).</summary>
    public class ComSGGroup : TBaseOperation
    {
        public readonly FieldInfo SGGroupId, SGGroupCode, SGGroupDesc;

        public ComSGGroup(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "inv_sggroup")
        {
            SGGroupId = NewField("SGGroupId", "شناسه", 60, false);
            SGGroupCode = NewField("SGGroupCode", "کد گروه", 80);
            SGGroupDesc = NewField("SGGroupDesc", "شرح گروه", 250);
        }
    }
}
