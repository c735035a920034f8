using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>Free-text descriptions of an account (Acc_AccountDesc).</summary>
    public partial class AccAccountDesc : TBaseOperation
    {
        public readonly FieldInfo AccountDescId, AccountId, AccountDescValue;

        public AccAccountDesc(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Acc_AccountDesc")
        {
            AccountDescId = NewField("AccountDescId", "کد", 60, false);
            AccountId = NewField("AccountId", "حساب", 60, false);
            AccountDescValue = NewField("AccountDescValue", "شرح", 300);
        }
    }
}
