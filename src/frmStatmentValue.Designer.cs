namespace AccF
{
    partial class frmStatmentValue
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatmentValue));
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnSave = new Janus.Windows.EditControls.UIButton();
            this.btnCancel = new Janus.Windows.EditControls.UIButton();
            this.tabMain = new Janus.Windows.UI.Tab.UITab();
            this.tpRep01 = new Janus.Windows.UI.Tab.UITabPage();
            this.stgList = new CustomControls.StringGridEX();
            this.menuStringGrid1 = new CustomControls.MenuStringGrid();
            this.Text_Name01 = new CustomControls.CustomMaskEdit();
            this.tpRep08 = new Janus.Windows.UI.Tab.UITabPage();
            this.stgList8 = new CustomControls.StringGridEX();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tpRep01.SuspendLayout();
            this.tpRep08.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("5d0c3e8a-1b7f-4c2e-9a6d-3f8b2e71c4a0");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5d0c3e8a-1b7f-4c2e-9a6d-3f8b2e71c4a0"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(495, 290), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5d0c3e8a-1b7f-4c2e-9a6d-3f8b2e71c4a0"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(495, 290);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.btnSave);
            this.uiPanel0Container.Controls.Add(this.btnCancel);
            this.uiPanel0Container.Controls.Add(this.tabMain);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(493, 288);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(89, 257);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "ذخیره";
            this.btnSave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(12, 257);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.FirstTabOffset = 3;
            this.tabMain.Location = new System.Drawing.Point(1, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(492, 250);
            this.tabMain.TabIndex = 0;
            this.tabMain.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tpRep01,
            this.tpRep08});
            this.tabMain.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            // 
            // tpRep01
            // 
            this.tpRep01.Controls.Add(this.stgList);
            this.tpRep01.Controls.Add(this.Text_Name01);
            this.tpRep01.Location = new System.Drawing.Point(1, 21);
            this.tpRep01.Name = "tpRep01";
            this.tpRep01.Size = new System.Drawing.Size(490, 228);
            this.tpRep01.TabStop = true;
            this.tpRep01.Text = "گزارش 1";
            // 
            // stgList
            // 
            this.stgList.AllowChangeData = true;
            this.stgList.AllowNewRecord = false;
            this.stgList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stgList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stgList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stgList.FuncMiladyToShamsi = null;
            this.stgList.FuncShamsiToMiladi = null;
            this.stgList.GetDate = null;
            this.stgList.GetTime = null;
            this.stgList.Location = new System.Drawing.Point(1, 40);
            this.stgList.MenuStringGrid = this.menuStringGrid1;
            this.stgList.Name = "stgList";
            this.stgList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stgList.ShowToolBar = false;
            this.stgList.ShowViewButton = false;
            this.stgList.Size = new System.Drawing.Size(489, 188);
            this.stgList.TabIndex = 3;
            this.stgList.VisableSelector = true;
            // 
            // menuStringGrid1
            // 
            this.menuStringGrid1.Name = "menuStringGrid1";
            this.menuStringGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStringGrid1.Size = new System.Drawing.Size(218, 276);
            this.menuStringGrid1.StringGrid = this.stgList;
            // 
            // Text_Name01
            // 
            this.Text_Name01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_Name01.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.Text_Name01.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.NoButton;
            this.Text_Name01.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.Text_Name01.FuncMiladyToShamsi = null;
            this.Text_Name01.FuncShamsiToMiladi = null;
            this.Text_Name01.GetDate = null;
            this.Text_Name01.GetTime = null;
            this.Text_Name01.HourLenght = 2;
            this.Text_Name01.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Text_Name01.LabelText = "نام ها";
            this.Text_Name01.LabelVisable = true;
            this.Text_Name01.LinkMaskEdit = null;
            this.Text_Name01.Location = new System.Drawing.Point(318, 10);
            this.Text_Name01.Mask = "";
            this.Text_Name01.Name = "Text_Name01";
            this.Text_Name01.ShowMonthButton = false;
            this.Text_Name01.Size = new System.Drawing.Size(100, 21);
            this.Text_Name01.TabIndex = 0;
            this.Text_Name01.TextType = CustomControls.CustomMaskEdit.eTextType.String;
            this.Text_Name01.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // tpRep08
            // 
            this.tpRep08.Controls.Add(this.stgList8);
            this.tpRep08.Location = new System.Drawing.Point(1, 21);
            this.tpRep08.Name = "tpRep08";
            this.tpRep08.Size = new System.Drawing.Size(490, 228);
            this.tpRep08.TabStop = true;
            this.tpRep08.Text = "گزارش 8";
            // 
            // stgList8
            // 
            this.stgList8.AllowChangeData = true;
            this.stgList8.AllowNewRecord = false;
            this.stgList8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stgList8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stgList8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stgList8.FuncMiladyToShamsi = null;
            this.stgList8.FuncShamsiToMiladi = null;
            this.stgList8.GetDate = null;
            this.stgList8.GetTime = null;
            this.stgList8.Location = new System.Drawing.Point(0, 0);
            this.stgList8.MenuStringGrid = this.menuStringGrid1;
            this.stgList8.Name = "stgList8";
            this.stgList8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stgList8.ShowToolBar = false;
            this.stgList8.ShowViewButton = false;
            this.stgList8.Size = new System.Drawing.Size(490, 228);
            this.stgList8.TabIndex = 4;
            this.stgList8.VisableSelector = true;
            // 
            // frmStatmentValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(495, 290);
            this.Controls.Add(this.uiPanel0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatmentValue";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmStatmentValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tpRep01.ResumeLayout(false);
            this.tpRep01.PerformLayout();
            this.tpRep08.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.EditControls.UIButton btnSave;
        private Janus.Windows.EditControls.UIButton btnCancel;
        private Janus.Windows.UI.Tab.UITab tabMain;
        private Janus.Windows.UI.Tab.UITabPage tpRep01;
        private CustomControls.CustomMaskEdit Text_Name01;
        private CustomControls.StringGridEX stgList;
        private CustomControls.MenuStringGrid menuStringGrid1;
        private Janus.Windows.UI.Tab.UITabPage tpRep08;
        private CustomControls.StringGridEX stgList8;
    }
}
