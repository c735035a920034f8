using System.Data;
using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>The detail accounts as the voucher rows pick them.</summary>
    public partial class AccTafsili
    {
        public DataTable MainShowSelect(int SessionId, TMethodInfo AMethodInfo)
        {
            return ShowFiltered(SelectSql, AMethodInfo, "TafsiliCode");
        }

        /// <summary>The detail accounts whose type is linked to the account on the level (0 = first … 3 = seventh).</summary>
        public DataTable ShowMoeenTafsili(int SessionId, int AAccountId, int ALevel, TMethodInfo AMethodInfo, Types.PlaceInfo APlaceInfo)
        {
            DataTable = FMiddleLayer.Select("select t.* from Acc_Tafsili t where ifnull(t.InActive, 0) = 0 and t.TafsiliTypeId in"
                + " (select TafsiliTypeId from Acc_AccountTafsiliType where AccountId = @p0 and TafsiliLevel = @p1) order by t.TafsiliCode", AAccountId, ALevel + 1);
            return DataTable;
        }

        /// <summary>The detail accounts with the moeen accounts they can stand under (CC: the account).</summary>
        public DataTable ShowTafsiliAccountForVoucher(int SessionId, TMethodInfo AMethodInfo, Types.PlaceInfo APlaceInfo)
        {
            return ShowFiltered("select t.*, CC.AccountId, CC.AccountCode, CC.YearId as \"CC.YearId\" from Acc_Tafsili t"
                + " join Acc_AccountTafsiliType x on x.TafsiliTypeId = t.TafsiliTypeId join Acc_Account CC on CC.AccountId = x.AccountId", AMethodInfo, "TafsiliCode");
        }
    }
}
