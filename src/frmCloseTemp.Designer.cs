namespace AccF
{
    partial class frmCloseTemp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCloseTemp));
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.customGrid1 = new CustomControls.CustomGrid();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.txtDesc = new CustomControls.CustomEdit();
            this.searchBox1 = new CustomControls.SearchBox();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdDeleteVoucher1 = new Janus.Windows.UI.CommandBars.UICommand("cmdDeleteVoucher1");
            this.uiCommand1 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand1");
            this.cmdDeleteVoucher = new Janus.Windows.UI.CommandBars.UICommand("cmdDeleteVoucher");
            this.cmdCloseTemp = new Janus.Windows.UI.CommandBars.UICommand("cmdCloseTemp");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.checkBox1 = new CustomControls.CustomCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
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
            this.uiPanel1.Id = new System.Guid("5b0c1e7a-2f43-4d8e-9a61-3c7d2e4f8a10");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            this.uiPanel0.Id = new System.Guid("9e2d4c61-7a35-4b0f-8c12-6d1e3f5a7b20");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("9e2d4c61-7a35-4b0f-8c12-6d1e3f5a7b20"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(983, 468), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5b0c1e7a-2f43-4d8e-9a61-3c7d2e4f8a10"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(983, 46), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("9e2d4c61-7a35-4b0f-8c12-6d1e3f5a7b20"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5b0c1e7a-2f43-4d8e-9a61-3c7d2e4f8a10"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 28);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(983, 468);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.customGrid1);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(981, 466);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // customGrid1
            // 
            this.customGrid1.CustomCultureInfo = null;
            this.customGrid1.DataSource = null;
            this.customGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGrid1.DoFilterWithCurrentRowChange = false;
            this.customGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGrid1.FuncMiladyToShamsi = null;
            this.customGrid1.FuncShamsiToMiladi = null;
            this.customGrid1.GetDate = null;
            this.customGrid1.GetTime = null;
            this.customGrid1.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGrid1.ImageList = null;
            this.customGrid1.janusSuperTip = null;
            this.customGrid1.KeyFieldName = null;
            this.customGrid1.Location = new System.Drawing.Point(0, 0);
            this.customGrid1.MustSaveColumn = false;
            this.customGrid1.MustSaveSort = true;
            this.customGrid1.Name = "customGrid1";
            this.customGrid1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.customGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGrid1.ShowAddButton = false;
            this.customGrid1.ShowCancelButton = false;
            this.customGrid1.ShowChartButton = false;
            this.customGrid1.ShowColumnHeader = true;
            this.customGrid1.ShowColumnSettingButton = true;
            this.customGrid1.ShowConfirmButton = false;
            this.customGrid1.ShowFilterButton = true;
            this.customGrid1.ShowFilterEditor = false;
            this.customGrid1.ShowGroupButton = true;
            this.customGrid1.ShowPrintButton = true;
            this.customGrid1.ShowRefreshButton = false;
            this.customGrid1.ShowSaveButton = false;
            this.customGrid1.ShowSearchPanel = true;
            this.customGrid1.ShowSelectorButton = true;
            this.customGrid1.ShowSumPanel = false;
            this.customGrid1.ShowToolTip = true;
            this.customGrid1.ShowTotalRow = false;
            this.customGrid1.ShowUsageButton = true;
            this.customGrid1.ShowViewButton = true;
            this.customGrid1.Size = new System.Drawing.Size(981, 466);
            this.customGrid1.TabIndex = 0;
            this.customGrid1.TagSaveColumn = "";
            this.customGrid1.VisualFilter = null;
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 496);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(983, 46);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.txtDesc);
            this.uiPanel1Container.Controls.Add(this.searchBox1);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 5);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(981, 40);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // txtDesc
            // 
            this.txtDesc.AllowNegative = false;
            this.txtDesc.AllowNewline = true;
            this.txtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc.CanShowBigTextEdit = true;
            this.txtDesc.CanShowCalculate = false;
            this.txtDesc.DesignMode = CustomControls.Common.eDesignMode.Default;
            this.txtDesc.FloatCount = 4;
            this.txtDesc.Formul = "";
            this.txtDesc.IsCurency = false;
            this.txtDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDesc.LabelText = "تفصیلی";
            this.txtDesc.LabelVisable = true;
            this.txtDesc.Location = new System.Drawing.Point(229, 8);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDesc.Size = new System.Drawing.Size(315, 21);
            this.txtDesc.TabIndex = 6;
            this.txtDesc.Text = "";
            this.txtDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtDesc.Value = "";
            // 
            // searchBox1
            // 
            this.searchBox1.AllowChangeHeight = false;
            this.searchBox1.AllowOnlineSearch = true;
            this.searchBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBox1.BackColor = System.Drawing.Color.Transparent;
            this.searchBox1.ColorScheme = null;
            this.searchBox1.Desc1FieldName = null;
            this.searchBox1.Desc1Value = "";
            this.searchBox1.Desc1With = 75;
            this.searchBox1.Desc2FieldName = null;
            this.searchBox1.Desc2Value = "";
            this.searchBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.searchBox1.InfoColumnValue = null;
            this.searchBox1.KeyFieldName = null;
            this.searchBox1.KeyValue = null;
            this.searchBox1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox1.LabelText = "حساب";
            this.searchBox1.LabelVisable = true;
            this.searchBox1.Location = new System.Drawing.Point(604, 8);
            this.searchBox1.MethodGetData = null;
            this.searchBox1.MultiSelect = false;
            this.searchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.searchBox1.Name = "searchBox1";
            this.searchBox1.NewRecordClass = null;
            this.searchBox1.ReadOnly = false;
            this.searchBox1.ReOpenDataTable = false;
            this.searchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox1.SaveGridInfo = null;
            this.searchBox1.ShowDesc2 = true;
            this.searchBox1.ShowOpenFormButton = false;
            this.searchBox1.Size = new System.Drawing.Size(260, 21);
            this.searchBox1.SpecifySelectedRow = true;
            this.searchBox1.TabIndex = 0;
            this.searchBox1.Tag1 = null;
            this.searchBox1.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchBox1.TreeModeOption = treeModeOptionClass1;
            this.searchBox1.VisualStyleManager = null;
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.AllowMerge = false;
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdDeleteVoucher,
            this.cmdCloseTemp});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("c4a8e2f0-1b6d-4e39-a7f5-2d8c0b9e6a30");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.LockCommandBars = true;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 0);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(0, 0);
            // 
            // uiCommandBar1
            // 
            this.uiCommandBar1.CommandManager = this.uiCommandManager1;
            this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdDeleteVoucher1,
            this.uiCommand1});
            this.uiCommandBar1.Key = "uiCommandBar1";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.RowIndex = 0;
            this.uiCommandBar1.Size = new System.Drawing.Size(48, 28);
            this.uiCommandBar1.Text = "";
            this.uiCommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandBar1_CommandClick);
            // 
            // cmdDeleteVoucher1
            // 
            this.cmdDeleteVoucher1.Image = ((System.Drawing.Image)(resources.GetObject("cmdDeleteVoucher1.Image")));
            this.cmdDeleteVoucher1.Key = "cmdDeleteVoucher";
            this.cmdDeleteVoucher1.Name = "cmdDeleteVoucher1";
            this.cmdDeleteVoucher1.ToolTipText = "حذف سند";
            // 
            // uiCommand1
            // 
            this.uiCommand1.Image = ((System.Drawing.Image)(resources.GetObject("uiCommand1.Image")));
            this.uiCommand1.Key = "cmdCloseTemp";
            this.uiCommand1.Name = "uiCommand1";
            this.uiCommand1.ToolTipText = "بستن";
            // 
            // cmdDeleteVoucher
            // 
            this.cmdDeleteVoucher.Key = "cmdDeleteVoucher";
            this.cmdDeleteVoucher.Name = "cmdDeleteVoucher";
            // 
            // cmdCloseTemp
            // 
            this.cmdCloseTemp.Key = "cmdCloseTemp";
            this.cmdCloseTemp.Name = "cmdCloseTemp";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 0);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 0);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(0, 0);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 0);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.checkBox1);
            this.TopRebar1.Controls.Add(this.uiCommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(983, 28);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Location = new System.Drawing.Point(828, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(143, 23);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // frmCloseTemp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 542);
            this.Controls.Add(this.uiPanel0);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.TopRebar1);
            this.Name = "frmCloseTemp";
            this.Text = "بستن حساب های موقت";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.Shown += new System.EventHandler(this.Frm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        protected Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand cmdDeleteVoucher1;
        private Janus.Windows.UI.CommandBars.UICommand cmdDeleteVoucher;
        private CustomControls.SearchBox searchBox1;
        private CustomControls.CustomEdit txtDesc;
        private CustomControls.CustomGrid customGrid1;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand1;
        private Janus.Windows.UI.CommandBars.UICommand cmdCloseTemp;
        private CustomControls.CustomCheckBox checkBox1;
    }
}
