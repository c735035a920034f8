using MHMiddle;

namespace BaseOperationClass.Common
{
    /// <summary>Currencies (Com_Currency).</summary>
    public class ComCurrency : TBaseOperation
    {
        public readonly FieldInfo CurrencyID, CurrencyDesc;

        public ComCurrency(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Com_Currency")
        {
            CurrencyID = NewField("CurrencyId", "کد", 50, false);
            CurrencyDesc = NewField("CurrencyDesc", "ارز", 120);
        }
    }
}
