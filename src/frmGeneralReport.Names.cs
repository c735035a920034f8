using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseOperationClass.Accounting;
using CustomControls;
using XyabPl8G7Hf0HLoLRT;

namespace AccF
{
    public partial class frmGeneralReport : BaseF2.frmBase
    {
        #region Names the designer code and the other parts use for the fields of frmGeneralReport.cs

        CustomComboBox cmbLevel1 { get { return comboLevel1; } set { comboLevel1 = value; } }
        CustomComboBox cmbLevel2 { get { return comboLevel2; } set { comboLevel2 = value; } }
        CustomComboBox cmbLevel3 { get { return comboLevel3; } set { comboLevel3 = value; } }
        CustomComboBox cmbLevel4 { get { return comboLevel4; } set { comboLevel4 = value; } }
        CustomComboBox cmbLevel5 { get { return comboLevel5; } set { comboLevel5 = value; } }
        CustomComboBox cmbLevel6 { get { return comboLevel6; } set { comboLevel6 = value; } }
        CustomComboBox cmbLevel7 { get { return comboLevel7; } set { comboLevel7 = value; } }
        System.Windows.Forms.Label lblLevel1 { get { return label7; } set { label7 = value; } }
        System.Windows.Forms.Label lblLevel2 { get { return label1; } set { label1 = value; } }
        System.Windows.Forms.Label lblLevel3 { get { return label2; } set { label2 = value; } }
        System.Windows.Forms.Label lblLevel4 { get { return label3; } set { label3 = value; } }
        System.Windows.Forms.Label lblLevel5 { get { return label4; } set { label4 = value; } }
        System.Windows.Forms.Label lblLevel6 { get { return label5; } set { label5 = value; } }
        System.Windows.Forms.Label lblLevel7 { get { return label6; } set { label6 = value; } }
        CustomComboBox cmbReportType { get { return comboBox1; } set { comboBox1 = value; } }
        CustomComboBox cmbColumnCount { get { return cmbKind; } set { cmbKind = value; } }
        CustomRadioButton rdoCustomLevels { get { return radAnalysis; } set { radAnalysis = value; } }
        CustomRadioButton rdoReportType { get { return radSimple; } set { radSimple = value; } }
        System.Windows.Forms.Panel pnlCommands { get { return panel1; } set { panel1 = value; } }
        Janus.Windows.EditControls.UIButton btnCommand1 { get { return uiButton1; } set { uiButton1 = value; } }
        Janus.Windows.EditControls.UIButton btnCommand2 { get { return uiButton2; } set { uiButton2 = value; } }
        Janus.Windows.EditControls.UIButton btnCommand3 { get { return uiButton3; } set { uiButton3 = value; } }
        Janus.Windows.UI.Dock.UIPanel uiPanelTop { get { return panelGroup; } set { panelGroup = value; } }
        Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelTopContainer { get { return panelGroupContainer; } set { panelGroupContainer = value; } }
        Janus.Windows.UI.Dock.UIPanel uiPanelGrid { get { return uiPanel0; } set { uiPanel0 = value; } }
        Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelGridContainer { get { return uiPanel0Container; } set { uiPanel0Container = value; } }
        Janus.Windows.UI.Dock.UIPanel uiPanelBottom { get { return uiPanel1; } set { uiPanel1 = value; } }
        Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelBottomContainer { get { return uiPanel1Container; } set { uiPanel1Container = value; } }
        System.Windows.Forms.Label lblLegendColor1 { get { return lblRecStateAll; } set { lblRecStateAll = value; } }
        System.Windows.Forms.Label lblLegendColor2 { get { return lblRecStateGroup1; } set { lblRecStateGroup1 = value; } }
        System.Windows.Forms.Label lblLegendColor3 { get { return lblRecStateGroup2; } set { lblRecStateGroup2 = value; } }
        System.Windows.Forms.Label lblLegendColor4 { get { return lblRecStateGroup3; } set { lblRecStateGroup3 = value; } }
        System.Windows.Forms.Label lblLegendColor5 { get { return lblRecStateGroup4; } set { lblRecStateGroup4 = value; } }
        System.Windows.Forms.Label lblLegendText1 { get { return label9; } set { label9 = value; } }
        System.Windows.Forms.Label lblLegendText2 { get { return label10; } set { label10 = value; } }
        System.Windows.Forms.Label lblLegendText3 { get { return label11; } set { label11 = value; } }
        System.Windows.Forms.Label lblLegendText4 { get { return label12; } set { label12 = value; } }
        System.Windows.Forms.Label lblLegendText5 { get { return label13; } set { label13 = value; } }
        Janus.Windows.EditControls.UIButton btnApplyLevels { get { return uiButton4; } set { uiButton4 = value; } }
        CustomCheckBox chkLevelOption { get { return comLevelFilter; } set { comLevelFilter = value; } }
        CustomGrid gridReport { get { return grdReport; } set { grdReport = value; } }
        VisualFilter visualFilter { get { return visualFilter1; } set { visualFilter1 = value; } }
        SearchBox searchBoxFrom1 { get { return SearchBox1; } set { SearchBox1 = value; } }
        SearchBox searchBoxTo1 { get { return searchBox3; } set { searchBox3 = value; } }
        SearchBox searchBoxFrom2 { get { return searchBox2; } set { searchBox2 = value; } }
        SearchBox searchBoxTo2 { get { return searchBox4; } set { searchBox4 = value; } }
        CustomComboBox cmbFrom { get { return comboMetenNo; } set { comboMetenNo = value; } }
        CustomComboBox cmbTo { get { return comboBox3; } set { comboBox3 = value; } }
        System.Windows.Forms.Label lblVoucherType { get { return label8; } set { label8 = value; } }
        Janus.Windows.EditControls.UIGroupBox grpVoucherState { get { return uiGroupBox2; } set { uiGroupBox2 = value; } }
        CustomCheckBox chkState1 { get { return checkVoucherSearch; } set { checkVoucherSearch = value; } }
        CustomCheckBox chkState2 { get { return checkSearchByVoucher; } set { checkSearchByVoucher = value; } }
        CustomCheckBox chkState3 { get { return checkSearchByDoc; } set { checkSearchByDoc = value; } }
        CustomCheckBox chkState4 { get { return checkDateSearch; } set { checkDateSearch = value; } }
        CustomCheckBox chkBottomOption { get { return customCheckBox1; } set { customCheckBox1 = value; } }
        Janus.Windows.EditControls.UIButton btnExtra { get { return uiButton8; } set { uiButton8 = value; } }
        CustomComboBox cmbMode { get { return comboBox2; } set { comboBox2 = value; } }
        Janus.Windows.EditControls.UIGroupBox grpSelection { get { return uiGroupBox1; } set { uiGroupBox1 = value; } }
        CustomRadioButton rdoSelection1 { get { return radAll; } set { radAll = value; } }
        CustomRadioButton rdoSelection2 { get { return radGard; } set { radGard = value; } }
        CustomRadioButton rdoSelection3 { get { return radBar; } set { radBar = value; } }
        Janus.Windows.EditControls.UIButton btnAction1 { get { return uiButton5; } set { uiButton5 = value; } }
        Janus.Windows.EditControls.UIButton btnAction2 { get { return uiButton6; } set { uiButton6 = value; } }
        Janus.Windows.EditControls.UIButton btnAction3 { get { return uiButton7; } set { uiButton7 = value; } }
        Janus.Windows.UI.StatusBar.UIStatusBar statusBar { get { return uiStatusBar1; } set { uiStatusBar1 = value; } }


        BaseOperationClass.Accounting.AccGeneralReport ObjectOperationTMasterDetail { get { return FReport; } }
        CustomComboBox[] CCmbBoxLevels { get { return dtLevel; } }
        CustomComboBox CCmbLevelF { get { return cmbKind; } }
        CustomComboBox CCmbBaseCGF { get { return comboBox1; } }
        CustomComboBox CCmbAccPeriodF { get { return comboMetenNo; } }
        CustomGrid DGridAnalisisF { get { return grdReport; } }
        Janus.Windows.UI.StatusBar.UIStatusBar StatusBarF { get { return uiStatusBar1; } }
        CustomRadioButton grBoxRepSelF { get { return radAnalysis; } }
        CustomRadioButton grBoxSimpRepF { get { return radSimple; } }
        CustomRadioButton RInitialBalF { get { return radBar; } }
        CustomRadioButton RInitialBalS { get { return radGard; } }
        CustomCheckBox CkCheqF { get { return checkVoucherSearch; } }
        CustomCheckBox CkPayF { get { return checkSearchByVoucher; } }
        CustomCheckBox CkReciveF { get { return checkSearchByDoc; } }
        CustomCheckBox CkMandehF { get { return checkDateSearch; } }
        CustomCheckBox CkViewDate { get { return customCheckBox1; } }
        CustomCheckBox CkBoxTerF { get { return comLevelFilter; } }
        BaseOperationClass.System.Reports RctReportInfo { get { return objRpt; } }
        DataTable _DTable { get { return _dtRpt1; } set { _dtRpt1 = value; } }
        DataTable _DtRepInfo { get { return _dtRpt2; } set { _dtRpt2 = value; } }
        bool _IsFirstTimeShowRep { get { return _IsFirstLoad; } set { _IsFirstLoad = value; } }
        string GetTagSaveColumn(eReportType AType) { return BuildFilter(AType); }

        #endregion

        #region Handlers under the names the designer code and frmGeneralReport_Load attach

        void cmbLevel_SelectedValueChanged(object sender, EventArgs e) { comboLevel_SelectedValueChanged(sender, e); }
        void rdoCustomLevels_CheckedChanged(object sender, EventArgs e) { radAnalysis_CheckedChanged(sender, e); }
        void rdoReportType_CheckedChanged(object sender, EventArgs e) { radSimple_CheckedChanged(sender, e); }
        void btnApplyLevels_Click(object sender, EventArgs e) { tbtnOk_Click(sender, e); }
        void chkLevelOption_CheckedChanged(object sender, EventArgs e) { }
        void gridReport_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e) { cusGrid_SelectColumnSettingItemClicked(sender, e); }
        void visualFilter_RaiseError(object sender, CustomControls.Common.RaisedErrorEventArg e) { OnWarningMsg(sender, e); }
        void visualFilter_ButtonConfirmClick(object sender, ButtonConfirmClickEventArgs e) { btnConfirm_OnButtonConfirmClicked(sender, e); }
        void searchBox_Selected(object sender, SearchFormOutputData e) { ReloadData(sender, EventArgs.Empty); }
        void accVoucherTypeFilter_CheckedValuesChanged(object sender, EventArgs e) { }
        void accVoucherTypeFilter_ButtonClick(object sender, EventArgs e) { ReloadData(sender, e); }
        void cmbMode_SelectedIndexChanged(object sender, EventArgs e) { cmbExportSimple_SelectedIndexChanged(sender, e); }
        void comboBox1_SelectedIndexChanged(object sender, EventArgs e) { if (radSimple.Checked) ReloadData(sender, e); }
        void comboMetenNo_SelectedIndexChanged(object sender, EventArgs e) { ReloadData(sender, e); }
        void comboBox3_SelectedIndexChanged(object sender, EventArgs e) { ReloadData(sender, e); }
        DataTable SearchBox1_cmdSearch_MethodGetData3(string filter) { return GetYearList(filter); }
        DataTable SearchBox3_cmdSearch_MethodGetData3(string filter) { return GetYearListTo(filter); }
        DataTable searchBox2_cmdSearch_MethodGetData(string filter) { return GetVoucherList(filter); }
        DataTable searchBox4_cmdSearch_MethodGetData(string filter) { return GetVoucherListTo(filter); }

        #endregion

        #region The report

        bool _ShowVoucherPlaceInfo;
        AccGeneralReport FReport;
        /// <summary>The level-down path: the levels shown and the parents their lines belong to (null: the combos decide).</summary>
        int[] FDrillLevels;
        Dictionary<int, object> FDrillParents = new Dictionary<int, object>();

        protected override void OnLoad(EventArgs e)
        {
            FReport = new AccGeneralReport(FData.MiddleLayer);
            accVoucherTypeFilter.MiddleLayer = FData.MiddleLayer;
            grdReport.CellDoubleClick += grdReport_CellDoubleClick;
            base.OnLoad(e);
        }

        void ReloadData(object sender, EventArgs e)
        {
            GetReport(radSimple.Checked ? eReportType.Simple : eReportType.Analyis);
        }

        /// <summary>The analysis levels picked in the level combos.</summary>
        int[] ChosenLevels()
        {
            return getlevelIds().Split(new[] { nmCalbevan.xp.uNeiPsxUAy(46212) }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
        }

        /// <summary>Computes the trial balance lines at the chosen levels from the vouchers and shows them.</summary>
        void GetReport(eReportType AType)
        {
            // frmGeneralReport_Load raises the combos' handlers before it has filled dtLevel.
            if (FReport == null || dtLevel[0] == null) return;
            if (FUserAsked) { FDrillLevels = null; FDrillParents.Clear(); }
            FReport.AnalysisLevels = ChosenLevels();
            FReport.ForcedLevels = FDrillLevels;
            FReport.Extra = new AccGeneralReport.Criteria
            {
                FromVoucherNo = searchBox2.KeyValue == null ? null : searchBox2.Desc1Value,
                ToVoucherNo = searchBox4.KeyValue == null ? null : searchBox4.Desc1Value,
                Parents = FDrillParents
            };
            ShowGeneralReport(AType);
        }

        bool FUserAsked = true;

        /// <summary>A level down: the lines of the next level that belong to the double-clicked line.</summary>
        void grdReport_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            if (e.Row == null || FReport.Levels == null || FReport.Levels.Length == 0) return;
            int deepest = FReport.Levels.Max();
            if (deepest >= Math.Min(7, FData.PlaceCount)) return;
            foreach (int level in FReport.Levels)
                FDrillParents[level] = e.Row[AccGeneralReport.LevelNames[level] + "Id"];
            FDrillLevels = new[] { deepest + 1 };
            FUserAsked = false;
            try { GetReport(radSimple.Checked ? eReportType.Simple : eReportType.Analyis); }
            finally { FUserAsked = true; }
        }

        /// <summary>The level combos are usable only in the analysis mode, the simple level combo only in the simple one.</summary>
        void SetLevelCombo()
        {
            comboBox1.Enabled = radSimple.Checked;
            foreach (var combo in dtLevel)
                if (combo != null) combo.Enabled = radAnalysis.Checked;
        }

        /// <summary>The report button: the same lines and the filter values go to the report renderer.</summary>
        void btnAction1_Click(object sender, EventArgs e) { BtnShowReport1_Click(sender, e); }
        void btnAction2_Click(object sender, EventArgs e) { BtnEditReportF_Click(sender, e); }
        void btnAction3_Click(object sender, EventArgs e) { BtnAddReportF_Click(sender, e); }

        /// <summary>The session's place, the one the vouchers are read for.</summary>
        string GetPlaceIds()
        {
            return FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId.ToString();
        }

        /// <summary>The tree of levels; no code builds it, so it stays unset.</summary>
        NoHScrollTree GTreeLevelF;
        ReportForm.ReportInstance InstanceReportF = new ReportForm.ReportInstance();

        #endregion
    }
}
