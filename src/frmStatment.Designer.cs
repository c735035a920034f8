namespace AccF
{
    partial class frmStatment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatment));
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.sbPreYear = new CustomControls.SearchBox();
            this.txtPreYearEndDate = new CustomControls.CustomMaskEdit();
            this.txtYearEndDate = new CustomControls.CustomMaskEdit();
            this.txtPreYearEndStr = new CustomControls.CustomEdit();
            this.UpYearNum = new CustomControls.CustomEdit();
            this.gridStatment = new CustomControls.CustomGrid();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdViewRptValues = new Janus.Windows.UI.CommandBars.UICommand("cmdViewRptValues");
            this.cmdEditRptValues = new Janus.Windows.UI.CommandBars.UICommand("EditRptValues");
            this.cmdRun = new Janus.Windows.UI.CommandBars.UICommand("cmdRun");
            this.cmdEditRpt = new Janus.Windows.UI.CommandBars.UICommand("cmdEditRpt");
            this.cmdViewRpt = new Janus.Windows.UI.CommandBars.UICommand("cmdViewRpt");
            this.cmdEditLayOutRpt = new Janus.Windows.UI.CommandBars.UICommand("cmdEditLayOutRpt");
            this.cmdViewLayOutRpt = new Janus.Windows.UI.CommandBars.UICommand("cmdViewLayOutRpt");
            this.Command0 = new Janus.Windows.UI.CommandBars.UICommand("Command0");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // uiPanel0
            // 
            this.uiPanel0.Id = new System.Guid("0f1b4a97-51a2-41bf-9b9d-d155a7a20dac");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("84ba5e5c-2698-4cb7-a3dd-446fe880af9e"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(746, 504), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7e2eb374-c909-468d-83ea-7975737bbdfb"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 28);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(746, 504);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.sbPreYear);
            this.uiPanel0Container.Controls.Add(this.txtPreYearEndDate);
            this.uiPanel0Container.Controls.Add(this.txtYearEndDate);
            this.uiPanel0Container.Controls.Add(this.txtPreYearEndStr);
            this.uiPanel0Container.Controls.Add(this.UpYearNum);
            this.uiPanel0Container.Controls.Add(this.gridStatment);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(744, 502);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // sbPreYear
            // 
            this.sbPreYear.AllowChangeHeight = false;
            this.sbPreYear.AllowOnlineSearch = true;
            this.sbPreYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPreYear.BackColor = System.Drawing.Color.Transparent;
            this.sbPreYear.ColorScheme = null;
            this.sbPreYear.Desc1FieldName = null;
            this.sbPreYear.Desc1Value = "";
            this.sbPreYear.Desc1With = 0;
            this.sbPreYear.Desc2FieldName = null;
            this.sbPreYear.Desc2Value = "";
            this.sbPreYear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPreYear.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPreYear.GridShowMode = CustomControls.SearchBox.eGridShowMode.FixedWidth;
            this.sbPreYear.InfoColumnValue = null;
            this.sbPreYear.KeyFieldName = null;
            this.sbPreYear.KeyValue = null;
            this.sbPreYear.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbPreYear.LabelText = "";
            this.sbPreYear.LabelVisable = false;
            this.sbPreYear.Location = new System.Drawing.Point(208, 34);
            this.sbPreYear.MethodGetData = null;
            this.sbPreYear.MultiSelect = false;
            this.sbPreYear.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Picture;
            this.sbPreYear.Name = "RLjDsTmAES";
            this.sbPreYear.NewRecordClass = null;
            this.sbPreYear.ReadOnly = false;
            this.sbPreYear.ReOpenDataTable = false;
            this.sbPreYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPreYear.SaveGridInfo = null;
            this.sbPreYear.ShowDesc2 = false;
            this.sbPreYear.ShowOpenFormButton = false;
            this.sbPreYear.Size = new System.Drawing.Size(20, 21);
            this.sbPreYear.SpecifySelectedRow = true;
            this.sbPreYear.TabIndex = 11;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbPreYear.TreeModeOption = treeModeOptionClass1;
            this.sbPreYear.VisualStyleManager = null;
            this.sbPreYear.Selected += new CustomControls.SearchBox.OnSelected(this.sbPreYear_Selected);
            // 
            // txtPreYearEndDate
            // 
            this.txtPreYearEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPreYearEndDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ToPrevMonth;
            this.txtPreYearEndDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.txtPreYearEndDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtPreYearEndDate.Enabled = false;
            this.txtPreYearEndDate.FuncMiladyToShamsi = null;
            this.txtPreYearEndDate.FuncShamsiToMiladi = null;
            this.txtPreYearEndDate.GetDate = null;
            this.txtPreYearEndDate.GetTime = null;
            this.txtPreYearEndDate.HourLenght = 2;
            this.txtPreYearEndDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPreYearEndDate.LabelText = "";
            this.txtPreYearEndDate.LabelVisable = false;
            this.txtPreYearEndDate.LinkMaskEdit = null;
            this.txtPreYearEndDate.Location = new System.Drawing.Point(230, 34);
            this.txtPreYearEndDate.Mask = "____________________";
            this.txtPreYearEndDate.Name = "yOlDtxMtjL";
            this.txtPreYearEndDate.ShowMonthButton = false;
            this.txtPreYearEndDate.Size = new System.Drawing.Size(100, 21);
            this.txtPreYearEndDate.TabIndex = 10;
            this.txtPreYearEndDate.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.txtPreYearEndDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtYearEndDate
            // 
            this.txtYearEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtYearEndDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ToPrevMonth;
            this.txtYearEndDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.txtYearEndDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtYearEndDate.FuncMiladyToShamsi = null;
            this.txtYearEndDate.FuncShamsiToMiladi = null;
            this.txtYearEndDate.GetDate = null;
            this.txtYearEndDate.GetTime = null;
            this.txtYearEndDate.HourLenght = 2;
            this.txtYearEndDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtYearEndDate.LabelText = "";
            this.txtYearEndDate.LabelVisable = false;
            this.txtYearEndDate.LinkMaskEdit = null;
            this.txtYearEndDate.Location = new System.Drawing.Point(230, 10);
            this.txtYearEndDate.Mask = "____________________";
            this.txtYearEndDate.Name = "mZEDam3gFW";
            this.txtYearEndDate.ShowMonthButton = false;
            this.txtYearEndDate.Size = new System.Drawing.Size(100, 21);
            this.txtYearEndDate.TabIndex = 9;
            this.txtYearEndDate.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.txtYearEndDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtPreYearEndStr
            // 
            this.txtPreYearEndStr.AllowNegative = false;
            this.txtPreYearEndStr.AllowNewline = true;
            this.txtPreYearEndStr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPreYearEndStr.CanShowBigTextEdit = true;
            this.txtPreYearEndStr.CanShowCalculate = false;
            this.txtPreYearEndStr.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.txtPreYearEndStr.Enabled = false;
            this.txtPreYearEndStr.FloatCount = 4;
            this.txtPreYearEndStr.IsCurency = false;
            this.txtPreYearEndStr.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPreYearEndStr.LabelText = "تاریخ پایان سال مالی جدید:";
            this.txtPreYearEndStr.LabelVisable = true;
            this.txtPreYearEndStr.Location = new System.Drawing.Point(332, 34);
            this.txtPreYearEndStr.Name = "vjFDzUCnsT";
            this.txtPreYearEndStr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPreYearEndStr.Size = new System.Drawing.Size(298, 21);
            this.txtPreYearEndStr.TabIndex = 8;
            this.txtPreYearEndStr.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtPreYearEndStr.Value = "";
            // 
            // UpYearNum
            // 
            this.UpYearNum.AllowNegative = false;
            this.UpYearNum.AllowNewline = true;
            this.UpYearNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UpYearNum.CanShowBigTextEdit = true;
            this.UpYearNum.CanShowCalculate = false;
            this.UpYearNum.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.UpYearNum.FloatCount = 4;
            this.UpYearNum.IsCurency = false;
            this.UpYearNum.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.UpYearNum.LabelText = "تاریخ مالی جدید:";
            this.UpYearNum.LabelVisable = true;
            this.UpYearNum.Location = new System.Drawing.Point(332, 11);
            this.UpYearNum.Name = "UpYearNum";
            this.UpYearNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UpYearNum.Size = new System.Drawing.Size(298, 21);
            this.UpYearNum.TabIndex = 7;
            this.UpYearNum.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.UpYearNum.Value = "";
            // 
            // gridStatment
            // 
            this.gridStatment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridStatment.CustomCultureInfo = null;
            this.gridStatment.DataSource = null;
            this.gridStatment.DoFilterWithCurrentRowChange = false;
            this.gridStatment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridStatment.FuncMiladyToShamsi = null;
            this.gridStatment.FuncShamsiToMiladi = null;
            this.gridStatment.GetDate = null;
            this.gridStatment.GetTime = null;
            this.gridStatment.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridStatment.ImageList = null;
            this.gridStatment.janusSuperTip = null;
            this.gridStatment.KeyFieldName = null;
            this.gridStatment.Location = new System.Drawing.Point(0, 60);
            this.gridStatment.MustSaveColumn = false;
            this.gridStatment.MustSaveSort = true;
            this.gridStatment.Name = "nJLDqlcKGO";
            this.gridStatment.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.PrintPriview;
            this.gridStatment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridStatment.ShowAddButton = false;
            this.gridStatment.ShowCancelButton = false;
            this.gridStatment.ShowChartButton = false;
            this.gridStatment.ShowColumnHeader = true;
            this.gridStatment.ShowColumnSettingButton = true;
            this.gridStatment.ShowConfirmButton = false;
            this.gridStatment.ShowFilterButton = true;
            this.gridStatment.ShowFilterEditor = false;
            this.gridStatment.ShowGroupButton = true;
            this.gridStatment.ShowPrintButton = true;
            this.gridStatment.ShowRefreshButton = false;
            this.gridStatment.ShowSaveButton = false;
            this.gridStatment.ShowSearchPanel = true;
            this.gridStatment.ShowSelectorButton = true;
            this.gridStatment.ShowSumPanel = false;
            this.gridStatment.ShowTotalRow = false;
            this.gridStatment.ShowUsageButton = false;
            this.gridStatment.ShowViewButton = true;
            this.gridStatment.Size = new System.Drawing.Size(744, 442);
            this.gridStatment.TabIndex = 1;
            this.gridStatment.TagSaveColumn = "";
            this.gridStatment.VisualFilter = null;
            this.gridStatment.RowAndCellValidating += new CustomControls.CustomGrid.OnRowAndCellValidating(this.gridStatment_RowAndCellValidating);
            this.gridStatment.RowAndCellValidated += new CustomControls.CustomGrid.OnRowAndCellValidated(this.gridStatment_RowAndCellValidated);
            this.gridStatment.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridStatment_SelectColumnSettingItem);
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.Command0});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("c9b5948f-f67e-4d06-b699-f887649da204");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 532);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(746, 0);
            // 
            // uiCommandBar1
            // 
            this.uiCommandBar1.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandBar1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandBar1.AllowMerge = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandBar1.CommandManager = this.uiCommandManager1;
            this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdViewRptValues,
            this.cmdEditRptValues,
            this.cmdRun,
            this.cmdEditRpt,
            this.cmdViewRpt,
            this.cmdEditLayOutRpt,
            this.cmdViewLayOutRpt});
            this.uiCommandBar1.Key = "CommandBar4";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.RowIndex = 0;
            this.uiCommandBar1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandBar1.Size = new System.Drawing.Size(402, 28);
            this.uiCommandBar1.Text = "نوار ابزار";
            this.uiCommandBar1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiCommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandBar1_CommandClick);
            // 
            // cmdViewRptValues
            // 
            this.cmdViewRptValues.Image = ((System.Drawing.Image)(resources.GetObject("IPXDBEcuc0.Image")));
            this.cmdViewRptValues.Key = "cmdViewRptValues";
            this.cmdViewRptValues.Name = "IPXDBEcuc0";
            this.cmdViewRptValues.Text = "مشاهده پارامترهای گزارش";
            // 
            // cmdEditRptValues
            // 
            this.cmdEditRptValues.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.cmdEditRptValues.Image = ((System.Drawing.Image)(resources.GetObject("QFaDWZG5mE.Image")));
            this.cmdEditRptValues.Key = "EditRptValues";
            this.cmdEditRptValues.Name = "QFaDWZG5mE";
            // 
            // cmdRun
            // 
            this.cmdRun.Image = ((System.Drawing.Image)(resources.GetObject("T3BprUN46JzxTOQD6py.Image")));
            this.cmdRun.Key = "cmdRun";
            this.cmdRun.Name = "T3BprUN46JzxTOQD6py";
            this.cmdRun.Text = "اجرای گزارش";
            // 
            // cmdEditRpt
            // 
            this.cmdEditRpt.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.cmdEditRpt.Key = "cmdEditRpt";
            this.cmdEditRpt.Name = "wc8DkB0Vdo";
            // 
            // cmdViewRpt
            // 
            this.cmdViewRpt.Image = ((System.Drawing.Image)(resources.GetObject("K83DoZPxqr.Image")));
            this.cmdViewRpt.Key = "cmdViewRpt";
            this.cmdViewRpt.Name = "K83DoZPxqr";
            this.cmdViewRpt.Text = "مشاهده گزارش";
            // 
            // cmdEditLayOutRpt
            // 
            this.cmdEditLayOutRpt.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.cmdEditLayOutRpt.Key = "cmdEditLayOutRpt";
            this.cmdEditLayOutRpt.Name = "gvsDjcA49c";
            // 
            // cmdViewLayOutRpt
            // 
            this.cmdViewLayOutRpt.Image = ((System.Drawing.Image)(resources.GetObject("XSPDlhk5JA.Image")));
            this.cmdViewLayOutRpt.Key = "cmdViewLayOutRpt";
            this.cmdViewLayOutRpt.Name = "XSPDlhk5JA";
            this.cmdViewLayOutRpt.Text = "اعمال تغییرات بر روی گزارش اصلی";
            // 
            // Command0
            // 
            this.Command0.Key = "Command0";
            this.Command0.Name = "a6EDyepMIH";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 504);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(746, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 504);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.uiCommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(746, 28);
            this.TopRebar1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // frmStatment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(746, 532);
            this.Controls.Add(this.uiPanel0);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "frmStatment";
            this.Text = "صورت های مالی";
            this.Load += new System.EventHandler(this.frmStatment_Load);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand cmdViewRpt;
        private Janus.Windows.UI.CommandBars.UICommand cmdEditLayOutRpt;
        private Janus.Windows.UI.CommandBars.UICommand cmdViewLayOutRpt;
        private Janus.Windows.UI.CommandBars.UICommand Command0;
        private CustomControls.CustomGrid gridStatment;
        private CustomControls.SearchBox sbPreYear;
        private CustomControls.CustomMaskEdit txtPreYearEndDate;
        private CustomControls.CustomMaskEdit txtYearEndDate;
        private CustomControls.CustomEdit txtPreYearEndStr;
        private CustomControls.CustomEdit UpYearNum;
        private Janus.Windows.UI.CommandBars.UICommand cmdViewRptValues;
        private Janus.Windows.UI.CommandBars.UICommand cmdEditRptValues;
        private Janus.Windows.UI.CommandBars.UICommand cmdRun;
        private Janus.Windows.UI.CommandBars.UICommand cmdEditRpt;
    }
}
