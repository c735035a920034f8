using MHMiddle;

namespace BaseOperationClass.Common
{
    /// <summary>Banks (fin.basebank).</summary>
    public class ComBank : TBaseOperation
    {
        public readonly FieldInfo BankID, BankCode, BankDesc;

        public ComBank(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "fin_basebank")
        {
            BankID = NewField("BankID", "شناسه", 60, false);
            BankCode = NewField("BankCode", "کد بانک", 80);
            BankDesc = NewField("BankDesc", "شرح بانک", 250);
        }
    }
}
