using System;
using System.Windows.Forms;
using System.Drawing;
using BaseF2;
using CustomControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Types;

namespace AccF
{
    partial class frmAccVoucherNew
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccVoucherNew));
            this.txtExtraNumber = new CustomControls.CustomEdit();
            this.txtSecondNumber = new CustomControls.CustomEdit();
            this.txtDetailDesc = new CustomControls.CustomEdit();
            this.txtSevenDesc = new CustomControls.CustomEdit();
            this.txtSixthDesc = new CustomControls.CustomEdit();
            this.txtFifthDesc = new CustomControls.CustomEdit();
            this.txtTafsiliDesc = new CustomControls.CustomEdit();
            this.txtMoeenDesc = new CustomControls.CustomEdit();
            this.txtColDesc = new CustomControls.CustomEdit();
            this.txtGroupDesc = new CustomControls.CustomEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBedSum = new CustomControls.CustomEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBesSum = new CustomControls.CustomEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRemain = new CustomControls.CustomEdit();
            this.sbProject = new CustomControls.SearchBox();
            this.sbWorkshop = new CustomControls.SearchBox();
            this.sbCurrentVoucher = new CustomControls.SearchBox();
            this.sbMonthYear = new CustomControls.SearchBox();
            this.sbCurrency = new CustomControls.SearchBox();
            this.sbVoucherDesc = new CustomControls.SearchBox();
            this.sbInvoiceDate = new CustomControls.SearchBox();
            this.txtVoucherSubject = new CustomControls.CustomEdit();
            this.sbInvoiceNumber = new CustomControls.SearchBox();
            this.dpVoucherDateFarsi = new CustomControls.CustomMaskEdit();
            this.sbAccountNumber = new CustomControls.SearchBox();
            this.txtSimilarGroupSum = new CustomControls.CustomEdit();
            this.cmdOFRRoles = new Janus.Windows.UI.CommandBars.UICommand("cmdOFRRoles");
            this.cmdEditVoucher = new Janus.Windows.UI.CommandBars.UICommand("cmdEditVoucher");
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.tpHeader.SuspendLayout();
            this.tpVoucherList.SuspendLayout();
            this.tpHeaderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).BeginInit();
            this.pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(968, 123);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(968, 123);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(966, 69);
            //
            // uiPanel1Container
            //
            this.uiPanel1Container.Controls.Add((Control)this.sbInvoiceNumber);
            this.uiPanel1Container.Controls.Add((Control)this.sbInvoiceDate);
            this.uiPanel1Container.Controls.Add((Control)this.sbProject);
            this.uiPanel1Container.Controls.Add((Control)this.sbCurrency);
            this.uiPanel1Container.Controls.Add((Control)this.sbMonthYear);
            this.uiPanel1Container.Controls.Add((Control)this.sbWorkshop);
            this.uiPanel1Container.Controls.Add((Control)this.sbCurrentVoucher);
            this.uiPanel1Container.Size = new System.Drawing.Size(966, 301);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbCurrentVoucher, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbWorkshop, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbMonthYear, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbCurrency, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbProject, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbInvoiceDate, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbInvoiceNumber, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            // 
            // GridList
            //
            this.GridList.Size = new System.Drawing.Size(878, 101);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new System.Drawing.Size(966, 276);
            this.DetailGrid.FormattingRow += new RowLoadEventHandler(this.DetailGridFormattingRow);
            this.DetailGrid.DarwCustomCellStyle += new StringGridEX.OnDarwCustomCellStyle(this.DetailGridDarwCustomCellStyle);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add((Control)this.label5);
            this.uiPanel2Container.Controls.Add((Control)this.txtRemain);
            this.uiPanel2Container.Controls.Add((Control)this.label4);
            this.uiPanel2Container.Controls.Add((Control)this.txtBesSum);
            this.uiPanel2Container.Controls.Add((Control)this.label3);
            this.uiPanel2Container.Controls.Add((Control)this.txtBedSum);            
            this.uiPanel2Container.Controls.Add((Control)this.txtDetailDesc);
            this.uiPanel2Container.Controls.Add((Control)this.txtSevenDesc);
            this.uiPanel2Container.Controls.Add((Control)this.txtSixthDesc);
            this.uiPanel2Container.Controls.Add((Control)this.txtFifthDesc);
            this.uiPanel2Container.Controls.Add((Control)this.txtTafsiliDesc);
            this.uiPanel2Container.Controls.Add((Control)this.txtMoeenDesc);
            this.uiPanel2Container.Controls.Add((Control)this.txtColDesc);
            this.uiPanel2Container.Controls.Add((Control)this.txtGroupDesc);
            this.uiPanel2Container.Location = new System.Drawing.Point(0, 4);
            this.uiPanel2Container.Size = new System.Drawing.Size(968, 96);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 203);
            this.ErrorGrid.ShowToolBarPanel = true;
            this.ErrorGrid.Size = new System.Drawing.Size(966, 98);
            // 
            // uiCommandManager1.VisualStyle
            // 
            this.uiCommandManager1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // TopRebar1
            //
            this.TopRebar1.Size = new System.Drawing.Size(968, 56);
            // 
            // imageList1.ImageStream
            // 
            for (int i = 0; i < 15; i++) this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16)); // blank images: Mono cannot serialize an ImageListStreamer into the .resx
            this.imageList1.Images.SetKeyName(0, "1.ico");
            this.imageList1.Images.SetKeyName(1, "2.ico");
            this.imageList1.Images.SetKeyName(2, "3.ico");
            this.imageList1.Images.SetKeyName(3, "4.ico");
            this.imageList1.Images.SetKeyName(4, "9.ico");
            this.imageList1.Images.SetKeyName(5, "10.ico");
            this.imageList1.Images.SetKeyName(6, "12.ico");
            this.imageList1.Images.SetKeyName(7, "15.ico");
            this.imageList1.Images.SetKeyName(8, "20.ico");
            this.imageList1.Images.SetKeyName(9, "DFault.ico");
            this.imageList1.Images.SetKeyName(10, "doc2.ico");
            this.imageList1.Images.SetKeyName(11, "doc3.ico");
            this.imageList1.Images.SetKeyName(12, "doc6.ico");
            this.imageList1.Images.SetKeyName(13, "Excell.ico");
            this.imageList1.Images.SetKeyName(14, "RowFont.ico");
            // 
            // btnNew.Enabled
            // 
            this.btnNew.Enabled =  Janus.Windows.UI.InheritableBoolean.False;
            // 
            // btnSave.Enabled
            // 
            this.btnSave.Enabled =  Janus.Windows.UI.InheritableBoolean.True;
            // 
            // btnCancel.Enabled
            // 
            this.btnCancel.Enabled =  Janus.Windows.UI.InheritableBoolean.True;
            // 
            // btnDelete.Enabled
            // 
            this.btnDelete.Enabled =  Janus.Windows.UI.InheritableBoolean.False;
            // 
            // btnRefresh.Enabled
            // 
            this.btnRefresh.Enabled =  Janus.Windows.UI.InheritableBoolean.False;
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.LabelVisable = true;
            this.txtReferNumber.Location = new System.Drawing.Point(373, 9);
            this.txtReferNumber.Size = new System.Drawing.Size(61, 21);
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(802, 9);
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 199);
            this.splitterError.Size = new System.Drawing.Size(966, 4);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(151, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 15);
            // 
            // uiGroupBox1
            //
            this.uiGroupBox1.Size = new System.Drawing.Size(966, 32);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(699, 7);
            // 
            // rbTempSave
            // 
            this.rbTempSave.Location = new System.Drawing.Point(598, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(879, 7);
            // 
            // dpReferDate
            // 
            this.dpReferDate.Location = new System.Drawing.Point(13, 57);
            this.dpReferDate.Visible = false;
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.dpVoucherDate.LabelVisable = true;
            this.dpVoucherDate.LinkMaskEdit = this.dpVoucherDateFarsi;
            this.dpVoucherDate.Location = new System.Drawing.Point(645, 9);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(781, 7);
            // 
            // sbRefer
            //
            this.sbRefer.Desc1With = 142;
            this.sbRefer.Location = new System.Drawing.Point(98, 30);
            this.sbRefer.Size = new System.Drawing.Size(162, 21);
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add((Control)this.txtSimilarGroupSum);
            this.tpHeader.Controls.Add((Control)this.sbAccountNumber);
            this.tpHeader.Controls.Add((Control)this.dpVoucherDateFarsi);
            this.tpHeader.Controls.Add((Control)this.txtVoucherSubject);
            this.tpHeader.Controls.Add((Control)this.sbVoucherDesc);
            this.tpHeader.Controls.Add((Control)this.txtSecondNumber);
            this.tpHeader.Controls.Add((Control)this.txtExtraNumber);
            this.tpHeader.Size = new System.Drawing.Size(966, 101);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtExtraNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtSecondNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbVoucherDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherSubject, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDateFarsi, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbAccountNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtSimilarGroupSum, 0);
            // 
            // tpVoucherList
            // 
            this.tpVoucherList.Size = new System.Drawing.Size(966, 101);
            // 
            // tpHeaderDetail
            // 
            this.tpHeaderDetail.Size = new System.Drawing.Size(878, 101);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(968, 127);
            this.pnlHeader.Visible = false;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 183);
            this.pnlDetail.Size = new System.Drawing.Size(968, 303);
            // 
            // pnlSum
            //
            this.pnlSum.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSum.Location = new System.Drawing.Point(0, 486);
            this.pnlSum.Size = new System.Drawing.Size(968, 100);
            // 
            // sbSelectReferHeader
            //
            this.sbSelectReferHeader.Location = new System.Drawing.Point(279, 25);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-442, 36);
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            // 
            // btnCopy.Image
            // 
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            // 
            // cmdOtherInfo.Commands
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdOFRRoles,
            this.cmdEditVoucher});
            // 
            // cmdOtherInfo.Image
            // 
            this.cmdOtherInfo.Image = ((System.Drawing.Image)(resources.GetObject("cmdOtherInfo.Image")));
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            this.cbOtherInfo.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.cbOtherInfo_CommandClick);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 586);
            this.sbBaseMain.Size = new System.Drawing.Size(968, 23);
            // 
            // lblExportMess
            // 
            this.lblExportMess.Location = new System.Drawing.Point(2, 85);
            this.lblExportMess.Size = new System.Drawing.Size(283, 15);
            // 
            // PanelManagerMain.PanelPadding
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // pnlSum.Id
            // 
            this.pnlSum.Id = new System.Guid("5d67d558-95f8-4129-92fb-f1be93b5b50c");
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            // 
            // pnlHeader.Id
            // 
            this.pnlHeader.Id = new System.Guid("bba28118-9e1c-46f2-8429-15c2663dd94a");
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            // 
            // pnlDetail.Id
            // 
            this.pnlDetail.Id = new System.Guid("c5298c01-33aa-4e7c-b310-5ec5045f7fdf");
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5d67d558-95f8-4129-92fb-f1be93b5b50c"), ((Janus.Windows.UI.Dock.PanelDockStyle)(Janus.Windows.UI.Dock.PanelDockStyle.Bottom)), new System.Drawing.Size(968, 100), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("bba28118-9e1c-46f2-8429-15c2663dd94a"), ((Janus.Windows.UI.Dock.PanelDockStyle)(Janus.Windows.UI.Dock.PanelDockStyle.Top)), new System.Drawing.Size(968, 127), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c5298c01-33aa-4e7c-b310-5ec5045f7fdf"), ((Janus.Windows.UI.Dock.PanelDockStyle)(Janus.Windows.UI.Dock.PanelDockStyle.Fill)), new System.Drawing.Size(968, 303), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0c6f701d-8332-4773-8883-7478ab47108e"), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("de0f26c7-5eb7-4228-8b63-a9ca25610fd1"), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c9e517c8-976b-48a7-8de0-da1e996deec1"), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("11a776f7-5e11-41eb-a525-be83f2c5d42b"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("1aa6fc07-82ac-4133-bc16-1524f5a8e9d8"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtExtraNumber
            //
            this.txtExtraNumber.AllowNegative = false;
            this.txtExtraNumber.AllowNewline = true;
            this.txtExtraNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtExtraNumber.CanShowBigTextEdit = true;
            this.txtExtraNumber.CanShowCalculate = false;
            this.txtExtraNumber.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtExtraNumber.FloatCount = 4;
            this.txtExtraNumber.Formul = "";
            this.txtExtraNumber.IsCurency = false;
            this.txtExtraNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtExtraNumber.LabelText = "           ";
            this.txtExtraNumber.LabelVisable = true;
            this.txtExtraNumber.Location = new System.Drawing.Point(500, 9);
            this.txtExtraNumber.Name = "txtExtraNumber";
            this.txtExtraNumber.ReadOnly = true;
            this.txtExtraNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExtraNumber.Size = new System.Drawing.Size(78, 21);
            this.txtExtraNumber.TabIndex = 0x18;
            this.txtExtraNumber.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtExtraNumber.Value = "";
            // 
            // txtSecondNumber
            //
            this.txtSecondNumber.AllowNegative = false;
            this.txtSecondNumber.AllowNewline = true;
            this.txtSecondNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSecondNumber.CanShowBigTextEdit = true;
            this.txtSecondNumber.CanShowCalculate = false;
            this.txtSecondNumber.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtSecondNumber.FloatCount = 4;
            this.txtSecondNumber.Formul = "";
            this.txtSecondNumber.IsCurency = false;
            this.txtSecondNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSecondNumber.LabelText = "        ";
            this.txtSecondNumber.LabelVisable = true;
            this.txtSecondNumber.Location = new System.Drawing.Point(802, 33);
            this.txtSecondNumber.Name = "txtSecondNumber";
            this.txtSecondNumber.ReadOnly = true;
            this.txtSecondNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSecondNumber.Size = new System.Drawing.Size(84, 21);
            this.txtSecondNumber.TabIndex = 0x1a;
            this.txtSecondNumber.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtSecondNumber.Value = "";
            // 
            // txtDetailDesc
            //
            this.txtDetailDesc.AcceptsReturn = true;
            this.txtDetailDesc.AcceptsTab = true;
            this.txtDetailDesc.AllowNegative = false;
            this.txtDetailDesc.AllowNewline = true;
            this.txtDetailDesc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDetailDesc.BackColor = SystemColors.ButtonFace;
            this.txtDetailDesc.CanShowBigTextEdit = true;
            this.txtDetailDesc.CanShowCalculate = false;
            this.txtDetailDesc.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtDetailDesc.FloatCount = 4;
            this.txtDetailDesc.Formul = "";
            this.txtDetailDesc.IsCurency = false;
            this.txtDetailDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDetailDesc.LabelText = "                                                   شرح حساب";
            this.txtDetailDesc.LabelVisable = true;
            this.txtDetailDesc.Location = new System.Drawing.Point(77, 72);
            this.txtDetailDesc.Name = "txtDetailDesc";
            this.txtDetailDesc.ReadOnly = true;
            this.txtDetailDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDetailDesc.Size = new System.Drawing.Size(536, 21);
            this.txtDetailDesc.TabIndex = 0x38;
            this.txtDetailDesc.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtDetailDesc.Value = "";
            // 
            // txtSevenDesc
            //
            this.txtSevenDesc.AcceptsReturn = true;
            this.txtSevenDesc.AcceptsTab = true;
            this.txtSevenDesc.AllowNegative = false;
            this.txtSevenDesc.AllowNewline = true;
            this.txtSevenDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSevenDesc.BackColor = SystemColors.ButtonFace;
            this.txtSevenDesc.CanShowBigTextEdit = true;
            this.txtSevenDesc.CanShowCalculate = false;
            this.txtSevenDesc.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtSevenDesc.FloatCount = 4;
            this.txtSevenDesc.Formul = "";
            this.txtSevenDesc.IsCurency = false;
            this.txtSevenDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSevenDesc.LabelText = "              شرح تفصیلی هفت";
            this.txtSevenDesc.LabelVisable = true;
            this.txtSevenDesc.Location = new System.Drawing.Point(358, 49);
            this.txtSevenDesc.Name = "txtSevenDesc";
            this.txtSevenDesc.ReadOnly = true;
            this.txtSevenDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSevenDesc.Size = new System.Drawing.Size(255, 21);
            this.txtSevenDesc.TabIndex = 0x36;
            this.txtSevenDesc.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtSevenDesc.Value = "";
            // 
            // txtSixthDesc
            //
            this.txtSixthDesc.AcceptsReturn = true;
            this.txtSixthDesc.AcceptsTab = true;
            this.txtSixthDesc.AllowNegative = false;
            this.txtSixthDesc.AllowNewline = true;
            this.txtSixthDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSixthDesc.BackColor = SystemColors.ButtonFace;
            this.txtSixthDesc.CanShowBigTextEdit = true;
            this.txtSixthDesc.CanShowCalculate = false;
            this.txtSixthDesc.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtSixthDesc.FloatCount = 4;
            this.txtSixthDesc.Formul = "";
            this.txtSixthDesc.IsCurency = false;
            this.txtSixthDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSixthDesc.LabelText = "             شرح تفصیلی شش";
            this.txtSixthDesc.LabelVisable = true;
            this.txtSixthDesc.Location = new System.Drawing.Point(358, 26);
            this.txtSixthDesc.Name = "txtSixthDesc";
            this.txtSixthDesc.ReadOnly = true;
            this.txtSixthDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSixthDesc.Size = new System.Drawing.Size(255, 21);
            this.txtSixthDesc.TabIndex = 0x34;
            this.txtSixthDesc.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtSixthDesc.Value = "";
            // 
            // txtFifthDesc
            //
            this.txtFifthDesc.AcceptsReturn = true;
            this.txtFifthDesc.AcceptsTab = true;
            this.txtFifthDesc.AllowNegative = false;
            this.txtFifthDesc.AllowNewline = true;
            this.txtFifthDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtFifthDesc.BackColor = SystemColors.ButtonFace;
            this.txtFifthDesc.CanShowBigTextEdit = true;
            this.txtFifthDesc.CanShowCalculate = false;
            this.txtFifthDesc.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtFifthDesc.FloatCount = 4;
            this.txtFifthDesc.Formul = "";
            this.txtFifthDesc.IsCurency = false;
            this.txtFifthDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFifthDesc.LabelText = "             شرح تفصیلی پنج";
            this.txtFifthDesc.LabelVisable = true;
            this.txtFifthDesc.Location = new System.Drawing.Point(358, 3);
            this.txtFifthDesc.Name = "txtFifthDesc";
            this.txtFifthDesc.ReadOnly = true;
            this.txtFifthDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFifthDesc.Size = new System.Drawing.Size(255, 21);
            this.txtFifthDesc.TabIndex = 0x32;
            this.txtFifthDesc.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtFifthDesc.Value = "";
            // 
            // txtTafsiliDesc
            //
            this.txtTafsiliDesc.AcceptsReturn = true;
            this.txtTafsiliDesc.AcceptsTab = true;
            this.txtTafsiliDesc.AllowNegative = false;
            this.txtTafsiliDesc.AllowNewline = true;
            this.txtTafsiliDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtTafsiliDesc.BackColor = SystemColors.ButtonFace;
            this.txtTafsiliDesc.CanShowBigTextEdit = true;
            this.txtTafsiliDesc.CanShowCalculate = false;
            this.txtTafsiliDesc.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtTafsiliDesc.FloatCount = 4;
            this.txtTafsiliDesc.Formul = "";
            this.txtTafsiliDesc.IsCurency = false;
            this.txtTafsiliDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtTafsiliDesc.LabelText = "             شرح تفصیلی سه";
            this.txtTafsiliDesc.LabelVisable = true;
            this.txtTafsiliDesc.Location = new System.Drawing.Point(676, 72);
            this.txtTafsiliDesc.Name = "txtTafsiliDesc";
            this.txtTafsiliDesc.ReadOnly = true;
            this.txtTafsiliDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTafsiliDesc.Size = new System.Drawing.Size(244, 21);
            this.txtTafsiliDesc.TabIndex = 0x30;
            this.txtTafsiliDesc.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtTafsiliDesc.Value = "";
            // 
            // txtMoeenDesc
            //
            this.txtMoeenDesc.AcceptsReturn = true;
            this.txtMoeenDesc.AcceptsTab = true;
            this.txtMoeenDesc.AllowNegative = false;
            this.txtMoeenDesc.AllowNewline = true;
            this.txtMoeenDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtMoeenDesc.BackColor = SystemColors.ButtonFace;
            this.txtMoeenDesc.CanShowBigTextEdit = true;
            this.txtMoeenDesc.CanShowCalculate = false;
            this.txtMoeenDesc.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtMoeenDesc.FloatCount = 4;
            this.txtMoeenDesc.Formul = "";
            this.txtMoeenDesc.IsCurency = false;
            this.txtMoeenDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtMoeenDesc.LabelText = "             شرح تفصیلی دو";
            this.txtMoeenDesc.LabelVisable = true;
            this.txtMoeenDesc.Location = new System.Drawing.Point(676, 49);
            this.txtMoeenDesc.Name = "txtMoeenDesc";
            this.txtMoeenDesc.ReadOnly = true;
            this.txtMoeenDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMoeenDesc.Size = new System.Drawing.Size(244, 21);
            this.txtMoeenDesc.TabIndex = 0x2e;
            this.txtMoeenDesc.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtMoeenDesc.Value = "";
            // 
            // txtColDesc
            //
            this.txtColDesc.AcceptsReturn = true;
            this.txtColDesc.AcceptsTab = true;
            this.txtColDesc.AllowNegative = false;
            this.txtColDesc.AllowNewline = true;
            this.txtColDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtColDesc.BackColor = SystemColors.ButtonFace;
            this.txtColDesc.CanShowBigTextEdit = true;
            this.txtColDesc.CanShowCalculate = false;
            this.txtColDesc.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtColDesc.FloatCount = 4;
            this.txtColDesc.Formul = "";
            this.txtColDesc.IsCurency = false;
            this.txtColDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtColDesc.LabelText = "             شرح تفصیلی یک";
            this.txtColDesc.LabelVisable = true;
            this.txtColDesc.Location = new System.Drawing.Point(676, 26);
            this.txtColDesc.Name = "txtColDesc";
            this.txtColDesc.ReadOnly = true;
            this.txtColDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtColDesc.Size = new System.Drawing.Size(244, 21);
            this.txtColDesc.TabIndex = 0x2c;
            this.txtColDesc.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtColDesc.Value = "";
            // 
            // txtGroupDesc
            //
            this.txtGroupDesc.AcceptsReturn = true;
            this.txtGroupDesc.AcceptsTab = true;
            this.txtGroupDesc.AllowNegative = false;
            this.txtGroupDesc.AllowNewline = true;
            this.txtGroupDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtGroupDesc.BackColor = SystemColors.ButtonFace;
            this.txtGroupDesc.CanShowBigTextEdit = true;
            this.txtGroupDesc.CanShowCalculate = false;
            this.txtGroupDesc.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtGroupDesc.FloatCount = 4;
            this.txtGroupDesc.Formul = "";
            this.txtGroupDesc.IsCurency = false;
            this.txtGroupDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtGroupDesc.LabelText = "             شرح گروه حساب";
            this.txtGroupDesc.LabelVisable = true;
            this.txtGroupDesc.Location = new System.Drawing.Point(676, 3);
            this.txtGroupDesc.Name = "txtGroupDesc";
            this.txtGroupDesc.ReadOnly = true;
            this.txtGroupDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroupDesc.Size = new System.Drawing.Size(244, 21);
            this.txtGroupDesc.TabIndex = 0x2a;
            this.txtGroupDesc.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtGroupDesc.Value = "";

            // label3
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(14, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 17);
            this.label3.TabIndex = 59;
            this.label3.Text = "مجموع بدهکار:";
            // 
            // txtBedSum
            //
            this.txtBedSum.AcceptsReturn = true;
            this.txtBedSum.AcceptsTab = true;
            this.txtBedSum.AllowNegative = false;
            this.txtBedSum.AllowNewline = true;
            this.txtBedSum.CanShowBigTextEdit = true;
            this.txtBedSum.CanShowCalculate = false;
            this.txtBedSum.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtBedSum.FloatCount = 4;
            this.txtBedSum.ForeColor = System.Drawing.Color.Blue;
            this.txtBedSum.Formul = "";
            this.txtBedSum.IsCurency = true;
            this.txtBedSum.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtBedSum.LabelText = "";
            this.txtBedSum.LabelVisable = false;
            this.txtBedSum.Location = new System.Drawing.Point(77, 3);
            this.txtBedSum.Name = "txtBedSum";
            this.txtBedSum.ReadOnly = true;
            this.txtBedSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBedSum.Size = new System.Drawing.Size(150, 21);
            this.txtBedSum.TabIndex = 58;
            this.txtBedSum.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtBedSum.Value = "";

            // label4
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(9, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 61;
            this.label4.Text = "مجموع بستانکار:";
            // 
            // txtBesSum
            //
            this.txtBesSum.AcceptsReturn = true;
            this.txtBesSum.AcceptsTab = true;
            this.txtBesSum.AllowNegative = false;
            this.txtBesSum.AllowNewline = true;
            this.txtBesSum.CanShowBigTextEdit = true;
            this.txtBesSum.CanShowCalculate = false;
            this.txtBesSum.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtBesSum.FloatCount = 4;
            this.txtBesSum.ForeColor = System.Drawing.Color.Red;
            this.txtBesSum.Formul = "";
            this.txtBesSum.IsCurency = true;
            this.txtBesSum.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtBesSum.LabelText = "";
            this.txtBesSum.LabelVisable = false;
            this.txtBesSum.Location = new System.Drawing.Point(77, 26);
            this.txtBesSum.Name = "txtBesSum";
            this.txtBesSum.ReadOnly = true;
            this.txtBesSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBesSum.Size = new System.Drawing.Size(150, 21);
            this.txtBesSum.TabIndex = 60;
            this.txtBesSum.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtBesSum.Value = "";

            // label5
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(30, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 17);
            this.label5.TabIndex = 63;
            this.label5.Text = "مغایرت:";
            // 
            // txtRemain
            //
            this.txtRemain.AcceptsReturn = true;
            this.txtRemain.AcceptsTab = true;
            this.txtRemain.AllowNegative = false;
            this.txtRemain.AllowNewline = true;
            this.txtRemain.CanShowBigTextEdit = true;
            this.txtRemain.CanShowCalculate = false;
            this.txtRemain.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtRemain.FloatCount = 4;
            this.txtRemain.Formul = "";
            this.txtRemain.IsCurency = true;
            this.txtRemain.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtRemain.LabelText = "";
            this.txtRemain.LabelVisable = false;
            this.txtRemain.Location = new System.Drawing.Point(77, 49);
            this.txtRemain.Name = "txtRemain";
            this.txtRemain.ReadOnly = true;
            this.txtRemain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRemain.Size = new System.Drawing.Size(150, 21);
            this.txtRemain.TabIndex = 62;
            this.txtRemain.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtRemain.Value = "";
            // 
            // sbProject
            //
            this.sbProject.AllowChangeHeight = false;
            this.sbProject.AllowOnlineSearch = true;
            this.sbProject.BackColor = System.Drawing.Color.Transparent;
            this.sbProject.ColorScheme = null;
            this.sbProject.Desc1FieldName = null;
            this.sbProject.Desc1Value = "";
            this.sbProject.Desc1With = 79;
            this.sbProject.Desc2FieldName = null;
            this.sbProject.Desc2Value = "";
            this.sbProject.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbProject.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbProject.GridShowMode = CustomControls.SearchBox.eGridShowMode.General;
            this.sbProject.InfoColumnValue = null;
            this.sbProject.KeyFieldName = null;
            this.sbProject.KeyValue = null;
            this.sbProject.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbProject.LabelText = "    پروژه";
            this.sbProject.LabelVisable = false;
            this.sbProject.Location = new System.Drawing.Point(613, 7);
            this.sbProject.MethodGetData = null;
            this.sbProject.MultiSelect = false;
            this.sbProject.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Long;
            this.sbProject.Name = "sbProject";
            this.sbProject.NewRecordClass = null;
            this.sbProject.ReadOnly = false;
            this.sbProject.ReOpenDataTable = false;
            this.sbProject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbProject.SaveGridInfo = null;
            this.sbProject.ShowDesc2 = false;
            this.sbProject.ShowOpenFormButton = false;
            this.sbProject.Size = new System.Drawing.Size(99, 21);
            this.sbProject.SpecifySelectedRow = true;
            this.sbProject.TabIndex = 0x1d;
            this.sbProject.Tag1 = null;
            this.sbProject.TagSaveColumn = null;
            CustomControls.Common.TreeModeOptionClass option = new CustomControls.Common.TreeModeOptionClass();
            option.ChildDataMember = null;
            option.ExpandColumnDataMember = null;
            option.ParentDataMember = null;
            this.sbProject.TreeModeOption = option;
            this.sbProject.Visible = false;
            this.sbProject.VisualStyleManager = null;
            // 
            // sbWorkshop
            //
            this.sbWorkshop.AllowChangeHeight = false;
            this.sbWorkshop.AllowOnlineSearch = true;
            this.sbWorkshop.BackColor = System.Drawing.Color.Transparent;
            this.sbWorkshop.ColorScheme = null;
            this.sbWorkshop.Desc1FieldName = null;
            this.sbWorkshop.Desc1Value = "";
            this.sbWorkshop.Desc1With = 79;
            this.sbWorkshop.Desc2FieldName = null;
            this.sbWorkshop.Desc2Value = "";
            this.sbWorkshop.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbWorkshop.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbWorkshop.GridShowMode = CustomControls.SearchBox.eGridShowMode.General;
            this.sbWorkshop.InfoColumnValue = null;
            this.sbWorkshop.KeyFieldName = null;
            this.sbWorkshop.KeyValue = null;
            this.sbWorkshop.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbWorkshop.LabelText = "    کارگاه";
            this.sbWorkshop.LabelVisable = false;
            this.sbWorkshop.Location = new System.Drawing.Point(613, 29);
            this.sbWorkshop.MethodGetData = null;
            this.sbWorkshop.MultiSelect = false;
            this.sbWorkshop.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Long;
            this.sbWorkshop.Name = "sbWorkshop";
            this.sbWorkshop.NewRecordClass = null;
            this.sbWorkshop.ReadOnly = false;
            this.sbWorkshop.ReOpenDataTable = false;
            this.sbWorkshop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbWorkshop.SaveGridInfo = null;
            this.sbWorkshop.ShowDesc2 = false;
            this.sbWorkshop.ShowOpenFormButton = false;
            this.sbWorkshop.Size = new System.Drawing.Size(99, 21);
            this.sbWorkshop.SpecifySelectedRow = true;
            this.sbWorkshop.TabIndex = 0x1d;
            this.sbWorkshop.Tag1 = null;
            this.sbWorkshop.TagSaveColumn = null;
            CustomControls.Common.TreeModeOptionClass option2 = new CustomControls.Common.TreeModeOptionClass();
            option2.ChildDataMember = null;
            option2.ExpandColumnDataMember = null;
            option2.ParentDataMember = null;
            this.sbWorkshop.TreeModeOption = option2;
            this.sbWorkshop.Visible = false;
            this.sbWorkshop.VisualStyleManager = null;
            this.sbWorkshop.Selected += new SearchBox.OnSelected(this.sbWorkshopSelected);
            this.sbWorkshop.Showing += new SearchBox.OnShowing(this.sbWorkshopShowing);
            // 
            // sbCurrentVoucher
            //
            this.sbCurrentVoucher.AllowChangeHeight = false;
            this.sbCurrentVoucher.AllowOnlineSearch = true;
            this.sbCurrentVoucher.BackColor = System.Drawing.Color.Transparent;
            this.sbCurrentVoucher.ColorScheme = null;
            this.sbCurrentVoucher.Desc1FieldName = null;
            this.sbCurrentVoucher.Desc1Value = "";
            this.sbCurrentVoucher.Desc1With = 79;
            this.sbCurrentVoucher.Desc2FieldName = null;
            this.sbCurrentVoucher.Desc2Value = "";
            this.sbCurrentVoucher.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCurrentVoucher.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCurrentVoucher.GridShowMode = CustomControls.SearchBox.eGridShowMode.General;
            this.sbCurrentVoucher.InfoColumnValue = null;
            this.sbCurrentVoucher.KeyFieldName = null;
            this.sbCurrentVoucher.KeyValue = null;
            this.sbCurrentVoucher.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCurrentVoucher.LabelText = "    سند جاری";
            this.sbCurrentVoucher.LabelVisable = false;
            this.sbCurrentVoucher.Location = new System.Drawing.Point(613, 80);
            this.sbCurrentVoucher.MethodGetData = null;
            this.sbCurrentVoucher.MultiSelect = false;
            this.sbCurrentVoucher.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Long;
            this.sbCurrentVoucher.Name = "sbCurrentVoucher";
            this.sbCurrentVoucher.NewRecordClass = null;
            this.sbCurrentVoucher.ReadOnly = false;
            this.sbCurrentVoucher.ReOpenDataTable = false;
            this.sbCurrentVoucher.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCurrentVoucher.SaveGridInfo = null;
            this.sbCurrentVoucher.ShowDesc2 = false;
            this.sbCurrentVoucher.ShowOpenFormButton = false;
            this.sbCurrentVoucher.Size = new System.Drawing.Size(99, 21);
            this.sbCurrentVoucher.SpecifySelectedRow = true;
            this.sbCurrentVoucher.TabIndex = 0x1d;
            this.sbCurrentVoucher.Tag1 = null;
            this.sbCurrentVoucher.TagSaveColumn = null;
            CustomControls.Common.TreeModeOptionClass option3 = new CustomControls.Common.TreeModeOptionClass();
            option3.ChildDataMember = null;
            option3.ExpandColumnDataMember = null;
            option3.ParentDataMember = null;
            this.sbCurrentVoucher.TreeModeOption = option3;
            this.sbCurrentVoucher.Visible = false;
            this.sbCurrentVoucher.VisualStyleManager = null;
            this.sbCurrentVoucher.Showing += new SearchBox.OnShowing(this.sbCurrentVoucherShowing);
            // 
            // sbMonthYear
            //
            this.sbMonthYear.AllowChangeHeight = false;
            this.sbMonthYear.AllowOnlineSearch = true;
            this.sbMonthYear.BackColor = System.Drawing.Color.Transparent;
            this.sbMonthYear.ColorScheme = null;
            this.sbMonthYear.Desc1FieldName = null;
            this.sbMonthYear.Desc1Value = "";
            this.sbMonthYear.Desc1With = 79;
            this.sbMonthYear.Desc2FieldName = null;
            this.sbMonthYear.Desc2Value = "";
            this.sbMonthYear.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbMonthYear.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbMonthYear.GridShowMode = CustomControls.SearchBox.eGridShowMode.General;
            this.sbMonthYear.InfoColumnValue = null;
            this.sbMonthYear.KeyFieldName = null;
            this.sbMonthYear.KeyValue = null;
            this.sbMonthYear.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbMonthYear.LabelText = "    ماه / سال";
            this.sbMonthYear.LabelVisable = false;
            this.sbMonthYear.Location = new System.Drawing.Point(613, 53);
            this.sbMonthYear.MethodGetData = null;
            this.sbMonthYear.MultiSelect = false;
            this.sbMonthYear.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Long;
            this.sbMonthYear.Name = "sbMonthYear";
            this.sbMonthYear.NewRecordClass = null;
            this.sbMonthYear.ReadOnly = false;
            this.sbMonthYear.ReOpenDataTable = false;
            this.sbMonthYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbMonthYear.SaveGridInfo = null;
            this.sbMonthYear.ShowDesc2 = false;
            this.sbMonthYear.ShowOpenFormButton = false;
            this.sbMonthYear.Size = new System.Drawing.Size(99, 21);
            this.sbMonthYear.SpecifySelectedRow = true;
            this.sbMonthYear.TabIndex = 0x1d;
            this.sbMonthYear.Tag1 = null;
            this.sbMonthYear.TagSaveColumn = null;
            CustomControls.Common.TreeModeOptionClass option4 = new CustomControls.Common.TreeModeOptionClass();
            option4.ChildDataMember = null;
            option4.ExpandColumnDataMember = null;
            option4.ParentDataMember = null;
            this.sbMonthYear.TreeModeOption = option4;
            this.sbMonthYear.Visible = false;
            this.sbMonthYear.VisualStyleManager = null;
            this.sbMonthYear.Showing += new SearchBox.OnShowing(this.sbMonthYearShowing);
            // 
            // sbCurrency
            //
            this.sbCurrency.AllowChangeHeight = false;
            this.sbCurrency.AllowOnlineSearch = true;
            this.sbCurrency.BackColor = System.Drawing.Color.Transparent;
            this.sbCurrency.ColorScheme = null;
            this.sbCurrency.Desc1FieldName = null;
            this.sbCurrency.Desc1Value = "";
            this.sbCurrency.Desc1With = 79;
            this.sbCurrency.Desc2FieldName = null;
            this.sbCurrency.Desc2Value = "";
            this.sbCurrency.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCurrency.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCurrency.GridShowMode = CustomControls.SearchBox.eGridShowMode.General;
            this.sbCurrency.InfoColumnValue = null;
            this.sbCurrency.KeyFieldName = null;
            this.sbCurrency.KeyValue = null;
            this.sbCurrency.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCurrency.LabelText = "    ارز";
            this.sbCurrency.LabelVisable = false;
            this.sbCurrency.Location = new System.Drawing.Point(509, 7);
            this.sbCurrency.MethodGetData = null;
            this.sbCurrency.MultiSelect = false;
            this.sbCurrency.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Long;
            this.sbCurrency.Name = "sbCurrency";
            this.sbCurrency.NewRecordClass = null;
            this.sbCurrency.ReadOnly = false;
            this.sbCurrency.ReOpenDataTable = false;
            this.sbCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCurrency.SaveGridInfo = null;
            this.sbCurrency.ShowDesc2 = false;
            this.sbCurrency.ShowOpenFormButton = false;
            this.sbCurrency.Size = new System.Drawing.Size(99, 21);
            this.sbCurrency.SpecifySelectedRow = true;
            this.sbCurrency.TabIndex = 0x1d;
            this.sbCurrency.Tag1 = null;
            this.sbCurrency.TagSaveColumn = null;
            CustomControls.Common.TreeModeOptionClass option5 = new CustomControls.Common.TreeModeOptionClass();
            option5.ChildDataMember = null;
            option5.ExpandColumnDataMember = null;
            option5.ParentDataMember = null;
            this.sbCurrency.TreeModeOption = option5;
            this.sbCurrency.Visible = false;
            this.sbCurrency.VisualStyleManager = null;
            this.sbCurrency.Showing += new SearchBox.OnShowing(this.sbCurrencyShowing);
            // 
            // sbVoucherDesc
            //
            this.sbVoucherDesc.AllowChangeHeight = false;
            this.sbVoucherDesc.AllowOnlineSearch = true;
            this.sbVoucherDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbVoucherDesc.BackColor = System.Drawing.Color.Transparent;
            this.sbVoucherDesc.ColorScheme = null;
            this.sbVoucherDesc.Desc1FieldName = null;
            this.sbVoucherDesc.Desc1Value = "";
            this.sbVoucherDesc.Desc1With = 185;
            this.sbVoucherDesc.Desc2FieldName = null;
            this.sbVoucherDesc.Desc2Value = "";
            this.sbVoucherDesc.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherDesc.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherDesc.GridShowMode = CustomControls.SearchBox.eGridShowMode.General;
            this.sbVoucherDesc.InfoColumnValue = null;
            this.sbVoucherDesc.KeyFieldName = null;
            this.sbVoucherDesc.KeyValue = null;
            this.sbVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbVoucherDesc.LabelText = "شرح سند";
            this.sbVoucherDesc.LabelVisable = true;
            this.sbVoucherDesc.Location = new System.Drawing.Point(373, 33);
            this.sbVoucherDesc.MethodGetData = null;
            this.sbVoucherDesc.MultiSelect = false;
            this.sbVoucherDesc.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Long;
            this.sbVoucherDesc.Name = "sbVoucherDesc";
            this.sbVoucherDesc.NewRecordClass = null;
            this.sbVoucherDesc.ReadOnly = false;
            this.sbVoucherDesc.ReOpenDataTable = false;
            this.sbVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbVoucherDesc.SaveGridInfo = null;
            this.sbVoucherDesc.ShowDesc2 = false;
            this.sbVoucherDesc.ShowOpenFormButton = false;
            this.sbVoucherDesc.Size = new System.Drawing.Size(205, 21);
            this.sbVoucherDesc.SpecifySelectedRow = true;
            this.sbVoucherDesc.TabIndex = 0x1d;
            this.sbVoucherDesc.Tag1 = null;
            this.sbVoucherDesc.TagSaveColumn = null;
            CustomControls.Common.TreeModeOptionClass option6 = new CustomControls.Common.TreeModeOptionClass();
            option6.ChildDataMember = null;
            option6.ExpandColumnDataMember = null;
            option6.ParentDataMember = null;
            this.sbVoucherDesc.TreeModeOption = option6;
            this.sbVoucherDesc.VisualStyleManager = null;

            // 
            // sbInvoiceDate
            //
            this.sbInvoiceDate.AllowChangeHeight = false;
            this.sbInvoiceDate.AllowOnlineSearch = true;
            this.sbInvoiceDate.BackColor = System.Drawing.Color.Transparent;
            this.sbInvoiceDate.ColorScheme = null;
            this.sbInvoiceDate.Desc1FieldName = null;
            this.sbInvoiceDate.Desc1Value = "";
            this.sbInvoiceDate.Desc1With = 97;
            this.sbInvoiceDate.Desc2FieldName = null;
            this.sbInvoiceDate.Desc2Value = "";
            this.sbInvoiceDate.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbInvoiceDate.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbInvoiceDate.GridShowMode = CustomControls.SearchBox.eGridShowMode.General;
            this.sbInvoiceDate.InfoColumnValue = null;
            this.sbInvoiceDate.KeyFieldName = null;
            this.sbInvoiceDate.KeyValue = null;
            this.sbInvoiceDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbInvoiceDate.LabelText = "   تاریخ فاکتور";
            this.sbInvoiceDate.LabelVisable = false;
            this.sbInvoiceDate.Location = new System.Drawing.Point(322, 53);
            this.sbInvoiceDate.MethodGetData = null;
            this.sbInvoiceDate.MultiSelect = false;
            this.sbInvoiceDate.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Long;
            this.sbInvoiceDate.Name = "sbInvoiceDate";
            this.sbInvoiceDate.NewRecordClass = null;
            this.sbInvoiceDate.ReadOnly = false;
            this.sbInvoiceDate.ReOpenDataTable = false;
            this.sbInvoiceDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbInvoiceDate.SaveGridInfo = null;
            this.sbInvoiceDate.ShowDesc2 = false;
            this.sbInvoiceDate.ShowOpenFormButton = false;
            this.sbInvoiceDate.Size = new System.Drawing.Size(117, 21);
            this.sbInvoiceDate.SpecifySelectedRow = true;
            this.sbInvoiceDate.TabIndex = 0x1e;
            this.sbInvoiceDate.Tag1 = null;
            this.sbInvoiceDate.TagSaveColumn = null;
            CustomControls.Common.TreeModeOptionClass option7 = new CustomControls.Common.TreeModeOptionClass();
            option7.ChildDataMember = null;
            option7.ExpandColumnDataMember = null;
            option7.ParentDataMember = null;
            this.sbInvoiceDate.TreeModeOption = option7;
            this.sbInvoiceDate.Visible = false;
            this.sbInvoiceDate.VisualStyleManager = null;
            // 
            // txtVoucherSubject
            //
            this.txtVoucherSubject.AllowNegative = false;
            this.txtVoucherSubject.AllowNewline = true;
            this.txtVoucherSubject.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtVoucherSubject.CanShowBigTextEdit = true;
            this.txtVoucherSubject.CanShowCalculate = false;
            this.txtVoucherSubject.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtVoucherSubject.FloatCount = 4;
            this.txtVoucherSubject.Formul = "";
            this.txtVoucherSubject.IsCurency = false;
            this.txtVoucherSubject.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtVoucherSubject.LabelText = "    بابت";
            this.txtVoucherSubject.LabelVisable = true;
            this.txtVoucherSubject.Location = new System.Drawing.Point(645, 57);
            this.txtVoucherSubject.Multiline = true;
            this.txtVoucherSubject.Name = "txtVoucherSubject";
            this.txtVoucherSubject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherSubject.Size = new System.Drawing.Size(241, 45);
            this.txtVoucherSubject.TabIndex = 30;
            this.txtVoucherSubject.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtVoucherSubject.Value = "";
            // 
            // sbInvoiceNumber
            //
            this.sbInvoiceNumber.AllowChangeHeight = false;
            this.sbInvoiceNumber.AllowOnlineSearch = true;
            this.sbInvoiceNumber.BackColor = System.Drawing.Color.Transparent;
            this.sbInvoiceNumber.ColorScheme = null;
            this.sbInvoiceNumber.Desc1FieldName = null;
            this.sbInvoiceNumber.Desc1Value = "";
            this.sbInvoiceNumber.Desc1With = 97;
            this.sbInvoiceNumber.Desc2FieldName = null;
            this.sbInvoiceNumber.Desc2Value = "";
            this.sbInvoiceNumber.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbInvoiceNumber.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbInvoiceNumber.GridShowMode = CustomControls.SearchBox.eGridShowMode.General;
            this.sbInvoiceNumber.InfoColumnValue = null;
            this.sbInvoiceNumber.KeyFieldName = null;
            this.sbInvoiceNumber.KeyValue = null;
            this.sbInvoiceNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbInvoiceNumber.LabelText = "  شماره فاکتور";
            this.sbInvoiceNumber.LabelVisable = false;
            this.sbInvoiceNumber.Location = new System.Drawing.Point(322, 82);
            this.sbInvoiceNumber.MethodGetData = null;
            this.sbInvoiceNumber.MultiSelect = false;
            this.sbInvoiceNumber.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Long;
            this.sbInvoiceNumber.Name = "sbInvoiceNumber";
            this.sbInvoiceNumber.NewRecordClass = null;
            this.sbInvoiceNumber.ReadOnly = false;
            this.sbInvoiceNumber.ReOpenDataTable = false;
            this.sbInvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbInvoiceNumber.SaveGridInfo = null;
            this.sbInvoiceNumber.ShowDesc2 = false;
            this.sbInvoiceNumber.ShowOpenFormButton = false;
            this.sbInvoiceNumber.Size = new System.Drawing.Size(117, 21);
            this.sbInvoiceNumber.SpecifySelectedRow = true;
            this.sbInvoiceNumber.TabIndex = 0x1f;
            this.sbInvoiceNumber.Tag1 = null;
            this.sbInvoiceNumber.TagSaveColumn = null;
            CustomControls.Common.TreeModeOptionClass option8 = new CustomControls.Common.TreeModeOptionClass();
            option8.ChildDataMember = null;
            option8.ExpandColumnDataMember = null;
            option8.ParentDataMember = null;
            this.sbInvoiceNumber.TreeModeOption = option8;
            this.sbInvoiceNumber.Visible = false;
            this.sbInvoiceNumber.VisualStyleManager = null;
            this.sbInvoiceNumber.Showing += new SearchBox.OnShowing(this.sbInvoiceNumberShowing);
            // 
            // dpVoucherDateFarsi
            //
            this.dpVoucherDateFarsi.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.dpVoucherDateFarsi.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Miladi;
            this.dpVoucherDateFarsi.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Calendar;
            this.dpVoucherDateFarsi.CalendarType = CustomControls.Common.eCalendarType.Farsi;
            this.dpVoucherDateFarsi.FuncMiladyToShamsi = null;
            this.dpVoucherDateFarsi.FuncShamsiToMiladi = null;
            this.dpVoucherDateFarsi.GetDate = null;
            this.dpVoucherDateFarsi.GetTime = null;
            this.dpVoucherDateFarsi.HourLenght = 2;
            this.dpVoucherDateFarsi.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.dpVoucherDateFarsi.LabelText = "تاریخ سند";
            this.dpVoucherDateFarsi.LabelVisable = true;
            this.dpVoucherDateFarsi.LinkMaskEdit = this.dpVoucherDate;
            this.dpVoucherDateFarsi.Location = new System.Drawing.Point(645, 33);
            this.dpVoucherDateFarsi.Mask = "9999/99/99";
            this.dpVoucherDateFarsi.Name = "dpVoucherDateFarsi";
            this.dpVoucherDateFarsi.ShowMonthButton = false;
            this.dpVoucherDateFarsi.Size = new System.Drawing.Size(84, 21);
            this.dpVoucherDateFarsi.TabIndex = 0x1f;
            this.dpVoucherDateFarsi.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.dpVoucherDateFarsi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // sbAccountNumber
            //
            this.sbAccountNumber.AllowChangeHeight = false;
            this.sbAccountNumber.AllowOnlineSearch = true;
            this.sbAccountNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbAccountNumber.BackColor = System.Drawing.Color.Transparent;
            this.sbAccountNumber.ColorScheme = null;
            this.sbAccountNumber.Desc1FieldName = null;
            this.sbAccountNumber.Desc1Value = "";
            this.sbAccountNumber.Desc1With = 185;
            this.sbAccountNumber.Desc2FieldName = null;
            this.sbAccountNumber.Desc2Value = "";
            this.sbAccountNumber.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAccountNumber.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAccountNumber.GridShowMode = CustomControls.SearchBox.eGridShowMode.General;
            this.sbAccountNumber.InfoColumnValue = null;
            this.sbAccountNumber.KeyFieldName = null;
            this.sbAccountNumber.KeyValue = null;
            this.sbAccountNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbAccountNumber.LabelText = "شماره حساب";
            this.sbAccountNumber.LabelVisable = true;
            this.sbAccountNumber.Location = new System.Drawing.Point(373, 57);
            this.sbAccountNumber.MethodGetData = null;
            this.sbAccountNumber.MultiSelect = false;
            this.sbAccountNumber.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Long;
            this.sbAccountNumber.Name = "sbAccountNumber";
            this.sbAccountNumber.NewRecordClass = null;
            this.sbAccountNumber.ReadOnly = false;
            this.sbAccountNumber.ReOpenDataTable = false;
            this.sbAccountNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbAccountNumber.SaveGridInfo = null;
            this.sbAccountNumber.ShowDesc2 = false;
            this.sbAccountNumber.ShowOpenFormButton = false;
            this.sbAccountNumber.Size = new System.Drawing.Size(205, 21);
            this.sbAccountNumber.SpecifySelectedRow = true;
            this.sbAccountNumber.TabIndex = 0x20;
            this.sbAccountNumber.Tag1 = null;
            this.sbAccountNumber.TagSaveColumn = null;
            CustomControls.Common.TreeModeOptionClass option9 = new CustomControls.Common.TreeModeOptionClass();
            option9.ChildDataMember = null;
            option9.ExpandColumnDataMember = null;
            option9.ParentDataMember = null;
            this.sbAccountNumber.TreeModeOption = option9;
            this.sbAccountNumber.VisualStyleManager = null;
            this.sbAccountNumber.Selected += new SearchBox.OnSelected(this.sbAccountNumberSelected);
            // 
            // txtSimilarGroupSum
            //
            this.txtSimilarGroupSum.AllowNegative = false;
            this.txtSimilarGroupSum.AllowNewline = true;
            this.txtSimilarGroupSum.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSimilarGroupSum.CanShowBigTextEdit = true;
            this.txtSimilarGroupSum.CanShowCalculate = false;
            this.txtSimilarGroupSum.DesignMode = CustomControls.Common.eDesignMode.General;
            this.txtSimilarGroupSum.FloatCount = 4;
            this.txtSimilarGroupSum.Formul = "";
            this.txtSimilarGroupSum.IsCurency = true;
            this.txtSimilarGroupSum.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSimilarGroupSum.LabelText = "     جمع گروه حسابهای مشابه";
            this.txtSimilarGroupSum.LabelVisable = true;
            this.txtSimilarGroupSum.Location = new System.Drawing.Point(500, 81);
            this.txtSimilarGroupSum.Name = "txtSimilarGroupSum";
            this.txtSimilarGroupSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSimilarGroupSum.Size = new System.Drawing.Size(78, 21);
            this.txtSimilarGroupSum.TabIndex = 0x21;
            this.txtSimilarGroupSum.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtSimilarGroupSum.Value = "";
            // 
            // cmdOFRRoles
            //
            this.cmdOFRRoles.Image = ((System.Drawing.Image)(resources.GetObject("cmdOFRRoles.Image")));
            this.cmdOFRRoles.Key = "cmdOFRRoles";
            this.cmdOFRRoles.Name = "cmdOFRRoles";
            this.cmdOFRRoles.Text = "صدور و ویرایش صورتحساب اصلاحی مالیاتی";
            // 
            // cmdEditVoucher
            //
            this.cmdEditVoucher.Image = ((System.Drawing.Image)(resources.GetObject("cmdEditVoucher.Image")));
            this.cmdEditVoucher.Key = "cmdEditVoucher";
            this.cmdEditVoucher.Name = "cmdEditVoucher";
            this.cmdEditVoucher.Text = "ویرایش مانده حساب ها و واحدهای تجاری";
            // 
            // frmAccVoucherNew
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(968, 609);
            this.Name = "frmAccVoucherNew";
            this.Load += new System.EventHandler(this.Form1Load);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.pnlSum, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pnlDetail, 0);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel2Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.tpHeader.ResumeLayout(false);
            this.tpHeader.PerformLayout();
            this.tpVoucherList.ResumeLayout(false);
            this.tpHeaderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).EndInit();
            this.pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);
        }

        #region Designer.Fields
        private CustomEdit txtExtraNumber, txtSecondNumber, txtVoucherSubject, txtSimilarGroupSum;
        private SearchBox sbProject, sbWorkshop, sbCurrentVoucher, sbMonthYear, sbVoucherDesc, sbInvoiceDate, sbInvoiceNumber, sbAccountNumber;
        private CustomMaskEdit dpVoucherDateFarsi;
        private Janus.Windows.UI.CommandBars.UICommand cmdOFRRoles, cmdEditVoucher;
        #endregion
    }
}
