using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>Budget items (acc.accbudgetitem).</summary>
    public class AccBudgetItem : TBaseOperation
    {
        public readonly FieldInfo ItemId, ItemCode, ItemDesc;

        public AccBudgetItem(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "acc_accbudgetitem")
        {
            ItemId = NewField("ItemId", "شناسه", 60, false);
            ItemCode = NewField("ItemCode", "کد ردیف", 80);
            ItemDesc = NewField("ItemDesc", "شرح ردیف", 250);
        }
    }
}
