using MHMiddle;

namespace BaseOperationClass.Common
{
    /// <summary>Bank accounts (fin.baseacccollectedhead).</summary>
    public class ComBankAccount : TBaseOperation
    {
        public readonly FieldInfo BankAccountID, BankDesc, BranchDesc, BankAccCode, BankAccountTypeDesc, BranchTypeDesc;

        public ComBankAccount(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "fin_baseacccollectedhead")
        {
            BankAccountID = NewField("BankAccountID", "شناسه", 60, false);
            BankDesc = NewField("BankDesc", "بانک", 120);
            BranchDesc = NewField("BranchDesc", "شعبه", 120);
            BankAccCode = NewField("BankAccCode", "شماره حساب", 120);
            BankAccountTypeDesc = NewField("BankAccountTypeDesc", "نوع حساب", 100);
            BranchTypeDesc = NewField("BranchTypeDesc", "نوع شعبه", 100);
        }
    }
}
