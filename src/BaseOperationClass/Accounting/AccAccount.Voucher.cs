using System.Data;

namespace BaseOperationClass.Accounting
{
    /// <summary>The moeen accounts as the voucher rows pick them: codes, parent descriptions and the level flags.</summary>
    public partial class AccAccount
    {
        /// <summary>Shown columns of the moeen list (not stored).</summary>
        public readonly FieldInfo AccountFullCode = new FieldInfo("AccountFullCode", "کد حساب", 100, true),
            ColDesc = new FieldInfo("ColDesc", "شرح کل", 150, true), GroupDesc = new FieldInfo("GroupDesc", "شرح گروه", 150, true),
            HasTafsili = new FieldInfo("HasTafsili", "", 30, false), HasFifth = new FieldInfo("HasFifth", "", 30, false),
            HasSixth = new FieldInfo("HasSixth", "", 30, false), HasSeventh = new FieldInfo("HasSeventh", "", 30, false),
            LgCurrency = new FieldInfo("LgCurrency", "", 30, false), LgNumber = new FieldInfo("LgNumber", "", 30, false),
            LgForward = new FieldInfo("LgForward", "", 30, false);

        public FieldInfo AccountID { get { return AccountId; } }

        /// <summary>HasTafsili … HasSeventh of an account: whether it has detail-account types on levels 1 to 4.</summary>
        internal static string LevelFlagsSql(string AAccountId)
        {
            string sql = "";
            string[] names = { "HasTafsili", "HasFifth", "HasSixth", "HasSeventh" };
            for (int i = 0; i < 4; i++)
                sql += (i > 0 ? ", " : "") + "exists (select 1 from Acc_AccountTafsiliType x where x.AccountId = " + AAccountId + " and x.TafsiliLevel = " + (i + 1) + ") as " + names[i];
            return sql;
        }

        string MoeenSql
        {
            get
            {
                return "select a.AccountId, a.AccountCode as AccountFullCode, a.AccountCode as ChildrenCode, a.AccountDesc, a.YearId,"
                    + " c.AccountDesc as ColDesc, g.AccountDesc as GroupDesc, " + LevelFlagsSql("a.AccountId") + ","
                    + " a.LgCurrency, a.LgNumber, a.LgForward, a.IndExcptFrmVchrSrch"
                    + " from Acc_Account a left join Acc_Account c on c.AccountId = a.ParentId left join Acc_Account g on g.AccountId = c.ParentId"
                    + " where a.AccountLevel = 3";
            }
        }

        /// <summary>The moeen accounts of the session's year, with their parents' descriptions and level flags.</summary>
        public DataTable MoeenShow(int SessionId, TMethodInfo AMethodInfo, Types.PlaceInfo APlaceInfo)
        {
            var mi = AMethodInfo ?? new TMethodInfo(FMiddleLayer);
            return ShowFiltered(MoeenSql, mi, "AccountFullCode");
        }

        public override DataTable ShowForSearch(TMethodInfo AMethodInfo)
        {
            return ShowFiltered(MoeenSql, AMethodInfo, "AccountFullCode");
        }
    }
}
