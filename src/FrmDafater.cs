/*
 * Lets the user pick which accounting vouchers to report on, using the DafterState choice, a
 * deleted-vouchers flag, voucher-type and editor-status checkboxes, and the date, year and other
 * values in fastFilter1; it then shows, lists or designs a report. Load creates the business
 * objects and the ReportManager, fills the status counts, presets the filter and writes the
 * current filter description to the status bar. GenerateStat and GetReportPath turn the checked
 * controls into Persian text, which serves as the status-bar text, the report caption and the
 * report path. GetMethodInfo turns the same controls into server filters for AccRepMDVoucher.
 * While a report is shown, the report manager calls back through ParamSetting to read dates,
 * voucher numbers, the server date and the filter caption.
 */
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.System;
using CustomControls;
using CustomControls.Common;
using DataApp;
using MHMiddle;
using Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;
using AccVoucherType = BaseOperationClass.Accounting.AccVoucherType;

namespace AccF
{
    /// <summary>
    /// The filter choices are kept only in the controls, and every text, path and filter is rebuilt
    /// from their current state on each call, so nothing needs resetting between reports.
    /// </summary>
    public class FrmDafater : BaseF2.frmBase
    {
        #region NewCode

        /// <summary>
        /// Business objects are created in Load from FData.MiddleLayer; AccVoucher1 and
        /// AccVoucherType1 supply the grid field names that the filters are built on.
        /// </summary>
        private AccVoucher AccVoucher1;
        private AccVoucherType AccVoucherType1;
        private SysValue SysValue1;
        /// <summary>
        /// This is the form-level report manager, and Load wires its ParamSetting, so reports shown
        /// through it get their parameter values from this form.
        /// </summary>
        private ReportManager myReportManager;
        private string StartYear;
        private string EndYear;
        private int StartMounth;
        private int EndMounth;
        /// <summary>
        /// Holds the voucher-type rows from AccVoucherType.MainShow, loaded in Load; the
        /// constructors set it to an empty table so it is never null before then, and GetFilter
        /// reads its VoucherTypeId column.
        /// </summary>
        private DataTable DafterOperation;

        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.EditControls.UIGroupBox grpDafter;
        private Janus.Windows.EditControls.UIGroupBox grpDafterState;
        private Janus.Windows.EditControls.UIGroupBox grpVoucherStatus;
        private Janus.Windows.EditControls.UIGroupBox grpVoucherType;
        private CustomControls.CustomCheckBox chkDelete;
        private CustomControls.CustomComboBox cboDafte;
        private CustomControls.CustomRadioButton rdbDaftar;
        private CustomControls.CustomRadioButton rdbNoDafateVoucher;
        private CustomControls.CustomRadioButton rdbAllVoucher;
        private CustomControls.CustomCheckBox chkVoucherStatusNumber;
        private CustomControls.CustomCheckBox chkVoucherStatusDraft;
        private CustomControls.CustomCheckBox chkVoucherStatusAccepted;
        private CustomControls.CustomCheckBox chkVoucherTypeSH;
        private CustomControls.CustomCheckBox chkVoucherTypeFD;
        private CustomControls.CustomCheckBox chkVoucherTypeNo;
        private CustomControls.CustomCheckBox chkVoucherTypeSK;
        private CustomControls.CustomCheckBox chkVoucherTypeNC;
        private Janus.Windows.EditControls.UIButton bDafter;
        private Janus.Windows.EditControls.UIButton bDesign;
        private CustomControls.CustomComboBox cboCirc;
        private CustomControls.CustomCheckBox chkDate;
        private System.Windows.Forms.Label lblCirc;
        private Janus.Windows.EditControls.UIButton bshowRp;
        private Janus.Windows.UI.StatusBar.UIStatusBar lblRestrict;
        private CustomControls.CustomRadioButton rdbWating;
        private CustomControls.CustomRadioButton rdbPrint;
        private CustomControls.VisualFilter fastFilter1;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label labelX4;
        private System.Windows.Forms.Label labelX3;
        private System.Windows.Forms.Label labelX2;
        private System.Windows.Forms.Label labelX1;
        private System.Windows.Forms.Label lblwaitingchech;
        private System.Windows.Forms.Label lblDeletedTitle;
        private System.Windows.Forms.Label lblPrintTitle;
        private System.Windows.Forms.Label lblWaitPrintTitle;
        private System.Windows.Forms.Label lblDraftTitle;
        private System.Windows.Forms.Label lblDafterTitle;

        /// <summary>
        /// The three later-stage radio buttons are shown only when FData.PlaceCount is above 4;
        /// with 4 or fewer, only rdbAllVoucher and rdbNoDafateVoucher remain.
        /// </summary>
        public FrmDafater(TData AData)
            : base(AData)
        {

            InitializeComponent();
            DafterOperation = new DataTable();
            FData = AData;
            rdbDaftar.Visible = FData.PlaceCount > 4;
            rdbPrint.Visible = FData.PlaceCount > 4;
            rdbWating.Visible = FData.PlaceCount > 4;
        }
        /// <summary>
        /// Unlike the TData overload, this constructor neither assigns FData nor changes the
        /// visibility of the three radio buttons.
        /// </summary>
        public FrmDafater()
        {

            InitializeComponent();
            DafterOperation = new DataTable();
        }

        private void FrmDafater_Load1(object sender, EventArgs e)
        {

        }
        #region Param Report



        /// <summary>
        /// Appends the fixed phrase for the checked DafterState radio button, then one of two
        /// deletion phrases depending on chkDelete. The buttons share grpDafterState, so normally
        /// one state phrase is added. The result feeds the status bar and frmReportAdd, and through
        /// GetReportPath it also forms the report path, so editing any phrase changes which path is
        /// requested.
        /// </summary>
        private string GenerateStat()
        {
            var stat_Sql = new System.Text.StringBuilder();
            if (rdbAllVoucher.Checked)
            {
                stat_Sql.Append("دريافت نشده و دريافت شده و تاييد شده و شماره خورده و چاپ شده");
            }
            if (rdbNoDafateVoucher.Checked)
            {
                stat_Sql.Append("دريافت شده و تاييد شده و شماره خورده و چاپ شده");
            }

            if (rdbDaftar.Checked)
            {
                stat_Sql.Append("تاييد شده و شماره خورده و چاپ شده و دريافت نشده");
            }
            if (rdbPrint.Checked)
            {
                stat_Sql.Append("شماره خورده و چاپ شده و دريافت نشده و دفتر نشده");
            }

            if (rdbWating.Checked)
            {
                stat_Sql.Append("چاپ شده و دريافت نشده و دفتر نشده و دفتر نشده");
            }


            if (!chkDelete.Checked)
            {
                stat_Sql.Append(" و بدون اسناد حذف شده و تاييد نشده");
            }
            else if (chkDelete.Checked)
            {
                stat_Sql.Append(" و بدون اسناد تاييد نشده");
            }

            return stat_Sql.ToString();
        }

        /// <summary>
        /// The combo indices are set before their SelectedIndexChanged handlers are attached, so
        /// those assignments trigger no refresh; the explicit FcboAcctmpDafter call refreshes the
        /// status bar once, after myReportManager and the business objects exist.
        /// </summary>
        private void FrmDafater_Load(object sender, EventArgs e)
        {
            DoubleBuffered = true;
            SysValue1 = new SysValue(FData.MiddleLayer);
            AccVoucher1 = new AccVoucher(FData.MiddleLayer);
            AccVoucherType1 = new AccVoucherType(FData.MiddleLayer);
            // At this point cboDafte holds only its single designer item, so index 0 is valid; it
            // is selected again after the two extra items are added.
            cboDafte.SelectedIndex = 0;

            #region Report

            myReportManager = new ReportManager(FData, FData.SessionId);
            myReportManager.ParamSetting += myReportManager_ParamSetting;

            #endregion

            #region Combo

            DafterOperation = AccVoucherType1.MainShow(FData.SessionId, null);


            // Assumes each session date has at least seven characters, with the year in the first
            // four and the month at positions 5 to 6, as in YYYY/MM/DD; for example, a month of 04
            // parses to 4. A shorter or non-numeric string throws here.
            StartYear = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearStartDate.Substring(0, 4);
            EndYear = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearEndDate.Substring(0, 4);
            StartMounth = int.Parse(FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearStartDate.Substring(5, 2));
            EndMounth = int.Parse(FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearEndDate.Substring(5, 2));

            cboDafte.Items.Add("سندهاي مرجوعي", 0);
            cboDafte.Items.Add("سندهاي غير مرجوعي", 1);
            cboDafte.SelectedIndex = 0;
            // cboCirc has three designer items, so index 2 selects the last one.
            cboCirc.SelectedIndex = 2;

            cboDafte.SelectedIndexChanged += cbDafatertype_SelectedIndexChanged;
            cboCirc.SelectedIndexChanged += cbDafatertype_SelectedIndexChanged;

            FcboAcctmpDafter();

            #endregion

            #region Statitics

            var Draft = 0;
            var Waitprint = 0;
            var Print = 0;
            var Daft = 0;
            var Deleted = 0;
            var waitacceptedit = 0;

            AccVoucher accDoc = new AccVoucher(FData.MiddleLayer);
            // The counts come back through the ref arguments; if the call returns false, the
            // labels keep their designer text.
            if (accDoc.GetVoucherStatCount(FData.SessionId, _ShowVoucherPlaceInfo, ref Draft, ref Waitprint, ref Print, ref Daft, ref Deleted, ref waitacceptedit))
            {
                lblwaitingchech.Text = Draft.ToString();
                labelX1.Text = Waitprint.ToString();
                labelX2.Text = Print.ToString();
                labelX3.Text = Daft.ToString();
                labelX4.Text = Deleted.ToString();
            }

            #endregion

            #region FastFilter

            SessionInformation year = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // The date range and year are preset to the session's year bounds before Reset is
            // called.
            fastFilter1.AddDate().SetValue(year.YearStartDate, year.YearEndDate);
            fastFilter1.AddYear().SetValue(year.YearId, year.YearId, year.YearDesc, year.YearDesc);
            fastFilter1.MethodName = "MainShow";
            fastFilter1.Reset();

            #endregion
        }

        /// <summary>
        /// Called by myReportManager for each report parameter. Names are matched
        /// case-insensitively through ToLower, and an unmatched name leaves ParameterValue
        /// untouched. fromdate assumes GetVisualFilterDate returns at least one element, while
        /// todate falls back to empty when there is only one.
        /// </summary>
        void myReportManager_ParamSetting(object sender, ParamSettingEventArgs e)
        {
            string[] date = fastFilter1.GetVisualFilterDate();
            // The local named year holds the fast-filter entry whose FilterName is the
            // voucher-number grid field; when there is none it is null, and both voucher-number
            // parameters become empty strings.
            var year = fastFilter1.GetAllFilters().Where(a => a.Setting.FilterName == AccVoucher1.VoucherNumber.GridFieldName).FirstOrDefault();

            if (e.ParameterName.ToLower() == "fromdate")
            {
                e.ParameterValue = date[0];
                return;
            }
            if (e.ParameterName.ToLower() == "todate")
            {
                e.ParameterValue = date.Length >= 2 ? date[1] : string.Empty;
                return;
            }
            if (e.ParameterName.ToLower() == "fromvouchernumber")
            {
                e.ParameterValue = year != null ? year.Setting.Desc1 : string.Empty;
                return;
            }
            if (e.ParameterName.ToLower() == "tovouchernumber")
            {
                e.ParameterValue = year != null ? year.Setting.Desc2 : string.Empty;
                return;
            }
            if (e.ParameterName.ToLower() == "serverdate")
            {
                // With chkDate unchecked, the report gets an empty string instead of the server's
                // date.
                e.ParameterValue = chkDate.Checked ? SysValue1.GetServerDate(FData.SessionId) : string.Empty;
                return;
            }
            if (e.ParameterName.ToLower() == "fulllocalfilter")
            {
                e.ParameterValue = fastFilter1.GetFilterCaption();
                return;
            }
        }

        #endregion

        /// <summary>
        /// Shared handler for both combos; it only refreshes the status bar text and runs no query.
        /// </summary>
        private void cbDafatertype_SelectedIndexChanged(object sender, EventArgs e)
        {
            FcboAcctmpDafter();
        }

        #region گزارش

        private void bshowRp_Click(object sender, EventArgs e)
        {
            // Opens frmReportAdd modally with this form's id and the current filter description.
            frmReportAdd frm = new frmReportAdd(FData, "", this.FFormInfo.FormId, GenerateStat(), true);
            frm.ShowDialog();
        }

        /// <summary>
        /// Takes the caption and path from GetReportPath and the rows from AccRepMDVoucher filtered
        /// by GetMethodInfo. A false ShowReport result is turned into an exception, so both it and
        /// any failure in the earlier calls end in the same message box.
        /// </summary>
        private void bDafter_Click(object sender, EventArgs e)
        {
            ShowRepInfo info = new ShowRepInfo();
            AccVoucher voucher = new AccVoucher(FData.MiddleLayer);
            string Caption = string.Empty;
            var reportPath = string.Empty;
            try
            {
                //گزارش نام دفتر
                reportPath = GetReportPath(out Caption);
                info.Caption = Caption;

                info.dw = voucher.AccRepMDVoucher(FData.SessionId, GetMethodInfo(), null, _ShowVoucherPlaceInfo).DefaultView;
                info.ReportPath = reportPath;

                string msg = string.Empty;
                if (!myReportManager.ShowReport(info, ref msg))
                    throw new Exception(msg);
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// Returns GenerateStat's text wrapped in a fixed sentence, which is used as the report
        /// path. Caption gets the Text of the checked radio button plus, when chkDelete is checked,
        /// " و " and chkDelete's Text; for example, rdbDaftar with chkDelete gives rdbDaftar.Text +
        /// " و " + chkDelete.Text.
        /// </summary>
        private string GetReportPath(out string Caption)
        {
            string Stat = GenerateStat();
            var res = string.Concat("گزارش وضعیت اسناد که", Stat, "است");

            string DafterSelect = string.Empty;

            if (rdbAllVoucher.Checked)
            {
                DafterSelect += rdbAllVoucher.Text;
            }
            if (rdbNoDafateVoucher.Checked)
            {
                DafterSelect += rdbNoDafateVoucher.Text;
            }
            if (rdbDaftar.Checked)
            {
                DafterSelect += rdbDaftar.Text;
            }
            if (rdbPrint.Checked)
            {
                DafterSelect += rdbPrint.Text;
            }
            if (rdbWating.Checked)
            {
                DafterSelect += rdbWating.Text;
            }
            if (chkDelete.Checked)
            {
                DafterSelect = DafterSelect + " و " + chkDelete.Text;
            }
            Caption = DafterSelect;
            return res;
        }

        /// <summary>
        /// The keys "FilterInfo" and "ReportPath" must match the panel Keys set in
        /// InitializeComponent; any exception here is reported through ShowError with the full
        /// exception text instead of being thrown.
        /// </summary>
        private void FcboAcctmpDafter()
        {
            try
            {
                string Caption = string.Empty;
                string repPath = GetReportPath(out Caption);

                lblRestrict.Panels["FilterInfo"].Text = "مشخصات فیلتر: " + GenerateStat();
                lblRestrict.Panels["ReportPath"].Text = repPath + "";
            }
            catch (Exception e)
            {
                FData.MiddleLayer.MessageCenter.ShowError(e.ToString(), DateTime.Now, 0, "", false);
            }
        }

        /// <summary>
        /// Wired to chkDelete.CheckedChanged, so toggling the deletion option updates the status
        /// bar.
        /// </summary>
        private void cboDafater_SelectedValueChanged(object sender, EventArgs e)
        {
            FcboAcctmpDafter();
        }

        /// <summary>
        /// Uses a new local ReportManager that hides the field, so this form's ParamSetting handler
        /// is not attached to it; the designer opens on the path returned by GetReportPath.
        /// </summary>
        private void bDesign_Click(object sender, EventArgs e)
        {
            ReportManager myReportManager = new ReportManager(FData, FData.SessionId);
            string repPath = string.Empty;
            string msg = string.Empty;
            string reportPath = GetReportPath(out repPath);

            if (!myReportManager.ShowReportDesign(reportPath, ref msg))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(msg);
                return;
            }
        }

        #endregion

        #region محاسبات و توابع

        /// <summary>
        /// Translates every choice into one TMethodInfo for AccRepMDVoucher. The order is:
        /// fast-filter manual entries, date, year, DafterState, deleted flag, remainder, voucher
        /// type and then editor status, all added to the same Filters collection.
        /// </summary>
        private TBaseOperation.TMethodInfo GetMethodInfo()
        {
            TBaseOperation.TMethodInfo MI = new TBaseOperation.TMethodInfo(FData.MiddleLayer);

            foreach (FilterInfo Finfo in fastFilter1.GetFilter().GetManualFilters())
            {
                MI.Filters.AddManualFilters(Finfo.FilterName, (List<object>)Finfo.Values, Finfo.OperationType);
            }
            //فیلترهاي تاریخ
            string[] date = fastFilter1.GetVisualFilterDate();
            // A single date means an exact-day match; otherwise at least two elements are assumed,
            // and the range runs from date[0] to date[1].
            if (date.Length == 1)
                MI.Filters.AddManualFilters(AccVoucher1.VoucherDate.GridFieldName, date[0], FilterInfo.eOperationType.Equal);
            else
                MI.Filters.AddManualTupleFilters(AccVoucher1.VoucherDate.GridFieldName,
                    FilterInfo.eOperationType.Between, date[0], date[1]);

            //سال مالی

            FilterInfo.eOperationType operationtype = new FilterInfo.eOperationType();
            // GetYear also sets the operator through its ref argument, so operationtype is valid
            // only after this call.
            List<int> Years = fastFilter1.GetYear(ref operationtype);

            MI.Filters.AddManualTupleFilters(AccVoucher1.YearId.GridFieldName,
                operationtype, Years.OfType<object>().ToArray());

            MI.Filters.AddManualFilters("", "", FilterInfo.eOperationType.Equal);
            //وضعیت دفتر: the chosen book state and the deleted vouchers unless chkDelete is checked
            if (rdbNoDafateVoucher.Checked) MI.Filters.AddManualFilters(AccVoucher1.DafterState.GridFieldName, AccVoucher.DafterRegistered, FilterInfo.eOperationType.NotEqual);
            if (rdbDaftar.Checked) MI.Filters.AddManualFilters(AccVoucher1.DafterState.GridFieldName, AccVoucher.DafterRegistered, FilterInfo.eOperationType.Equal);
            if (rdbPrint.Checked) MI.Filters.AddManualFilters(AccVoucher1.DafterState.GridFieldName, AccVoucher.DafterPrinted, FilterInfo.eOperationType.Equal);
            if (rdbWating.Checked) MI.Filters.AddManualFilters(AccVoucher1.DafterState.GridFieldName, AccVoucher.DafterWaiting, FilterInfo.eOperationType.Equal);
            // rdbAllVoucher adds no DafterState condition, but it also forces chkDelete off, so
            // deleted vouchers are still excluded in that case.
            if (!chkDelete.Checked) MI.Filters.AddManualFilters(AccVoucher1.IsDeleted.GridFieldName, 0, FilterInfo.eOperationType.Equal);

            //باقی مومند حساب
            MI.Filters.AddManualFilters(AccVoucher1.Remainder.GridFieldName, 0, FilterInfo.eOperationType.GreaterThan);

            //فیلتر نوع سند
            ADDVoucherTypeFilter(MI);

            //فیلتر وضعیت سند
            AddVoucherStatFilter(MI);

            return MI;
        }

        /// <summary>
        /// Filters DocCircleTypeId from the five type boxes, where NC maps to 1, No to 13, FD to 3,
        /// 11 and 12, and SH to 2. With none checked, only -1 is excluded. With SK checked, the
        /// list excludes code 10 plus the codes of each unchecked box; for example, SK and NC
        /// checked gives NotIn {10, 13, 3, 11, 12, 2}.
        /// </summary>
        public void ADDVoucherTypeFilter(TBaseOperation.TMethodInfo mi)
        {
            if (!chkVoucherTypeNC.Checked && !chkVoucherTypeNo.Checked && !chkVoucherTypeSK.Checked
                 && !chkVoucherTypeFD.Checked && !chkVoucherTypeSH.Checked)
            {
                mi.Filters.AddManualTupleFilters(AccVoucher1.DocCircleTypeId.GridFieldName,
                    FilterInfo.eOperationType.NotEqual, -1);
            }

            else if (chkVoucherTypeSK.Checked)
            {
                List<object> FWhere = new List<object>();
                FWhere.Add(10);
                if (!chkVoucherTypeNC.Checked)
                    FWhere.Add(1);
                if (!chkVoucherTypeNo.Checked)
                    FWhere.Add(13);
                if (!chkVoucherTypeFD.Checked)
                { FWhere.Add(3); FWhere.Add(11); FWhere.Add(12); }
                if (!chkVoucherTypeSH.Checked)
                    FWhere.Add(2);
                mi.Filters.AddManualTupleFilters(AccVoucher1.DocCircleTypeId.GridFieldName,
                    FilterInfo.eOperationType.NotIn, FWhere.ToArray());
            }
            else if (!chkVoucherTypeSK.Checked)
            {

                // Reaching this branch means SK is unchecked and at least one other box is
                // checked, so the In list is never empty; for example, NC and SH give In {1, 2}.
                List<object> FWhere = new List<object>();
                if (chkVoucherTypeNC.Checked)
                    FWhere.Add(1);
                if (chkVoucherTypeNo.Checked)
                    FWhere.Add(13);
                if (chkVoucherTypeFD.Checked)
                { FWhere.Add(3); FWhere.Add(11); FWhere.Add(12); }
                if (chkVoucherTypeSH.Checked)
                    FWhere.Add(2);
                mi.Filters.AddManualTupleFilters(AccVoucher1.DocCircleTypeId.GridFieldName,
                    FilterInfo.eOperationType.In, FWhere.ToArray());
            }

        }

        /// <summary>
        /// Excludes the VoucherEditorState code of each unchecked box: Accepted is 4, Draft 3 and
        /// Number 1. With all three checked no condition is added, and unchecking only Draft gives
        /// NotIn {3}.
        /// </summary>
        public void AddVoucherStatFilter(TBaseOperation.TMethodInfo mi)
        {
            List<object> FWhere = new List<object>();
            if (!chkVoucherStatusAccepted.Checked)
                FWhere.Add(4);
            if (!chkVoucherStatusDraft.Checked)
                FWhere.Add(3);
            if (!chkVoucherStatusNumber.Checked)
                FWhere.Add(1);
            if (FWhere.Count > 0)
                mi.Filters.AddManualTupleFilters(AccVoucher1.VoucherEditorState.GridFieldName,
                         FilterInfo.eOperationType.NotIn, FWhere.ToArray());
        }

        /// <summary>
        /// Returns the type codes of the checked boxes; when SK is checked, it also appends each
        /// VoucherTypeId in DafterOperation that is not already listed. The Where reads the column
        /// as int, so a null value there throws. Because the query is lazy, ids added inside the
        /// loop are seen by later Contains checks, so a repeated id is added only once.
        /// </summary>
        private List<object> GetFilter()
        {
            List<object> where = new List<object>();

            if (chkVoucherTypeNC.Checked)
                where.Add(1);
            if (chkVoucherTypeNo.Checked)
                where.Add(13);
            if (chkVoucherTypeFD.Checked)
            { where.Add(3); where.Add(11); where.Add(12); }

            if (chkVoucherTypeSH.Checked)
                where.Add(2);

            if (chkVoucherTypeSK.Checked)
            {
                foreach (var item in DafterOperation.AsEnumerable()
                        .Where(r => !where.Contains(r.Field<int>(AccVoucherType1.VoucherTypeId.GridFieldName)))
                        .Select(r => new { voucherTypeId = r.Field<object>(AccVoucherType1.VoucherTypeId.GridFieldName) }))
                {
                    where.Add(item.voucherTypeId);
                }
            }

            return where;
        }

        /// <summary>
        /// Choosing all vouchers disables chkDelete and clears it; if it was checked, clearing it
        /// raises its own CheckedChanged, which also calls FcboAcctmpDafter.
        /// </summary>
        private void rdbDafterState_CheckedChanged(object sender, EventArgs e)
        {
            chkDelete.Enabled = !rdbAllVoucher.Checked;
            if (rdbAllVoucher.Checked)
                chkDelete.Checked = false;
            FcboAcctmpDafter();
        }

        private void fastFilter1_RaiseError(object sender, RaisedErrorEventArg e)
        {
            // The method name and the first message are joined with no separator, and the second
            // message goes on a new line.
            FData.MiddleLayer.MessageCenter.ShowMessage(e.MethodName + "" + e.FMessage + Environment.NewLine + e.EMessage, false);
        }

        /// <summary>
        /// Keeps the form tall enough for the stacked docked parts plus a fixed 40, so a growing
        /// filter grows the form; with the designer sizes this is 144 + 33 + 23 + 54 + 40 = 294.
        /// </summary>
        private void fastFilter1_SizeChanged(object sender, EventArgs e)
        {
            SuspendLayout();
            Height = pnlTop.Height + pnlBottom.Height + lblRestrict.Height + fastFilter1.Height + 40;
            ResumeLayout();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout, with defaults the logic depends on: rdbAllVoucher checked, chkDelete
        /// disabled, all type, status and chkDate boxes checked, both combos hidden, status bar
        /// panels keyed ReportPath and FilterInfo, and Load wired to FrmDafater_Load. With these
        /// defaults, GetMethodInfo excludes only type code 10 and adds no editor-status condition.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.DateFilterSettingClass dateFilterSettingClass1 = new CustomControls.Common.DateFilterSettingClass();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel1 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel2 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.fastFilter1 = new CustomControls.VisualFilter();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblDafterTitle = new System.Windows.Forms.Label();
            this.labelX4 = new System.Windows.Forms.Label();
            this.labelX3 = new System.Windows.Forms.Label();
            this.labelX2 = new System.Windows.Forms.Label();
            this.labelX1 = new System.Windows.Forms.Label();
            this.lblwaitingchech = new System.Windows.Forms.Label();
            this.lblDeletedTitle = new System.Windows.Forms.Label();
            this.lblPrintTitle = new System.Windows.Forms.Label();
            this.lblWaitPrintTitle = new System.Windows.Forms.Label();
            this.lblDraftTitle = new System.Windows.Forms.Label();
            this.grpDafterState = new Janus.Windows.EditControls.UIGroupBox();
            this.rdbWating = new CustomControls.CustomRadioButton();
            this.rdbPrint = new CustomControls.CustomRadioButton();
            this.rdbDaftar = new CustomControls.CustomRadioButton();
            this.rdbNoDafateVoucher = new CustomControls.CustomRadioButton();
            this.rdbAllVoucher = new CustomControls.CustomRadioButton();
            this.grpDafter = new Janus.Windows.EditControls.UIGroupBox();
            this.cboCirc = new CustomControls.CustomComboBox();
            this.chkDelete = new CustomControls.CustomCheckBox();
            this.cboDafte = new CustomControls.CustomComboBox();
            this.lblCirc = new System.Windows.Forms.Label();
            this.grpVoucherType = new Janus.Windows.EditControls.UIGroupBox();
            this.chkVoucherTypeSH = new CustomControls.CustomCheckBox();
            this.chkVoucherTypeFD = new CustomControls.CustomCheckBox();
            this.chkVoucherTypeNo = new CustomControls.CustomCheckBox();
            this.chkVoucherTypeSK = new CustomControls.CustomCheckBox();
            this.chkVoucherTypeNC = new CustomControls.CustomCheckBox();
            this.grpVoucherStatus = new Janus.Windows.EditControls.UIGroupBox();
            this.chkVoucherStatusNumber = new CustomControls.CustomCheckBox();
            this.chkVoucherStatusDraft = new CustomControls.CustomCheckBox();
            this.chkVoucherStatusAccepted = new CustomControls.CustomCheckBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.bDafter = new Janus.Windows.EditControls.UIButton();
            this.bshowRp = new Janus.Windows.EditControls.UIButton();
            this.chkDate = new CustomControls.CustomCheckBox();
            this.bDesign = new Janus.Windows.EditControls.UIButton();
            this.lblRestrict = new Janus.Windows.UI.StatusBar.UIStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDafterState)).BeginInit();
            this.grpDafterState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDafter)).BeginInit();
            this.grpDafter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVoucherType)).BeginInit();
            this.grpVoucherType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVoucherStatus)).BeginInit();
            this.grpVoucherStatus.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.SplitterSize = 0;
            this.uiPanel0.Id = new System.Guid("5c7b2e9a-41d3-4f6e-8a20-9b1c3d5e7f02");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5c7b2e9a-41d3-4f6e-8a20-9b1c3d5e7f02"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(731, 442), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5c7b2e9a-41d3-4f6e-8a20-9b1c3d5e7f02"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(731, 442);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.fastFilter1);
            this.uiPanel0Container.Controls.Add(this.pnlTop);
            this.uiPanel0Container.Controls.Add(this.pnlBottom);
            this.uiPanel0Container.Controls.Add(this.lblRestrict);
            this.uiPanel0Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(729, 440);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // fastFilter1
            // 
            this.fastFilter1.BackColor = System.Drawing.Color.Transparent;
            this.fastFilter1.ColorScheme = null;
            dateFilterSettingClass1.DateAlias = null;
            dateFilterSettingClass1.YearIdAlias = null;
            this.fastFilter1.DateFilterSetting = dateFilterSettingClass1;
            this.fastFilter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastFilter1.FinishDateFieldName = "";
            this.fastFilter1.FuncMiladyToShamsi = null;
            this.fastFilter1.FuncShamsiToMiladi = null;
            this.fastFilter1.GetDate = null;
            this.fastFilter1.GetTime = null;
            this.fastFilter1.Hide = false;
            this.fastFilter1.Location = new System.Drawing.Point(0, 144);
            this.fastFilter1.MaxItem = 15;
            this.fastFilter1.MethodName = null;
            this.fastFilter1.MiddleLayer = null;
            this.fastFilter1.Name = "fastFilter1";
            this.fastFilter1.SessionId = 0L;
            this.fastFilter1.ShowSaveItem = true;
            this.fastFilter1.Size = new System.Drawing.Size(729, 54);
            this.fastFilter1.StartDateFieldName = "";
            this.fastFilter1.TabIndex = 11;
            this.fastFilter1.RaiseError += new CustomControls.VisualFilter.OnRaiseError(this.fastFilter1_RaiseError);
            this.fastFilter1.SizeChanged += new System.EventHandler(this.fastFilter1_SizeChanged);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.Controls.Add(this.lblDafterTitle);
            this.pnlTop.Controls.Add(this.labelX4);
            this.pnlTop.Controls.Add(this.labelX3);
            this.pnlTop.Controls.Add(this.labelX2);
            this.pnlTop.Controls.Add(this.labelX1);
            this.pnlTop.Controls.Add(this.lblwaitingchech);
            this.pnlTop.Controls.Add(this.lblDeletedTitle);
            this.pnlTop.Controls.Add(this.lblPrintTitle);
            this.pnlTop.Controls.Add(this.lblWaitPrintTitle);
            this.pnlTop.Controls.Add(this.lblDraftTitle);
            this.pnlTop.Controls.Add(this.grpDafterState);
            this.pnlTop.Controls.Add(this.grpDafter);
            this.pnlTop.Controls.Add(this.grpVoucherType);
            this.pnlTop.Controls.Add(this.grpVoucherStatus);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(729, 144);
            this.pnlTop.TabIndex = 10;
            // 
            // lblDafterTitle
            // 
            this.lblDafterTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDafterTitle.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblDafterTitle.Location = new System.Drawing.Point(49, 81);
            this.lblDafterTitle.Name = "lblDafterTitle";
            this.lblDafterTitle.Size = new System.Drawing.Size(120, 13);
            this.lblDafterTitle.TabIndex = 46;
            this.lblDafterTitle.Text = "";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.ForeColor = System.Drawing.Color.Blue;
            this.labelX4.Location = new System.Drawing.Point(5, 99);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX4.Size = new System.Drawing.Size(50, 13);
            this.labelX4.TabIndex = 45;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelX3.Location = new System.Drawing.Point(5, 81);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX3.Size = new System.Drawing.Size(50, 13);
            this.labelX3.TabIndex = 44;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.ForeColor = System.Drawing.Color.Navy;
            this.labelX2.Location = new System.Drawing.Point(5, 65);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX2.Size = new System.Drawing.Size(50, 13);
            this.labelX2.TabIndex = 43;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.Color.Maroon;
            this.labelX1.Location = new System.Drawing.Point(5, 47);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX1.Size = new System.Drawing.Size(50, 13);
            this.labelX1.TabIndex = 42;
            // 
            // lblwaitingchech
            // 
            this.lblwaitingchech.BackColor = System.Drawing.Color.Transparent;
            this.lblwaitingchech.ForeColor = System.Drawing.Color.Red;
            this.lblwaitingchech.Location = new System.Drawing.Point(5, 29);
            this.lblwaitingchech.Name = "lblwaitingchech";
            this.lblwaitingchech.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblwaitingchech.Size = new System.Drawing.Size(50, 13);
            this.lblwaitingchech.TabIndex = 41;
            // 
            // lblDeletedTitle
            // 
            this.lblDeletedTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDeletedTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblDeletedTitle.Location = new System.Drawing.Point(49, 99);
            this.lblDeletedTitle.Name = "lblDeletedTitle";
            this.lblDeletedTitle.Size = new System.Drawing.Size(120, 13);
            this.lblDeletedTitle.TabIndex = 40;
            this.lblDeletedTitle.Text = "";
            // 
            // lblPrintTitle
            // 
            this.lblPrintTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblPrintTitle.Location = new System.Drawing.Point(49, 65);
            this.lblPrintTitle.Name = "lblPrintTitle";
            this.lblPrintTitle.Size = new System.Drawing.Size(120, 13);
            this.lblPrintTitle.TabIndex = 39;
            this.lblPrintTitle.Text = "";
            // 
            // lblWaitPrintTitle
            // 
            this.lblWaitPrintTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitPrintTitle.ForeColor = System.Drawing.Color.Maroon;
            this.lblWaitPrintTitle.Location = new System.Drawing.Point(49, 47);
            this.lblWaitPrintTitle.Name = "lblWaitPrintTitle";
            this.lblWaitPrintTitle.Size = new System.Drawing.Size(120, 13);
            this.lblWaitPrintTitle.TabIndex = 38;
            this.lblWaitPrintTitle.Text = "";
            // 
            // lblDraftTitle
            // 
            this.lblDraftTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDraftTitle.ForeColor = System.Drawing.Color.Red;
            this.lblDraftTitle.Location = new System.Drawing.Point(49, 29);
            this.lblDraftTitle.Name = "lblDraftTitle";
            this.lblDraftTitle.Size = new System.Drawing.Size(120, 13);
            this.lblDraftTitle.TabIndex = 37;
            this.lblDraftTitle.Text = "";
            // 
            // grpDafterState
            // 
            this.grpDafterState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDafterState.BackColor = System.Drawing.Color.Transparent;
            this.grpDafterState.Controls.Add(this.rdbWating);
            this.grpDafterState.Controls.Add(this.rdbPrint);
            this.grpDafterState.Controls.Add(this.rdbDaftar);
            this.grpDafterState.Controls.Add(this.rdbNoDafateVoucher);
            this.grpDafterState.Controls.Add(this.rdbAllVoucher);
            this.grpDafterState.Location = new System.Drawing.Point(623, 9);
            this.grpDafterState.Name = "grpDafterState";
            this.grpDafterState.Size = new System.Drawing.Size(99, 125);
            this.grpDafterState.TabIndex = 0;
            this.grpDafterState.Text = "";
            this.grpDafterState.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // rdbWating
            // 
            this.rdbWating.Location = new System.Drawing.Point(24, 100);
            this.rdbWating.Name = "rdbWating";
            this.rdbWating.Size = new System.Drawing.Size(75, 16);
            this.rdbWating.TabIndex = 4;
            this.rdbWating.Text = "";
            this.rdbWating.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rdbWating.CheckedChanged += new System.EventHandler(this.rdbDafterState_CheckedChanged);
            // 
            // rdbPrint
            // 
            this.rdbPrint.Location = new System.Drawing.Point(24, 80);
            this.rdbPrint.Name = "rdbPrint";
            this.rdbPrint.Size = new System.Drawing.Size(75, 16);
            this.rdbPrint.TabIndex = 3;
            this.rdbPrint.Text = "";
            this.rdbPrint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rdbPrint.CheckedChanged += new System.EventHandler(this.rdbDafterState_CheckedChanged);
            // 
            // rdbDaftar
            // 
            this.rdbDaftar.Location = new System.Drawing.Point(24, 60);
            this.rdbDaftar.Name = "rdbDaftar";
            this.rdbDaftar.Size = new System.Drawing.Size(75, 16);
            this.rdbDaftar.TabIndex = 2;
            this.rdbDaftar.Text = "";
            this.rdbDaftar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rdbDaftar.CheckedChanged += new System.EventHandler(this.rdbDafterState_CheckedChanged);
            // 
            // rdbNoDafateVoucher
            // 
            this.rdbNoDafateVoucher.Location = new System.Drawing.Point(24, 40);
            this.rdbNoDafateVoucher.Name = "rdbNoDafateVoucher";
            this.rdbNoDafateVoucher.Size = new System.Drawing.Size(75, 16);
            this.rdbNoDafateVoucher.TabIndex = 1;
            this.rdbNoDafateVoucher.Text = "";
            this.rdbNoDafateVoucher.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rdbNoDafateVoucher.CheckedChanged += new System.EventHandler(this.rdbDafterState_CheckedChanged);
            // 
            // rdbAllVoucher
            // 
            this.rdbAllVoucher.Checked = true;
            this.rdbAllVoucher.Location = new System.Drawing.Point(24, 20);
            this.rdbAllVoucher.Name = "rdbAllVoucher";
            this.rdbAllVoucher.Size = new System.Drawing.Size(75, 16);
            this.rdbAllVoucher.TabIndex = 0;
            this.rdbAllVoucher.TabStop = true;
            this.rdbAllVoucher.Text = "";
            this.rdbAllVoucher.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rdbAllVoucher.CheckedChanged += new System.EventHandler(this.rdbDafterState_CheckedChanged);
            // 
            // grpDafter
            // 
            this.grpDafter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDafter.BackColor = System.Drawing.Color.Transparent;
            this.grpDafter.Controls.Add(this.cboCirc);
            this.grpDafter.Controls.Add(this.chkDelete);
            this.grpDafter.Controls.Add(this.cboDafte);
            this.grpDafter.Controls.Add(this.lblCirc);
            this.grpDafter.Location = new System.Drawing.Point(438, 9);
            this.grpDafter.Name = "grpDafter";
            this.grpDafter.Size = new System.Drawing.Size(179, 126);
            this.grpDafter.TabIndex = 1;
            this.grpDafter.Text = "";
            this.grpDafter.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // cboCirc
            // 
            this.cboCirc.AllowChangeItem = true;
            this.cboCirc.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "";
            this.cboCirc.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cboCirc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cboCirc.LabelText = "";
            this.cboCirc.LabelVisable = false;
            this.cboCirc.Location = new System.Drawing.Point(18, 96);
            this.cboCirc.Name = "cboCirc";
            this.cboCirc.Size = new System.Drawing.Size(153, 21);
            this.cboCirc.TabIndex = 8;
            this.cboCirc.Visible = false;
            this.cboCirc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkDelete
            // 
            this.chkDelete.Enabled = false;
            this.chkDelete.Location = new System.Drawing.Point(20, 16);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(154, 23);
            this.chkDelete.TabIndex = 1;
            this.chkDelete.Text = "";
            this.chkDelete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.chkDelete.CheckedChanged += new System.EventHandler(this.cboDafater_SelectedValueChanged);
            // 
            // cboDafte
            // 
            this.cboDafte.AllowChangeItem = true;
            this.cboDafte.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "";
            uiComboBoxItem4.Value = "";
            this.cboDafte.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem4});
            this.cboDafte.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cboDafte.LabelText = "";
            this.cboDafte.LabelVisable = false;
            this.cboDafte.Location = new System.Drawing.Point(18, 48);
            this.cboDafte.Name = "cboDafte";
            this.cboDafte.Size = new System.Drawing.Size(153, 21);
            this.cboDafte.TabIndex = 0;
            this.cboDafte.Visible = false;
            this.cboDafte.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // lblCirc
            // 
            this.lblCirc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCirc.AutoSize = true;
            this.lblCirc.BackColor = System.Drawing.Color.Transparent;
            this.lblCirc.Location = new System.Drawing.Point(30, 80);
            this.lblCirc.Name = "lblCirc";
            this.lblCirc.Size = new System.Drawing.Size(136, 13);
            this.lblCirc.TabIndex = 8;
            this.lblCirc.Text = "";
            this.lblCirc.Visible = false;
            // 
            // grpVoucherType
            // 
            this.grpVoucherType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVoucherType.BackColor = System.Drawing.Color.Transparent;
            this.grpVoucherType.Controls.Add(this.chkVoucherTypeSH);
            this.grpVoucherType.Controls.Add(this.chkVoucherTypeFD);
            this.grpVoucherType.Controls.Add(this.chkVoucherTypeNo);
            this.grpVoucherType.Controls.Add(this.chkVoucherTypeSK);
            this.grpVoucherType.Controls.Add(this.chkVoucherTypeNC);
            this.grpVoucherType.Location = new System.Drawing.Point(318, 9);
            this.grpVoucherType.Name = "grpVoucherType";
            this.grpVoucherType.Size = new System.Drawing.Size(114, 126);
            this.grpVoucherType.TabIndex = 2;
            this.grpVoucherType.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // chkVoucherTypeSH
            // 
            this.chkVoucherTypeSH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVoucherTypeSH.Checked = true;
            this.chkVoucherTypeSH.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVoucherTypeSH.Location = new System.Drawing.Point(8, 98);
            this.chkVoucherTypeSH.Name = "chkVoucherTypeSH";
            this.chkVoucherTypeSH.Size = new System.Drawing.Size(96, 23);
            this.chkVoucherTypeSH.TabIndex = 6;
            this.chkVoucherTypeSH.Tag = "";
            this.chkVoucherTypeSH.Text = "";
            this.chkVoucherTypeSH.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkVoucherTypeFD
            // 
            this.chkVoucherTypeFD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVoucherTypeFD.Checked = true;
            this.chkVoucherTypeFD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVoucherTypeFD.Location = new System.Drawing.Point(8, 76);
            this.chkVoucherTypeFD.Name = "chkVoucherTypeFD";
            this.chkVoucherTypeFD.Size = new System.Drawing.Size(96, 23);
            this.chkVoucherTypeFD.TabIndex = 5;
            this.chkVoucherTypeFD.Tag = "";
            this.chkVoucherTypeFD.Text = "";
            this.chkVoucherTypeFD.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkVoucherTypeNo
            // 
            this.chkVoucherTypeNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVoucherTypeNo.Checked = true;
            this.chkVoucherTypeNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVoucherTypeNo.Location = new System.Drawing.Point(8, 54);
            this.chkVoucherTypeNo.Name = "chkVoucherTypeNo";
            this.chkVoucherTypeNo.Size = new System.Drawing.Size(96, 23);
            this.chkVoucherTypeNo.TabIndex = 4;
            this.chkVoucherTypeNo.Tag = "";
            this.chkVoucherTypeNo.Text = "";
            this.chkVoucherTypeNo.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkVoucherTypeSK
            // 
            this.chkVoucherTypeSK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVoucherTypeSK.Checked = true;
            this.chkVoucherTypeSK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVoucherTypeSK.Location = new System.Drawing.Point(8, 33);
            this.chkVoucherTypeSK.Name = "chkVoucherTypeSK";
            this.chkVoucherTypeSK.Size = new System.Drawing.Size(96, 23);
            this.chkVoucherTypeSK.TabIndex = 3;
            this.chkVoucherTypeSK.Text = "";
            this.chkVoucherTypeSK.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkVoucherTypeNC
            // 
            this.chkVoucherTypeNC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVoucherTypeNC.Checked = true;
            this.chkVoucherTypeNC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVoucherTypeNC.Location = new System.Drawing.Point(8, 12);
            this.chkVoucherTypeNC.Name = "chkVoucherTypeNC";
            this.chkVoucherTypeNC.Size = new System.Drawing.Size(96, 23);
            this.chkVoucherTypeNC.TabIndex = 2;
            this.chkVoucherTypeNC.Tag = "";
            this.chkVoucherTypeNC.Text = "";
            this.chkVoucherTypeNC.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // grpVoucherStatus
            // 
            this.grpVoucherStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVoucherStatus.BackColor = System.Drawing.Color.Transparent;
            this.grpVoucherStatus.Controls.Add(this.chkVoucherStatusNumber);
            this.grpVoucherStatus.Controls.Add(this.chkVoucherStatusDraft);
            this.grpVoucherStatus.Controls.Add(this.chkVoucherStatusAccepted);
            this.grpVoucherStatus.Location = new System.Drawing.Point(199, 9);
            this.grpVoucherStatus.Name = "grpVoucherStatus";
            this.grpVoucherStatus.Size = new System.Drawing.Size(113, 126);
            this.grpVoucherStatus.TabIndex = 3;
            this.grpVoucherStatus.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // chkVoucherStatusNumber
            // 
            this.chkVoucherStatusNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVoucherStatusNumber.Checked = true;
            this.chkVoucherStatusNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVoucherStatusNumber.Location = new System.Drawing.Point(8, 98);
            this.chkVoucherStatusNumber.Name = "chkVoucherStatusNumber";
            this.chkVoucherStatusNumber.Size = new System.Drawing.Size(96, 23);
            this.chkVoucherStatusNumber.TabIndex = 7;
            this.chkVoucherStatusNumber.Text = "";
            this.chkVoucherStatusNumber.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkVoucherStatusDraft
            // 
            this.chkVoucherStatusDraft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVoucherStatusDraft.Checked = true;
            this.chkVoucherStatusDraft.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVoucherStatusDraft.Location = new System.Drawing.Point(8, 53);
            this.chkVoucherStatusDraft.Name = "chkVoucherStatusDraft";
            this.chkVoucherStatusDraft.Size = new System.Drawing.Size(96, 23);
            this.chkVoucherStatusDraft.TabIndex = 6;
            this.chkVoucherStatusDraft.Text = "";
            this.chkVoucherStatusDraft.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkVoucherStatusAccepted
            // 
            this.chkVoucherStatusAccepted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVoucherStatusAccepted.Checked = true;
            this.chkVoucherStatusAccepted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVoucherStatusAccepted.Location = new System.Drawing.Point(8, 12);
            this.chkVoucherStatusAccepted.Name = "chkVoucherStatusAccepted";
            this.chkVoucherStatusAccepted.Size = new System.Drawing.Size(96, 23);
            this.chkVoucherStatusAccepted.TabIndex = 5;
            this.chkVoucherStatusAccepted.Text = "";
            this.chkVoucherStatusAccepted.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Controls.Add(this.bDafter);
            this.pnlBottom.Controls.Add(this.bshowRp);
            this.pnlBottom.Controls.Add(this.chkDate);
            this.pnlBottom.Controls.Add(this.bDesign);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 384);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(729, 33);
            this.pnlBottom.TabIndex = 9;
            // 
            // bDafter
            // 
            this.bDafter.Location = new System.Drawing.Point(207, 5);
            this.bDafter.Name = "bDafter";
            this.bDafter.Size = new System.Drawing.Size(75, 23);
            this.bDafter.TabIndex = 5;
            this.bDafter.Text = "";
            this.bDafter.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bDafter.Click += new System.EventHandler(this.bDafter_Click);
            // 
            // bshowRp
            // 
            this.bshowRp.Location = new System.Drawing.Point(107, 5);
            this.bshowRp.Name = "bshowRp";
            this.bshowRp.Size = new System.Drawing.Size(96, 23);
            this.bshowRp.TabIndex = 7;
            this.bshowRp.Text = "";
            this.bshowRp.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bshowRp.Click += new System.EventHandler(this.bshowRp_Click);
            // 
            // chkDate
            // 
            this.chkDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDate.BackColor = System.Drawing.Color.Transparent;
            this.chkDate.Checked = true;
            this.chkDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDate.Location = new System.Drawing.Point(623, 7);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(103, 17);
            this.chkDate.TabIndex = 6;
            this.chkDate.Text = "";
            this.chkDate.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // bDesign
            // 
            this.bDesign.Location = new System.Drawing.Point(7, 5);
            this.bDesign.Name = "bDesign";
            this.bDesign.Size = new System.Drawing.Size(96, 23);
            this.bDesign.TabIndex = 5;
            this.bDesign.Text = "";
            this.bDesign.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bDesign.Click += new System.EventHandler(this.bDesign_Click);
            // 
            // lblRestrict
            // 
            this.lblRestrict.Location = new System.Drawing.Point(0, 417);
            this.lblRestrict.Name = "lblRestrict";
            uiStatusBarPanel1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            uiStatusBarPanel1.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel1.Key = "ReportPath";
            uiStatusBarPanel1.MinWidth = 150;
            uiStatusBarPanel1.ProgressBarValue = 0;
            uiStatusBarPanel1.Text = "";
            uiStatusBarPanel1.Width = 150;
            uiStatusBarPanel2.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            uiStatusBarPanel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            uiStatusBarPanel2.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel2.DrawBorder = false;
            uiStatusBarPanel2.Key = "FilterInfo";
            uiStatusBarPanel2.ProgressBarValue = 0;
            uiStatusBarPanel2.Text = "";
            uiStatusBarPanel2.Width = 543;
            this.lblRestrict.Panels.AddRange(new Janus.Windows.UI.StatusBar.UIStatusBarPanel[] {
            uiStatusBarPanel1,
            uiStatusBarPanel2});
            this.lblRestrict.Size = new System.Drawing.Size(729, 23);
            this.lblRestrict.TabIndex = 8;
            this.lblRestrict.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // FrmDafater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 442);
            this.Controls.Add(this.uiPanel0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FrmDafater";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmDafater_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDafterState)).EndInit();
            this.grpDafterState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDafter)).EndInit();
            this.grpDafter.ResumeLayout(false);
            this.grpDafter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVoucherType)).EndInit();
            this.grpVoucherType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVoucherStatus)).EndInit();
            this.grpVoucherStatus.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
    #endregion

}
