using System.Data;
using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>
    /// The financial statements (Acc_StatmentDetail): each line belongs to a report (ReportID, ReportName),
    /// prints on a page (PageNum) and sums the balances of the accounts whose code starts with its
    /// AccountCode, for this year and the year before it.
    /// </summary>
    public class AccStatment
    {
        public readonly AccStatmentDetail Detail;

        /// <summary>The lines shown (Detail.MainShow's rows).</summary>
        public DataTable DetailDataTable;

        public AccStatment(TMiddleLayer AMiddleLayer)
        {
            Detail = new AccStatmentDetail(AMiddleLayer);
        }
    }

    public class AccStatmentDetail : TBaseOperation
    {
        public readonly FieldInfo StatmentDetailID, ReportID, ReportName, LineDesc, AccountCode, PageNum, FromDbOrUser,
            CurYearAmount, PreYearAmount;

        public AccStatmentDetail(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Acc_StatmentDetail")
        {
            StatmentDetailID = NewField("StatmentDetailID", "شناسه", 60, false);
            ReportID = NewField("ReportID", "شماره گزارش", 70);
            ReportName = NewField("ReportName", "گزارش", 120);
            LineDesc = NewField("LineDesc", "شرح", 180);
            AccountCode = NewField("AccountCode", "کد حساب", 70);
            PageNum = NewField("PageNum", "شماره صفحه", 70);
            FromDbOrUser = NewField("FromDbOrUser", "از اسناد", 60);
            CurYearAmount = NewField("CurYearAmount", "مبلغ سال جاری", 110);
            PreYearAmount = NewField("PreYearAmount", "مبلغ سال قبل", 110);
        }

        const string BalanceSql = "(select ifnull(sum(ifnull(vd.Bed, 0) - ifnull(vd.Bes, 0)), 0) from Acc_VoucherDetail vd"
            + " join Acc_Voucher v on v.Acc_VoucherID = vd.Acc_VoucherID join Acc_Account a on a.AccountId = vd.AccountID"
            + " where v.YearId = {0} and v.PlaceId = @p1 and ifnull(v.IsDeleted, 0) = 0 and a.AccountCode like d.AccountCode || '%') * d.BalanceSign";

        /// <summary>
        /// The statement lines with the balance of their accounts (debit less credit, turned by the line's
        /// BalanceSign) in year AYearId and in the fiscal year that ended last before it, in the place.
        /// </summary>
        public DataTable MainShow(int SessionId, int AYearId, int APlaceId)
        {
            DataTable = FMiddleLayer.Select("select d.StatmentDetailID, d.ReportID, d.ReportName, d.LineDesc, d.AccountCode, d.PageNum, d.FromDbOrUser, "
                + string.Format(BalanceSql, "@p0") + " as CurYearAmount, "
                + string.Format(BalanceSql, "(select p.YearId from Com_Year p where p.YearEndDate < (select c.YearEndDate from Com_Year c where c.YearId = @p0)"
                    + " order by p.YearEndDate desc limit 1)") + " as PreYearAmount"
                + " from Acc_StatmentDetail d order by d.PageNum, d.StatmentDetailID", AYearId, APlaceId);
            return DataTable;
        }

        /// <summary>Saves a line's page and whether its amount comes from the vouchers.</summary>
        public bool Update(int SessionId, int AStatmentDetailID, int APageNum, bool? AFromDbOrUser)
        {
            return FMiddleLayer.Execute("update Acc_StatmentDetail set PageNum = @p0, FromDbOrUser = @p1 where StatmentDetailID = @p2",
                APageNum, AFromDbOrUser, AStatmentDetailID) == 1;
        }
    }
}
