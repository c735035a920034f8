/*
 * Builds journal and ledger reports from the vouchers selected on this form, and lets the user
 * preview, design or define those reports. The chosen report kind, grouping, sort and page kind
 * are folded by GetRepState into a text key. GetReportRow looks that key up in the cached
 * report-settings table, and the matching row supplies the caption and report path. For a preview,
 * GetMethodInfo turns the visual filter and the voucher type and state checkboxes into a filter
 * set for AccRepMDVoucher. ReportManager then calls back ReportManager_ParamSetting for named
 * parameters. Load must run before any other handler, because it creates mRep, mAccVoucher,
 * mSvalue, mReportManager and the settings table that they all read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using BaseOperationClass;
using BaseF2;
using DataApp;
using BaseOperationClass.Accounting;
using BaseOperationClass.System;
using Reports;
using CustomControls;
using MHMiddle;
using Types;
using AccVoucherType = BaseOperationClass.Accounting.AccVoucherType;



namespace AccF
{
    public class FrmTahrirDafater : frmBase
    {
        AccVoucher mAccVoucher;
        AccVoucherType mAccVoucherType;
        SysValue mSvalue;
        ReportManager mReportManager;
        BaseOperationClass.System.Reports mRep;
        /// <summary>
        /// Report-settings rows for this form, first loaded in Load; GetReportRow matches their
        /// State column against the key from GetRepState.
        /// </summary>
        DataTable Do_DT_voucherTypeStyle;
        string SvID;
        string sqlParm;
        int CI_DF_ShowStat;
        int mFetchedCount;
        /// <summary>
        /// Voucher-type table loaded in Load; GetVTidFilter reads its VoucherTypeId column when
        /// chopayeh is checked.
        /// </summary>
        DataTable _VoucherType = new DataTable();
        /// <summary>
        /// Starts true, so the first GetReportRow call reloads Do_DT_voucherTypeStyle and clears
        /// the flag. No method here sets it back to true, so later lookups reuse that copy.
        /// </summary>
        bool _RefreshReports = true;

        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.EditControls.UIGroupBox grpSort;
        private Janus.Windows.EditControls.UIGroupBox grpReportKind;
        private Janus.Windows.EditControls.UIGroupBox grpVoucherStat;
        private Janus.Windows.EditControls.UIGroupBox grpVoucherType;
        private CustomControls.CustomCheckBox chkGroupByCodeAccount;
        private CustomControls.CustomComboBox cboSort;
        private CustomControls.CustomRadioButton rdoSecondDocument;
        private CustomControls.CustomRadioButton rdoFirstDocumentPage;
        private CustomControls.CustomRadioButton rdoFirstDocument;
        private CustomControls.CustomCheckBox chkmovaghat;
        private CustomControls.CustomCheckBox chkExched;
        private CustomControls.CustomCheckBox chkTaiid;
        private CustomControls.CustomCheckBox chkEghtesadi;
        private CustomControls.CustomCheckBox chkHesabdariDarAmani;
        private CustomControls.CustomCheckBox chkvaraghMali;
        private CustomControls.CustomCheckBox chopayeh;
        private CustomControls.CustomCheckBox chk_maliy;
        private Janus.Windows.EditControls.UIButton btPrintPreview;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private CustomControls.CustomComboBox cboPageKind;
        private CustomControls.CustomCheckBox chcTarikheJari;
        private System.Windows.Forms.Label lblPageKind;
        private Janus.Windows.EditControls.UIButton btnReportAdd;
        private Janus.Windows.UI.StatusBar.UIStatusBar uiStatusBar1;
        private System.Windows.Forms.Panel pnl_Add;
        private System.Windows.Forms.Panel pnl_Buttom;
        private CustomControls.VisualFilter visualFilter1;
        private System.Windows.Forms.Label lblTitleFinal;
        private System.Windows.Forms.Label lblTedadHazfi;
        private System.Windows.Forms.Label lblTedadFinal;
        private System.Windows.Forms.Label lblTedadSecond;
        private System.Windows.Forms.Label lblTedadFirst;
        private System.Windows.Forms.Label lblTedadKol;
        private System.Windows.Forms.Label lblTitleHazfi;
        private System.Windows.Forms.Label lblTitleSecond;
        private System.Windows.Forms.Label lblTitleFirst;
        private System.Windows.Forms.Label lblTitleKol;

        /// <summary>
        /// The base constructor also receives AData. FData is set again after InitializeComponent,
        /// so the Load handler can reach MiddleLayer and SessionId.
        /// </summary>
        public FrmTahrirDafater(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            FData = AData;
        }
        /// <summary>
        /// Only builds the controls; no data object is supplied here.
        /// </summary>
        public FrmTahrirDafater()
        {
            InitializeComponent();

        }
        /// <summary>
        /// The key must equal a State value in the settings table (compared without case), and
        /// btnReportAdd_Click passes the same key to frmReportAdd. Example: journal selected,
        /// grouping unchecked, sort index 0 and page kind index 2 give
        /// "[FirstDocument][GroupByMaNoh]02". If no radio button is checked, the kind tag is left
        /// out.
        /// </summary>
        private string GetRepState()
        {
            var strRepState = new StringBuilder();
            if (this.rdoFirstDocument.Checked)
            {
                strRepState.Append("[FirstDocument]");
            }
            else if (this.rdoFirstDocumentPage.Checked)
            {
                strRepState.Append("[FirstDocumentPage]");
            }
            else if (this.rdoSecondDocument.Checked)
            {
                strRepState.Append("[SecondDocument]");
            }

            if (this.chkGroupByCodeAccount.Checked)
            {
                strRepState.Append("[GroupByCodeAccount]");
            }
            else
            {
                strRepState.Append("[GroupByMaNoh]");
            }

            // Both combo indexes are appended with no separator. An index of -1 (nothing selected)
            // is written as "-1".
            strRepState.Append(this.cboSort.SelectedIndex.ToString());
            strRepState.Append(this.cboPageKind.SelectedIndex.ToString());
            return strRepState.ToString();
        }

        /// <summary>
        /// Hooked to all three report-kind radio buttons. The page-kind combo and its label appear
        /// only for the two non-journal kinds. The sort list is rebuilt with two items for the
        /// journal or three for the others, and its selection goes back to 0. The status bar is
        /// then refreshed so it shows the new key.
        /// </summary>
        private void UIRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.cboPageKind.Visible = !this.rdoFirstDocument.Checked;
            this.lblPageKind.Visible = !this.rdoFirstDocument.Checked;

            if (this.rdoFirstDocument.Checked)
            {
                this.cboSort.Items.Clear();
                this.cboSort.Items.Add("مرتب شده برحسب سال-دوره-کد-شماره سند", 0);
                this.cboSort.Items.Add("مرتب شده برحسب سال-دوره-شماره سند-کد", 1);
                this.cboSort.SelectedIndex = 0;
            }
            else if (this.rdoFirstDocumentPage.Checked || this.rdoSecondDocument.Checked)
            {
                this.cboSort.Items.Clear();
                this.cboSort.Items.Add("مرتب شده برحسب سال-دوره-کد.شماره سند", 0);
                this.cboSort.Items.Add("مرتب شده برحسب سال-دوره-شماره سند.کد", 1);
                this.cboSort.Items.Add("مرتب شده برحسب شماره سند", 2);
                this.cboSort.SelectedIndex = 0;
            }

            UIStatusBarChangeFilterStat();

        }
        /// <summary>
        /// Order matters here. The business objects and the ParamSetting subscription come first,
        /// and the settings and voucher-type tables are loaded before the combos are seeded,
        /// because the status-bar refresh looks up reports. An empty settings table only shows a
        /// message; the form still opens.
        /// </summary>
        private void FrmTahrirDafater_Load(object sender, EventArgs e)
        {

            mAccVoucherType = new AccVoucherType(FData.MiddleLayer);
            mAccVoucher = new AccVoucher(this.FData.MiddleLayer);
            mSvalue = new SysValue(this.FData.MiddleLayer);
            mRep = new BaseOperationClass.System.Reports(this.FData.MiddleLayer, false);
            this.mReportManager = new ReportManager(this.FData, this.FData.SessionId);
            this.mReportManager.ParamSetting += new ReportManager.OnParamSetting(ReportManager_ParamSetting);
            this.Do_DT_voucherTypeStyle = this.mRep.MainShow(this.FData.SessionId, BaseOperationClass.System.Reports.ShowMode.ShowVoucher, null, this.FFormInfo.FormId, null, this.FData.SysSetting.CommonSystem.Reports_PlaceIds);
            if (this.Do_DT_voucherTypeStyle.Rows.Count == 0)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage("تنظیمی برای گزارشات یافت نشد");
            }
            this._VoucherType = this.mAccVoucherType.MainShow(this.FData.SessionId, null);
            // rdoFirstDocument is checked in InitializeComponent before its CheckedChanged handler
            // is attached, so UIRadioButton_CheckedChanged never ran. This seeds the two-item
            // journal sort list directly.
            this.cboSort.Items.Add("مرتب شده برحسب کد.شماره سند", 0);
            this.cboSort.Items.Add("مرتب شده برحسب شماره سند.کد", 1);
            this.cboSort.SelectedIndex = 0;
            cboPageKind.SelectedIndex = 2;
            UIStatusBarChangeFilterStat();

            int ACurShow = 0;
            int AWaiConfirm = 0;
            int AConfirmed = 0;
            int ADelete = 0;
            int ACauAS = 0;
            int ACauAD = 0;
            AccVoucher _Acc = new AccVoucher(this.FData.MiddleLayer);

            // The counts come back through ref arguments. The labels are written only when the
            // call returns true; otherwise they keep their designer text.
            if (_Acc.GetVoucherStatCount(this.FData.SessionId, _ShowVoucherPlaceInfo, ref ACurShow, ref AWaiConfirm, ref AConfirmed, ref ADelete, ref ACauAS, ref ACauAD))
            {
                lblTedadKol.Text = ACurShow.ToString();
                lblTedadFirst.Text = AWaiConfirm.ToString();
                lblTedadSecond.Text = AConfirmed.ToString();
                lblTedadFinal.Text = ADelete.ToString();
                lblTedadHazfi.Text = ACauAS.ToString();
            }

            SessionInformation _SessionInfo = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);

            // The date filter defaults to the session's fiscal-year start and end, and the year
            // filter to that year. GetMethodInfo later reads both back.
            visualFilter1.AddDate().SetValue(_SessionInfo.YearStartDate, _SessionInfo.YearEndDate);
            visualFilter1.AddYear().SetValue(_SessionInfo.YearId, _SessionInfo.YearId, _SessionInfo.YearDesc, _SessionInfo.YearDesc);
            visualFilter1.MethodName = "VoucherGetDetail";
            visualFilter1.Reset();

        }
        /// <summary>
        /// Answers ReportManager's parameter requests by name, ignoring case. A name not listed
        /// leaves ParameterValue untouched. finishdate is empty when the filter yields only one
        /// date. signed1 and signed2 come from the filter entry on the voucher-number field, or are
        /// empty when there is none. datetoday is the server date only while chcTarikheJari is
        /// checked.
        /// </summary>
        private void ReportManager_ParamSetting(object e, ParamSettingEventArgs uv)
        {
            string[] date = visualFilter1.GetVisualFilterDate();
            var sign = visualFilter1.GetAllFilters().Where(i => i.Setting.FilterName == mAccVoucher.VoucherNumber.GridFieldName).FirstOrDefault();
            if (uv.ParameterName.ToLower() == "finishdate")
                uv.ParameterValue = date.Length >= 2 ? date[1] : string.Empty;
            else if (uv.ParameterName.ToLower() == "startdate")
                uv.ParameterValue = date[0];
            else if (uv.ParameterName.ToLower() == "signed1")
                uv.ParameterValue = sign != null ? sign.Setting.Desc1 : string.Empty;
            else if (uv.ParameterName.ToLower() == "signed2")
                uv.ParameterValue = sign != null ? sign.Setting.Desc2 : string.Empty;
            else if (uv.ParameterName.ToLower() == "datetoday")
                uv.ParameterValue = this.chcTarikheJari.Checked ? mSvalue.GetServerDate(this.FData.SessionId) : string.Empty;
            else if (uv.ParameterName.ToLower() == "filtertext")
                uv.ParameterValue = visualFilter1.GetFilterCaption();
        }
        private void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            UIStatusBarChangeFilterStat();
        }
        /// <summary>
        /// Opens the report-definition dialog with the current state key, so a report defined there
        /// is stored under the key this form will look up.
        /// </summary>
        private void btnReportAdd_Click(object sender, EventArgs e)
        {
            frmReportAdd _frmReportAdd = new frmReportAdd(FData, "", FFormInfo.FormId, GetRepState(), true);
            _frmReportAdd.ShowDialog();
        }

        /// <summary>
        /// Failures anywhere in this path are turned into exceptions and shown as a message. These
        /// include a failed lookup, no settings row for the key, and ShowReport returning false.
        /// The caption and report path come from the settings row. The data is the DefaultView of
        /// AccRepMDVoucher run with the filters from GetMethodInfo.
        /// </summary>
        private void btPrintPreview_Click(object sender, EventArgs e)
        {
            ShowRepInfo _ShowRepInfo = new ShowRepInfo();

            AccVoucher _AccVoucher1 = new AccVoucher(this.FData.MiddleLayer);
            DataRow ReportRow;
            string ErrMsg = string.Empty;
            try
            {
                string strRepState = this.GetRepState();
                if (!GetReportRow(strRepState, out ReportRow, out ErrMsg))
                {
                    throw new Exception(ErrMsg);
                }

                if (ReportRow == null)
                {
                    throw new Exception("تنظیماتی برای گزارش یافت نشد" + Environment.NewLine + "در نتیجه گزارش برای دید مکان های چاپ غیر ممکن خواهد بود");
                }
                _ShowRepInfo.Caption = ReportRow[this.mRep.ReportCaption.GridFieldName].ToString();

                _ShowRepInfo.dw = _AccVoucher1.AccRepMDVoucher(this.FData.SessionId, GetMethodInfo(), null, _ShowVoucherPlaceInfo).DefaultView;
                _ShowRepInfo.ReportPath = ReportRow[this.mRep.ReportPath.GridFieldName].ToString();

                string eRR = string.Empty;
                if (!this.mReportManager.ShowReport(_ShowRepInfo, ref eRR))
                {
                    throw new Exception(eRR);
                }

            }
            catch (Exception ex)
            {

                this.FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message);
            }
        }
        private void uiStatusBar1_PanelClick(object sender, Janus.Windows.UI.StatusBar.StatusBarEventArgs e)
        {
        }

        /// <summary>
        /// Panel 0 shows the active key. Panel 1 shows either the matched report path followed by a
        /// suffix, or a not-found text. Panels 0 and 1 are the two panels added in
        /// InitializeComponent. Errors are reported through ShowError with the full exception text
        /// rather than a plain message.
        /// </summary>
        private void UIStatusBarChangeFilterStat()
        {
            string err = string.Empty;
            try
            {
                DataRow ReportRow;
                string StatKey = GetRepState();
                if (!GetReportRow(StatKey, out ReportRow, out err))
                {
                    throw new Exception(err);
                }
                this.uiStatusBar1.Panels[0].Text = "کلید فعال :" + StatKey;
                if (ReportRow != null)
                {
                    // The cast to string throws InvalidCastException if the path cell holds
                    // DBNull; the catch below reports it.
                    this.uiStatusBar1.Panels[1].Text = ((string)ReportRow[this.mRep.ReportPath.GridFieldName]) + "فیلتر فعال";
                }
                else
                {
                    this.uiStatusBar1.Panels[1].Text = "تنظیماتی برای کلید فعال در دسترس نمی باشد";
                }
            }
            catch (Exception ex)
            {
                this.FData.MiddleLayer.MessageCenter.ShowError(ex.ToString(), DateTime.Now, 0, "نمایش گزارش ها", false);
            }
        }
        private void chkRefreshReport_CheckedChanged(object sender, EventArgs e)
        {
            UIStatusBarChangeFilterStat();
        }
        /// <summary>
        /// Returns true even when no row matches; callers tell that case apart by a null
        /// AReportRow. Rows whose State is null are skipped, and the first match wins. Example: key
        /// "[FirstDocument][GroupByMaNoh]02" matches State "[firstdocument][groupbymanoh]02". On an
        /// exception it returns false, with a null row and the exception message in ErrMsg.
        /// </summary>
        bool GetReportRow(string AStatKey, out DataRow AReportRow, out string ErrMsg)
        {
            bool result = true;
            ErrMsg = string.Empty;
            try
            {
                if (this._RefreshReports)
                {
                    this.Do_DT_voucherTypeStyle.Clear();
                    this.Do_DT_voucherTypeStyle = this.mRep.MainShow(this.FData.SessionId, BaseOperationClass.System.Reports.ShowMode.ShowVoucher, null, this.FFormInfo.FormId, null, this.FData.SysSetting.CommonSystem.Reports_PlaceIds);
                    this._RefreshReports = false;
                }
                AReportRow = (from myRow in this.Do_DT_voucherTypeStyle.AsEnumerable()
                              where myRow.Field<string>(this.mRep.State.GridFieldName) != null
                              && myRow.Field<string>(this.mRep.State.GridFieldName).ToLower() == AStatKey.ToLower()
                              select myRow).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                result = false;
                AReportRow = null;
            }
            return result;
        }
        /// <summary>
        /// Opens the designer for the report file tied to the current key. It uses a new
        /// ReportManager instance, so the ParamSetting handler attached to mReportManager is not
        /// connected to it.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            ReportManager _ReportManager1 = new ReportManager(this.FData, this.FData.SessionId);
            string ErrMsg = string.Empty;
            DataRow ReportRow = null;
            string StatKey = GetRepState();
            if (!GetReportRow(StatKey, out ReportRow, out ErrMsg))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(ErrMsg);
                return;
            }
            if (ReportRow == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("تنظیماتی برای گزارش یافت نشد");
                return;
            }
            if (!_ReportManager1.ShowReportDesign(ReportRow[this.mRep.ReportPath.GridFieldName].ToString(), ref ErrMsg))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(ErrMsg);
                return;
            }
        }

        /// <summary>
        /// The filters are appended in this order: the manual filters copied from the visual
        /// filter, the voucher date, the year, VoucherPartId "0", CloseShow not equal to 0,
        /// IsDeleted equal to 0, then the voucher type and voucher state filters.
        /// </summary>
        private BaseOperationClass.TBaseOperation.TMethodInfo GetMethodInfo()
        {
            TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
            foreach (var item in ((Filters)visualFilter1.GetFilter()).GetManualFilters())
            {
                mi.Filters.AddManualFilters(item.FilterName, (List<object>)item.Values, item.OperationType);
            }
            string[] date = visualFilter1.GetVisualFilterDate();
            // A single date gives a Custom filter on that one value. Otherwise the first two
            // entries form a Between range on the Shamsi voucher date.
            if (date.Length == 1)
            {
                mi.Filters.AddManualFilters(mAccVoucher.VoucherDate_Shamsi.GridFieldName, date[0], FilterInfo.eOperationType.Custom);
            }
            else
            {
                mi.Filters.AddManualTupleFilters(mAccVoucher.VoucherDate_Shamsi.GridFieldName, Types.FilterInfo.eOperationType.Between, date[0], date[1]);
            }

            FilterInfo.eOperationType eo = FilterInfo.eOperationType.Custom;
            // GetYear sets the operation type through the ref argument, so eo carries the visual
            // filter's choice into the year tuple filter.
            var year = visualFilter1.GetYear(ref eo);
            mi.Filters.AddManualTupleFilters("YearId", eo, year.OfType<object>().ToArray());
            mi.Filters.AddManualFilters("VoucherPartId", "0", FilterInfo.eOperationType.Custom);

            mi.Filters.AddManualFilters(mAccVoucher.CloseShow.GridFieldName, 0, FilterInfo.eOperationType.NotEqual);
            mi.Filters.AddManualFilters(mAccVoucher.IsDeleted.GridFieldName, 0, FilterInfo.eOperationType.Equal);
            ADDVoucherTypeFilter(mi);
            AddVoucherStatFilter(mi);
            return mi;
        }

        /// <summary>
        /// Turns the five type checkboxes into one VoucherTypeId filter. With none checked, the
        /// filter is In on the single value -1 rather than no filter.
        /// </summary>
        public void ADDVoucherTypeFilter(TBaseOperation.TMethodInfo mi)
        {

            if (!chk_maliy.Checked && !chkvaraghMali.Checked && !chopayeh.Checked && !chkHesabdariDarAmani.Checked && !chkEghtesadi.Checked)
            {
                mi.Filters.AddManualTupleFilters(mAccVoucher.VoucherTypeId.GridFieldName, FilterInfo.eOperationType.In, -1);
                return;
            }
            // With chopayeh checked, the filter is an exclusion list. It always holds 10, plus the
            // ids of each named checkbox that is unchecked. Example: chopayeh and chk_maliy
            // checked, the rest unchecked, gives NotIn {10, 13, 3, 11, 12, 2}.
            if (chopayeh.Checked)
            {
                var vouchertypeId = new List<object>();
                vouchertypeId.Add(10);
                if (!chk_maliy.Checked)
                {
                    vouchertypeId.Add(1);//مالی
                }
                if (!chkvaraghMali.Checked)
                {
                    vouchertypeId.Add(13);
                }

                if (!chkHesabdariDarAmani.Checked)
                {
                    vouchertypeId.Add(3);//درآمدی
                    vouchertypeId.Add(11);
                    vouchertypeId.Add(12);
                }
                if (!chkEghtesadi.Checked)
                {
                    vouchertypeId.Add(2);//اقتصادی
                }
                mi.Filters.AddManualTupleFilters(mAccVoucher.VoucherTypeId.GridFieldName, FilterInfo.eOperationType.NotIn, vouchertypeId.ToArray());
            }
            else
            {
                // With chopayeh unchecked, the filter is an inclusion list of the checked boxes'
                // ids. Example: only chkEghtesadi checked gives In {2}.
                if (!chopayeh.Checked)
                {
                    var vouchertypeId = new List<object>();
                    if (chk_maliy.Checked)
                    {
                        vouchertypeId.Add(1);//مالی
                    }
                    if (chkvaraghMali.Checked)
                    {
                        vouchertypeId.Add(13);
                    }
                    if (chkHesabdariDarAmani.Checked)
                    {
                        vouchertypeId.Add(3);//درآمدی
                        vouchertypeId.Add(11);
                        vouchertypeId.Add(12);
                    }
                    if (chkEghtesadi.Checked)
                    {
                        vouchertypeId.Add(2);//اقتصادی
                    }
                    mi.Filters.AddManualTupleFilters(mAccVoucher.VoucherTypeId.GridFieldName, FilterInfo.eOperationType.In, vouchertypeId.ToArray());
                }
            }
        }


        /// <summary>
        /// Each unchecked state box adds its state to a NotIn list. With all three checked the list
        /// is empty and no state filter is added. Example: only chkExched unchecked gives NotIn
        /// {3}; all three unchecked gives NotIn {4, 3, 1}.
        /// </summary>
        public void AddVoucherStatFilter(TBaseOperation.TMethodInfo mi)
        {
            var VS = new List<object>();
            if (!chkTaiid.Checked)
            {
                VS.Add(4);
            }
            if (!chkExched.Checked)
            {
                VS.Add(3);
            }
            if (!chkmovaghat.Checked)
            {
                VS.Add(1);
            }
            if (VS.Count > 0)
            {
                mi.Filters.AddManualTupleFilters(mAccVoucher.VoucherStat.GridFieldName, FilterInfo.eOperationType.NotIn, VS.ToArray());
            }
        }
        /// <summary>
        /// Collects the ids of the checked type boxes. When chopayeh is checked, it also adds every
        /// VoucherTypeId in _VoucherType that is not already collected. Example: chk_maliy and
        /// chopayeh checked give 1 followed by every other id in the table.
        /// </summary>
        private List<object> GetVTidFilter()
        {



            var lst = new List<object>();
            if (chk_maliy.Checked)
            {
                lst.Add(1);
            }
            if (chkvaraghMali.Checked)
            {
                lst.Add(13);
            }
            if (chkHesabdariDarAmani.Checked)
            {
                lst.Add(3);
                lst.Add(11);
                lst.Add(12);
            }
            if (chkEghtesadi.Checked)
            {
                lst.Add(2);
            }
            if (chopayeh.Checked)
            {
                foreach (var item in this._VoucherType.AsEnumerable().Where(i => !lst.Contains(i.Field<int>(this.mAccVoucherType.VoucherTypeId.GridFieldName))).Select(i => new { voucherTypeId = i.Field<object>(mAccVoucherType.VoucherTypeId.GridFieldName) }))
                {
                    lst.Add(item.voucherTypeId);
                }
            }

            return lst;
        }

        /// <summary>
        /// Wired to visualFilter1.SizeChanged, not to the form's own resize. It refits the form's
        /// height to its fixed parts plus the filter. With the designer sizes this is 34 + 134 + 23
        /// + 54 + 40 = 285.
        /// </summary>
        private void FrmTahrirDafater_SizeChanged(object sender, EventArgs e)
        {
            this.SuspendLayout();
            this.Height = (this.pnl_Buttom.Height + this.pnl_Add.Height + this.uiStatusBar1.Height) + this.visualFilter1.Height + 40;

            this.ResumeLayout();
        }

        private void aaaToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In the designer setup, all voucher type and state boxes start checked, so by default no
        /// state is excluded. Each handler is attached after the initial Checked value is set, so
        /// building the controls raises none of the form's events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTahrirDafater));
            CustomControls.Common.DateFilterSettingClass dateFilterSettingClass1 = new CustomControls.Common.DateFilterSettingClass();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel1 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel2 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.visualFilter1 = new CustomControls.VisualFilter();
            this.pnl_Add = new System.Windows.Forms.Panel();
            this.lblTitleFinal = new System.Windows.Forms.Label();
            this.lblTedadHazfi = new System.Windows.Forms.Label();
            this.lblTedadFinal = new System.Windows.Forms.Label();
            this.lblTedadSecond = new System.Windows.Forms.Label();
            this.lblTedadFirst = new System.Windows.Forms.Label();
            this.lblTedadKol = new System.Windows.Forms.Label();
            this.lblTitleHazfi = new System.Windows.Forms.Label();
            this.lblTitleSecond = new System.Windows.Forms.Label();
            this.lblTitleFirst = new System.Windows.Forms.Label();
            this.lblTitleKol = new System.Windows.Forms.Label();
            this.grpVoucherStat = new Janus.Windows.EditControls.UIGroupBox();
            this.chkmovaghat = new CustomControls.CustomCheckBox();
            this.chkExched = new CustomControls.CustomCheckBox();
            this.chkTaiid = new CustomControls.CustomCheckBox();
            this.grpReportKind = new Janus.Windows.EditControls.UIGroupBox();
            this.rdoSecondDocument = new CustomControls.CustomRadioButton();
            this.rdoFirstDocumentPage = new CustomControls.CustomRadioButton();
            this.rdoFirstDocument = new CustomControls.CustomRadioButton();
            this.grpSort = new Janus.Windows.EditControls.UIGroupBox();
            this.cboPageKind = new CustomControls.CustomComboBox();
            this.chkGroupByCodeAccount = new CustomControls.CustomCheckBox();
            this.cboSort = new CustomControls.CustomComboBox();
            this.lblPageKind = new System.Windows.Forms.Label();
            this.grpVoucherType = new Janus.Windows.EditControls.UIGroupBox();
            this.chkEghtesadi = new CustomControls.CustomCheckBox();
            this.chkHesabdariDarAmani = new CustomControls.CustomCheckBox();
            this.chkvaraghMali = new CustomControls.CustomCheckBox();
            this.chopayeh = new CustomControls.CustomCheckBox();
            this.chk_maliy = new CustomControls.CustomCheckBox();
            this.pnl_Buttom = new System.Windows.Forms.Panel();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.btPrintPreview = new Janus.Windows.EditControls.UIButton();
            this.chcTarikheJari = new CustomControls.CustomCheckBox();
            this.btnReportAdd = new Janus.Windows.EditControls.UIButton();
            this.uiStatusBar1 = new Janus.Windows.UI.StatusBar.UIStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.pnl_Add.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVoucherStat)).BeginInit();
            this.grpVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportKind)).BeginInit();
            this.grpReportKind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSort)).BeginInit();
            this.grpSort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVoucherType)).BeginInit();
            this.grpVoucherType.SuspendLayout();
            this.pnl_Buttom.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.SplitterSize = 0;
            this.uiPanel0.Id = new System.Guid("3f6a2c1e-7b4d-4e52-9a1c-5d8e0f2b6a47");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f6a2c1e-7b4d-4e52-9a1c-5d8e0f2b6a47"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(742, 457), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f6a2c1e-7b4d-4e52-9a1c-5d8e0f2b6a47"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(742, 457);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "تحریر دفاتر";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.visualFilter1);
            this.uiPanel0Container.Controls.Add(this.pnl_Add);
            this.uiPanel0Container.Controls.Add(this.pnl_Buttom);
            this.uiPanel0Container.Controls.Add(this.uiStatusBar1);
            this.uiPanel0Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(740, 455);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // visualFilter1
            // 
            this.visualFilter1.BackColor = System.Drawing.Color.Transparent;
            this.visualFilter1.ColorScheme = null;
            dateFilterSettingClass1.DateAlias = null;
            dateFilterSettingClass1.YearIdAlias = null;
            this.visualFilter1.DateFilterSetting = dateFilterSettingClass1;
            this.visualFilter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.visualFilter1.FinishDateFieldName = "FinishDate";
            this.visualFilter1.FuncMiladyToShamsi = null;
            this.visualFilter1.FuncShamsiToMiladi = null;
            this.visualFilter1.GetDate = null;
            this.visualFilter1.GetTime = null;
            this.visualFilter1.Hide = false;
            this.visualFilter1.Location = new System.Drawing.Point(0, 134);
            this.visualFilter1.MaxItem = 15;
            this.visualFilter1.MethodName = null;
            this.visualFilter1.MiddleLayer = null;
            this.visualFilter1.Name = "visualFilter1";
            this.visualFilter1.SessionId = ((long)(0));
            this.visualFilter1.Size = new System.Drawing.Size(740, 54);
            this.visualFilter1.StartDateFieldName = "StartDate";
            this.visualFilter1.TabIndex = 12;
            this.visualFilter1.SizeChanged += new System.EventHandler(this.FrmTahrirDafater_SizeChanged);
            // 
            // pnl_Add
            // 
            this.pnl_Add.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Add.Controls.Add(this.lblTitleFinal);
            this.pnl_Add.Controls.Add(this.lblTedadHazfi);
            this.pnl_Add.Controls.Add(this.lblTedadFinal);
            this.pnl_Add.Controls.Add(this.lblTedadSecond);
            this.pnl_Add.Controls.Add(this.lblTedadFirst);
            this.pnl_Add.Controls.Add(this.lblTedadKol);
            this.pnl_Add.Controls.Add(this.lblTitleHazfi);
            this.pnl_Add.Controls.Add(this.lblTitleSecond);
            this.pnl_Add.Controls.Add(this.lblTitleFirst);
            this.pnl_Add.Controls.Add(this.lblTitleKol);
            this.pnl_Add.Controls.Add(this.grpVoucherStat);
            this.pnl_Add.Controls.Add(this.grpReportKind);
            this.pnl_Add.Controls.Add(this.grpSort);
            this.pnl_Add.Controls.Add(this.grpVoucherType);
            this.pnl_Add.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Add.Location = new System.Drawing.Point(0, 0);
            this.pnl_Add.Name = "pnl_Add";
            this.pnl_Add.Size = new System.Drawing.Size(740, 134);
            this.pnl_Add.TabIndex = 10;
            // 
            // lblTitleFinal
            // 
            this.lblTitleFinal.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleFinal.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTitleFinal.Location = new System.Drawing.Point(49, 77);
            this.lblTitleFinal.Name = "lblTitleFinal";
            this.lblTitleFinal.Size = new System.Drawing.Size(120, 13);
            this.lblTitleFinal.TabIndex = 56;
            this.lblTitleFinal.Text = "اسناد قطعی :";
            // 
            // lblTedadHazfi
            // 
            this.lblTedadHazfi.BackColor = System.Drawing.Color.Transparent;
            this.lblTedadHazfi.ForeColor = System.Drawing.Color.Blue;
            this.lblTedadHazfi.Location = new System.Drawing.Point(5, 95);
            this.lblTedadHazfi.Name = "lblTedadHazfi";
            this.lblTedadHazfi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTedadHazfi.Size = new System.Drawing.Size(50, 13);
            this.lblTedadHazfi.TabIndex = 55;
            // 
            // lblTedadFinal
            // 
            this.lblTedadFinal.BackColor = System.Drawing.Color.Transparent;
            this.lblTedadFinal.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTedadFinal.Location = new System.Drawing.Point(5, 77);
            this.lblTedadFinal.Name = "lblTedadFinal";
            this.lblTedadFinal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTedadFinal.Size = new System.Drawing.Size(50, 13);
            this.lblTedadFinal.TabIndex = 54;
            // 
            // lblTedadSecond
            // 
            this.lblTedadSecond.BackColor = System.Drawing.Color.Transparent;
            this.lblTedadSecond.ForeColor = System.Drawing.Color.Navy;
            this.lblTedadSecond.Location = new System.Drawing.Point(5, 61);
            this.lblTedadSecond.Name = "lblTedadSecond";
            this.lblTedadSecond.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTedadSecond.Size = new System.Drawing.Size(50, 13);
            this.lblTedadSecond.TabIndex = 53;
            // 
            // lblTedadFirst
            // 
            this.lblTedadFirst.BackColor = System.Drawing.Color.Transparent;
            this.lblTedadFirst.ForeColor = System.Drawing.Color.Maroon;
            this.lblTedadFirst.Location = new System.Drawing.Point(5, 43);
            this.lblTedadFirst.Name = "lblTedadFirst";
            this.lblTedadFirst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTedadFirst.Size = new System.Drawing.Size(50, 13);
            this.lblTedadFirst.TabIndex = 52;
            // 
            // lblTedadKol
            // 
            this.lblTedadKol.BackColor = System.Drawing.Color.Transparent;
            this.lblTedadKol.ForeColor = System.Drawing.Color.Red;
            this.lblTedadKol.Location = new System.Drawing.Point(5, 25);
            this.lblTedadKol.Name = "lblTedadKol";
            this.lblTedadKol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTedadKol.Size = new System.Drawing.Size(50, 13);
            this.lblTedadKol.TabIndex = 51;
            // 
            // lblTitleHazfi
            // 
            this.lblTitleHazfi.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleHazfi.ForeColor = System.Drawing.Color.Blue;
            this.lblTitleHazfi.Location = new System.Drawing.Point(49, 95);
            this.lblTitleHazfi.Name = "lblTitleHazfi";
            this.lblTitleHazfi.Size = new System.Drawing.Size(120, 13);
            this.lblTitleHazfi.TabIndex = 50;
            this.lblTitleHazfi.Text = "اسناد حذفی :";
            // 
            // lblTitleSecond
            // 
            this.lblTitleSecond.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleSecond.ForeColor = System.Drawing.Color.Navy;
            this.lblTitleSecond.Location = new System.Drawing.Point(49, 61);
            this.lblTitleSecond.Name = "lblTitleSecond";
            this.lblTitleSecond.Size = new System.Drawing.Size(120, 13);
            this.lblTitleSecond.TabIndex = 49;
            this.lblTitleSecond.Text = "اسناد تایید شده :";
            // 
            // lblTitleFirst
            // 
            this.lblTitleFirst.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleFirst.ForeColor = System.Drawing.Color.Maroon;
            this.lblTitleFirst.Location = new System.Drawing.Point(49, 43);
            this.lblTitleFirst.Name = "lblTitleFirst";
            this.lblTitleFirst.Size = new System.Drawing.Size(120, 13);
            this.lblTitleFirst.TabIndex = 48;
            this.lblTitleFirst.Text = "اسناد در انتظار تایید :";
            // 
            // lblTitleKol
            // 
            this.lblTitleKol.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleKol.ForeColor = System.Drawing.Color.Red;
            this.lblTitleKol.Location = new System.Drawing.Point(49, 25);
            this.lblTitleKol.Name = "lblTitleKol";
            this.lblTitleKol.Size = new System.Drawing.Size(120, 13);
            this.lblTitleKol.TabIndex = 47;
            this.lblTitleKol.Text = "کل اسناد :";
            // 
            // grpVoucherStat
            // 
            this.grpVoucherStat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVoucherStat.BackColor = System.Drawing.Color.Transparent;
            this.grpVoucherStat.Controls.Add(this.chkmovaghat);
            this.grpVoucherStat.Controls.Add(this.chkExched);
            this.grpVoucherStat.Controls.Add(this.chkTaiid);
            this.grpVoucherStat.Location = new System.Drawing.Point(229, 3);
            this.grpVoucherStat.Name = "grpVoucherStat";
            this.grpVoucherStat.Size = new System.Drawing.Size(109, 126);
            this.grpVoucherStat.TabIndex = 3;
            this.grpVoucherStat.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // chkmovaghat
            // 
            this.chkmovaghat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkmovaghat.Checked = true;
            this.chkmovaghat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkmovaghat.Location = new System.Drawing.Point(8, 98);
            this.chkmovaghat.Name = "chkmovaghat";
            this.chkmovaghat.Size = new System.Drawing.Size(96, 23);
            this.chkmovaghat.TabIndex = 7;
            this.chkmovaghat.Text = "موقت";
            this.chkmovaghat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkExched
            // 
            this.chkExched.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExched.Checked = true;
            this.chkExched.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExched.Location = new System.Drawing.Point(8, 53);
            this.chkExched.Name = "chkExched";
            this.chkExched.Size = new System.Drawing.Size(96, 23);
            this.chkExched.TabIndex = 6;
            this.chkExched.Text = "بررسی شده";
            this.chkExched.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkTaiid
            // 
            this.chkTaiid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTaiid.Checked = true;
            this.chkTaiid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTaiid.Location = new System.Drawing.Point(8, 12);
            this.chkTaiid.Name = "chkTaiid";
            this.chkTaiid.Size = new System.Drawing.Size(96, 23);
            this.chkTaiid.TabIndex = 5;
            this.chkTaiid.Text = "تایید شده";
            this.chkTaiid.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // grpReportKind
            // 
            this.grpReportKind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpReportKind.BackColor = System.Drawing.Color.Transparent;
            this.grpReportKind.Controls.Add(this.rdoSecondDocument);
            this.grpReportKind.Controls.Add(this.rdoFirstDocumentPage);
            this.grpReportKind.Controls.Add(this.rdoFirstDocument);
            this.grpReportKind.Location = new System.Drawing.Point(646, 3);
            this.grpReportKind.Name = "grpReportKind";
            this.grpReportKind.Size = new System.Drawing.Size(91, 125);
            this.grpReportKind.TabIndex = 0;
            this.grpReportKind.Text = "نوع گزارش";
            this.grpReportKind.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // rdoSecondDocument
            // 
            this.rdoSecondDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoSecondDocument.Location = new System.Drawing.Point(29, 94);
            this.rdoSecondDocument.Name = "rdoSecondDocument";
            this.rdoSecondDocument.Size = new System.Drawing.Size(56, 18);
            this.rdoSecondDocument.TabIndex = 2;
            this.rdoSecondDocument.Text = "دفتر کل";
            this.rdoSecondDocument.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rdoSecondDocument.CheckedChanged += new System.EventHandler(this.UIRadioButton_CheckedChanged);
            // 
            // rdoFirstDocumentPage
            // 
            this.rdoFirstDocumentPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoFirstDocumentPage.Location = new System.Drawing.Point(17, 54);
            this.rdoFirstDocumentPage.Name = "rdoFirstDocumentPage";
            this.rdoFirstDocumentPage.Size = new System.Drawing.Size(68, 18);
            this.rdoFirstDocumentPage.TabIndex = 1;
            this.rdoFirstDocumentPage.Text = "روزنامه صفحه ای";
            this.rdoFirstDocumentPage.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rdoFirstDocumentPage.CheckedChanged += new System.EventHandler(this.UIRadioButton_CheckedChanged);
            // 
            // rdoFirstDocument
            // 
            this.rdoFirstDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoFirstDocument.Checked = true;
            this.rdoFirstDocument.Location = new System.Drawing.Point(11, 22);
            this.rdoFirstDocument.Name = "rdoFirstDocument";
            this.rdoFirstDocument.Size = new System.Drawing.Size(75, 18);
            this.rdoFirstDocument.TabIndex = 0;
            this.rdoFirstDocument.TabStop = true;
            this.rdoFirstDocument.Text = "روزنامه";
            this.rdoFirstDocument.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rdoFirstDocument.CheckedChanged += new System.EventHandler(this.UIRadioButton_CheckedChanged);
            // 
            // grpSort
            // 
            this.grpSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSort.BackColor = System.Drawing.Color.Transparent;
            this.grpSort.Controls.Add(this.cboPageKind);
            this.grpSort.Controls.Add(this.chkGroupByCodeAccount);
            this.grpSort.Controls.Add(this.cboSort);
            this.grpSort.Controls.Add(this.lblPageKind);
            this.grpSort.Location = new System.Drawing.Point(459, 3);
            this.grpSort.Name = "grpSort";
            this.grpSort.Size = new System.Drawing.Size(181, 126);
            this.grpSort.TabIndex = 1;
            this.grpSort.Text = "ترتیب";
            this.grpSort.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // cboPageKind
            // 
            this.cboPageKind.AllowChangeItem = true;
            this.cboPageKind.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "نوع ۱";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "نوع ۲";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "نوع ۳";
            this.cboPageKind.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cboPageKind.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cboPageKind.LabelText = "نوع صفحه";
            this.cboPageKind.LabelVisable = false;
            this.cboPageKind.Location = new System.Drawing.Point(18, 96);
            this.cboPageKind.Name = "cboPageKind";
            this.cboPageKind.Size = new System.Drawing.Size(153, 21);
            this.cboPageKind.TabIndex = 8;
            this.cboPageKind.Visible = false;
            this.cboPageKind.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cboPageKind.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
            // 
            // chkGroupByCodeAccount
            // 
            this.chkGroupByCodeAccount.Location = new System.Drawing.Point(20, 16);
            this.chkGroupByCodeAccount.Name = "chkGroupByCodeAccount";
            this.chkGroupByCodeAccount.Size = new System.Drawing.Size(154, 23);
            this.chkGroupByCodeAccount.TabIndex = 1;
            this.chkGroupByCodeAccount.Text = "گروه بندی برحسب کد حساب";
            this.chkGroupByCodeAccount.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.chkGroupByCodeAccount.CheckedChanged += new System.EventHandler(this.chkRefreshReport_CheckedChanged);
            // 
            // cboSort
            // 
            this.cboSort.AllowChangeItem = true;
            this.cboSort.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cboSort.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cboSort.LabelText = "ترتیب";
            this.cboSort.LabelVisable = false;
            this.cboSort.Location = new System.Drawing.Point(18, 48);
            this.cboSort.Name = "cboSort";
            this.cboSort.Size = new System.Drawing.Size(153, 21);
            this.cboSort.TabIndex = 0;
            this.cboSort.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cboSort.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
            // 
            // lblPageKind
            // 
            this.lblPageKind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPageKind.AutoSize = true;
            this.lblPageKind.BackColor = System.Drawing.Color.Transparent;
            this.lblPageKind.Location = new System.Drawing.Point(32, 80);
            this.lblPageKind.Name = "lblPageKind";
            this.lblPageKind.Size = new System.Drawing.Size(136, 13);
            this.lblPageKind.TabIndex = 8;
            this.lblPageKind.Text = "نوع صفحه :";
            this.lblPageKind.Visible = false;
            // 
            // grpVoucherType
            // 
            this.grpVoucherType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVoucherType.BackColor = System.Drawing.Color.Transparent;
            this.grpVoucherType.Controls.Add(this.chkEghtesadi);
            this.grpVoucherType.Controls.Add(this.chkHesabdariDarAmani);
            this.grpVoucherType.Controls.Add(this.chkvaraghMali);
            this.grpVoucherType.Controls.Add(this.chopayeh);
            this.grpVoucherType.Controls.Add(this.chk_maliy);
            this.grpVoucherType.Location = new System.Drawing.Point(344, 3);
            this.grpVoucherType.Name = "grpVoucherType";
            this.grpVoucherType.Size = new System.Drawing.Size(109, 126);
            this.grpVoucherType.TabIndex = 2;
            this.grpVoucherType.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // chkEghtesadi
            // 
            this.chkEghtesadi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEghtesadi.Checked = true;
            this.chkEghtesadi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEghtesadi.Location = new System.Drawing.Point(8, 98);
            this.chkEghtesadi.Name = "chkEghtesadi";
            this.chkEghtesadi.Size = new System.Drawing.Size(96, 23);
            this.chkEghtesadi.TabIndex = 6;
            this.chkEghtesadi.Text = "اقتصادی";
            this.chkEghtesadi.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkHesabdariDarAmani
            // 
            this.chkHesabdariDarAmani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHesabdariDarAmani.Checked = true;
            this.chkHesabdariDarAmani.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHesabdariDarAmani.Location = new System.Drawing.Point(8, 76);
            this.chkHesabdariDarAmani.Name = "chkHesabdariDarAmani";
            this.chkHesabdariDarAmani.Size = new System.Drawing.Size(96, 23);
            this.chkHesabdariDarAmani.TabIndex = 5;
            this.chkHesabdariDarAmani.Text = "درآمدی";
            this.chkHesabdariDarAmani.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkvaraghMali
            // 
            this.chkvaraghMali.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkvaraghMali.Checked = true;
            this.chkvaraghMali.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkvaraghMali.Location = new System.Drawing.Point(8, 54);
            this.chkvaraghMali.Name = "chkvaraghMali";
            this.chkvaraghMali.Size = new System.Drawing.Size(96, 23);
            this.chkvaraghMali.TabIndex = 4;
            this.chkvaraghMali.Text = "اوراق مالی";
            this.chkvaraghMali.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chopayeh
            // 
            this.chopayeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chopayeh.Checked = true;
            this.chopayeh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chopayeh.Location = new System.Drawing.Point(8, 33);
            this.chopayeh.Name = "chopayeh";
            this.chopayeh.Size = new System.Drawing.Size(96, 23);
            this.chopayeh.TabIndex = 3;
            this.chopayeh.Text = "سایر";
            this.chopayeh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chk_maliy
            // 
            this.chk_maliy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_maliy.Checked = true;
            this.chk_maliy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_maliy.Location = new System.Drawing.Point(8, 12);
            this.chk_maliy.Name = "chk_maliy";
            this.chk_maliy.Size = new System.Drawing.Size(96, 23);
            this.chk_maliy.TabIndex = 2;
            this.chk_maliy.Text = "مالی";
            this.chk_maliy.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // pnl_Buttom
            // 
            this.pnl_Buttom.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Buttom.Controls.Add(this.uiButton2);
            this.pnl_Buttom.Controls.Add(this.btPrintPreview);
            this.pnl_Buttom.Controls.Add(this.chcTarikheJari);
            this.pnl_Buttom.Controls.Add(this.btnReportAdd);
            this.pnl_Buttom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Buttom.Location = new System.Drawing.Point(0, 398);
            this.pnl_Buttom.Name = "pnl_Buttom";
            this.pnl_Buttom.Size = new System.Drawing.Size(740, 34);
            this.pnl_Buttom.TabIndex = 9;
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(6, 5);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(96, 23);
            this.uiButton2.TabIndex = 5;
            this.uiButton2.Text = "طراحی گزارش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btPrintPreview
            // 
            this.btPrintPreview.Location = new System.Drawing.Point(205, 5);
            this.btPrintPreview.Name = "btPrintPreview";
            this.btPrintPreview.Size = new System.Drawing.Size(75, 23);
            this.btPrintPreview.TabIndex = 5;
            this.btPrintPreview.Text = "پیش نمایش";
            this.btPrintPreview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btPrintPreview.Click += new System.EventHandler(this.btPrintPreview_Click);
            // 
            // chcTarikheJari
            // 
            this.chcTarikheJari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chcTarikheJari.BackColor = System.Drawing.Color.Transparent;
            this.chcTarikheJari.Checked = true;
            this.chcTarikheJari.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chcTarikheJari.Location = new System.Drawing.Point(637, 5);
            this.chcTarikheJari.Name = "chcTarikheJari";
            this.chcTarikheJari.Size = new System.Drawing.Size(94, 23);
            this.chcTarikheJari.TabIndex = 6;
            this.chcTarikheJari.Text = "تاریخ جاری";
            this.chcTarikheJari.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // btnReportAdd
            // 
            this.btnReportAdd.Location = new System.Drawing.Point(105, 5);
            this.btnReportAdd.Name = "btnReportAdd";
            this.btnReportAdd.Size = new System.Drawing.Size(96, 23);
            this.btnReportAdd.TabIndex = 7;
            this.btnReportAdd.Text = "تعریف گزارش";
            this.btnReportAdd.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnReportAdd.Click += new System.EventHandler(this.btnReportAdd_Click);
            // 
            // uiStatusBar1
            // 
            this.uiStatusBar1.Location = new System.Drawing.Point(0, 432);
            this.uiStatusBar1.Name = "uiStatusBar1";
            uiStatusBarPanel1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            uiStatusBarPanel1.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel1.Key = "pnlStatKey";
            uiStatusBarPanel1.MinWidth = 150;
            uiStatusBarPanel1.ProgressBarValue = 0;
            uiStatusBarPanel1.Text = "کلید فعال :";
            uiStatusBarPanel1.Width = 150;
            uiStatusBarPanel2.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            uiStatusBarPanel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            uiStatusBarPanel2.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel2.DrawBorder = false;
            uiStatusBarPanel2.Key = "pnlReport";
            uiStatusBarPanel2.ProgressBarValue = 0;
            uiStatusBarPanel2.Text = "";
            uiStatusBarPanel2.Width = 582;
            this.uiStatusBar1.Panels.AddRange(new Janus.Windows.UI.StatusBar.UIStatusBarPanel[] {
            uiStatusBarPanel1,
            uiStatusBarPanel2});
            this.uiStatusBar1.Size = new System.Drawing.Size(740, 23);
            this.uiStatusBar1.TabIndex = 8;
            this.uiStatusBar1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiStatusBar1.PanelClick += new Janus.Windows.UI.StatusBar.StatusBarEventHandler(this.uiStatusBar1_PanelClick);
            // 
            // FrmTahrirDafater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 457);
            this.Controls.Add(this.uiPanel0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FrmTahrirDafater";
            this.Text = "تحریر دفاتر";
            this.Load += new System.EventHandler(this.FrmTahrirDafater_Load);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.pnl_Add.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVoucherStat)).EndInit();
            this.grpVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpReportKind)).EndInit();
            this.grpReportKind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSort)).EndInit();
            this.grpSort.ResumeLayout(false);
            this.grpSort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVoucherType)).EndInit();
            this.grpVoucherType.ResumeLayout(false);
            this.pnl_Buttom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
