using System.Data;
using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>The chart of accounts (Acc_Account): level 1 group, 2 col, 3 moeen.</summary>
    public partial class AccAccount : TBaseOperation
    {
        public readonly FieldInfo AccountId, AccountCode, AccountDesc, AccountLevel, ParentId, YearId;

        public AccAccount(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Acc_Account")
        {
            AccountId = NewField("AccountId", "شناسه", 60, false);
            AccountCode = NewField("AccountCode", "کد حساب", 100);
            AccountDesc = NewField("AccountDesc", "شرح حساب", 250);
            AccountLevel = NewField("AccountLevel", "سطح", 60);
            ParentId = NewField("ParentId", "", 60, false);
            YearId = NewField("YearId", "", 60, false);
        }

        /// <summary>The moeen accounts of the year that have no detail-account type linked.</summary>
        public DataTable AccShowAccount_Invalid(int SessionId, int AYearId)
        {
            DataTable = FMiddleLayer.Select(
                "select a.* from Acc_Account a where a.AccountLevel = 3 and a.YearId = @p0"
                + " and not exists (select 1 from Acc_AccountTafsiliType t where t.AccountId = a.AccountId) order by a.AccountCode", AYearId);
            return DataTable;
        }
    }
}
