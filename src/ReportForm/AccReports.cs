using System;
using System.Data;
using System.Windows.Forms;
using DataApp;
using MHMiddle;

namespace ReportForm
{
    /// <summary>The level an account turnover is asked for.</summary>
    public enum TLevel { OnlyMoeen, Tafsili, Tafzili5, Tafzili6, Tafzili7 }

    /// <summary>An account's turnover: the voucher rows of the selected account or detail account in a year, with the running balance.</summary>
    public class AccGardesh
    {
        readonly TData FData;
        public TLevel _level;
        public string _selectedids;
        public string Caption;

        public AccGardesh(TData AData)
        {
            FData = AData;
        }

        static string LevelColumn(TLevel ALevel)
        {
            switch (ALevel)
            {
                case TLevel.Tafsili: return "d.TafsilID";
                case TLevel.Tafzili5: return "d.FifthID";
                case TLevel.Tafzili6: return "d.SixthID";
                case TLevel.Tafzili7: return "d.SeventhID";
                default: return "d.AccountID";
            }
        }

        /// <summary>The normal (not temporary or deleted) voucher rows of the year, by date and number, with Remain.</summary>
        public DataTable GetData(int AYearId)
        {
            var dt = FData.MiddleLayer.Select("select v.VoucherNo, v.VoucherDate, d.DetailDesc, ifnull(d.Bed, 0) as Bed, ifnull(d.Bes, 0) as Bes"
                + " from Acc_VoucherDetail d join Acc_Voucher v on v.Acc_VoucherID = d.Acc_VoucherID"
                + " where v.YearId = @p0 and " + BaseOperationClass.Accounting.AccVoucher.SavedSql + " and " + LevelColumn(_level) + " = @p1 order by v.VoucherDate, v.VoucherNo, d.RowNum",
                AYearId, Convert.ToInt32(_selectedids));
            dt.Columns.Add("Remain", typeof(decimal));
            decimal remain = 0;
            foreach (DataRow r in dt.Rows)
            {
                remain += Convert.ToDecimal(r["Bed"]) - Convert.ToDecimal(r["Bes"]);
                r["Remain"] = remain;
            }
            return dt;
        }
    }

    /// <summary>The turnover window: the rows of AccGardesh for the year, handed to the report viewer.</summary>
    public class frmAccGardesh : Form
    {
        public readonly ReportViewerStandIn.ReportViewer Viewer = new ReportViewerStandIn.ReportViewer { Dock = DockStyle.Fill };

        public frmAccGardesh(TData AData, AccGardesh AGardesh, object AFilters, int AYearId, string AYearDesc, string AStartDate, string AEndDate)
        {
            Text = "گردش حساب - " + AYearDesc + " (" + AStartDate + " - " + AEndDate + ")";
            Width = 800;
            Height = 500;
            Controls.Add(Viewer);
            Viewer.ShowReport(AGardesh.Caption, AGardesh.GetData(AYearId));
        }
    }

    /// <summary>A voucher-rows review report at one level; its filters (Report_AccId, Tafsili_Id, Tafsili2_Id …) select the rows.</summary>
    public class RepReview_Base
    {
        protected readonly TData FData;
        public readonly Filters _filters = new Filters();

        public RepReview_Base(TData AData)
        {
            FData = AData;
        }

        /// <summary>The normal voucher rows of the session's year under the filters.</summary>
        public DataTable GetData()
        {
            var parameters = new System.Collections.ArrayList();
            parameters.Add(FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId);
            string where = _filters.WhereClause(parameters).Replace(" where ", " and ");
            return FData.MiddleLayer.Select("select * from (select v.VoucherNo, v.VoucherDate, d.DetailDesc, d.Bed, d.Bes, v.YearId, v.VoucherStat,"
                + " d.AccountID as Report_AccId, d.TafsilID as Tafsili_Id, d.FifthID as Tafsili2_Id, d.SixthID as Tafsili3_Id, d.SeventhID as Tafsili4_Id"
                + " from Acc_VoucherDetail d join Acc_Voucher v on v.Acc_VoucherID = d.Acc_VoucherID where " + BaseOperationClass.Accounting.AccVoucher.SavedSql + ") q where YearId = @p0" + where
                + " order by VoucherDate, VoucherNo", parameters.ToArray());
        }
    }

    public class RepReview_Moeen : RepReview_Base { public RepReview_Moeen(TData AData) : base(AData) { } }
    public class RepReview_Tafsili : RepReview_Base { public RepReview_Tafsili(TData AData) : base(AData) { } }
    public class RepReview_Fifth : RepReview_Base { public RepReview_Fifth(TData AData) : base(AData) { } }
    public class RepReview_Sixth : RepReview_Base { public RepReview_Sixth(TData AData) : base(AData) { } }
    public class RepReview_Seventh : RepReview_Base { public RepReview_Seventh(TData AData) : base(AData) { } }

    /// <summary>The account report window: the report's rows handed to the report viewer.</summary>
    public class frmAccReport : Form
    {
        public readonly ReportViewerStandIn.ReportViewer Viewer = new ReportViewerStandIn.ReportViewer { Dock = DockStyle.Fill };

        public frmAccReport(TData AData, RepReview_Base AReport, string ACaption)
        {
            Text = "گزارش حساب";
            Width = 800;
            Height = 500;
            Controls.Add(Viewer);
            Viewer.ShowReport(ACaption, AReport.GetData());
        }
    }
}
