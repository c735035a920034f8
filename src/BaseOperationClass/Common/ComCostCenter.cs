using MHMiddle;

namespace BaseOperationClass.Common
{
    /// <summary>Cost centres (com.basecostcenter).</summary>
    public class ComCostCenter : TBaseOperation
    {
        public readonly FieldInfo CostCenterID, CostCenterCode, CostCenterDesc, IsEnd, CostCenterTypeId;

        public ComCostCenter(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "com_basecostcenter")
        {
            CostCenterID = NewField("CostCenterID", "شناسه", 60, false);
            CostCenterCode = NewField("CostCenterCode", "کد مرکز هزینه", 80);
            CostCenterDesc = NewField("CostCenterDesc", "شرح مرکز هزینه", 250);
            IsEnd = NewField("IsEnd", "", 60, false);
            CostCenterTypeId = NewField("CostCenterTypeId", "", 60, false);
        }
    }
}
