using MHMiddle;

namespace BaseOperationClass.Stock
{
    /// <summary>Stock operation periods (stock.stockoperationperiods).</summary>
    public class StockOperationPeriods : TBaseOperation
    {
        public readonly FieldInfo OperationPeriodId, OperationPeriodCode, OperationPeriodDesc;

        public StockOperationPeriods(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "stock_stockoperationperiods")
        {
            OperationPeriodId = NewField("OperationPeriodId", "شناسه", 60, false);
            OperationPeriodCode = NewField("OperationPeriodCode", "کد دوره", 80);
            OperationPeriodDesc = NewField("OperationPeriodDesc", "شرح دوره", 250);
        }
    }
}
