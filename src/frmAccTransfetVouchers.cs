/*
 * A WinForms screen that copies accounting vouchers from another database into the current one.
 * The user picks a server and database, and that database's vouchers fill gridSource, narrowed by
 * the visual filter, the tafsili search box, the unit-status combo and the year-scope combo;
 * gridDest lists the current database's vouchers. Choosing a database calls ConnectToDatabase,
 * which stores the new session in _SessionId and then reloads both grids. The transfer button
 * sends each selected source voucher to AccTransferVouchers, merges the returned message rows into
 * MsgTable, shows them in ErrorGrid and reloads both grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using DataApp;
using Types;

namespace AccF
{
    /// <summary>
    /// Form that inherits FData, PanelManagerMain and the place-info members it uses from
    /// BaseF2.frmBase.
    /// </summary>
    public class frmAccTransfetVouchers : BaseF2.frmBase
    {
        /// <summary>
        /// Style applied to ErrorGrid rows whose first cell converts to 1. It is created in the
        /// Load handler, so rows formatted before Load get a null style.
        /// </summary>
        private Janus.Windows.GridEX.GridEXFormatStyle redStyle;
        #region Fields

        /// <summary>
        /// Session id returned by Connect for the chosen source database. It starts at 0, and
        /// RefreshSource runs only while the value is 0 or more, so a refresh can happen before any
        /// connection has been made.
        /// </summary>
        private long _SessionId=0;
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Supplies the account list for sbAccount through GetMoeenData.
        /// </summary>
        BaseOperationClass.Accounting.AccAccount AccAccountKol;
        /// <summary>
        /// One instance serves all five tafsili search boxes, for both their grid layout and their
        /// data.
        /// </summary>
        BaseOperationClass.Accounting.AccTafsili AccAccountTafsili;
        /// <summary>
        /// Holds the transfer messages for one click of the transfer button. It is cleared at the
        /// start of each transfer and fills with the rows of every voucher's result table.
        /// </summary>
        DataTable MsgTable;

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.EditControls.UIGroupBox grpFilters;
        private Janus.Windows.EditControls.UIButton btnTransfer;
        /// <summary>
        /// The selected index (0 all, 1 current year, 2 earlier years, as the item texts say) is
        /// passed to the source query as the year scope. The item Value is not what is sent.
        /// </summary>
        private CustomControls.CustomComboBox cmbVoucherYearScope;
        /// <summary>
        /// Lists the databases on the server. Its text is the source database name used for
        /// connecting, querying and transferring.
        /// </summary>
        private CustomControls.CustomComboBox cmbDatabase;
        private CustomControls.CustomCheckBox chkAllVouchersOfTafsili;
        private CustomControls.SearchBox sbTafsili;
        private CustomControls.SearchBox sbAccount;
        private CustomControls.CustomEdit txtPlace;
        private CustomControls.CustomEdit txtCurrentDatabase;
        /// <summary>
        /// The selected index, not the item's Value, picks the clause in GetDetailString and is
        /// passed to AccTransferVouchers. With no selection the index is -1, which gives no clause.
        /// </summary>
        private CustomControls.CustomComboBox cmbUnitStatus;
        protected CustomControls.CustomGrid ErrorGrid;
        private CustomControls.CustomGrid gridDest;
        private System.Windows.Forms.Panel pnlSource;
        private CustomControls.CustomGrid gridSource;
        protected CustomControls.VisualFilter visualFilter1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel pnlDest;
        private CustomControls.SearchBox sbTafsili4;
        private CustomControls.SearchBox sbTafsili2;
        private CustomControls.SearchBox sbTafsili3;
        private CustomControls.SearchBox sbTafsili1;
        private System.Windows.Forms.Label lblServerHint;
        /// <summary>
        /// When empty, the session's own server is used. When filled, the text becomes the server
        /// name and is also spliced into the place-prefixed database expression.
        /// </summary>
        private CustomControls.CustomEdit txtServer;
        private System.Windows.Forms.Button btnLoadDatabases;
        /// <summary>
        /// Sent to both queries and to the transfer. Its CheckedChanged handler is empty, so the
        /// new value only takes effect at the next refresh or transfer.
        /// </summary>
        private CustomControls.CustomCheckBox chkAllActivePlaces;

        #endregion
        #region Constructor

        /// <summary>
        /// Constructor with no parameters, used by the designer. FData is not given here.
        /// </summary>
        public frmAccTransfetVouchers()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        /// <summary>
        /// Passes AData to the base form before the controls are built.
        /// </summary>
        public frmAccTransfetVouchers(DataApp.TData AData): base(AData)
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }
        #endregion
        
		/// <summary>
		/// Dispose
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccTransfetVouchers));
			CustomControls.Common.DateFilterSettingClass dateFilterSettingClass1 = new CustomControls.Common.DateFilterSettingClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass6 = new CustomControls.Common.TreeModeOptionClass();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
			this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
			this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.pnlSource = new System.Windows.Forms.Panel();
			this.gridSource = new CustomControls.CustomGrid();
			this.visualFilter1 = new CustomControls.VisualFilter();
			this.pnlDest = new System.Windows.Forms.Panel();
			this.gridDest = new CustomControls.CustomGrid();
			this.btnTransfer = new Janus.Windows.EditControls.UIButton();
			this.ErrorGrid = new CustomControls.CustomGrid();
			this.grpFilters = new Janus.Windows.EditControls.UIGroupBox();
			this.chkAllActivePlaces = new CustomControls.CustomCheckBox();
			this.btnLoadDatabases = new System.Windows.Forms.Button();
			this.lblServerHint = new System.Windows.Forms.Label();
			this.txtServer = new CustomControls.CustomEdit();
			this.sbTafsili4 = new CustomControls.SearchBox();
			this.sbTafsili2 = new CustomControls.SearchBox();
			this.sbTafsili3 = new CustomControls.SearchBox();
			this.sbTafsili1 = new CustomControls.SearchBox();
			this.cmbUnitStatus = new CustomControls.CustomComboBox();
			this.txtPlace = new CustomControls.CustomEdit();
			this.txtCurrentDatabase = new CustomControls.CustomEdit();
			this.sbAccount = new CustomControls.SearchBox();
			this.sbTafsili = new CustomControls.SearchBox();
			this.chkAllVouchersOfTafsili = new CustomControls.CustomCheckBox();
			this.cmbVoucherYearScope = new CustomControls.CustomComboBox();
			this.cmbDatabase = new CustomControls.CustomComboBox();
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
			this.uiPanel0.SuspendLayout();
			this.uiPanel0Container.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.pnlSource.SuspendLayout();
			this.pnlDest.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpFilters)).BeginInit();
			this.grpFilters.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelManagerMain
			// 
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			this.uiPanel0.Id = new System.Guid("f5082df1-2996-4e18-bf44-5f2c3fc58d46");
			this.PanelManagerMain.Panels.Add(this.uiPanel0);
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(this.uiPanel0.Id, Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1027, 676), true);
			this.PanelManagerMain.AddFloatingPanelInfo(this.uiPanel0.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			// 
			// uiPanel0
			// 
			this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Office2007OutlookBar;
			this.uiPanel0.InnerContainer = this.uiPanel0Container;
			this.uiPanel0.Location = new System.Drawing.Point(0, 0);
			this.uiPanel0.Name = "uiPanel0";
			this.uiPanel0.Size = new System.Drawing.Size(1027, 676);
			this.uiPanel0.TabIndex = 4;
			// 
			// uiPanel0Container
			// 
			this.uiPanel0Container.Controls.Add(this.pnlMain);
			this.uiPanel0Container.Controls.Add(this.ErrorGrid);
			this.uiPanel0Container.Controls.Add(this.grpFilters);
			this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
			this.uiPanel0Container.Name = "uiPanel0Container";
			this.uiPanel0Container.Size = new System.Drawing.Size(1025, 674);
			this.uiPanel0Container.TabIndex = 0;
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.Transparent;
			this.pnlMain.Controls.Add(this.splitter1);
			this.pnlMain.Controls.Add(this.pnlSource);
			this.pnlMain.Controls.Add(this.pnlDest);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 134);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(1025, 421);
			this.pnlMain.TabIndex = 13;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(426, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(4, 421);
			this.splitter1.TabIndex = 14;
			this.splitter1.TabStop = false;
			// 
			// pnlSource
			// 
			this.pnlSource.Controls.Add(this.gridSource);
			this.pnlSource.Controls.Add(this.visualFilter1);
			this.pnlSource.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlSource.Location = new System.Drawing.Point(426, 0);
			this.pnlSource.Name = "pnlSource";
			this.pnlSource.Size = new System.Drawing.Size(599, 421);
			this.pnlSource.TabIndex = 11;
			// 
			// gridSource
			// 
			this.gridSource.CustomCultureInfo = null;
			this.gridSource.DataSource = null;
			this.gridSource.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridSource.DoFilterWithCurrentRowChange = false;
			this.gridSource.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.gridSource.FuncMiladyToShamsi = null;
			this.gridSource.FuncShamsiToMiladi = null;
			this.gridSource.GetDate = null;
			this.gridSource.GetTime = null;
			this.gridSource.GridBackColor = System.Drawing.SystemColors.Window;
			this.gridSource.ImageList = null;
			this.gridSource.janusSuperTip = null;
			this.gridSource.KeyFieldName = null;
			this.gridSource.Location = new System.Drawing.Point(0, 62);
			this.gridSource.MustSaveColumn = false;
			this.gridSource.MustSaveSort = true;
			this.gridSource.Name = "gridSource";
			this.gridSource.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.all;
			this.gridSource.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gridSource.ShowAddButton = false;
			this.gridSource.ShowCancelButton = false;
			this.gridSource.ShowChartButton = false;
			this.gridSource.ShowColumnHeader = true;
			this.gridSource.ShowColumnSettingButton = true;
			this.gridSource.ShowConfirmButton = false;
			this.gridSource.ShowFilterButton = true;
			this.gridSource.ShowFilterEditor = false;
			this.gridSource.ShowGroupButton = true;
			this.gridSource.ShowPrintButton = true;
			this.gridSource.ShowRefreshButton = false;
			this.gridSource.ShowSaveButton = false;
			this.gridSource.ShowSearchPanel = true;
			this.gridSource.ShowSelectorButton = true;
			this.gridSource.ShowSumPanel = false;
			this.gridSource.ShowToolTip = true;
			this.gridSource.ShowTotalRow = false;
			this.gridSource.ShowUsageButton = true;
			this.gridSource.ShowViewButton = true;
			this.gridSource.Size = new System.Drawing.Size(599, 359);
			this.gridSource.TabIndex = 1;
			this.gridSource.TagSaveColumn = "";
			this.gridSource.VisualFilter = null;
			// 
			// visualFilter1
			// 
			this.visualFilter1.BackColor = System.Drawing.Color.Transparent;
			this.visualFilter1.ColorScheme = null;
			dateFilterSettingClass1.DateAlias = null;
			dateFilterSettingClass1.YearIdAlias = null;
			this.visualFilter1.DateFilterSetting = dateFilterSettingClass1;
			this.visualFilter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.visualFilter1.FinishDateFieldName = "OBDATE";
			this.visualFilter1.FuncMiladyToShamsi = null;
			this.visualFilter1.FuncShamsiToMiladi = null;
			this.visualFilter1.GetDate = null;
			this.visualFilter1.GetTime = null;
			this.visualFilter1.Hide = false;
			this.visualFilter1.Location = new System.Drawing.Point(0, 0);
			this.visualFilter1.MaxItem = 5;
			this.visualFilter1.MethodName = null;
			this.visualFilter1.MiddleLayer = null;
			this.visualFilter1.Name = "visualFilter1";
			this.visualFilter1.SessionId = ((long)(0));
			this.visualFilter1.ShowSaveItem = true;
			this.visualFilter1.Size = new System.Drawing.Size(599, 62);
			this.visualFilter1.StartDateFieldName = "OBDATE";
			this.visualFilter1.TabIndex = 3;
			this.visualFilter1.ButtonConfirmClick += new CustomControls.VisualFilter.OnButtonConfirmClick(this.visualFilter1_ButtonConfirmClick);
			// 
			// pnlDest
			// 
			this.pnlDest.Controls.Add(this.gridDest);
			this.pnlDest.Controls.Add(this.btnTransfer);
			this.pnlDest.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlDest.Location = new System.Drawing.Point(0, 0);
			this.pnlDest.Name = "pnlDest";
			this.pnlDest.Size = new System.Drawing.Size(426, 421);
			this.pnlDest.TabIndex = 13;
			// 
			// gridDest
			// 
			this.gridDest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridDest.CustomCultureInfo = null;
			this.gridDest.DataSource = null;
			this.gridDest.DoFilterWithCurrentRowChange = false;
			this.gridDest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.gridDest.FuncMiladyToShamsi = null;
			this.gridDest.FuncShamsiToMiladi = null;
			this.gridDest.GetDate = null;
			this.gridDest.GetTime = null;
			this.gridDest.GridBackColor = System.Drawing.SystemColors.Window;
			this.gridDest.ImageList = null;
			this.gridDest.janusSuperTip = null;
			this.gridDest.KeyFieldName = null;
			this.gridDest.Location = new System.Drawing.Point(3, 3);
			this.gridDest.MustSaveColumn = false;
			this.gridDest.MustSaveSort = true;
			this.gridDest.Name = "gridDest";
			this.gridDest.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.all;
			this.gridDest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gridDest.ShowAddButton = false;
			this.gridDest.ShowCancelButton = false;
			this.gridDest.ShowChartButton = false;
			this.gridDest.ShowColumnHeader = true;
			this.gridDest.ShowColumnSettingButton = true;
			this.gridDest.ShowConfirmButton = false;
			this.gridDest.ShowFilterButton = true;
			this.gridDest.ShowFilterEditor = false;
			this.gridDest.ShowGroupButton = true;
			this.gridDest.ShowPrintButton = true;
			this.gridDest.ShowRefreshButton = false;
			this.gridDest.ShowSaveButton = false;
			this.gridDest.ShowSearchPanel = true;
			this.gridDest.ShowSelectorButton = true;
			this.gridDest.ShowSumPanel = false;
			this.gridDest.ShowToolTip = true;
			this.gridDest.ShowTotalRow = false;
			this.gridDest.ShowUsageButton = true;
			this.gridDest.ShowViewButton = true;
			this.gridDest.Size = new System.Drawing.Size(391, 415);
			this.gridDest.TabIndex = 12;
			this.gridDest.TagSaveColumn = "";
			this.gridDest.VisualFilter = null;
			// 
			// btnTransfer
			// 
			this.btnTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnTransfer.Image = global::AccF.Properties.Resources.Playback;
			this.btnTransfer.Location = new System.Drawing.Point(397, 121);
			this.btnTransfer.Name = "btnTransfer";
			this.btnTransfer.Size = new System.Drawing.Size(26, 26);
			this.btnTransfer.TabIndex = 0;
			this.btnTransfer.ToolTipText = "انتقال دیگر اسناد انتخاب شده به سند جاری";
			this.btnTransfer.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
			// 
			// ErrorGrid
			// 
			this.ErrorGrid.BackColor = System.Drawing.Color.Transparent;
			this.ErrorGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ErrorGrid.CustomCultureInfo = null;
			this.ErrorGrid.DataSource = null;
			this.ErrorGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ErrorGrid.DoFilterWithCurrentRowChange = false;
			this.ErrorGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ErrorGrid.FuncMiladyToShamsi = null;
			this.ErrorGrid.FuncShamsiToMiladi = null;
			this.ErrorGrid.GetDate = null;
			this.ErrorGrid.GetTime = null;
			this.ErrorGrid.GridBackColor = System.Drawing.Color.OldLace;
			this.ErrorGrid.ImageList = null;
			this.ErrorGrid.janusSuperTip = null;
			this.ErrorGrid.KeyFieldName = null;
			this.ErrorGrid.Location = new System.Drawing.Point(0, 555);
			this.ErrorGrid.MustSaveColumn = false;
			this.ErrorGrid.MustSaveSort = true;
			this.ErrorGrid.Name = "ErrorGrid";
			this.ErrorGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.all;
			this.ErrorGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ErrorGrid.ShowAddButton = false;
			this.ErrorGrid.ShowCancelButton = true;
			this.ErrorGrid.ShowChartButton = false;
			this.ErrorGrid.ShowColumnHeader = true;
			this.ErrorGrid.ShowColumnSettingButton = false;
			this.ErrorGrid.ShowConfirmButton = false;
			this.ErrorGrid.ShowFilterButton = true;
			this.ErrorGrid.ShowFilterEditor = false;
			this.ErrorGrid.ShowGroupButton = true;
			this.ErrorGrid.ShowPrintButton = true;
			this.ErrorGrid.ShowRefreshButton = false;
			this.ErrorGrid.ShowSaveButton = false;
			this.ErrorGrid.ShowSearchPanel = true;
			this.ErrorGrid.ShowSelectorButton = true;
			this.ErrorGrid.ShowSumPanel = false;
			this.ErrorGrid.ShowToolBarPanel = false;
			this.ErrorGrid.ShowToolTip = true;
			this.ErrorGrid.ShowTotalRow = false;
			this.ErrorGrid.ShowUsageButton = false;
			this.ErrorGrid.ShowViewButton = true;
			this.ErrorGrid.Size = new System.Drawing.Size(1025, 119);
			this.ErrorGrid.TabIndex = 10;
			this.ErrorGrid.TagSaveColumn = "";
			this.ErrorGrid.Visible = false;
			this.ErrorGrid.VisualFilter = null;
			this.ErrorGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.ErrorGrid_CellDoubleClick);
			// 
			// grpFilters
			// 
			this.grpFilters.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.Panel;
			this.grpFilters.Controls.Add(this.chkAllActivePlaces);
			this.grpFilters.Controls.Add(this.btnLoadDatabases);
			this.grpFilters.Controls.Add(this.lblServerHint);
			this.grpFilters.Controls.Add(this.txtServer);
			this.grpFilters.Controls.Add(this.sbTafsili4);
			this.grpFilters.Controls.Add(this.sbTafsili2);
			this.grpFilters.Controls.Add(this.sbTafsili3);
			this.grpFilters.Controls.Add(this.sbTafsili1);
			this.grpFilters.Controls.Add(this.cmbUnitStatus);
			this.grpFilters.Controls.Add(this.txtPlace);
			this.grpFilters.Controls.Add(this.txtCurrentDatabase);
			this.grpFilters.Controls.Add(this.sbAccount);
			this.grpFilters.Controls.Add(this.sbTafsili);
			this.grpFilters.Controls.Add(this.chkAllVouchersOfTafsili);
			this.grpFilters.Controls.Add(this.cmbVoucherYearScope);
			this.grpFilters.Controls.Add(this.cmbDatabase);
			this.grpFilters.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpFilters.Location = new System.Drawing.Point(0, 0);
			this.grpFilters.Name = "grpFilters";
			this.grpFilters.Size = new System.Drawing.Size(1025, 134);
			this.grpFilters.TabIndex = 0;
			this.grpFilters.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.WhidbeyToolWindow;
			// 
			// chkAllActivePlaces
			// 
			this.chkAllActivePlaces.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkAllActivePlaces.BackColor = System.Drawing.Color.Transparent;
			this.chkAllActivePlaces.Location = new System.Drawing.Point(107, 9);
			this.chkAllActivePlaces.Name = "chkAllActivePlaces";
			this.chkAllActivePlaces.Size = new System.Drawing.Size(138, 23);
			this.chkAllActivePlaces.TabIndex = 21;
			this.chkAllActivePlaces.Text = "همه پایگاه های فعال";
			this.chkAllActivePlaces.CheckedChanged += new System.EventHandler(this.chkAllActivePlaces_CheckedChanged);
			// 
			// btnLoadDatabases
			// 
			this.btnLoadDatabases.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoadDatabases.Location = new System.Drawing.Point(794, 33);
			this.btnLoadDatabases.Name = "btnLoadDatabases";
			this.btnLoadDatabases.Size = new System.Drawing.Size(25, 22);
			this.btnLoadDatabases.TabIndex = 20;
			this.btnLoadDatabases.Text = "...";
			this.btnLoadDatabases.UseVisualStyleBackColor = true;
			this.btnLoadDatabases.Click += new System.EventHandler(this.btnLoadDatabases_Click);
			// 
			// lblServerHint
			// 
			this.lblServerHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblServerHint.BackColor = System.Drawing.Color.Transparent;
			this.lblServerHint.ForeColor = System.Drawing.Color.Maroon;
			this.lblServerHint.Location = new System.Drawing.Point(333, 10);
			this.lblServerHint.Name = "lblServerHint";
			this.lblServerHint.Size = new System.Drawing.Size(413, 16);
			this.lblServerHint.TabIndex = 19;
			this.lblServerHint.Text = "برای پیدا کردن اطلاعات عملیات در کل بانک، مرکز را خالی نگه دارید.";
			// 
			// txtServer
			// 
			this.txtServer.AllowNegative = false;
			this.txtServer.AllowNewline = true;
			this.txtServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtServer.CanShowBigTextEdit = true;
			this.txtServer.CanShowCalculate = false;
			this.txtServer.DesignMode = CustomControls.Common.eDesignMode.String;
			this.txtServer.FloatCount = 4;
			this.txtServer.Formul = "";
			this.txtServer.IsCurency = false;
			this.txtServer.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.txtServer.LabelText = "مرکز : ";
			this.txtServer.LabelVisable = true;
			this.txtServer.Location = new System.Drawing.Point(747, 9);
			this.txtServer.Name = "txtServer";
			this.txtServer.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtServer.Size = new System.Drawing.Size(202, 21);
			this.txtServer.TabIndex = 18;
			this.txtServer.TextType = CustomControls.CustomEdit.eTextType.None;
			this.txtServer.Value = "";
			// 
			// sbTafsili4
			// 
			this.sbTafsili4.AllowChangeHeight = false;
			this.sbTafsili4.AllowOnlineSearch = true;
			this.sbTafsili4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbTafsili4.BackColor = System.Drawing.Color.Transparent;
			this.sbTafsili4.ColorScheme = null;
			this.sbTafsili4.Desc1FieldName = null;
			this.sbTafsili4.Desc1Value = "";
			this.sbTafsili4.Desc1With = ((long)(70));
			this.sbTafsili4.Desc2FieldName = null;
			this.sbTafsili4.Desc2Value = "";
			this.sbTafsili4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbTafsili4.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbTafsili4.GridShowMode = CustomControls.SearchBox.eGridShowMode.Auto;
			this.sbTafsili4.InfoColumnValue = null;
			this.sbTafsili4.KeyFieldName = null;
			this.sbTafsili4.KeyValue = null;
			this.sbTafsili4.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.sbTafsili4.LabelText = "واحد گروهی";
			this.sbTafsili4.LabelVisable = true;
			this.sbTafsili4.Location = new System.Drawing.Point(107, 107);
			this.sbTafsili4.MethodGetData = null;
			this.sbTafsili4.MultiSelect = false;
			this.sbTafsili4.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.FlowLayoutPanel;
			this.sbTafsili4.Name = "sbTafsili4";
			this.sbTafsili4.NewRecordClass = null;
			this.sbTafsili4.ReadOnly = false;
			this.sbTafsili4.ReOpenDataTable = false;
			this.sbTafsili4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbTafsili4.SaveGridInfo = null;
			this.sbTafsili4.ShowDesc2 = true;
			this.sbTafsili4.ShowOpenFormButton = false;
			this.sbTafsili4.Size = new System.Drawing.Size(192, 21);
			this.sbTafsili4.SpecifySelectedRow = true;
			this.sbTafsili4.TabIndex = 17;
			this.sbTafsili4.Tag1 = null;
			this.sbTafsili4.TagSaveColumn = null;
			treeModeOptionClass1.ChildDataMember = null;
			treeModeOptionClass1.ExpandColumnDataMember = null;
			treeModeOptionClass1.ParentDataMember = null;
			this.sbTafsili4.TreeModeOption = treeModeOptionClass1;
			this.sbTafsili4.VisualStyleManager = null;
			// 
			// sbTafsili2
			// 
			this.sbTafsili2.AllowChangeHeight = false;
			this.sbTafsili2.AllowOnlineSearch = true;
			this.sbTafsili2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbTafsili2.BackColor = System.Drawing.Color.Transparent;
			this.sbTafsili2.ColorScheme = null;
			this.sbTafsili2.Desc1FieldName = null;
			this.sbTafsili2.Desc1Value = "";
			this.sbTafsili2.Desc1With = ((long)(70));
			this.sbTafsili2.Desc2FieldName = null;
			this.sbTafsili2.Desc2Value = "";
			this.sbTafsili2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbTafsili2.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbTafsili2.GridShowMode = CustomControls.SearchBox.eGridShowMode.Auto;
			this.sbTafsili2.InfoColumnValue = null;
			this.sbTafsili2.KeyFieldName = null;
			this.sbTafsili2.KeyValue = null;
			this.sbTafsili2.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.sbTafsili2.LabelText = "واحد اجرایی";
			this.sbTafsili2.LabelVisable = true;
			this.sbTafsili2.Location = new System.Drawing.Point(333, 107);
			this.sbTafsili2.MethodGetData = null;
			this.sbTafsili2.MultiSelect = false;
			this.sbTafsili2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.FlowLayoutPanel;
			this.sbTafsili2.Name = "sbTafsili2";
			this.sbTafsili2.NewRecordClass = null;
			this.sbTafsili2.ReadOnly = false;
			this.sbTafsili2.ReOpenDataTable = false;
			this.sbTafsili2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbTafsili2.SaveGridInfo = null;
			this.sbTafsili2.ShowDesc2 = true;
			this.sbTafsili2.ShowOpenFormButton = false;
			this.sbTafsili2.Size = new System.Drawing.Size(183, 21);
			this.sbTafsili2.SpecifySelectedRow = true;
			this.sbTafsili2.TabIndex = 16;
			this.sbTafsili2.Tag1 = null;
			this.sbTafsili2.TagSaveColumn = null;
			treeModeOptionClass2.ChildDataMember = null;
			treeModeOptionClass2.ExpandColumnDataMember = null;
			treeModeOptionClass2.ParentDataMember = null;
			this.sbTafsili2.TreeModeOption = treeModeOptionClass2;
			this.sbTafsili2.VisualStyleManager = null;
			// 
			// sbTafsili3
			// 
			this.sbTafsili3.AllowChangeHeight = false;
			this.sbTafsili3.AllowOnlineSearch = true;
			this.sbTafsili3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbTafsili3.BackColor = System.Drawing.Color.Transparent;
			this.sbTafsili3.ColorScheme = null;
			this.sbTafsili3.Desc1FieldName = null;
			this.sbTafsili3.Desc1Value = "";
			this.sbTafsili3.Desc1With = ((long)(70));
			this.sbTafsili3.Desc2FieldName = null;
			this.sbTafsili3.Desc2Value = "";
			this.sbTafsili3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbTafsili3.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbTafsili3.GridShowMode = CustomControls.SearchBox.eGridShowMode.Auto;
			this.sbTafsili3.InfoColumnValue = null;
			this.sbTafsili3.KeyFieldName = null;
			this.sbTafsili3.KeyValue = null;
			this.sbTafsili3.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.sbTafsili3.LabelText = "بازه معین";
			this.sbTafsili3.LabelVisable = true;
			this.sbTafsili3.Location = new System.Drawing.Point(107, 83);
			this.sbTafsili3.MethodGetData = null;
			this.sbTafsili3.MultiSelect = false;
			this.sbTafsili3.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.FlowLayoutPanel;
			this.sbTafsili3.Name = "sbTafsili3";
			this.sbTafsili3.NewRecordClass = null;
			this.sbTafsili3.ReadOnly = false;
			this.sbTafsili3.ReOpenDataTable = false;
			this.sbTafsili3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbTafsili3.SaveGridInfo = null;
			this.sbTafsili3.ShowDesc2 = true;
			this.sbTafsili3.ShowOpenFormButton = false;
			this.sbTafsili3.Size = new System.Drawing.Size(192, 21);
			this.sbTafsili3.SpecifySelectedRow = true;
			this.sbTafsili3.TabIndex = 15;
			this.sbTafsili3.Tag1 = null;
			this.sbTafsili3.TagSaveColumn = null;
			treeModeOptionClass3.ChildDataMember = null;
			treeModeOptionClass3.ExpandColumnDataMember = null;
			treeModeOptionClass3.ParentDataMember = null;
			this.sbTafsili3.TreeModeOption = treeModeOptionClass3;
			this.sbTafsili3.VisualStyleManager = null;
			// 
			// sbTafsili1
			// 
			this.sbTafsili1.AllowChangeHeight = false;
			this.sbTafsili1.AllowOnlineSearch = true;
			this.sbTafsili1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbTafsili1.BackColor = System.Drawing.Color.Transparent;
			this.sbTafsili1.ColorScheme = null;
			this.sbTafsili1.Desc1FieldName = null;
			this.sbTafsili1.Desc1Value = "";
			this.sbTafsili1.Desc1With = ((long)(70));
			this.sbTafsili1.Desc2FieldName = null;
			this.sbTafsili1.Desc2Value = "";
			this.sbTafsili1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbTafsili1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbTafsili1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Auto;
			this.sbTafsili1.InfoColumnValue = null;
			this.sbTafsili1.KeyFieldName = null;
			this.sbTafsili1.KeyValue = null;
			this.sbTafsili1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.sbTafsili1.LabelText = "دسته تفصیلی";
			this.sbTafsili1.LabelVisable = true;
			this.sbTafsili1.Location = new System.Drawing.Point(333, 83);
			this.sbTafsili1.MethodGetData = null;
			this.sbTafsili1.MultiSelect = false;
			this.sbTafsili1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.FlowLayoutPanel;
			this.sbTafsili1.Name = "sbTafsili1";
			this.sbTafsili1.NewRecordClass = null;
			this.sbTafsili1.ReadOnly = false;
			this.sbTafsili1.ReOpenDataTable = false;
			this.sbTafsili1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbTafsili1.SaveGridInfo = null;
			this.sbTafsili1.ShowDesc2 = true;
			this.sbTafsili1.ShowOpenFormButton = false;
			this.sbTafsili1.Size = new System.Drawing.Size(183, 21);
			this.sbTafsili1.SpecifySelectedRow = true;
			this.sbTafsili1.TabIndex = 14;
			this.sbTafsili1.Tag1 = null;
			this.sbTafsili1.TagSaveColumn = null;
			treeModeOptionClass4.ChildDataMember = null;
			treeModeOptionClass4.ExpandColumnDataMember = null;
			treeModeOptionClass4.ParentDataMember = null;
			this.sbTafsili1.TreeModeOption = treeModeOptionClass4;
			this.sbTafsili1.VisualStyleManager = null;
			// 
			// cmbUnitStatus
			// 
			this.cmbUnitStatus.AllowChangeItem = true;
			this.cmbUnitStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbUnitStatus.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDown;
			uiComboBoxItem1.FormatStyle.Alpha = 0;
			uiComboBoxItem1.IsSeparator = false;
			uiComboBoxItem1.Text = "واحد های محاسبه نشده";
			uiComboBoxItem1.Value = "st.ishesab=0";
			uiComboBoxItem6.FormatStyle.Alpha = 0;
			uiComboBoxItem6.IsSeparator = false;
			uiComboBoxItem6.Text = "واحد های دارای هزینه جدول حساب";
			uiComboBoxItem6.Value = "st.HazJadval>0";
			uiComboBoxItem7.FormatStyle.Alpha = 0;
			uiComboBoxItem7.IsSeparator = false;
			uiComboBoxItem7.Text = "واحد های فاقد هزینه جدول حساب";
			uiComboBoxItem7.Value = "isnull(st.HazJadval ,0) =0";
			uiComboBoxItem2.FormatStyle.Alpha = 0;
			uiComboBoxItem2.IsSeparator = false;
			uiComboBoxItem2.Text = "همه واحد های مانده سند خلاصه";
			uiComboBoxItem2.Value = "";
			this.cmbUnitStatus.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem6,
            uiComboBoxItem7,
            uiComboBoxItem2});
			this.cmbUnitStatus.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.cmbUnitStatus.LabelText = "وضعیت واحد ";
			this.cmbUnitStatus.LabelVisable = true;
			this.cmbUnitStatus.Location = new System.Drawing.Point(614, 58);
			this.cmbUnitStatus.Name = "cmbUnitStatus";
			this.cmbUnitStatus.Size = new System.Drawing.Size(74, 21);
			this.cmbUnitStatus.TabIndex = 13;
			this.cmbUnitStatus.SelectedIndexChanged += new System.EventHandler(this.cmbUnitStatus_SelectedIndexChanged);
			// 
			// txtPlace
			// 
			this.txtPlace.AllowNegative = false;
			this.txtPlace.AllowNewline = true;
			this.txtPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPlace.BackColor = System.Drawing.Color.LightGray;
			this.txtPlace.CanShowBigTextEdit = true;
			this.txtPlace.CanShowCalculate = false;
			this.txtPlace.DesignMode = CustomControls.Common.eDesignMode.String;
			this.txtPlace.FloatCount = 4;
			this.txtPlace.Formul = "";
			this.txtPlace.IsCurency = false;
			this.txtPlace.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.txtPlace.LabelText = "پایگاه : ";
			this.txtPlace.LabelVisable = true;
			this.txtPlace.Location = new System.Drawing.Point(107, 34);
			this.txtPlace.Name = "txtPlace";
			this.txtPlace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPlace.Size = new System.Drawing.Size(99, 21);
			this.txtPlace.TabIndex = 12;
			this.txtPlace.TextType = CustomControls.CustomEdit.eTextType.None;
			this.txtPlace.Value = "";
			this.txtPlace.Visible = false;
			// 
			// txtCurrentDatabase
			// 
			this.txtCurrentDatabase.AllowNegative = false;
			this.txtCurrentDatabase.AllowNewline = true;
			this.txtCurrentDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCurrentDatabase.BackColor = System.Drawing.Color.LightGray;
			this.txtCurrentDatabase.CanShowBigTextEdit = true;
			this.txtCurrentDatabase.CanShowCalculate = false;
			this.txtCurrentDatabase.DesignMode = CustomControls.Common.eDesignMode.String;
			this.txtCurrentDatabase.FloatCount = 4;
			this.txtCurrentDatabase.Formul = "";
			this.txtCurrentDatabase.IsCurency = false;
			this.txtCurrentDatabase.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.txtCurrentDatabase.LabelText = "پایگاه جاری :";
			this.txtCurrentDatabase.LabelVisable = true;
			this.txtCurrentDatabase.Location = new System.Drawing.Point(333, 33);
			this.txtCurrentDatabase.Name = "txtCurrentDatabase";
			this.txtCurrentDatabase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtCurrentDatabase.Size = new System.Drawing.Size(183, 21);
			this.txtCurrentDatabase.TabIndex = 11;
			this.txtCurrentDatabase.TextType = CustomControls.CustomEdit.eTextType.None;
			this.txtCurrentDatabase.Value = "";
			// 
			// sbAccount
			// 
			this.sbAccount.AllowChangeHeight = false;
			this.sbAccount.AllowOnlineSearch = true;
			this.sbAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbAccount.BackColor = System.Drawing.Color.Transparent;
			this.sbAccount.ColorScheme = null;
			this.sbAccount.Desc1FieldName = null;
			this.sbAccount.Desc1Value = "";
			this.sbAccount.Desc1With = ((long)(70));
			this.sbAccount.Desc2FieldName = null;
			this.sbAccount.Desc2Value = "";
			this.sbAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbAccount.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Auto;
			this.sbAccount.InfoColumnValue = null;
			this.sbAccount.KeyFieldName = null;
			this.sbAccount.KeyValue = null;
			this.sbAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.sbAccount.LabelText = "حساب کل";
			this.sbAccount.LabelVisable = true;
			this.sbAccount.Location = new System.Drawing.Point(107, 58);
			this.sbAccount.MethodGetData = null;
			this.sbAccount.MultiSelect = false;
			this.sbAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.FlowLayoutPanel;
			this.sbAccount.Name = "sbAccount";
			this.sbAccount.NewRecordClass = null;
			this.sbAccount.ReadOnly = false;
			this.sbAccount.ReOpenDataTable = false;
			this.sbAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbAccount.SaveGridInfo = null;
			this.sbAccount.ShowDesc2 = true;
			this.sbAccount.ShowOpenFormButton = false;
			this.sbAccount.Size = new System.Drawing.Size(409, 21);
			this.sbAccount.SpecifySelectedRow = true;
			this.sbAccount.TabIndex = 10;
			this.sbAccount.Tag1 = null;
			this.sbAccount.TagSaveColumn = null;
			treeModeOptionClass5.ChildDataMember = null;
			treeModeOptionClass5.ExpandColumnDataMember = null;
			treeModeOptionClass5.ParentDataMember = null;
			this.sbAccount.TreeModeOption = treeModeOptionClass5;
			this.sbAccount.VisualStyleManager = null;
			// 
			// sbTafsili
			// 
			this.sbTafsili.AllowChangeHeight = false;
			this.sbTafsili.AllowOnlineSearch = true;
			this.sbTafsili.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbTafsili.BackColor = System.Drawing.Color.Transparent;
			this.sbTafsili.ColorScheme = null;
			this.sbTafsili.Desc1FieldName = null;
			this.sbTafsili.Desc1Value = "";
			this.sbTafsili.Desc1With = ((long)(65));
			this.sbTafsili.Desc2FieldName = null;
			this.sbTafsili.Desc2Value = "";
			this.sbTafsili.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbTafsili.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbTafsili.GridShowMode = CustomControls.SearchBox.eGridShowMode.Auto;
			this.sbTafsili.InfoColumnValue = null;
			this.sbTafsili.KeyFieldName = null;
			this.sbTafsili.KeyValue = null;
			this.sbTafsili.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.sbTafsili.LabelText = "نوع : ";
			this.sbTafsili.LabelVisable = true;
			this.sbTafsili.Location = new System.Drawing.Point(727, 58);
			this.sbTafsili.MethodGetData = null;
			this.sbTafsili.MultiSelect = false;
			this.sbTafsili.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.FlowLayoutPanel;
			this.sbTafsili.Name = "sbTafsili";
			this.sbTafsili.NewRecordClass = null;
			this.sbTafsili.ReadOnly = false;
			this.sbTafsili.ReOpenDataTable = false;
			this.sbTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbTafsili.SaveGridInfo = null;
			this.sbTafsili.ShowDesc2 = true;
			this.sbTafsili.ShowOpenFormButton = false;
			this.sbTafsili.Size = new System.Drawing.Size(222, 21);
			this.sbTafsili.SpecifySelectedRow = true;
			this.sbTafsili.TabIndex = 9;
			this.sbTafsili.Tag1 = null;
			this.sbTafsili.TagSaveColumn = null;
			treeModeOptionClass6.ChildDataMember = null;
			treeModeOptionClass6.ExpandColumnDataMember = null;
			treeModeOptionClass6.ParentDataMember = null;
			this.sbTafsili.TreeModeOption = treeModeOptionClass6;
			this.sbTafsili.VisualStyleManager = null;
			this.sbTafsili.Selected += new CustomControls.SearchBox.OnSelected(this.sbTafsili_Selected);
			// 
			// chkAllVouchersOfTafsili
			// 
			this.chkAllVouchersOfTafsili.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkAllVouchersOfTafsili.BackColor = System.Drawing.Color.Transparent;
			this.chkAllVouchersOfTafsili.Location = new System.Drawing.Point(608, 110);
			this.chkAllVouchersOfTafsili.Name = "chkAllVouchersOfTafsili";
			this.chkAllVouchersOfTafsili.Size = new System.Drawing.Size(341, 17);
			this.chkAllVouchersOfTafsili.TabIndex = 6;
			this.chkAllVouchersOfTafsili.Text = "انتقال به همه اسنادی که معرف تفصیلی مورد نظر هستند";
			// 
			// cmbVoucherYearScope
			// 
			this.cmbVoucherYearScope.AllowChangeItem = true;
			this.cmbVoucherYearScope.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbVoucherYearScope.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDown;
			uiComboBoxItem3.FormatStyle.Alpha = 0;
			uiComboBoxItem3.IsSeparator = false;
			uiComboBoxItem3.Text = "همه اسناد";
			uiComboBoxItem3.Value = 0;
			uiComboBoxItem4.FormatStyle.Alpha = 0;
			uiComboBoxItem4.IsSeparator = false;
			uiComboBoxItem4.Text = "تنها اسناد مربوط به سال جاری";
			uiComboBoxItem4.Value = ((uint)(1u));
			uiComboBoxItem5.FormatStyle.Alpha = 0;
			uiComboBoxItem5.IsSeparator = false;
			uiComboBoxItem5.Text = "تنها اسناد مربوط به سال های قبل";
			uiComboBoxItem5.Value = 2;
			this.cmbVoucherYearScope.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5});
			this.cmbVoucherYearScope.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.cmbVoucherYearScope.LabelText = "جستجوی تفصیلی در حساب";
			this.cmbVoucherYearScope.LabelVisable = true;
			this.cmbVoucherYearScope.Location = new System.Drawing.Point(614, 83);
			this.cmbVoucherYearScope.Name = "cmbVoucherYearScope";
			this.cmbVoucherYearScope.Size = new System.Drawing.Size(335, 21);
			this.cmbVoucherYearScope.TabIndex = 4;
			this.cmbVoucherYearScope.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// cmbDatabase
			// 
			this.cmbDatabase.AllowChangeItem = true;
			this.cmbDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbDatabase.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDown;
			this.cmbDatabase.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.cmbDatabase.LabelText = "سال مالی جاری";
			this.cmbDatabase.LabelVisable = true;
			this.cmbDatabase.Location = new System.Drawing.Point(819, 33);
			this.cmbDatabase.Name = "cmbDatabase";
			this.cmbDatabase.Size = new System.Drawing.Size(130, 21);
			this.cmbDatabase.TabIndex = 0;
			this.cmbDatabase.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.cmbDatabase.SelectedIndexChanged += new System.EventHandler(this.cmbDatabase_SelectedIndexChanged);
			// 
			// frmAccTransfetVouchers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(1027, 676);
			this.Controls.Add(this.uiPanel0);
			this.Name = "frmAccTransfetVouchers";
			this.Text = "موجودي حسابهاي معين";
			this.Load += new System.EventHandler(this.frmAccTransfetVouchers_Load);
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
			this.uiPanel0.ResumeLayout(false);
			this.uiPanel0Container.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			this.pnlSource.ResumeLayout(false);
			this.pnlDest.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpFilters)).EndInit();
			this.grpFilters.ResumeLayout(false);
			this.grpFilters.PerformLayout();
			this.ResumeLayout(false);

        }


		#endregion

        /// <summary>
        /// Configures every search box, loads the database list, builds the message table and seeds
        /// the hidden visual filter with the current fiscal year. The order matters: the year-scope
        /// handler is attached only after the combo's initial index is set.
        /// </summary>
        private void frmAccTransfetVouchers_Load(object sender, System.EventArgs e)
        {
            AccAccountKol = new BaseOperationClass.Accounting.AccAccount(FData.MiddleLayer);
            // The search-box place info must carry this form id before GetMoeenData and the
            // tafsili loaders use it.
            this._SerachBoxPlaceInfo.FormId = 202;
            AccAccountKol.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>() { AccAccountKol.AccountFullCode, AccAccountKol.AccountDesc });
            sbAccount.ReOpenDataTable = true;
            // Loads the account list through GetMoeenData, which ignores the typed filter text.
            sbAccount.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(GetMoeenData);
            sbAccount.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(AccAccountKol.SetDataGrid1);
            sbAccount.KeyFieldName = AccAccountKol.KeyFieldName;
            sbAccount.Desc1FieldName = AccAccountKol.AccountFullCode.FieldName;
            sbAccount.Desc2FieldName = AccAccountKol.AccountDesc.GridFieldName;
            AccAccountTafsili = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            AccAccountTafsili.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>() { AccAccountTafsili.TafsiliCode, AccAccountTafsili.TafsiliDesc });
            sbTafsili.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(AccAccountTafsili.SetDataGrid1);
            sbTafsili.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(GetTafsiliData);
            sbTafsili.KeyFieldName = AccAccountTafsili.KeyFieldName;
            sbTafsili.Desc1FieldName = AccAccountTafsili.TafsiliCode.FieldName;
            sbTafsili.Desc2FieldName = AccAccountTafsili.TafsiliDesc.FieldName;
            sbTafsili.ReOpenDataTable = true;
			
			
            // The four numbered tafsili boxes share one setup and differ only in the level (0–3)
            // their loader passes to ShowMoeenTafsili. Each list depends on the account currently
            // chosen in sbAccount.
            sbTafsili1.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(AccAccountTafsili.SetDataGrid1);
            sbTafsili1.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(GetTafsili1Data);
            sbTafsili1.KeyFieldName = AccAccountTafsili.KeyFieldName;
            sbTafsili1.Desc1FieldName = AccAccountTafsili.TafsiliCode.FieldName;
            sbTafsili1.Desc2FieldName = AccAccountTafsili.TafsiliDesc.FieldName;
            sbTafsili1.ReOpenDataTable = true;

            sbTafsili2.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(AccAccountTafsili.SetDataGrid1);
            sbTafsili2.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(GetTafsili2Data);
            sbTafsili2.KeyFieldName = AccAccountTafsili.KeyFieldName;
            sbTafsili2.Desc1FieldName = AccAccountTafsili.TafsiliCode.FieldName;
            sbTafsili2.Desc2FieldName = AccAccountTafsili.TafsiliDesc.FieldName;
            sbTafsili2.ReOpenDataTable = true;

            sbTafsili3.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(AccAccountTafsili.SetDataGrid1);
            sbTafsili3.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(GetTafsili3Data);
            sbTafsili3.KeyFieldName = AccAccountTafsili.KeyFieldName;
            sbTafsili3.Desc1FieldName = AccAccountTafsili.TafsiliCode.FieldName;
            sbTafsili3.Desc2FieldName = AccAccountTafsili.TafsiliDesc.FieldName;
            sbTafsili3.ReOpenDataTable = true;

            sbTafsili4.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(AccAccountTafsili.SetDataGrid1);
            sbTafsili4.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(GetTafsili4Data);
            sbTafsili4.KeyFieldName = AccAccountTafsili.KeyFieldName;
            sbTafsili4.Desc1FieldName = AccAccountTafsili.TafsiliCode.FieldName;
            sbTafsili4.Desc2FieldName = AccAccountTafsili.TafsiliDesc.FieldName;
            sbTafsili4.ReOpenDataTable = true;
            // Visibility follows the place count. For example, a count of 5 shows sbTafsili2 only,
            // and a count of 7 shows all three; sbTafsili1 stays visible as designed.
            sbTafsili2.Visible = FData.PlaceCount > 4;
            sbTafsili3.Visible = FData.PlaceCount > 5;
            sbTafsili4.Visible = FData.PlaceCount > 6;

            // Fetched once here to get the fiscal-year bounds used by the visual filter below.
            SessionInformation SessionInformation = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

            // Fills cmbDatabase at startup. Any database change then goes through
            // cmbDatabase_SelectedIndexChanged to connect and refresh.
            btnLoadDatabases_Click(null, null);
            // Setting the index before the handler is attached keeps this setup from triggering a
            // source refresh.
            cmbVoucherYearScope.SelectedIndex = 0;
            cmbVoucherYearScope.SelectedIndexChanged += cmbVoucherYearScope_SelectedIndexChanged;
            txtCurrentDatabase.Text = FData.MiddleLayer.GetSessionInfo(FData.SessionId).DBName;
            txtPlace.Text = FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceDesc;

            // The column names must match the DataMembers bound in MsgTable_Config. Merge lines up
            // result rows by column name and, by default, adds any extra columns it finds.
            MsgTable = new DataTable();
            DataColumn DataColumn;
            DataColumn = new DataColumn("VoucherNumber",typeof(int));
            MsgTable.Columns.Add(DataColumn);
            DataColumn = new DataColumn("VoucherNumberNew", typeof(int));
            MsgTable.Columns.Add(DataColumn);
            DataColumn = new DataColumn("Msg", typeof(string));
            MsgTable.Columns.Add(DataColumn);
            ErrorGrid.Visible=false;

            MsgTable_Config();

            // Limits the date filter to the current fiscal year and the year filter to that one
            // year. The filter stays hidden but is still read by RefreshSource.
            visualFilter1.AddDate().SetValue(SessionInformation.YearStartDate, SessionInformation.YearEndDate);
            visualFilter1.AddYear().SetValue(SessionInformation.YearId, SessionInformation.YearId, SessionInformation.YearDesc, SessionInformation.YearDesc);
            visualFilter1.Hide = true;
            // Names the server method that the visual filter is tied to, formed as the AccVoucher
            // type name plus ".MainShow".
            visualFilter1.MethodName = (new BaseOperationClass.Accounting.AccVoucher(FData.MiddleLayer)).GetType().ToString() + ".MainShow";
            visualFilter1.Reset();
			
			redStyle = new GridEXFormatStyle();
			redStyle.BackColor = System.Drawing.Color.Red; 

            // Attached after the ErrorGrid columns exist, so the first-cell check in
            // ErrorGrid_FormattingRow has a column to read.
            ErrorGrid.gridMain.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.ErrorGrid_FormattingRow);
        }
		
        /// <summary>
        /// Each formatting event rescans every row rather than only e.Row, so row styles are
        /// reapplied grid-wide.
        /// </summary>
        private void ErrorGrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            // A value that cannot convert, such as DBNull, throws here, is swallowed, and ends the
            // scan for the rows after it.
            try
            {
                foreach (Janus.Windows.GridEX.GridEXRow row in ErrorGrid.gridMain.GetRows())
                {
                    if (System.Convert.ToInt32(row.Cells[0].Value) == 1)
                    {
                        row.RowStyle = redStyle;
                    }
                }
            }
            catch { }
        }
		
        /// <summary>
        /// Adds three bound columns to ErrorGrid: a hidden voucher number, the new voucher number
        /// and a read-only message.
        /// </summary>
        private void MsgTable_Config()
        {
			GridEXColumn ColumnAD=new GridEXColumn();
            ColumnAD.Caption="شماره سند";
            ColumnAD.DataMember="VoucherNumber";
            // Kept as the first column but hidden with zero width. The first-cell check in
            // ErrorGrid_FormattingRow reads this column.
            ColumnAD.Width=0;
            ColumnAD.Visible = false;
            ErrorGrid.GridMain.RootTable.Columns.Add(ColumnAD);
			
            ColumnAD=new GridEXColumn();
            ColumnAD.Caption="شماره سند جدید";
            ColumnAD.DataMember="VoucherNumberNew";
            ColumnAD.Width=65;
            ErrorGrid.GridMain.RootTable.Columns.Add(ColumnAD);

            ColumnAD=new GridEXColumn();
            ColumnAD.Caption="پیام انتقال";
            ColumnAD.ColumnType=Janus.Windows.GridEX.ColumnType.Text ;
            ColumnAD.EditType=Janus.Windows.GridEX.EditType.NoEdit;
            ColumnAD.DataMember="Msg";
            ColumnAD.Width=700;
            ErrorGrid.GridMain.RootTable.Columns.Add(ColumnAD);
        }

        #region Function
        /// <summary>
        /// Reloads gridSource from the selected source database. Errors are reported through the
        /// message center instead of being thrown.
        /// </summary>
        protected void RefreshSource()
        {
            try
            {
                if (_SessionId >= 0)
                {
                    BaseOperationClass.Accounting.AccVoucher AccVoucher = new BaseOperationClass.Accounting.AccVoucher(FData.MiddleLayer);
                    BaseOperationClass.TBaseOperation.TMethodInfo MethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    // The year filter comes from the form's own session, not from the
                    // source-database session.
                    MethodInfo.Filters.AddManualFilters("YearId", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId);
                    string DetailString = "";
                    // Filters that belong in the header go to MethodInfo. Detail filters are
                    // turned into text and appended after the tafsili clause.
                    foreach (Types.FilterInfo FilterInfo in ((MHMiddle.Filters)this.visualFilter1.GetFilter()).GetManualFilters())
                    {
                        if (!FilterInfo.IsDetailinHeaderFilter)
                            MethodInfo.Filters.AddManualFilters(FilterInfo.FilterName, FilterInfo.Values, FilterInfo.OperationType);
                        else
                            DetailString += FilterInfo.ToString();
                    }
                    SessionInformation SessionInformation = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                    // If txtServer is empty, the plain database name is used. Otherwise an
                    // expression is built: with server S1 and database AccDb the argument becomes
                    // convert(varchar,a2.place)+S1'-'AccDb.
                    DataTable dtf = AccVoucher.MainShowForTransferVouchers(FData.SessionId, MethodInfo, txtServer.Text.Trim() == "" ? cmbDatabase.Text : "convert(varchar,a2.place)+" + txtServer.Text.Trim() + "'-'" + cmbDatabase.Text,
                        "",cmbVoucherYearScope.SelectedIndex,null,-5, GetDetailString() + DetailString
                        , SessionInformation.UserId, (int)SessionInformation.PlaceId,chkAllActivePlaces.Checked);
                    // A null result leaves the previous grid contents in place and only shows an
                    // error.
                    if (dtf == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در نمایش اطلاعات", null);
                        return;
                    }
                    string Init="";
                    AccVoucher.SetDataGrid1(gridSource, _arrInfoColumnValue, ref Init, dtf);
                    // Triggers the grid's selector-button action, just as a user click would.
                    gridSource.btnShowSelector_Click();
                }
            }
            catch (Exception ex)
            { FData.MiddleLayer.MessageCenter.ShowError(ex.Message); }
        }

        /// <summary>
        /// Builds the extra SQL condition for the chosen tafsili. With no tafsili chosen, or no
        /// unit status chosen (index -1), it returns an empty string.
        /// </summary>
        protected string GetDetailString()
        {
            string Result = "";
            if (sbTafsili.KeyValue != null && sbTafsili.KeyValue != DBNull.Value)
            {
                switch (cmbUnitStatus.SelectedIndex)
                {
                    // Only index 0 also requires IsEslah to be non-zero. For example, key 57 gives
                    // "AND (ST.IsEslah <> 0) and ISNULL(vd.RefAccId,0)=57".
                    case 0:
                        Result = "AND (ST.IsEslah <> 0) and ISNULL(vd.RefAccId,0)=" + CustomExtensions.ToInt(sbTafsili.KeyValue, 0).ToString();
                        break;
                    // Indexes 1, 2 and 3 all give the same RefAccId equality. For example, key 57
                    // gives " And ISNULL(vd.RefAccId,0)=57".
                    case 1:
                        Result = " And ISNULL(vd.RefAccId,0)=" + CustomExtensions.ToInt(sbTafsili.KeyValue, 0).ToString();
                        break;
                    case 2:
                        Result = " And ISNULL(vd.RefAccId,0)=" + CustomExtensions.ToInt(sbTafsili.KeyValue, 0).ToString();
                        break;
                    case 3:
                        Result = " and ISNULL(vd.RefAccid,0)=" + CustomExtensions.ToInt(sbTafsili.KeyValue, 0).ToString();
                        break;
                }
            }
            return Result;
        }
        /// <summary>
        /// Reloads gridDest from the current database. It has no try/catch, so query exceptions
        /// reach the calling handler.
        /// </summary>
        protected void RefrechDest()
        {
            BaseOperationClass.Accounting.AccVoucher AccVoucher = new BaseOperationClass.Accounting.AccVoucher(FData.MiddleLayer);
            BaseOperationClass.TBaseOperation.TMethodInfo MethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            MethodInfo.Filters.AddManualFilters("YearId", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId);

            // The database expression is sent as the following argument here, with an empty string
            // first, and uses the unaliased "place" prefix. The scope is fixed at 0 and no detail
            // text or place id is sent.
            DataTable dt2 = AccVoucher.MainShowForTransferVouchers(FData.SessionId, MethodInfo, ""
                 , txtServer.Text.Trim() == "" ? txtCurrentDatabase.Text : "convert(varchar,place)+" + txtServer.Text.Trim() + "'-'" + txtCurrentDatabase.Text,
                0, _ShowVoucherPlaceInfo, -1 , "", FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, null,chkAllActivePlaces.Checked);

            string Init="";
            AccVoucher.SetDataGrid1(gridDest, _arrInfoColumnValue, ref Init, dt2);
        }
        #endregion

        #region Events
        private void cmbVoucherYearScope_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            RefreshSource();
        }
        /// <summary>
        /// Transfers each selected source voucher, or the current one, into the current voucher
        /// after a yes/no confirmation. It then shows the merged messages and reloads both grids.
        /// </summary>
        private void btnTransfer_Click(object sender, System.EventArgs e)
        {
            List<DataRow> drs = gridSource.GetSelectedOrCurrentDataRow();
            if (drs == null || drs.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("سند مورد نظر انتخاب نشده است", false);
                return;
            }
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("مبلغ کل " + drs.Count.ToString() + " سند به سند جاری انتقال داده شود؟"))
            {
                return;
            }
            BaseOperationClass.Accounting.AccVoucher AccVoucher = new BaseOperationClass.Accounting.AccVoucher(FData.MiddleLayer);
            SetErrorGridVisible(false);
            MsgTable.Rows.Clear();
            // A tafsili level stays null when its box has no key, so no value is sent for that
            // level.
            int? Tafsili1Id = null;
            int? Tafsili2Id = null;
            int? Tafsili3Id = null;
            int? Tafsili4Id = null;
            if (sbTafsili1.KeyValue != null)
                Tafsili1Id = CustomExtensions.ToInt(sbTafsili1.KeyValue, 0);
            if (sbTafsili2.KeyValue != null)
                Tafsili2Id = CustomExtensions.ToInt(sbTafsili2.KeyValue, 0);
            if (sbTafsili3.KeyValue != null)
                Tafsili3Id = CustomExtensions.ToInt(sbTafsili3.KeyValue, 0);
            if (sbTafsili4.KeyValue != null)
                Tafsili4Id = CustomExtensions.ToInt(sbTafsili4.KeyValue, 0);
            // Same shape as the source expression in RefreshSource, but built from txtServer.Text
            // as typed.
            string SourceDataBase = txtServer.Text == "" ? cmbDatabase.Text : "convert(varchar,a2.place)+" + txtServer.Text + "'-'" + cmbDatabase.Text;
            foreach (DataRow Row in drs)
            {
                // One call per voucher row, using its header id and number. Each result table is
                // disposed once its rows have been merged into MsgTable.
                using (DataTable dt = AccVoucher.AccTransferVouchers(FData.SessionId, SourceDataBase,
                                           Convert.ToInt32(Row[AccVoucher.VoucherHeaderID.GridFieldName]),
                                           sbTafsili.KeyValue == null || sbTafsili.KeyValue == DBNull.Value ? 0 : Convert.ToInt32(sbTafsili.KeyValue),
                                           cmbUnitStatus.SelectedIndex,
                                           sbTafsili.KeyValue == null || sbTafsili.KeyValue == DBNull.Value ? "" : sbTafsili.Desc1Value,
                                           sbAccount.KeyValue == null || sbAccount.KeyValue == DBNull.Value ? 0 : Convert.ToInt32(sbAccount.KeyValue),
                                           Tafsili1Id, Tafsili2Id, Tafsili3Id, Tafsili4Id,
                                           chkAllVouchersOfTafsili.Checked,
                                           Convert.ToInt32(Row[AccVoucher.VoucherNumber.GridFieldName]),
                                           chkAllActivePlaces.Checked))
                {
                    // A null result shows formatted message 106001, and the loop goes on to the
                    // next voucher.
                    if (dt != null)
                        MsgTable.Merge(dt);
                    else
                        FData.MiddleLayer.ShowFormatedMess(106001, true, false, new string[0]);
                }
            }
            // Shown even when every call returned null, in which case the grid is empty.
            ErrorGrid.DataSource = MsgTable.DefaultView;
            SetErrorGridVisible(true);
            RefreshSource();
            RefrechDest();
        }
        /// <summary>
        /// Sets the width along with visibility: 150 when shown, 0 when hidden.
        /// </summary>
        private void SetErrorGridVisible(bool Visible)
        {
            ErrorGrid.Visible = Visible;
            if (!Visible)
                ErrorGrid.Width = 0;
            else
                ErrorGrid.Width = 150;
        }
        /// <summary>
        /// Every database change forces a reconnect, which disposes the returned connection and
        /// then reloads both grids.
        /// </summary>
        private void cmbDatabase_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConnectToDatabase(null, e, true);
        }
        /// <summary>
        /// Opens a session on the chosen database and keeps its id in _SessionId. The credentials
        /// are looked up by the session's server name even when txtServer names another server.
        /// </summary>
        private void ConnectToDatabase(object sender, System.EventArgs e, bool IsForcedChanged)
        {
            SessionInformation SessionInformation = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            string Error = "";
            System.Data.Common.DbConnection con;
            con = null;
            _SessionId = FData.MiddleLayer.Connect(GetServerName(), cmbDatabase.Text,
                FData.WindowsAuthenticationMode, FData.DBUserName(SessionInformation.ServerName, cmbDatabase.Text), FData.DBPassWord(SessionInformation.ServerName, cmbDatabase.Text),
                out Error, out con, FData.PoolingDisable);
            // A failed connect shows both the raw error and a general message, and leaves both
            // grids unchanged.
            if (_SessionId <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowError(Error);
                FData.MiddleLayer.MessageCenter.ShowMessageError("اتصال به بانک مورد نظر امكان پذير نمي باشد", null);
                return;
            }
            // Only the returned connection object is disposed. The session id stays in _SessionId.
            if (IsForcedChanged)
                FData.MiddleLayer.DisConnectAndDispose(ref con);
            RefreshSource();
            RefrechDest();
        }
		
        /// <summary>
        /// Double-clicking any message cell hides the message grid.
        /// </summary>
        private void ErrorGrid_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            SetErrorGridVisible(false);
        }
        private void sbTafsili_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            // Closing the search box with nothing selected does not trigger a refresh.
            if (e.SelectRowCount == 0)
                return;
            RefreshSource();
        }
		
        private void cmbUnitStatus_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            RefreshSource();
        }
		
        private void visualFilter1_ButtonConfirmClick(object sender, CustomControls.ButtonConfirmClickEventArgs e)
        {
            RefreshSource();
        }
		
        /// <summary>
        /// An empty or whitespace-only txtServer falls back to the server of the current session.
        /// </summary>
        protected string GetServerName()
        {
            if (txtServer.Text.Trim() == "")
                return FData.MiddleLayer.GetSessionInfo(FData.SessionId).ServerName;
            else
                return txtServer.Text.Trim();
        }
        /// <summary>
        /// Fills cmbDatabase with the database names on the server chosen by GetServerName. It is
        /// also called from Load with null arguments.
        /// </summary>
        private void btnLoadDatabases_Click(object sender, System.EventArgs e)
        {
            string Error = "";
            string[] DataBases = FData.MiddleLayer.GetDataBase(GetServerName(), FData.WindowsAuthenticationMode, FData.DBUserName(GetServerName(), "sa"), FData.DBPassWord(GetServerName(), "<password>"), out Error);
            cmbDatabase.DataSource = DataBases;
        }
        /// <summary>
        /// Empty on purpose; the checkbox is read at query time instead.
        /// </summary>
        private void chkAllActivePlaces_CheckedChanged(object sender, System.EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Account list scoped by the search-box place info. The filter argument is not used.
        /// </summary>
        private System.Data.DataTable GetMoeenData(string filter)
        {
            return AccAccountKol.MoeenShow(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private System.Data.DataTable GetTafsiliData(string filter)
        {
            return AccAccountTafsili.MainShowSelect(FData.SessionId, null);
        }

        private System.Data.DataTable GetTafsili1Data(string filter)
        {
            // Level 0 for the chosen account. If no account is chosen, ToInt falls back to account
            // 0.
            return AccAccountTafsili.ShowMoeenTafsili(FData.SessionId, CustomExtensions.ToInt(sbAccount.KeyValue, 0), 0, null, _SerachBoxPlaceInfo);
        }

        private System.Data.DataTable GetTafsili2Data(string filter)
        {
            return AccAccountTafsili.ShowMoeenTafsili(FData.SessionId, CustomExtensions.ToInt(sbAccount.KeyValue, 0), 1, null, _SerachBoxPlaceInfo);
        }

        private System.Data.DataTable GetTafsili3Data(string filter)
        {
            return AccAccountTafsili.ShowMoeenTafsili(FData.SessionId, CustomExtensions.ToInt(sbAccount.KeyValue, 0), 2, null, _SerachBoxPlaceInfo);
        }

        private System.Data.DataTable GetTafsili4Data(string filter)
        {
            return AccAccountTafsili.ShowMoeenTafsili(FData.SessionId, CustomExtensions.ToInt(sbAccount.KeyValue, 0), 3, null, _SerachBoxPlaceInfo);
        }

    }
}
