using MHMiddle;

namespace BaseOperationClass.Common
{
    /// <summary>Stores (com.basestock).</summary>
    public class ComStock : TBaseOperation
    {
        public readonly FieldInfo StockID, StockCode, StockDesc;

        public ComStock(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "com_basestock")
        {
            StockID = NewField("StockID", "شناسه", 60, false);
            StockCode = NewField("StockCode", "کد انبار", 80);
            StockDesc = NewField("StockDesc", "شرح انبار", 250);
        }
    }
}
