namespace AccF
{
    partial class frmTafsiliType
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTafsiliType));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.tvTafsiliType = new System.Windows.Forms.TreeView();
            this.txtTafsiliDesc = new CustomControls.CustomEdit();
            this.chkAuto = new CustomControls.CustomCheckBox();
            this.chkDelete = new CustomControls.CustomCheckBox();
            this.txtStart = new CustomControls.CustomEdit();
            this.chk5 = new CustomControls.CustomCheckBox();
            this.chk6 = new CustomControls.CustomCheckBox();
            this.chk7 = new CustomControls.CustomCheckBox();
            this.chk8 = new CustomControls.CustomCheckBox();
            this.rbKind2 = new CustomControls.CustomRadioButton();
            this.rbKind1 = new CustomControls.CustomRadioButton();
            this.rbKind0 = new CustomControls.CustomRadioButton();
            this.cmdSortTafsiliCode = new Janus.Windows.UI.CommandBars.UICommand("cmdSortTafsiliCode");
            this.gbNameOrder = new Janus.Windows.EditControls.UIGroupBox();
            this.rbFamilyFirst = new CustomControls.CustomRadioButton();
            this.rbNameFirst = new CustomControls.CustomRadioButton();
            this.cmdCorrectPersonTafsili = new Janus.Windows.UI.CommandBars.UICommand("cmdCorrectPersonTafsili");
            this.txtTafsiliInfoDesc = new CustomControls.CustomEdit();
            this.sbInfoField = new CustomControls.SearchBox();
            this.btnSelectInfoField = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbNameOrder)).BeginInit();
            this.gbNameOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(701, 111);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.btnSelectInfoField);
            this.pnlBaseControl.Controls.Add(this.sbInfoField);
            this.pnlBaseControl.Controls.Add(this.txtTafsiliInfoDesc);
            this.pnlBaseControl.Controls.Add(this.gbNameOrder);
            this.pnlBaseControl.Controls.Add(this.rbKind2);
            this.pnlBaseControl.Controls.Add(this.rbKind1);
            this.pnlBaseControl.Controls.Add(this.rbKind0);
            this.pnlBaseControl.Controls.Add(this.txtTafsiliDesc);
            this.pnlBaseControl.Controls.Add(this.chk8);
            this.pnlBaseControl.Controls.Add(this.chk7);
            this.pnlBaseControl.Controls.Add(this.chk6);
            this.pnlBaseControl.Controls.Add(this.chk5);
            this.pnlBaseControl.Controls.Add(this.txtStart);
            this.pnlBaseControl.Controls.Add(this.chkDelete);
            this.pnlBaseControl.Controls.Add(this.chkAuto);
            this.pnlBaseControl.Size = new System.Drawing.Size(701, 111);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkAuto, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkDelete, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtStart, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chk5, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chk6, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chk7, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chk8, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtTafsiliDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.rbKind0, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.rbKind1, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.rbKind2, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.gbNameOrder, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtTafsiliInfoDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbInfoField, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.btnSelectInfoField, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 348);
            this.pnlBaseBottom.Size = new System.Drawing.Size(703, 114);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(636, 0);
            // 
            // CommandBarFromSetting
            // 
            this.CommandBarFromSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarFromSetting_CommandClick);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(703, 320);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(703, 320);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(703, 288);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_OnCurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(703, 320);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(463, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 15);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(703, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 462);
            this.sbBaseMain.Size = new System.Drawing.Size(703, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarBaseSetting_CommandClick);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdSortTafsiliCode,
            this.cmdCorrectPersonTafsili});
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(3, 352);
            this.progressBaseMain.Size = new System.Drawing.Size(13, 10);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-376, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-401, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(703, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-158, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-45, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(37, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("3f2b8c1e-5d4a-4b7e-9c6f-1a2b3c4d5e6f");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("7e6d5c4b-3a29-4180-b7c6-d5e4f3a2b1c0");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2b8c1e-5d4a-4b7e-9c6f-1a2b3c4d5e6f"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(703, 114), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7e6d5c4b-3a29-4180-b7c6-d5e4f3a2b1c0"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(703, 320), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2b8c1e-5d4a-4b7e-9c6f-1a2b3c4d5e6f"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7e6d5c4b-3a29-4180-b7c6-d5e4f3a2b1c0"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0c1d2e3f-4a5b-4c6d-8e7f-9a0b1c2d3e4f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // tvTafsiliType
            // 
            this.tvTafsiliType.Dock = System.Windows.Forms.DockStyle.Right;
            this.tvTafsiliType.LineColor = System.Drawing.Color.Empty;
            this.tvTafsiliType.Location = new System.Drawing.Point(216, 0);
            this.tvTafsiliType.Name = "tvTafsiliType";
            this.tvTafsiliType.RightToLeftLayout = true;
            this.tvTafsiliType.Size = new System.Drawing.Size(276, 248);
            this.tvTafsiliType.TabIndex = 2;
            this.tvTafsiliType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTafsiliType_AfterSelect);
            // 
            // txtTafsiliDesc
            // 
            this.txtTafsiliDesc.AcceptsReturn = true;
            this.txtTafsiliDesc.AcceptsTab = true;
            this.txtTafsiliDesc.AllowNegative = false;
            this.txtTafsiliDesc.AllowNewline = true;
            this.txtTafsiliDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTafsiliDesc.CanShowBigTextEdit = true;
            this.txtTafsiliDesc.CanShowCalculate = false;
            this.txtTafsiliDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtTafsiliDesc.FloatCount = 4;
            this.txtTafsiliDesc.IsCurency = false;
            this.txtTafsiliDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtTafsiliDesc.LabelText = "Description";
            this.txtTafsiliDesc.LabelVisable = true;
            this.txtTafsiliDesc.Location = new System.Drawing.Point(415, 8);
            this.txtTafsiliDesc.Name = "txtTafsiliDesc";
            this.txtTafsiliDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTafsiliDesc.Size = new System.Drawing.Size(199, 21);
            this.txtTafsiliDesc.TabIndex = 1;
            this.txtTafsiliDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtTafsiliDesc.Value = "";
            // 
            // chkAuto
            // 
            this.chkAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAuto.Location = new System.Drawing.Point(272, 58);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(120, 17);
            this.chkAuto.TabIndex = 3;
            this.chkAuto.Text = "Auto numbering";
            // 
            // chkDelete
            // 
            this.chkDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDelete.Location = new System.Drawing.Point(271, 78);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(121, 17);
            this.chkDelete.TabIndex = 4;
            this.chkDelete.Text = "Auto delete";
            // 
            // txtStart
            // 
            this.txtStart.AcceptsReturn = true;
            this.txtStart.AcceptsTab = true;
            this.txtStart.AllowNegative = false;
            this.txtStart.AllowNewline = true;
            this.txtStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStart.CanShowBigTextEdit = true;
            this.txtStart.CanShowCalculate = false;
            this.txtStart.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtStart.FloatCount = 4;
            this.txtStart.IsCurency = false;
            this.txtStart.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtStart.LabelText = "Start number";
            this.txtStart.LabelVisable = true;
            this.txtStart.Location = new System.Drawing.Point(510, 32);
            this.txtStart.Name = "txtStart";
            this.txtStart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStart.Size = new System.Drawing.Size(104, 21);
            this.txtStart.TabIndex = 2;
            this.txtStart.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtStart.Value = "";
            // 
            // chk5
            // 
            this.chk5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk5.Location = new System.Drawing.Point(332, 12);
            this.chk5.Name = "chk5";
            this.chk5.Size = new System.Drawing.Size(60, 17);
            this.chk5.TabIndex = 5;
            this.chk5.Text = "Detail";
            // 
            // chk6
            // 
            this.chk6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk6.Location = new System.Drawing.Point(342, 32);
            this.chk6.Name = "chk6";
            this.chk6.Size = new System.Drawing.Size(50, 17);
            this.chk6.TabIndex = 6;
            this.chk6.Text = "Fifth";
            // 
            // chk7
            // 
            this.chk7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk7.Location = new System.Drawing.Point(276, 12);
            this.chk7.Name = "chk7";
            this.chk7.Size = new System.Drawing.Size(50, 17);
            this.chk7.TabIndex = 7;
            this.chk7.Text = "Sixth";
            // 
            // chk8
            // 
            this.chk8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk8.Location = new System.Drawing.Point(276, 32);
            this.chk8.Name = "chk8";
            this.chk8.Size = new System.Drawing.Size(50, 17);
            this.chk8.TabIndex = 8;
            this.chk8.Text = "Seventh";
            // 
            // rbKind2
            // 
            this.rbKind2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbKind2.BackColor = System.Drawing.Color.Transparent;
            this.rbKind2.Location = new System.Drawing.Point(458, 80);
            this.rbKind2.Name = "rbKind2";
            this.rbKind2.Size = new System.Drawing.Size(50, 23);
            this.rbKind2.TabIndex = 41;
            this.rbKind2.Text = "Kind 3";
            this.rbKind2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rbKind2.CheckedChanged += new System.EventHandler(this.rbKind_CheckedChanged);
            // 
            // rbKind1
            // 
            this.rbKind1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbKind1.BackColor = System.Drawing.Color.Transparent;
            this.rbKind1.Location = new System.Drawing.Point(510, 80);
            this.rbKind1.Name = "rbKind1";
            this.rbKind1.Size = new System.Drawing.Size(50, 23);
            this.rbKind1.TabIndex = 40;
            this.rbKind1.Text = "Kind 2";
            this.rbKind1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rbKind1.CheckedChanged += new System.EventHandler(this.rbKind_CheckedChanged);
            // 
            // rbKind0
            // 
            this.rbKind0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbKind0.BackColor = System.Drawing.Color.Transparent;
            this.rbKind0.Location = new System.Drawing.Point(564, 80);
            this.rbKind0.Name = "rbKind0";
            this.rbKind0.Size = new System.Drawing.Size(50, 23);
            this.rbKind0.TabIndex = 39;
            this.rbKind0.Text = "Kind 1";
            this.rbKind0.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rbKind0.CheckedChanged += new System.EventHandler(this.rbKind_CheckedChanged);
            // 
            // cmdSortTafsiliCode
            // 
            this.cmdSortTafsiliCode.Image = ((System.Drawing.Image)(resources.GetObject("cmdSortTafsiliCode.Image")));
            this.cmdSortTafsiliCode.Key = "cmdSortTafsiliCode";
            this.cmdSortTafsiliCode.Name = "cmdSortTafsiliCode";
            this.cmdSortTafsiliCode.Text = "Renumber codes";
            // 
            // gbNameOrder
            // 
            this.gbNameOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbNameOrder.Controls.Add(this.rbFamilyFirst);
            this.gbNameOrder.Controls.Add(this.rbNameFirst);
            this.gbNameOrder.Location = new System.Drawing.Point(70, 9);
            this.gbNameOrder.Name = "gbNameOrder";
            this.gbNameOrder.Size = new System.Drawing.Size(180, 94);
            this.gbNameOrder.TabIndex = 42;
            this.gbNameOrder.Text = "Name order";
            // 
            // rbFamilyFirst
            // 
            this.rbFamilyFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbFamilyFirst.Location = new System.Drawing.Point(38, 51);
            this.rbFamilyFirst.Name = "rbFamilyFirst";
            this.rbFamilyFirst.Size = new System.Drawing.Size(127, 23);
            this.rbFamilyFirst.TabIndex = 1;
            this.rbFamilyFirst.Text = "Last name first";
            this.rbFamilyFirst.Click += new System.EventHandler(this.rbFamilyFirst_Click);
            // 
            // rbNameFirst
            // 
            this.rbNameFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbNameFirst.Location = new System.Drawing.Point(38, 21);
            this.rbNameFirst.Name = "rbNameFirst";
            this.rbNameFirst.Size = new System.Drawing.Size(127, 23);
            this.rbNameFirst.TabIndex = 0;
            this.rbNameFirst.Text = "First name first";
            this.rbNameFirst.Click += new System.EventHandler(this.rbNameFirst_Click);
            // 
            // cmdCorrectPersonTafsili
            // 
            this.cmdCorrectPersonTafsili.Image = ((System.Drawing.Image)(resources.GetObject("cmdCorrectPersonTafsili.Image")));
            this.cmdCorrectPersonTafsili.Key = "cmdCorrectPersonTafsili";
            this.cmdCorrectPersonTafsili.Name = "cmdCorrectPersonTafsili";
            this.cmdCorrectPersonTafsili.Text = "Correct person details";
            // 
            // txtTafsiliInfoDesc
            // 
            this.txtTafsiliInfoDesc.AllowNegative = false;
            this.txtTafsiliInfoDesc.AllowNewline = true;
            this.txtTafsiliInfoDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTafsiliInfoDesc.CanShowBigTextEdit = true;
            this.txtTafsiliInfoDesc.CanShowCalculate = false;
            this.txtTafsiliInfoDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtTafsiliInfoDesc.FloatCount = 4;
            this.txtTafsiliInfoDesc.IsCurency = false;
            this.txtTafsiliInfoDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtTafsiliInfoDesc.LabelText = "Info field";
            this.txtTafsiliInfoDesc.LabelVisable = true;
            this.txtTafsiliInfoDesc.Location = new System.Drawing.Point(437, 58);
            this.txtTafsiliInfoDesc.Name = "txtTafsiliInfoDesc";
            this.txtTafsiliInfoDesc.ReadOnly = true;
            this.txtTafsiliInfoDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTafsiliInfoDesc.Size = new System.Drawing.Size(177, 21);
            this.txtTafsiliInfoDesc.TabIndex = 43;
            this.txtTafsiliInfoDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtTafsiliInfoDesc.Value = "";
            this.txtTafsiliInfoDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTafsiliInfoDesc_KeyDown);
            // 
            // sbInfoField
            // 
            this.sbInfoField.AllowChangeHeight = false;
            this.sbInfoField.AllowOnlineSearch = true;
            this.sbInfoField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbInfoField.BackColor = System.Drawing.Color.Transparent;
            this.sbInfoField.ColorScheme = null;
            this.sbInfoField.Desc1FieldName = null;
            this.sbInfoField.Desc1Value = "";
            this.sbInfoField.Desc1With = 0;
            this.sbInfoField.Desc2FieldName = null;
            this.sbInfoField.Desc2Value = "";
            this.sbInfoField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbInfoField.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbInfoField.GridShowMode = CustomControls.SearchBox.eGridShowMode.Grid;
            this.sbInfoField.InfoColumnValue = null;
            this.sbInfoField.KeyFieldName = null;
            this.sbInfoField.KeyValue = null;
            this.sbInfoField.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbInfoField.LabelText = "";
            this.sbInfoField.LabelVisable = true;
            this.sbInfoField.Location = new System.Drawing.Point(425, 35);
            this.sbInfoField.MethodGetData = null;
            this.sbInfoField.MultiSelect = false;
            this.sbInfoField.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbInfoField.Name = "sbInfoField";
            this.sbInfoField.NewRecordClass = null;
            this.sbInfoField.ReadOnly = false;
            this.sbInfoField.ReOpenDataTable = false;
            this.sbInfoField.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbInfoField.SaveGridInfo = null;
            this.sbInfoField.ShowDesc2 = false;
            this.sbInfoField.ShowOpenFormButton = false;
            this.sbInfoField.Size = new System.Drawing.Size(20, 21);
            this.sbInfoField.SpecifySelectedRow = true;
            this.sbInfoField.TabIndex = 44;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbInfoField.TreeModeOption = treeModeOptionClass1;
            this.sbInfoField.Visible = false;
            this.sbInfoField.VisualStyleManager = null;
            this.sbInfoField.Selected += new CustomControls.SearchBox.OnSelected(this.sbInfoField_Selected);
            this.sbInfoField.Showing += new CustomControls.SearchBox.OnShowing(this.sbInfoField_Showing);
            // 
            // btnSelectInfoField
            // 
            this.btnSelectInfoField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectInfoField.Image = global::AccF.Properties.Resources.Add_16x16;
            this.btnSelectInfoField.Location = new System.Drawing.Point(415, 57);
            this.btnSelectInfoField.Name = "btnSelectInfoField";
            this.btnSelectInfoField.Size = new System.Drawing.Size(20, 21);
            this.btnSelectInfoField.TabIndex = 45;
            this.btnSelectInfoField.Click += new System.EventHandler(this.btnSelectInfoField_Click);
            // 
            // frmTafsiliType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(703, 485);
            this.Name = "frmTafsiliType";
            this.Load += new System.EventHandler(this.frmTafsiliType_Load);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbNameOrder)).EndInit();
            this.gbNameOrder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TreeView tvTafsiliType;
        private CustomControls.CustomEdit txtTafsiliDesc;
        private CustomControls.CustomCheckBox chk8;
        private CustomControls.CustomCheckBox chk7;
        private CustomControls.CustomCheckBox chk6;
        private CustomControls.CustomCheckBox chk5;
        private CustomControls.CustomEdit txtStart;
        private CustomControls.CustomCheckBox chkDelete;
        private CustomControls.CustomCheckBox chkAuto;
        private CustomControls.CustomRadioButton rbKind2;
        private CustomControls.CustomRadioButton rbKind1;
        private CustomControls.CustomRadioButton rbKind0;
        private Janus.Windows.UI.CommandBars.UICommand cmdSortTafsiliCode;
        private Janus.Windows.EditControls.UIGroupBox gbNameOrder;
        private CustomControls.CustomRadioButton rbFamilyFirst;
        private CustomControls.CustomRadioButton rbNameFirst;
        private Janus.Windows.UI.CommandBars.UICommand cmdCorrectPersonTafsili;
        private CustomControls.SearchBox sbInfoField;
        private CustomControls.CustomEdit txtTafsiliInfoDesc;
        private Janus.Windows.EditControls.UIButton btnSelectInfoField;
    }
}
