using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using MHMiddle;
using Types;
using DataApp;
using CustomControls.Common;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using System.Data;
using Janus.Data;

namespace AccF
{
    ///////////////////////////////////////////////////////////////////////////////////////
    ////    نام کلاس فایل فرم                                            : frmGeneralReport
    ///////////////////////////////////////////////////////////////////////////////////////
    public partial class frmGeneralReport : frmBase
    {
        #region -  اجزای فرم  -

        /// <summary>
        /// Each dock panel's Id must match the Guid later passed to AddDockPanelInfo, or its layout
        /// is lost. Level combos start disabled with the report-type radio checked; column counts
        /// are 2, 4, 6 or 8.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.EditControls.UIComboBoxItem reportTypeItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralReport));
            Janus.Windows.EditControls.UIComboBoxItem reportTypeItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem reportTypeItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem reportTypeItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem reportTypeItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem reportTypeItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem columnCountItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem columnCountItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem columnCountItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem columnCountItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            CustomControls.Common.DateFilterSettingClass dateFilterSetting = new CustomControls.Common.DateFilterSettingClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionTo1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionFrom1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionFrom2 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.EditControls.UIComboBoxItem toItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem toItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem toItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem toItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem toItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem toItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem toItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem toItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem toItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem toItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem toItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem toItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem toItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem fromItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem fromItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem fromItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem fromItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem fromItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem fromItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem fromItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem fromItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem fromItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem fromItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem fromItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem fromItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem fromItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
            CustomControls.Common.TreeModeOptionClass treeModeOptionTo2 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.GridEX.GridEXLayout accVoucherTypeFilterLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem modeItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem modeItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem modeItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem modeItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel statusPanel1 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel statusPanel2 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            this.lblLevel7 = new System.Windows.Forms.Label();
            this.lblLevel6 = new System.Windows.Forms.Label();
            this.lblLevel5 = new System.Windows.Forms.Label();
            this.lblLevel4 = new System.Windows.Forms.Label();
            this.lblLevel3 = new System.Windows.Forms.Label();
            this.lblLevel2 = new System.Windows.Forms.Label();
            this.lblLevel1 = new System.Windows.Forms.Label();
            this.cmbLevel7 = new CustomControls.CustomComboBox();
            this.cmbLevel6 = new CustomControls.CustomComboBox();
            this.cmbLevel5 = new CustomControls.CustomComboBox();
            this.cmbLevel4 = new CustomControls.CustomComboBox();
            this.cmbLevel3 = new CustomControls.CustomComboBox();
            this.cmbLevel2 = new CustomControls.CustomComboBox();
            this.cmbLevel1 = new CustomControls.CustomComboBox();
            this.cmbReportType = new CustomControls.CustomComboBox();
            this.rdoCustomLevels = new CustomControls.CustomRadioButton();
            this.cmbColumnCount = new CustomControls.CustomComboBox();
            this.rdoReportType = new CustomControls.CustomRadioButton();
            this.pnlCommands = new System.Windows.Forms.Panel();
            this.btnCommand2 = new Janus.Windows.EditControls.UIButton();
            this.btnCommand3 = new Janus.Windows.EditControls.UIButton();
            this.btnCommand1 = new Janus.Windows.EditControls.UIButton();
            this.uiPanelTop = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelTopContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.lblLegendColor5 = new System.Windows.Forms.Label();
            this.lblLegendColor4 = new System.Windows.Forms.Label();
            this.lblLegendColor3 = new System.Windows.Forms.Label();
            this.lblLegendColor2 = new System.Windows.Forms.Label();
            this.lblLegendColor1 = new System.Windows.Forms.Label();
            this.lblLegendText5 = new System.Windows.Forms.Label();
            this.lblLegendText4 = new System.Windows.Forms.Label();
            this.lblLegendText3 = new System.Windows.Forms.Label();
            this.lblLegendText2 = new System.Windows.Forms.Label();
            this.lblLegendText1 = new System.Windows.Forms.Label();
            this.btnApplyLevels = new Janus.Windows.EditControls.UIButton();
            this.chkLevelOption = new CustomControls.CustomCheckBox();
            this.uiPanelGrid = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelGridContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridReport = new CustomControls.CustomGrid();
            this.visualFilter = new CustomControls.VisualFilter();
            this.searchBoxTo1 = new CustomControls.SearchBox();
            this.searchBoxFrom1 = new CustomControls.SearchBox();
            this.searchBoxFrom2 = new CustomControls.SearchBox();
            this.cmbTo = new CustomControls.CustomComboBox();
            this.cmbFrom = new CustomControls.CustomComboBox();
            this.searchBoxTo2 = new CustomControls.SearchBox();
            this.uiPanelBottom = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelBottomContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.lblVoucherType = new System.Windows.Forms.Label();
            this.accVoucherTypeFilter = new BaseF2.AccVoucherType();
            this.grpVoucherState = new Janus.Windows.EditControls.UIGroupBox();
            this.chkState4 = new CustomControls.CustomCheckBox();
            this.chkState1 = new CustomControls.CustomCheckBox();
            this.chkState2 = new CustomControls.CustomCheckBox();
            this.chkState3 = new CustomControls.CustomCheckBox();
            this.chkBottomOption = new CustomControls.CustomCheckBox();
            this.btnExtra = new Janus.Windows.EditControls.UIButton();
            this.cmbMode = new CustomControls.CustomComboBox();
            this.btnAction3 = new Janus.Windows.EditControls.UIButton();
            this.grpSelection = new Janus.Windows.EditControls.UIGroupBox();
            this.rdoSelection3 = new CustomControls.CustomRadioButton();
            this.rdoSelection2 = new CustomControls.CustomRadioButton();
            this.rdoSelection1 = new CustomControls.CustomRadioButton();
            this.btnAction1 = new Janus.Windows.EditControls.UIButton();
            this.btnAction2 = new Janus.Windows.EditControls.UIButton();
            this.statusBar = new Janus.Windows.UI.StatusBar.UIStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.pnlCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelTop)).BeginInit();
            this.uiPanelTop.SuspendLayout();
            this.uiPanelTopContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGrid)).BeginInit();
            this.uiPanelGrid.SuspendLayout();
            this.uiPanelGridContainer.SuspendLayout();
            this.visualFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelBottom)).BeginInit();
            this.uiPanelBottom.SuspendLayout();
            this.uiPanelBottomContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVoucherState)).BeginInit();
            this.grpVoucherState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSelection)).BeginInit();
            this.grpSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.SplitterSize = 0;
            this.uiPanelTop.Id = new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c01");
            this.PanelManagerMain.Panels.Add(this.uiPanelTop);
            this.uiPanelBottom.Id = new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c02");
            this.PanelManagerMain.Panels.Add(this.uiPanelBottom);
            this.uiPanelGrid.Id = new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c03");
            this.PanelManagerMain.Panels.Add(this.uiPanelGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c01"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1037, 104), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c02"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1037, 76), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c03"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1037, 452), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c04"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(22, 29), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c05"), new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c06"), 425, false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c07"), new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c08"), 425, false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c09"), new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c0a"), 425, false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c0b"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c0c"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c0d"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8f3c2a61-5d4e-4b7a-9c21-3e6f0a1b2c0e"), new System.Drawing.Point(344, 588), new System.Drawing.Size(200, 177), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // lblLevel7
            // 
            this.lblLevel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLevel7.AutoSize = true;
            this.lblLevel7.BackColor = System.Drawing.Color.Transparent;
            this.lblLevel7.Location = new System.Drawing.Point(294, 38);
            this.lblLevel7.Name = "lblLevel7";
            this.lblLevel7.Size = new System.Drawing.Size(63, 13);
            this.lblLevel7.TabIndex = 23;
            this.lblLevel7.Text = "";
            this.lblLevel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLevel6
            // 
            this.lblLevel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLevel6.AutoSize = true;
            this.lblLevel6.BackColor = System.Drawing.Color.Transparent;
            this.lblLevel6.Location = new System.Drawing.Point(380, 38);
            this.lblLevel6.Name = "lblLevel6";
            this.lblLevel6.Size = new System.Drawing.Size(68, 13);
            this.lblLevel6.TabIndex = 22;
            this.lblLevel6.Text = "";
            this.lblLevel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLevel5
            // 
            this.lblLevel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLevel5.AutoSize = true;
            this.lblLevel5.BackColor = System.Drawing.Color.Transparent;
            this.lblLevel5.Location = new System.Drawing.Point(476, 38);
            this.lblLevel5.Name = "lblLevel5";
            this.lblLevel5.Size = new System.Drawing.Size(59, 13);
            this.lblLevel5.TabIndex = 21;
            this.lblLevel5.Text = "";
            this.lblLevel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLevel4
            // 
            this.lblLevel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLevel4.AutoSize = true;
            this.lblLevel4.BackColor = System.Drawing.Color.Transparent;
            this.lblLevel4.Location = new System.Drawing.Point(558, 38);
            this.lblLevel4.Name = "lblLevel4";
            this.lblLevel4.Size = new System.Drawing.Size(64, 13);
            this.lblLevel4.TabIndex = 20;
            this.lblLevel4.Text = "";
            this.lblLevel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLevel3
            // 
            this.lblLevel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLevel3.AutoSize = true;
            this.lblLevel3.BackColor = System.Drawing.Color.Transparent;
            this.lblLevel3.Location = new System.Drawing.Point(650, 38);
            this.lblLevel3.Name = "lblLevel3";
            this.lblLevel3.Size = new System.Drawing.Size(60, 13);
            this.lblLevel3.TabIndex = 19;
            this.lblLevel3.Text = "";
            this.lblLevel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLevel2
            // 
            this.lblLevel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLevel2.AutoSize = true;
            this.lblLevel2.BackColor = System.Drawing.Color.Transparent;
            this.lblLevel2.Location = new System.Drawing.Point(745, 38);
            this.lblLevel2.Name = "lblLevel2";
            this.lblLevel2.Size = new System.Drawing.Size(54, 13);
            this.lblLevel2.TabIndex = 18;
            this.lblLevel2.Text = "";
            this.lblLevel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLevel1
            // 
            this.lblLevel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLevel1.AutoSize = true;
            this.lblLevel1.BackColor = System.Drawing.Color.Transparent;
            this.lblLevel1.Location = new System.Drawing.Point(835, 38);
            this.lblLevel1.Name = "lblLevel1";
            this.lblLevel1.Size = new System.Drawing.Size(52, 13);
            this.lblLevel1.TabIndex = 17;
            this.lblLevel1.Text = "";
            // 
            // cmbLevel7
            // 
            this.cmbLevel7.AllowChangeItem = true;
            this.cmbLevel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLevel7.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbLevel7.Enabled = false;
            this.cmbLevel7.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbLevel7.LabelText = "";
            this.cmbLevel7.LabelVisable = false;
            this.cmbLevel7.Location = new System.Drawing.Point(280, 53);
            this.cmbLevel7.Name = "cmbLevel7";
            this.cmbLevel7.Size = new System.Drawing.Size(80, 21);
            this.cmbLevel7.TabIndex = 16;
            this.cmbLevel7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.cmbLevel7.SelectedValueChanged += new System.EventHandler(this.cmbLevel_SelectedValueChanged);
            // 
            // cmbLevel6
            // 
            this.cmbLevel6.AllowChangeItem = true;
            this.cmbLevel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLevel6.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbLevel6.Enabled = false;
            this.cmbLevel6.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbLevel6.LabelText = "";
            this.cmbLevel6.LabelVisable = false;
            this.cmbLevel6.Location = new System.Drawing.Point(368, 53);
            this.cmbLevel6.Name = "cmbLevel6";
            this.cmbLevel6.Size = new System.Drawing.Size(80, 21);
            this.cmbLevel6.TabIndex = 14;
            this.cmbLevel6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.cmbLevel6.SelectedValueChanged += new System.EventHandler(this.cmbLevel_SelectedValueChanged);
            // 
            // cmbLevel5
            // 
            this.cmbLevel5.AllowChangeItem = true;
            this.cmbLevel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLevel5.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbLevel5.Enabled = false;
            this.cmbLevel5.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbLevel5.LabelText = "";
            this.cmbLevel5.LabelVisable = false;
            this.cmbLevel5.Location = new System.Drawing.Point(455, 53);
            this.cmbLevel5.Name = "cmbLevel5";
            this.cmbLevel5.Size = new System.Drawing.Size(80, 21);
            this.cmbLevel5.TabIndex = 13;
            this.cmbLevel5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.cmbLevel5.SelectedValueChanged += new System.EventHandler(this.cmbLevel_SelectedValueChanged);
            // 
            // cmbLevel4
            // 
            this.cmbLevel4.AllowChangeItem = true;
            this.cmbLevel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLevel4.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbLevel4.Enabled = false;
            this.cmbLevel4.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbLevel4.LabelText = "";
            this.cmbLevel4.LabelVisable = false;
            this.cmbLevel4.Location = new System.Drawing.Point(542, 53);
            this.cmbLevel4.Name = "cmbLevel4";
            this.cmbLevel4.Size = new System.Drawing.Size(80, 21);
            this.cmbLevel4.TabIndex = 12;
            this.cmbLevel4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.cmbLevel4.SelectedValueChanged += new System.EventHandler(this.cmbLevel_SelectedValueChanged);
            // 
            // cmbLevel3
            // 
            this.cmbLevel3.AllowChangeItem = true;
            this.cmbLevel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLevel3.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbLevel3.Enabled = false;
            this.cmbLevel3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbLevel3.LabelText = "";
            this.cmbLevel3.LabelVisable = false;
            this.cmbLevel3.Location = new System.Drawing.Point(630, 53);
            this.cmbLevel3.Name = "cmbLevel3";
            this.cmbLevel3.Size = new System.Drawing.Size(80, 21);
            this.cmbLevel3.TabIndex = 11;
            this.cmbLevel3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.cmbLevel3.SelectedValueChanged += new System.EventHandler(this.cmbLevel_SelectedValueChanged);
            // 
            // cmbLevel2
            // 
            this.cmbLevel2.AllowChangeItem = true;
            this.cmbLevel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLevel2.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbLevel2.Enabled = false;
            this.cmbLevel2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbLevel2.LabelText = "";
            this.cmbLevel2.LabelVisable = false;
            this.cmbLevel2.Location = new System.Drawing.Point(719, 53);
            this.cmbLevel2.Name = "cmbLevel2";
            this.cmbLevel2.Size = new System.Drawing.Size(80, 21);
            this.cmbLevel2.TabIndex = 10;
            this.cmbLevel2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.cmbLevel2.SelectedValueChanged += new System.EventHandler(this.cmbLevel_SelectedValueChanged);
            // 
            // cmbLevel1
            // 
            this.cmbLevel1.AllowChangeItem = true;
            this.cmbLevel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLevel1.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbLevel1.Enabled = false;
            this.cmbLevel1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbLevel1.LabelText = "";
            this.cmbLevel1.LabelVisable = false;
            this.cmbLevel1.Location = new System.Drawing.Point(807, 53);
            this.cmbLevel1.Name = "cmbLevel1";
            this.cmbLevel1.Size = new System.Drawing.Size(80, 21);
            this.cmbLevel1.TabIndex = 9;
            this.cmbLevel1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.cmbLevel1.SelectedValueChanged += new System.EventHandler(this.cmbLevel_SelectedValueChanged);
            // 
            // cmbReportType
            // 
            this.cmbReportType.AllowChangeItem = true;
            this.cmbReportType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReportType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            reportTypeItem1.FormatStyle.Alpha = 0;
            reportTypeItem1.Image = ((System.Drawing.Image)(resources.GetObject("reportTypeItem1.Image")));
            reportTypeItem1.IsSeparator = false;
            reportTypeItem1.Text = "";
            reportTypeItem1.Value = 1;
            reportTypeItem2.FormatStyle.Alpha = 0;
            reportTypeItem2.Image = ((System.Drawing.Image)(resources.GetObject("reportTypeItem2.Image")));
            reportTypeItem2.IsSeparator = false;
            reportTypeItem2.Text = "";
            reportTypeItem2.Value = 2;
            reportTypeItem3.FormatStyle.Alpha = 0;
            reportTypeItem3.Image = ((System.Drawing.Image)(resources.GetObject("reportTypeItem3.Image")));
            reportTypeItem3.IsSeparator = false;
            reportTypeItem3.Text = "";
            reportTypeItem3.Value = 3;
            reportTypeItem4.FormatStyle.Alpha = 0;
            reportTypeItem4.Image = ((System.Drawing.Image)(resources.GetObject("reportTypeItem4.Image")));
            reportTypeItem4.IsSeparator = false;
            reportTypeItem4.Text = "";
            reportTypeItem4.Value = 4;
            reportTypeItem5.FormatStyle.Alpha = 0;
            reportTypeItem5.Image = ((System.Drawing.Image)(resources.GetObject("reportTypeItem5.Image")));
            reportTypeItem5.IsSeparator = false;
            reportTypeItem5.Text = "";
            reportTypeItem5.Value = 5;
            reportTypeItem6.FormatStyle.Alpha = 0;
            reportTypeItem6.Image = ((System.Drawing.Image)(resources.GetObject("reportTypeItem6.Image")));
            reportTypeItem6.IsSeparator = false;
            reportTypeItem6.Text = "";
            reportTypeItem6.Value = 6;
            this.cmbReportType.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            reportTypeItem1,
            reportTypeItem2,
            reportTypeItem3,
            reportTypeItem4,
            reportTypeItem5,
            reportTypeItem6});
            this.cmbReportType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbReportType.LabelText = "";
            this.cmbReportType.LabelVisable = true;
            this.cmbReportType.Location = new System.Drawing.Point(540, 12);
            this.cmbReportType.Name = "cmbReportType";
            this.cmbReportType.Size = new System.Drawing.Size(345, 21);
            this.cmbReportType.TabIndex = 3;
            this.cmbReportType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            // 
            // rdoCustomLevels
            // 
            this.rdoCustomLevels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoCustomLevels.BackColor = System.Drawing.Color.Transparent;
            this.rdoCustomLevels.Location = new System.Drawing.Point(923, 49);
            this.rdoCustomLevels.Name = "rdoCustomLevels";
            this.rdoCustomLevels.Size = new System.Drawing.Size(104, 23);
            this.rdoCustomLevels.TabIndex = 1;
            this.rdoCustomLevels.Text = "";
            this.rdoCustomLevels.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.rdoCustomLevels.CheckedChanged += new System.EventHandler(this.rdoCustomLevels_CheckedChanged);
            // 
            // cmbColumnCount
            // 
            this.cmbColumnCount.AllowChangeItem = true;
            this.cmbColumnCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbColumnCount.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            columnCountItem1.FormatStyle.Alpha = 0;
            columnCountItem1.IsSeparator = false;
            columnCountItem1.Text = "";
            columnCountItem1.Value = 2;
            columnCountItem2.FormatStyle.Alpha = 0;
            columnCountItem2.IsSeparator = false;
            columnCountItem2.Text = "";
            columnCountItem2.Value = 4;
            columnCountItem3.FormatStyle.Alpha = 0;
            columnCountItem3.IsSeparator = false;
            columnCountItem3.Text = "";
            columnCountItem3.Value = 6;
            columnCountItem4.FormatStyle.Alpha = 0;
            columnCountItem4.IsSeparator = false;
            columnCountItem4.Text = "";
            columnCountItem4.Value = 8;
            this.cmbColumnCount.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            columnCountItem1,
            columnCountItem2,
            columnCountItem3,
            columnCountItem4});
            this.cmbColumnCount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbColumnCount.LabelText = "";
            this.cmbColumnCount.LabelVisable = false;
            this.cmbColumnCount.Location = new System.Drawing.Point(280, 12);
            this.cmbColumnCount.Name = "cmbColumnCount";
            this.cmbColumnCount.Size = new System.Drawing.Size(167, 21);
            this.cmbColumnCount.TabIndex = 8;
            this.cmbColumnCount.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            // 
            // rdoReportType
            // 
            this.rdoReportType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoReportType.BackColor = System.Drawing.Color.Transparent;
            this.rdoReportType.Checked = true;
            this.rdoReportType.Location = new System.Drawing.Point(940, 10);
            this.rdoReportType.Name = "rdoReportType";
            this.rdoReportType.Size = new System.Drawing.Size(88, 23);
            this.rdoReportType.TabIndex = 0;
            this.rdoReportType.TabStop = true;
            this.rdoReportType.Text = "";
            this.rdoReportType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.rdoReportType.CheckedChanged += new System.EventHandler(this.rdoReportType_CheckedChanged);
            // 
            // pnlCommands
            // 
            this.pnlCommands.BackColor = System.Drawing.Color.Transparent;
            this.pnlCommands.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCommands.Controls.Add(this.btnCommand2);
            this.pnlCommands.Controls.Add(this.btnCommand3);
            this.pnlCommands.Controls.Add(this.btnCommand1);
            this.pnlCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommands.Location = new System.Drawing.Point(0, 113);
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.Size = new System.Drawing.Size(797, 42);
            this.pnlCommands.TabIndex = 0;
            // 
            // btnCommand2
            // 
            this.btnCommand2.Location = new System.Drawing.Point(107, 10);
            this.btnCommand2.Name = "btnCommand2";
            this.btnCommand2.Size = new System.Drawing.Size(96, 23);
            this.btnCommand2.TabIndex = 10;
            this.btnCommand2.Text = "";
            this.btnCommand2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            // 
            // btnCommand3
            // 
            this.btnCommand3.Location = new System.Drawing.Point(207, 10);
            this.btnCommand3.Name = "btnCommand3";
            this.btnCommand3.Size = new System.Drawing.Size(75, 23);
            this.btnCommand3.TabIndex = 9;
            this.btnCommand3.Text = "";
            this.btnCommand3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            // 
            // btnCommand1
            // 
            this.btnCommand1.Location = new System.Drawing.Point(8, 10);
            this.btnCommand1.Name = "btnCommand1";
            this.btnCommand1.Size = new System.Drawing.Size(96, 23);
            this.btnCommand1.TabIndex = 8;
            this.btnCommand1.Text = "";
            this.btnCommand1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            // 
            // uiPanelTop
            // 
            this.uiPanelTop.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelTop.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelTop.InnerContainer = this.uiPanelTopContainer;
            this.uiPanelTop.Location = new System.Drawing.Point(0, 0);
            this.uiPanelTop.Name = "uiPanelTop";
            this.uiPanelTop.Size = new System.Drawing.Size(1037, 104);
            this.uiPanelTop.TabIndex = 4;
            this.uiPanelTop.Text = "";
            // 
            // uiPanelTopContainer
            // 
            this.uiPanelTopContainer.Controls.Add(this.lblLegendColor5);
            this.uiPanelTopContainer.Controls.Add(this.lblLegendColor4);
            this.uiPanelTopContainer.Controls.Add(this.lblLegendColor3);
            this.uiPanelTopContainer.Controls.Add(this.lblLegendColor2);
            this.uiPanelTopContainer.Controls.Add(this.lblLegendColor1);
            this.uiPanelTopContainer.Controls.Add(this.lblLegendText5);
            this.uiPanelTopContainer.Controls.Add(this.lblLegendText4);
            this.uiPanelTopContainer.Controls.Add(this.lblLegendText3);
            this.uiPanelTopContainer.Controls.Add(this.lblLegendText2);
            this.uiPanelTopContainer.Controls.Add(this.lblLegendText1);
            this.uiPanelTopContainer.Controls.Add(this.btnApplyLevels);
            this.uiPanelTopContainer.Controls.Add(this.chkLevelOption);
            this.uiPanelTopContainer.Controls.Add(this.lblLevel7);
            this.uiPanelTopContainer.Controls.Add(this.lblLevel6);
            this.uiPanelTopContainer.Controls.Add(this.lblLevel5);
            this.uiPanelTopContainer.Controls.Add(this.lblLevel4);
            this.uiPanelTopContainer.Controls.Add(this.cmbColumnCount);
            this.uiPanelTopContainer.Controls.Add(this.lblLevel3);
            this.uiPanelTopContainer.Controls.Add(this.rdoReportType);
            this.uiPanelTopContainer.Controls.Add(this.lblLevel2);
            this.uiPanelTopContainer.Controls.Add(this.lblLevel1);
            this.uiPanelTopContainer.Controls.Add(this.cmbReportType);
            this.uiPanelTopContainer.Controls.Add(this.cmbLevel7);
            this.uiPanelTopContainer.Controls.Add(this.rdoCustomLevels);
            this.uiPanelTopContainer.Controls.Add(this.cmbLevel6);
            this.uiPanelTopContainer.Controls.Add(this.cmbLevel1);
            this.uiPanelTopContainer.Controls.Add(this.cmbLevel5);
            this.uiPanelTopContainer.Controls.Add(this.cmbLevel2);
            this.uiPanelTopContainer.Controls.Add(this.cmbLevel4);
            this.uiPanelTopContainer.Controls.Add(this.cmbLevel3);
            this.uiPanelTopContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelTopContainer.Name = "uiPanelTopContainer";
            this.uiPanelTopContainer.Size = new System.Drawing.Size(1035, 102);
            this.uiPanelTopContainer.TabIndex = 0;
            // 
            // lblLegendColor5
            // 
            this.lblLegendColor5.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendColor5.ForeColor = System.Drawing.Color.Blue;
            this.lblLegendColor5.Location = new System.Drawing.Point(3, 60);
            this.lblLegendColor5.Name = "lblLegendColor5";
            this.lblLegendColor5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLegendColor5.Size = new System.Drawing.Size(50, 13);
            this.lblLegendColor5.TabIndex = 36;
            // 
            // lblLegendColor4
            // 
            this.lblLegendColor4.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendColor4.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblLegendColor4.Location = new System.Drawing.Point(3, 47);
            this.lblLegendColor4.Name = "lblLegendColor4";
            this.lblLegendColor4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLegendColor4.Size = new System.Drawing.Size(50, 13);
            this.lblLegendColor4.TabIndex = 35;
            // 
            // lblLegendColor3
            // 
            this.lblLegendColor3.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendColor3.ForeColor = System.Drawing.Color.Navy;
            this.lblLegendColor3.Location = new System.Drawing.Point(3, 34);
            this.lblLegendColor3.Name = "lblLegendColor3";
            this.lblLegendColor3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLegendColor3.Size = new System.Drawing.Size(50, 13);
            this.lblLegendColor3.TabIndex = 34;
            // 
            // lblLegendColor2
            // 
            this.lblLegendColor2.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendColor2.ForeColor = System.Drawing.Color.Maroon;
            this.lblLegendColor2.Location = new System.Drawing.Point(3, 21);
            this.lblLegendColor2.Name = "lblLegendColor2";
            this.lblLegendColor2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLegendColor2.Size = new System.Drawing.Size(50, 13);
            this.lblLegendColor2.TabIndex = 33;
            // 
            // lblLegendColor1
            // 
            this.lblLegendColor1.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendColor1.ForeColor = System.Drawing.Color.Red;
            this.lblLegendColor1.Location = new System.Drawing.Point(3, 8);
            this.lblLegendColor1.Name = "lblLegendColor1";
            this.lblLegendColor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLegendColor1.Size = new System.Drawing.Size(50, 13);
            this.lblLegendColor1.TabIndex = 32;
            // 
            // lblLegendText5
            // 
            this.lblLegendText5.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendText5.ForeColor = System.Drawing.Color.Blue;
            this.lblLegendText5.Location = new System.Drawing.Point(47, 60);
            this.lblLegendText5.Name = "lblLegendText5";
            this.lblLegendText5.Size = new System.Drawing.Size(120, 13);
            this.lblLegendText5.TabIndex = 31;
            this.lblLegendText5.Text = "";
            // 
            // lblLegendText4
            // 
            this.lblLegendText4.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendText4.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblLegendText4.Location = new System.Drawing.Point(47, 47);
            this.lblLegendText4.Name = "lblLegendText4";
            this.lblLegendText4.Size = new System.Drawing.Size(120, 13);
            this.lblLegendText4.TabIndex = 30;
            this.lblLegendText4.Text = "";
            // 
            // lblLegendText3
            // 
            this.lblLegendText3.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendText3.ForeColor = System.Drawing.Color.Navy;
            this.lblLegendText3.Location = new System.Drawing.Point(47, 34);
            this.lblLegendText3.Name = "lblLegendText3";
            this.lblLegendText3.Size = new System.Drawing.Size(120, 13);
            this.lblLegendText3.TabIndex = 29;
            this.lblLegendText3.Text = "";
            // 
            // lblLegendText2
            // 
            this.lblLegendText2.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendText2.ForeColor = System.Drawing.Color.Maroon;
            this.lblLegendText2.Location = new System.Drawing.Point(47, 21);
            this.lblLegendText2.Name = "lblLegendText2";
            this.lblLegendText2.Size = new System.Drawing.Size(120, 13);
            this.lblLegendText2.TabIndex = 28;
            this.lblLegendText2.Text = "";
            // 
            // lblLegendText1
            // 
            this.lblLegendText1.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendText1.ForeColor = System.Drawing.Color.Red;
            this.lblLegendText1.Location = new System.Drawing.Point(47, 8);
            this.lblLegendText1.Name = "lblLegendText1";
            this.lblLegendText1.Size = new System.Drawing.Size(120, 13);
            this.lblLegendText1.TabIndex = 27;
            this.lblLegendText1.Text = "";
            // 
            // btnApplyLevels
            // 
            this.btnApplyLevels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplyLevels.Location = new System.Drawing.Point(279, 77);
            this.btnApplyLevels.Name = "btnApplyLevels";
            this.btnApplyLevels.Size = new System.Drawing.Size(75, 23);
            this.btnApplyLevels.TabIndex = 26;
            this.btnApplyLevels.Text = "";
            this.btnApplyLevels.Visible = false;
            this.btnApplyLevels.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.btnApplyLevels.Click += new System.EventHandler(this.btnApplyLevels_Click);
            // 
            // chkLevelOption
            // 
            this.chkLevelOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLevelOption.BackColor = System.Drawing.Color.Transparent;
            this.chkLevelOption.Checked = true;
            this.chkLevelOption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLevelOption.Location = new System.Drawing.Point(605, 78);
            this.chkLevelOption.Name = "chkLevelOption";
            this.chkLevelOption.Size = new System.Drawing.Size(282, 19);
            this.chkLevelOption.TabIndex = 25;
            this.chkLevelOption.Text = "";
            this.chkLevelOption.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.chkLevelOption.CheckedChanged += new System.EventHandler(this.chkLevelOption_CheckedChanged);
            // 
            // uiPanelGrid
            // 
            this.uiPanelGrid.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGrid.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelGrid.InnerContainer = this.uiPanelGridContainer;
            this.uiPanelGrid.Location = new System.Drawing.Point(0, 104);
            this.uiPanelGrid.Name = "uiPanelGrid";
            this.uiPanelGrid.Size = new System.Drawing.Size(1037, 452);
            this.uiPanelGrid.TabIndex = 4;
            this.uiPanelGrid.Text = "";
            // 
            // uiPanelGridContainer
            // 
            this.uiPanelGridContainer.Controls.Add(this.gridReport);
            this.uiPanelGridContainer.Controls.Add(this.visualFilter);
            this.uiPanelGridContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelGridContainer.Name = "uiPanelGridContainer";
            this.uiPanelGridContainer.Size = new System.Drawing.Size(1035, 450);
            this.uiPanelGridContainer.TabIndex = 0;
            // 
            // gridReport
            // 
            this.gridReport.CustomCultureInfo = null;
            this.gridReport.DataSource = null;
            this.gridReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport.DoFilterWithCurrentRowChange = false;
            this.gridReport.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridReport.FuncMiladyToShamsi = null;
            this.gridReport.FuncShamsiToMiladi = null;
            this.gridReport.GetDate = null;
            this.gridReport.GetTime = null;
            this.gridReport.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridReport.ImageList = null;
            this.gridReport.janusSuperTip = null;
            this.gridReport.KeyFieldName = null;
            this.gridReport.Location = new System.Drawing.Point(0, 130);
            this.gridReport.MustSaveColumn = false;
            this.gridReport.MustSaveSort = true;
            this.gridReport.Name = "gridReport";
            this.gridReport.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Menu;
            this.gridReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridReport.ShowAddButton = false;
            this.gridReport.ShowCancelButton = false;
            this.gridReport.ShowChartButton = false;
            this.gridReport.ShowColumnHeader = true;
            this.gridReport.ShowColumnSettingButton = true;
            this.gridReport.ShowConfirmButton = false;
            this.gridReport.ShowFilterButton = true;
            this.gridReport.ShowFilterEditor = false;
            this.gridReport.ShowGroupButton = true;
            this.gridReport.ShowPrintButton = true;
            this.gridReport.ShowRefreshButton = false;
            this.gridReport.ShowSaveButton = false;
            this.gridReport.ShowSearchPanel = true;
            this.gridReport.ShowSelectorButton = true;
            this.gridReport.ShowSumPanel = false;
            this.gridReport.ShowToolTip = true;
            this.gridReport.ShowTotalRow = true;
            this.gridReport.ShowUsageButton = true;
            this.gridReport.ShowViewButton = true;
            this.gridReport.Size = new System.Drawing.Size(1035, 320);
            this.gridReport.TabIndex = 0;
            this.gridReport.TagSaveColumn = "";
            this.gridReport.VisualFilter = null;
            this.gridReport.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridReport_SelectColumnSettingItem);
            // 
            // visualFilter
            // 
            this.visualFilter.BackColor = System.Drawing.Color.Transparent;
            this.visualFilter.ColorScheme = null;
            this.visualFilter.Controls.Add(this.searchBoxTo1);
            this.visualFilter.Controls.Add(this.searchBoxFrom1);
            this.visualFilter.Controls.Add(this.searchBoxFrom2);
            this.visualFilter.Controls.Add(this.cmbTo);
            this.visualFilter.Controls.Add(this.cmbFrom);
            this.visualFilter.Controls.Add(this.searchBoxTo2);
            dateFilterSetting.DateAlias = null;
            dateFilterSetting.YearIdAlias = null;
            this.visualFilter.DateFilterSetting = dateFilterSetting;
            this.visualFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.visualFilter.FinishDateFieldName = "";
            this.visualFilter.FuncMiladyToShamsi = null;
            this.visualFilter.FuncShamsiToMiladi = null;
            this.visualFilter.GetDate = null;
            this.visualFilter.GetTime = null;
            this.visualFilter.Hide = false;
            this.visualFilter.Location = new System.Drawing.Point(0, 0);
            this.visualFilter.MaxItem = 5;
            this.visualFilter.MethodName = null;
            this.visualFilter.MiddleLayer = null;
            this.visualFilter.Name = "visualFilter";
            this.visualFilter.SessionId = 0L;
            this.visualFilter.ShowSaveItem = true;
            this.visualFilter.Size = new System.Drawing.Size(1035, 130);
            this.visualFilter.StartDateFieldName = "";
            this.visualFilter.TabIndex = 1;
            this.visualFilter.RaiseError += new CustomControls.VisualFilter.OnRaiseError(this.visualFilter_RaiseError);
            this.visualFilter.ButtonConfirmClick += new CustomControls.VisualFilter.OnButtonConfirmClick(this.visualFilter_ButtonConfirmClick);
            // 
            // searchBoxTo1
            // 
            this.searchBoxTo1.AllowChangeHeight = false;
            this.searchBoxTo1.AllowOnlineSearch = true;
            this.searchBoxTo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBoxTo1.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxTo1.ColorScheme = null;
            this.searchBoxTo1.Desc1FieldName = null;
            this.searchBoxTo1.Desc1Value = "";
            this.searchBoxTo1.Desc1With = 102;
            this.searchBoxTo1.Desc2FieldName = null;
            this.searchBoxTo1.Desc2Value = "";
            this.searchBoxTo1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxTo1.GridFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxTo1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.searchBoxTo1.InfoColumnValue = null;
            this.searchBoxTo1.KeyFieldName = null;
            this.searchBoxTo1.KeyValue = null;
            this.searchBoxTo1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBoxTo1.LabelText = "";
            this.searchBoxTo1.LabelVisable = true;
            this.searchBoxTo1.Location = new System.Drawing.Point(587, 43);
            this.searchBoxTo1.MethodGetData = null;
            this.searchBoxTo1.MultiSelect = false;
            this.searchBoxTo1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            this.searchBoxTo1.Name = "searchBoxTo1";
            this.searchBoxTo1.NewRecordClass = null;
            this.searchBoxTo1.ReadOnly = false;
            this.searchBoxTo1.ReOpenDataTable = false;
            this.searchBoxTo1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxTo1.SaveGridInfo = null;
            this.searchBoxTo1.ShowDesc2 = false;
            this.searchBoxTo1.ShowOpenFormButton = false;
            this.searchBoxTo1.Size = new System.Drawing.Size(122, 21);
            this.searchBoxTo1.SpecifySelectedRow = true;
            this.searchBoxTo1.TabIndex = 21;
            this.searchBoxTo1.Tag1 = null;
            this.searchBoxTo1.TagSaveColumn = null;
            treeModeOptionTo1.ChildDataMember = null;
            treeModeOptionTo1.ExpandColumnDataMember = null;
            treeModeOptionTo1.ParentDataMember = null;
            this.searchBoxTo1.TreeModeOption = treeModeOptionTo1;
            this.searchBoxTo1.Visible = false;
            this.searchBoxTo1.Selected += new CustomControls.SearchBox.OnSelected(this.searchBox_Selected);
            // 
            // searchBoxFrom1
            // 
            this.searchBoxFrom1.AllowChangeHeight = false;
            this.searchBoxFrom1.AllowOnlineSearch = true;
            this.searchBoxFrom1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBoxFrom1.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxFrom1.ColorScheme = null;
            this.searchBoxFrom1.Desc1FieldName = null;
            this.searchBoxFrom1.Desc1Value = "";
            this.searchBoxFrom1.Desc1With = 102;
            this.searchBoxFrom1.Desc2FieldName = null;
            this.searchBoxFrom1.Desc2Value = "";
            this.searchBoxFrom1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxFrom1.GridFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxFrom1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.searchBoxFrom1.InfoColumnValue = null;
            this.searchBoxFrom1.KeyFieldName = null;
            this.searchBoxFrom1.KeyValue = null;
            this.searchBoxFrom1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBoxFrom1.LabelText = "";
            this.searchBoxFrom1.LabelVisable = true;
            this.searchBoxFrom1.Location = new System.Drawing.Point(587, 6);
            this.searchBoxFrom1.MethodGetData = null;
            this.searchBoxFrom1.MultiSelect = false;
            this.searchBoxFrom1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            this.searchBoxFrom1.Name = "searchBoxFrom1";
            this.searchBoxFrom1.NewRecordClass = null;
            this.searchBoxFrom1.ReadOnly = false;
            this.searchBoxFrom1.ReOpenDataTable = false;
            this.searchBoxFrom1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxFrom1.SaveGridInfo = null;
            this.searchBoxFrom1.ShowDesc2 = false;
            this.searchBoxFrom1.ShowOpenFormButton = false;
            this.searchBoxFrom1.Size = new System.Drawing.Size(122, 21);
            this.searchBoxFrom1.SpecifySelectedRow = true;
            this.searchBoxFrom1.TabIndex = 20;
            this.searchBoxFrom1.Tag1 = null;
            this.searchBoxFrom1.TagSaveColumn = null;
            treeModeOptionFrom1.ChildDataMember = null;
            treeModeOptionFrom1.ExpandColumnDataMember = null;
            treeModeOptionFrom1.ParentDataMember = null;
            this.searchBoxFrom1.TreeModeOption = treeModeOptionFrom1;
            this.searchBoxFrom1.Visible = false;
            this.searchBoxFrom1.Selected += new CustomControls.SearchBox.OnSelected(this.searchBox_Selected);
            // 
            // searchBoxFrom2
            // 
            this.searchBoxFrom2.AllowChangeHeight = false;
            this.searchBoxFrom2.AllowOnlineSearch = true;
            this.searchBoxFrom2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBoxFrom2.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxFrom2.ColorScheme = null;
            this.searchBoxFrom2.Desc1FieldName = null;
            this.searchBoxFrom2.Desc1Value = "";
            this.searchBoxFrom2.Desc1With = 74;
            this.searchBoxFrom2.Desc2FieldName = null;
            this.searchBoxFrom2.Desc2Value = "";
            this.searchBoxFrom2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxFrom2.GridFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxFrom2.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.searchBoxFrom2.InfoColumnValue = null;
            this.searchBoxFrom2.KeyFieldName = null;
            this.searchBoxFrom2.KeyValue = null;
            this.searchBoxFrom2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBoxFrom2.LabelText = "";
            this.searchBoxFrom2.LabelVisable = true;
            this.searchBoxFrom2.Location = new System.Drawing.Point(209, 6);
            this.searchBoxFrom2.MethodGetData = null;
            this.searchBoxFrom2.MultiSelect = false;
            this.searchBoxFrom2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            this.searchBoxFrom2.Name = "searchBoxFrom2";
            this.searchBoxFrom2.NewRecordClass = null;
            this.searchBoxFrom2.ReadOnly = false;
            this.searchBoxFrom2.ReOpenDataTable = false;
            this.searchBoxFrom2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxFrom2.SaveGridInfo = null;
            this.searchBoxFrom2.ShowDesc2 = false;
            this.searchBoxFrom2.ShowOpenFormButton = false;
            this.searchBoxFrom2.Size = new System.Drawing.Size(94, 21);
            this.searchBoxFrom2.SpecifySelectedRow = true;
            this.searchBoxFrom2.TabIndex = 15;
            this.searchBoxFrom2.Tag1 = null;
            this.searchBoxFrom2.TagSaveColumn = null;
            treeModeOptionFrom2.ChildDataMember = null;
            treeModeOptionFrom2.ExpandColumnDataMember = null;
            treeModeOptionFrom2.ParentDataMember = null;
            this.searchBoxFrom2.TreeModeOption = treeModeOptionFrom2;
            this.searchBoxFrom2.Visible = false;
            // 
            // cmbTo
            // 
            this.cmbTo.AllowChangeItem = true;
            this.cmbTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTo.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            toItem1.FormatStyle.Alpha = 0;
            toItem1.IsSeparator = false;
            toItem1.Text = "";
            toItem2.FormatStyle.Alpha = 0;
            toItem2.IsSeparator = false;
            toItem2.Text = "";
            toItem3.FormatStyle.Alpha = 0;
            toItem3.IsSeparator = false;
            toItem3.Text = "";
            toItem4.FormatStyle.Alpha = 0;
            toItem4.IsSeparator = false;
            toItem4.Text = "";
            toItem5.FormatStyle.Alpha = 0;
            toItem5.IsSeparator = false;
            toItem5.Text = "";
            toItem6.FormatStyle.Alpha = 0;
            toItem6.IsSeparator = false;
            toItem6.Text = "";
            toItem7.FormatStyle.Alpha = 0;
            toItem7.IsSeparator = false;
            toItem7.Text = "";
            toItem8.FormatStyle.Alpha = 0;
            toItem8.IsSeparator = false;
            toItem8.Text = "";
            toItem9.FormatStyle.Alpha = 0;
            toItem9.IsSeparator = false;
            toItem9.Text = "";
            toItem10.FormatStyle.Alpha = 0;
            toItem10.IsSeparator = false;
            toItem10.Text = "";
            toItem11.FormatStyle.Alpha = 0;
            toItem11.IsSeparator = false;
            toItem11.Text = "";
            toItem12.FormatStyle.Alpha = 0;
            toItem12.IsSeparator = false;
            toItem12.Text = "";
            toItem13.FormatStyle.Alpha = 0;
            toItem13.IsSeparator = false;
            toItem13.Text = "";
            this.cmbTo.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            toItem1,
            toItem2,
            toItem3,
            toItem4,
            toItem5,
            toItem6,
            toItem7,
            toItem8,
            toItem9,
            toItem10,
            toItem11,
            toItem12,
            toItem13});
            this.cmbTo.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbTo.LabelText = "";
            this.cmbTo.LabelVisable = true;
            this.cmbTo.Location = new System.Drawing.Point(469, 43);
            this.cmbTo.Name = "cmbTo";
            this.cmbTo.Size = new System.Drawing.Size(89, 21);
            this.cmbTo.TabIndex = 19;
            this.cmbTo.Visible = false;
            this.cmbTo.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            // 
            // cmbFrom
            // 
            this.cmbFrom.AllowChangeItem = true;
            this.cmbFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFrom.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            fromItem1.FormatStyle.Alpha = 0;
            fromItem1.IsSeparator = false;
            fromItem1.Text = "";
            fromItem2.FormatStyle.Alpha = 0;
            fromItem2.IsSeparator = false;
            fromItem2.Text = "";
            fromItem3.FormatStyle.Alpha = 0;
            fromItem3.IsSeparator = false;
            fromItem3.Text = "";
            fromItem4.FormatStyle.Alpha = 0;
            fromItem4.IsSeparator = false;
            fromItem4.Text = "";
            fromItem5.FormatStyle.Alpha = 0;
            fromItem5.IsSeparator = false;
            fromItem5.Text = "";
            fromItem6.FormatStyle.Alpha = 0;
            fromItem6.IsSeparator = false;
            fromItem6.Text = "";
            fromItem7.FormatStyle.Alpha = 0;
            fromItem7.IsSeparator = false;
            fromItem7.Text = "";
            fromItem8.FormatStyle.Alpha = 0;
            fromItem8.IsSeparator = false;
            fromItem8.Text = "";
            fromItem9.FormatStyle.Alpha = 0;
            fromItem9.IsSeparator = false;
            fromItem9.Text = "";
            fromItem10.FormatStyle.Alpha = 0;
            fromItem10.IsSeparator = false;
            fromItem10.Text = "";
            fromItem11.FormatStyle.Alpha = 0;
            fromItem11.IsSeparator = false;
            fromItem11.Text = "";
            fromItem12.FormatStyle.Alpha = 0;
            fromItem12.IsSeparator = false;
            fromItem12.Text = "";
            fromItem13.FormatStyle.Alpha = 0;
            fromItem13.IsSeparator = false;
            fromItem13.Text = "";
            this.cmbFrom.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            fromItem1,
            fromItem2,
            fromItem3,
            fromItem4,
            fromItem5,
            fromItem6,
            fromItem7,
            fromItem8,
            fromItem9,
            fromItem10,
            fromItem11,
            fromItem12,
            fromItem13});
            this.cmbFrom.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbFrom.LabelText = "";
            this.cmbFrom.LabelVisable = true;
            this.cmbFrom.Location = new System.Drawing.Point(469, 6);
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.Size = new System.Drawing.Size(89, 21);
            this.cmbFrom.TabIndex = 14;
            this.cmbFrom.Visible = false;
            this.cmbFrom.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            // 
            // searchBoxTo2
            // 
            this.searchBoxTo2.AllowChangeHeight = false;
            this.searchBoxTo2.AllowOnlineSearch = true;
            this.searchBoxTo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBoxTo2.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxTo2.ColorScheme = null;
            this.searchBoxTo2.Desc1FieldName = null;
            this.searchBoxTo2.Desc1Value = "";
            this.searchBoxTo2.Desc1With = 74;
            this.searchBoxTo2.Desc2FieldName = null;
            this.searchBoxTo2.Desc2Value = "";
            this.searchBoxTo2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxTo2.GridFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxTo2.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.searchBoxTo2.InfoColumnValue = null;
            this.searchBoxTo2.KeyFieldName = null;
            this.searchBoxTo2.KeyValue = null;
            this.searchBoxTo2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBoxTo2.LabelText = "";
            this.searchBoxTo2.LabelVisable = true;
            this.searchBoxTo2.Location = new System.Drawing.Point(209, 43);
            this.searchBoxTo2.MethodGetData = null;
            this.searchBoxTo2.MultiSelect = false;
            this.searchBoxTo2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            this.searchBoxTo2.Name = "searchBoxTo2";
            this.searchBoxTo2.NewRecordClass = null;
            this.searchBoxTo2.ReadOnly = false;
            this.searchBoxTo2.ReOpenDataTable = false;
            this.searchBoxTo2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxTo2.SaveGridInfo = null;
            this.searchBoxTo2.ShowDesc2 = false;
            this.searchBoxTo2.ShowOpenFormButton = false;
            this.searchBoxTo2.Size = new System.Drawing.Size(94, 21);
            this.searchBoxTo2.SpecifySelectedRow = true;
            this.searchBoxTo2.TabIndex = 18;
            this.searchBoxTo2.Tag1 = null;
            this.searchBoxTo2.TagSaveColumn = null;
            treeModeOptionTo2.ChildDataMember = null;
            treeModeOptionTo2.ExpandColumnDataMember = null;
            treeModeOptionTo2.ParentDataMember = null;
            this.searchBoxTo2.TreeModeOption = treeModeOptionTo2;
            this.searchBoxTo2.Visible = false;
            // 
            // uiPanelBottom
            // 
            this.uiPanelBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelBottom.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelBottom.InnerContainer = this.uiPanelBottomContainer;
            this.uiPanelBottom.Location = new System.Drawing.Point(0, 556);
            this.uiPanelBottom.Name = "uiPanelBottom";
            this.uiPanelBottom.Size = new System.Drawing.Size(1037, 76);
            this.uiPanelBottom.TabIndex = 4;
            this.uiPanelBottom.Text = "";
            // 
            // uiPanelBottomContainer
            // 
            this.uiPanelBottomContainer.Controls.Add(this.lblVoucherType);
            this.uiPanelBottomContainer.Controls.Add(this.accVoucherTypeFilter);
            this.uiPanelBottomContainer.Controls.Add(this.grpVoucherState);
            this.uiPanelBottomContainer.Controls.Add(this.chkBottomOption);
            this.uiPanelBottomContainer.Controls.Add(this.btnExtra);
            this.uiPanelBottomContainer.Controls.Add(this.cmbMode);
            this.uiPanelBottomContainer.Controls.Add(this.btnAction3);
            this.uiPanelBottomContainer.Controls.Add(this.grpSelection);
            this.uiPanelBottomContainer.Controls.Add(this.btnAction1);
            this.uiPanelBottomContainer.Controls.Add(this.btnAction2);
            this.uiPanelBottomContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelBottomContainer.Name = "uiPanelBottomContainer";
            this.uiPanelBottomContainer.Size = new System.Drawing.Size(1035, 74);
            this.uiPanelBottomContainer.TabIndex = 0;
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.BackColor = System.Drawing.Color.Transparent;
            this.lblVoucherType.Location = new System.Drawing.Point(820, 16);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Size = new System.Drawing.Size(46, 13);
            this.lblVoucherType.TabIndex = 30;
            this.lblVoucherType.Text = "";
            // 
            // accVoucherTypeFilter
            // 
            this.accVoucherTypeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.accVoucherTypeFilter.ButtonCancelText = "";
            this.accVoucherTypeFilter.ButtonOKText = "";
            this.accVoucherTypeFilter.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            accVoucherTypeFilterLayout.LayoutString = resources.GetString("accVoucherTypeFilter_DesignTimeLayout.LayoutString");
            this.accVoucherTypeFilter.DesignTimeLayout = accVoucherTypeFilterLayout;
            this.accVoucherTypeFilter.DropDownDisplayMember = "";
            this.accVoucherTypeFilter.DropDownValueMember = "";
            this.accVoucherTypeFilter.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.accVoucherTypeFilter.Location = new System.Drawing.Point(514, 14);
            this.accVoucherTypeFilter.Name = "accVoucherTypeFilter";
            this.accVoucherTypeFilter.SaveSettings = false;
            this.accVoucherTypeFilter.Size = new System.Drawing.Size(305, 20);
            this.accVoucherTypeFilter.TabIndex = 29;
            this.accVoucherTypeFilter.Text = "";
            this.accVoucherTypeFilter.ValuesDataMember = null;
            this.accVoucherTypeFilter.CheckedValuesChanged += new System.EventHandler(this.accVoucherTypeFilter_CheckedValuesChanged);
            this.accVoucherTypeFilter.ButtonClick += new System.EventHandler(this.accVoucherTypeFilter_ButtonClick);
            // 
            // grpVoucherState
            // 
            this.grpVoucherState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVoucherState.BackColor = System.Drawing.Color.Transparent;
            this.grpVoucherState.Controls.Add(this.chkState4);
            this.grpVoucherState.Controls.Add(this.chkState1);
            this.grpVoucherState.Controls.Add(this.chkState2);
            this.grpVoucherState.Controls.Add(this.chkState3);
            this.grpVoucherState.Location = new System.Drawing.Point(780, 38);
            this.grpVoucherState.Name = "grpVoucherState";
            this.grpVoucherState.Size = new System.Drawing.Size(244, 32);
            this.grpVoucherState.TabIndex = 24;
            this.grpVoucherState.Text = "";
            // 
            // chkState4
            // 
            this.chkState4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkState4.AutoSize = true;
            this.chkState4.Checked = true;
            this.chkState4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkState4.Location = new System.Drawing.Point(-2, 13);
            this.chkState4.Name = "chkState4";
            this.chkState4.Size = new System.Drawing.Size(68, 18);
            this.chkState4.TabIndex = 27;
            this.chkState4.Text = "";
            // 
            // chkState1
            // 
            this.chkState1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkState1.AutoSize = true;
            this.chkState1.Checked = true;
            this.chkState1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkState1.Location = new System.Drawing.Point(184, 13);
            this.chkState1.Name = "chkState1";
            this.chkState1.Size = new System.Drawing.Size(51, 18);
            this.chkState1.TabIndex = 26;
            this.chkState1.Text = "";
            // 
            // chkState2
            // 
            this.chkState2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkState2.AutoSize = true;
            this.chkState2.Checked = true;
            this.chkState2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkState2.Location = new System.Drawing.Point(125, 13);
            this.chkState2.Name = "chkState2";
            this.chkState2.Size = new System.Drawing.Size(59, 18);
            this.chkState2.TabIndex = 25;
            this.chkState2.Text = "";
            // 
            // chkState3
            // 
            this.chkState3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkState3.AutoSize = true;
            this.chkState3.Checked = true;
            this.chkState3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkState3.Location = new System.Drawing.Point(67, 13);
            this.chkState3.Name = "chkState3";
            this.chkState3.Size = new System.Drawing.Size(59, 18);
            this.chkState3.TabIndex = 24;
            this.chkState3.Text = "";
            // 
            // chkBottomOption
            // 
            this.chkBottomOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBottomOption.BackColor = System.Drawing.Color.Transparent;
            this.chkBottomOption.Checked = true;
            this.chkBottomOption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBottomOption.Location = new System.Drawing.Point(645, 48);
            this.chkBottomOption.Name = "chkBottomOption";
            this.chkBottomOption.Size = new System.Drawing.Size(93, 18);
            this.chkBottomOption.TabIndex = 26;
            this.chkBottomOption.Text = "";
            // 
            // btnExtra
            // 
            this.btnExtra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExtra.Image = ((System.Drawing.Image)(resources.GetObject("btnExtra.Image")));
            this.btnExtra.Location = new System.Drawing.Point(252, 43);
            this.btnExtra.Name = "btnExtra";
            this.btnExtra.Size = new System.Drawing.Size(74, 23);
            this.btnExtra.TabIndex = 28;
            this.btnExtra.Text = "";
            this.btnExtra.Visible = false;
            this.btnExtra.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            // 
            // cmbMode
            // 
            this.cmbMode.AllowChangeItem = true;
            this.cmbMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMode.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            modeItem1.FormatStyle.Alpha = 0;
            modeItem1.IsSeparator = false;
            modeItem1.Text = "";
            modeItem1.Value = 0;
            modeItem2.FormatStyle.Alpha = 0;
            modeItem2.IsSeparator = false;
            modeItem2.Text = "";
            modeItem2.Value = 1;
            modeItem3.FormatStyle.Alpha = 0;
            modeItem3.IsSeparator = false;
            modeItem3.Text = "";
            modeItem3.Value = 2;
            modeItem4.FormatStyle.Alpha = 0;
            modeItem4.IsSeparator = false;
            modeItem4.Text = "";
            modeItem4.Value = 3;
            this.cmbMode.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            modeItem1,
            modeItem2,
            modeItem3,
            modeItem4});
            this.cmbMode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbMode.LabelText = "";
            this.cmbMode.LabelVisable = true;
            this.cmbMode.Location = new System.Drawing.Point(514, 45);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(79, 21);
            this.cmbMode.TabIndex = 27;
            this.cmbMode.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // btnAction3
            // 
            this.btnAction3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAction3.Location = new System.Drawing.Point(88, 43);
            this.btnAction3.Name = "btnAction3";
            this.btnAction3.Size = new System.Drawing.Size(96, 23);
            this.btnAction3.TabIndex = 10;
            this.btnAction3.Text = "";
            this.btnAction3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.btnAction3.Click += new System.EventHandler(this.btnAction3_Click);
            // 
            // grpSelection
            // 
            this.grpSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelection.BackColor = System.Drawing.Color.Transparent;
            this.grpSelection.Controls.Add(this.rdoSelection3);
            this.grpSelection.Controls.Add(this.rdoSelection2);
            this.grpSelection.Controls.Add(this.rdoSelection1);
            this.grpSelection.Location = new System.Drawing.Point(869, 4);
            this.grpSelection.Name = "grpSelection";
            this.grpSelection.Size = new System.Drawing.Size(155, 32);
            this.grpSelection.TabIndex = 22;
            this.grpSelection.Text = "";
            // 
            // rdoSelection3
            // 
            this.rdoSelection3.Location = new System.Drawing.Point(6, 10);
            this.rdoSelection3.Name = "rdoSelection3";
            this.rdoSelection3.Size = new System.Drawing.Size(44, 20);
            this.rdoSelection3.TabIndex = 25;
            this.rdoSelection3.Text = "";
            // 
            // rdoSelection2
            // 
            this.rdoSelection2.Location = new System.Drawing.Point(51, 10);
            this.rdoSelection2.Name = "rdoSelection2";
            this.rdoSelection2.Size = new System.Drawing.Size(44, 20);
            this.rdoSelection2.TabIndex = 24;
            this.rdoSelection2.Text = "";
            // 
            // rdoSelection1
            // 
            this.rdoSelection1.Checked = true;
            this.rdoSelection1.Location = new System.Drawing.Point(111, 12);
            this.rdoSelection1.Name = "rdoSelection1";
            this.rdoSelection1.Size = new System.Drawing.Size(35, 14);
            this.rdoSelection1.TabIndex = 23;
            this.rdoSelection1.TabStop = true;
            this.rdoSelection1.Text = "";
            // 
            // btnAction1
            // 
            this.btnAction1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAction1.Location = new System.Drawing.Point(10, 43);
            this.btnAction1.Name = "btnAction1";
            this.btnAction1.Size = new System.Drawing.Size(76, 23);
            this.btnAction1.TabIndex = 8;
            this.btnAction1.Text = "";
            this.btnAction1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.btnAction1.Click += new System.EventHandler(this.btnAction1_Click);
            // 
            // btnAction2
            // 
            this.btnAction2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAction2.Location = new System.Drawing.Point(186, 43);
            this.btnAction2.Name = "btnAction2";
            this.btnAction2.Size = new System.Drawing.Size(64, 23);
            this.btnAction2.TabIndex = 9;
            this.btnAction2.Text = "";
            this.btnAction2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            this.btnAction2.Click += new System.EventHandler(this.btnAction2_Click);
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 632);
            this.statusBar.Name = "statusBar";
            statusPanel1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            statusPanel1.BorderColor = System.Drawing.Color.Empty;
            statusPanel1.Key = "Panel1";
            statusPanel1.MinWidth = 150;
            statusPanel1.ProgressBarValue = 0;
            statusPanel1.Text = "";
            statusPanel1.Width = 150;
            statusPanel2.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            statusPanel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            statusPanel2.BorderColor = System.Drawing.Color.Empty;
            statusPanel2.DrawBorder = false;
            statusPanel2.Key = "SBPanelSelectReport";
            statusPanel2.ProgressBarValue = 0;
            statusPanel2.Text = "";
            statusPanel2.Width = 832;
            this.statusBar.Panels.AddRange(new Janus.Windows.UI.StatusBar.UIStatusBarPanel[] {
            statusPanel1,
            statusPanel2});
            this.statusBar.Size = new System.Drawing.Size(1037, 23);
            this.statusBar.TabIndex = 9;
            this.statusBar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2016;
            // 
            // frmGeneralReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1037, 655);
            this.Controls.Add(this.uiPanelGrid);
            this.Controls.Add(this.uiPanelBottom);
            this.Controls.Add(this.uiPanelTop);
            this.Controls.Add(this.statusBar);
            this.MinimumSize = new System.Drawing.Size(937, 581);
            this.Name = "frmGeneralReport";
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGeneralReport_FormClosed);
            this.Load += new System.EventHandler(this.frmGeneralReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.pnlCommands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelTop)).EndInit();
            this.uiPanelTop.ResumeLayout(false);
            this.uiPanelTopContainer.ResumeLayout(false);
            this.uiPanelTopContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGrid)).EndInit();
            this.uiPanelGrid.ResumeLayout(false);
            this.uiPanelGridContainer.ResumeLayout(false);
            this.visualFilter.ResumeLayout(false);
            this.visualFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelBottom)).EndInit();
            this.uiPanelBottom.ResumeLayout(false);
            this.uiPanelBottomContainer.ResumeLayout(false);
            this.uiPanelBottomContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVoucherState)).EndInit();
            this.grpVoucherState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSelection)).EndInit();
            this.grpSelection.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
