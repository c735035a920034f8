using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Types;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.BuyVoucher;
using BaseOperationClass.InvVoucher;
using BaseOperationClass.SaleVoucher;
using BaseOperationClass.stf;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using MHMiddle;
using System.Data.Common;
using BaseF2;
using CustomControls;
using CustomControls.Common;

namespace AccF
{
    partial class frmAccTransfetOtherVouchers
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccTransfetOtherVouchers));
            Janus.Windows.UI.Dock.PanelDockStyle dockingPanelGroup = Janus.Windows.UI.Dock.PanelDockStyle.Fill;
            CustomControls.Common.DateFilterSettingClass dateFilterSettingClass1 = new CustomControls.Common.DateFilterSettingClass();
            Janus.Windows.EditControls.UIComboBoxItem myUiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem myUiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem myUiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem myUiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem myUiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem myUiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem myUiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem myUiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem myUiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.dockingMan = new Janus.Windows.UI.Dock.UIPanel();
            this.UIPanel0InnerContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cGrid1 = new CustomControls.CustomGrid();
            this.CustomGridDest = new CustomControls.CustomGrid();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Cmd1 = new Janus.Windows.EditControls.UIButton();
            this.tbl = new CustomControls.VisualFilter();
            this.UiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.ckbInpTransfer = new CustomControls.CustomCheckBox();
            this.CustomLabel4 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.CustomLabel2 = new System.Windows.Forms.Label();
            this.Txt1 = new CustomControls.CustomEdit();
            this.btnSyncTable = new Janus.Windows.EditControls.UIButton();
            this.ckbDelete = new CustomControls.CustomCheckBox();
            this.ckbError = new CustomControls.CustomCheckBox();
            this.cboShowType = new CustomControls.CustomComboBox();
            this.txtPlaceDesc = new CustomControls.CustomEdit();
            this.txtDBUserName = new CustomControls.CustomEdit();
            this.Cbo1 = new CustomControls.CustomComboBox();
            this.cmbDBName = new CustomControls.CustomComboBox();
            this.ErrorGrid = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockingMan)).BeginInit();
            this.dockingMan.SuspendLayout();
            this.UIPanel0InnerContainer.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UiGroupBox1)).BeginInit();
            this.UiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            // 
            // dockingMan
            // 
            this.dockingMan.Id = new System.Guid("05ed43be-ad67-4926-bd55-79b898b31952");
            PanelManagerMain.Panels.Add(this.dockingMan);
            // Dock Panel Information
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new System.Guid("34c488f3-f3ac-42fb-98f9-b463f476a73c"),
                dockingPanelGroup, new System.Drawing.Size(1059, 700), true);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8c563164-7b0f-42d7-88de-ecc46486ba74"),
                new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // dockingMan
            // 
            this.dockingMan.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.dockingMan.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.dockingMan.InnerContainer = this.UIPanel0InnerContainer;
            this.dockingMan.Location = new System.Drawing.Point(0, 0);
            this.dockingMan.Name = "dockingMan";
            this.dockingMan.Size = new System.Drawing.Size(1059, 700);
            this.dockingMan.TabIndex = 4;
            this.dockingMan.Text = "نمایش کالاها و اسناد مربوط به هزینه";
            // 
            // UIPanel0InnerContainer
            // 
            this.UIPanel0InnerContainer.Controls.Add(this.TableLayoutPanel1);
            this.UIPanel0InnerContainer.Controls.Add(this.tbl);
            this.UIPanel0InnerContainer.Controls.Add(this.UiGroupBox1);
            this.UIPanel0InnerContainer.Controls.Add(this.ErrorGrid);
            this.UIPanel0InnerContainer.Location = new System.Drawing.Point(1, 1);
            this.UIPanel0InnerContainer.Name = "UIPanel0InnerContainer";
            this.UIPanel0InnerContainer.Size = new System.Drawing.Size(1057, 698);
            this.UIPanel0InnerContainer.TabIndex = 0;
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.TableLayoutPanel1.ColumnCount = 3;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.Controls.Add(this.cGrid1, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.CustomGridDest, 2, 0);
            this.TableLayoutPanel1.Controls.Add(this.Panel1, 1, 0);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 131);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 402F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(1057, 418);
            this.TableLayoutPanel1.TabIndex = 6;
            // 
            // cGrid1
            // 
            this.cGrid1.CustomCultureInfo = null;
            this.cGrid1.DataSource = null;
            this.cGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGrid1.DoFilterWithCurrentRowChange = false;
            this.cGrid1.Font = new System.Drawing.Font("B Nazanin", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cGrid1.FuncMiladyToShamsi = null;
            this.cGrid1.FuncShamsiToMiladi = null;
            this.cGrid1.GetDate = null;
            this.cGrid1.GetTime = null;
            this.cGrid1.GridBackColor = System.Drawing.SystemColors.Window;
            this.cGrid1.ImageList = null;
            this.cGrid1.janusSuperTip = null;
            this.cGrid1.KeyFieldName = null;
            this.cGrid1.Location = new System.Drawing.Point(549, 3);
            this.cGrid1.MustSaveColumn = false;
            this.cGrid1.MustSaveSort = true;
            this.cGrid1.Name = "cGrid1";
            this.cGrid1.PrintButtonMode =
                CustomControls.CustomGrid.ePrintButtonMode.NoPrint;
            this.cGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cGrid1.ShowAddButton = false;
            this.cGrid1.ShowCancelButton = false;
            this.cGrid1.ShowChartButton = false;
            this.cGrid1.ShowColumnHeader = true;
            this.cGrid1.ShowColumnSettingButton = true;
            this.cGrid1.ShowConfirmButton = false;
            this.cGrid1.ShowFilterButton = true;
            this.cGrid1.ShowFilterEditor = false;
            this.cGrid1.ShowGroupButton = true;
            this.cGrid1.ShowPrintButton = true;
            this.cGrid1.ShowRefreshButton = false;
            this.cGrid1.ShowSaveButton = false;
            this.cGrid1.ShowSearchPanel = true;
            this.cGrid1.ShowSelectorButton = true;
            this.cGrid1.ShowSumPanel = false;
            this.cGrid1.ShowToolTip = true;
            this.cGrid1.ShowTotalRow = false;
            this.cGrid1.ShowUsageButton = true;
            this.cGrid1.ShowViewButton = true;
            this.cGrid1.Size = new System.Drawing.Size(505, 412);
            this.cGrid1.TabIndex = 0;
            this.cGrid1.TagSaveColumn = "";
            this.cGrid1.VisualFilter = null;
            // 
            // CustomGridDest
            // 
            this.CustomGridDest.CustomCultureInfo = null;
            this.CustomGridDest.DataSource = null;
            this.CustomGridDest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomGridDest.DoFilterWithCurrentRowChange = false;
            this.CustomGridDest.Font = new System.Drawing.Font("B Nazanin", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomGridDest.FuncMiladyToShamsi = null;
            this.CustomGridDest.FuncShamsiToMiladi = null;
            this.CustomGridDest.GetDate = null;
            this.CustomGridDest.GetTime = null;
            this.CustomGridDest.GridBackColor = System.Drawing.SystemColors.Window;
            this.CustomGridDest.ImageList = null;
            this.CustomGridDest.janusSuperTip = null;
            this.CustomGridDest.KeyFieldName = null;
            this.CustomGridDest.Location = new System.Drawing.Point(3, 3);
            this.CustomGridDest.MustSaveColumn = false;
            this.CustomGridDest.MustSaveSort = true;
            this.CustomGridDest.Name = "CustomGridDest";
            this.CustomGridDest.PrintButtonMode =
                CustomControls.CustomGrid.ePrintButtonMode.NoPrint;
            this.CustomGridDest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CustomGridDest.ShowAddButton = false;
            this.CustomGridDest.ShowCancelButton = false;
            this.CustomGridDest.ShowChartButton = false;
            this.CustomGridDest.ShowColumnHeader = true;
            this.CustomGridDest.ShowColumnSettingButton = true;
            this.CustomGridDest.ShowConfirmButton = false;
            this.CustomGridDest.ShowFilterButton = true;
            this.CustomGridDest.ShowFilterEditor = false;
            this.CustomGridDest.ShowGroupButton = true;
            this.CustomGridDest.ShowPrintButton = true;
            this.CustomGridDest.ShowRefreshButton = false;
            this.CustomGridDest.ShowSaveButton = false;
            this.CustomGridDest.ShowSearchPanel = true;
            this.CustomGridDest.ShowSelectorButton = true;
            this.CustomGridDest.ShowSumPanel = false;
            this.CustomGridDest.ShowToolTip = true;
            this.CustomGridDest.ShowTotalRow = false;
            this.CustomGridDest.ShowUsageButton = true;
            this.CustomGridDest.ShowViewButton = true;
            this.CustomGridDest.Size = new System.Drawing.Size(505, 412);
            this.CustomGridDest.TabIndex = 1;
            this.CustomGridDest.TagSaveColumn = "";
            this.CustomGridDest.VisualFilter = null;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.Cmd1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(514, 3);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(29, 412);
            this.Panel1.TabIndex = 2;
            // 
            // Cmd1
            // 
            this.Cmd1.Image = global::AccF.Properties.Resources.Playback;
            this.Cmd1.Location = new System.Drawing.Point(2, 113);
            this.Cmd1.Name = "Cmd1";
            this.Cmd1.Size = new System.Drawing.Size(26, 26);
            this.Cmd1.TabIndex = 0;
            this.Cmd1.ToolTipText = "های به پائین";
            this.Cmd1.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.Cmd1.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // tbl
            // 
            this.tbl.BackColor = System.Drawing.Color.Transparent;
            this.tbl.ColorScheme = null;
            dateFilterSettingClass1.DateAlias = null;
            dateFilterSettingClass1.YearIdAlias = null;
            this.tbl.DateFilterSetting = dateFilterSettingClass1;
            this.tbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbl.FinishDateFieldName = "FinshYear";
            this.tbl.FuncMiladyToShamsi = null;
            this.tbl.FuncShamsiToMiladi = null;
            this.tbl.GetDate = null;
            this.tbl.GetTime = null;
            this.tbl.Hide = false;
            this.tbl.Location = new System.Drawing.Point(0, 107);
            this.tbl.MaxItem = 5;
            this.tbl.MethodName = null;
            this.tbl.MiddleLayer = null;
            this.tbl.Name = "tbl";
            this.tbl.SessionId = 0L;
            this.tbl.ShowSaveItem = true;
            this.tbl.Size = new System.Drawing.Size(1057, 24);
            this.tbl.StartDateFieldName = "StartYear";
            this.tbl.TabIndex = 11;
            this.tbl.ButtonConfirmClick +=
                new CustomControls.VisualFilter.OnButtonConfirmClick(FilterDest_ButtonConfirmClick);
            // 
            // UiGroupBox1
            // 
            this.UiGroupBox1.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.Panel;
            this.UiGroupBox1.Controls.Add(this.ckbInpTransfer);
            this.UiGroupBox1.Controls.Add(this.CustomLabel4);
            this.UiGroupBox1.Controls.Add(this.Button1);
            this.UiGroupBox1.Controls.Add(this.CustomLabel2);
            this.UiGroupBox1.Controls.Add(this.Txt1);
            this.UiGroupBox1.Controls.Add(this.btnSyncTable);
            this.UiGroupBox1.Controls.Add(this.ckbDelete);
            this.UiGroupBox1.Controls.Add(this.ckbError);
            this.UiGroupBox1.Controls.Add(this.cboShowType);
            this.UiGroupBox1.Controls.Add(this.txtPlaceDesc);
            this.UiGroupBox1.Controls.Add(this.txtDBUserName);
            this.UiGroupBox1.Controls.Add(this.Cbo1);
            this.UiGroupBox1.Controls.Add(this.cmbDBName);
            this.UiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.UiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.UiGroupBox1.Name = "UiGroupBox1";
            this.UiGroupBox1.Size = new System.Drawing.Size(1057, 107);
            this.UiGroupBox1.TabIndex = 0;
            this.UiGroupBox1.VisualStyle =
                Janus.Windows.UI.Dock.PanelVisualStyle.VS2005;
            // 
            // ckbInpTransfer
            // 
            this.ckbInpTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbInpTransfer.BackColor = System.Drawing.Color.Transparent;
            this.ckbInpTransfer.Location = new System.Drawing.Point(193, 12);
            this.ckbInpTransfer.Name = "ckbInpTransfer";
            this.ckbInpTransfer.Size = new System.Drawing.Size(138, 23);
            this.ckbInpTransfer.TabIndex = 24;
            this.ckbInpTransfer.Text = "فعال";
            // 
            // CustomLabel4
            // 
            this.CustomLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomLabel4.BackColor = System.Drawing.Color.Transparent;
            this.CustomLabel4.ForeColor = System.Drawing.Color.Blue;
            this.CustomLabel4.Location = new System.Drawing.Point(617, 88);
            this.CustomLabel4.Name = "CustomLabel4";
            this.CustomLabel4.Size = new System.Drawing.Size(367, 16);
            this.CustomLabel4.TabIndex = 23;
            this.CustomLabel4.Text = "سرور: 203.0.113.5\t\r\nبانک: TransferDb";
            // 
            // Button1
            // 
            this.Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button1.Location = new System.Drawing.Point(826, 36);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(25, 22);
            this.Button1.TabIndex = 22;
            this.Button1.Text = "▼";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new System.EventHandler(this.cmbServerName_SelectedIndexChanged);
            // 
            // CustomLabel2
            // 
            this.CustomLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomLabel2.BackColor = System.Drawing.Color.Transparent;
            this.CustomLabel2.ForeColor = System.Drawing.Color.Maroon;
            this.CustomLabel2.Location = new System.Drawing.Point(365, 12);
            this.CustomLabel2.Name = "CustomLabel2";
            this.CustomLabel2.Size = new System.Drawing.Size(413, 16);
            this.CustomLabel2.TabIndex = 21;
            this.CustomLabel2.Text = "نام سرور عمل کننده برنامه را در این قسمت وارد کنید";
            // 
            // Txt1
            // 
            this.Txt1.AllowNegative = false;
            this.Txt1.AllowNewline = true;
            this.Txt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt1.CanShowBigTextEdit = true;
            this.Txt1.CanShowCalculate = false;
            this.Txt1.DesignMode = CustomControls.Common.eDesignMode.Percent_float;
            this.Txt1.FloatCount = 4;
            this.Txt1.Formul = "";
            this.Txt1.IsCurency = false;
            this.Txt1.LabelPosition =
                CustomControls.Common.eLabelPosition.Top;
            this.Txt1.LabelText = "سرور برنامه:";
            this.Txt1.LabelVisable = true;
            this.Txt1.Location = new System.Drawing.Point(779, 11);
            this.Txt1.Name = "Txt1";
            this.Txt1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Txt1.Size = new System.Drawing.Size(202, 21);
            this.Txt1.TabIndex = 20;
            this.Txt1.TextType = CustomControls.CustomEdit.eTextType.AllString;
            this.Txt1.Value = "";
            // 
            // btnSyncTable
            // 
            this.btnSyncTable.Image = global::AccF.Properties.Resources.Text_preview;
            this.btnSyncTable.Location = new System.Drawing.Point(7, 9);
            this.btnSyncTable.Name = "btnSyncTable";
            this.btnSyncTable.Size = new System.Drawing.Size(24, 23);
            this.btnSyncTable.TabIndex = 16;
            this.btnSyncTable.Click += new System.EventHandler(this.btnSyncTable_Click);
            // 
            // ckbDelete
            // 
            this.ckbDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbDelete.BackColor = System.Drawing.Color.Transparent;
            this.ckbDelete.Location = new System.Drawing.Point(502, 62);
            this.ckbDelete.Name = "ckbDelete";
            this.ckbDelete.Size = new System.Drawing.Size(159, 23);
            this.ckbDelete.TabIndex = 15;
            this.ckbDelete.Text = "انتقال قیمت محاسباتی کالاهای دارای بارکد داخلی:";
            // 
            // ckbError
            // 
            this.ckbError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbError.BackColor = System.Drawing.Color.Transparent;
            this.ckbError.Checked = true;
            this.ckbError.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbError.Location = new System.Drawing.Point(705, 62);
            this.ckbError.Name = "ckbError";
            this.ckbError.Size = new System.Drawing.Size(119, 23);
            this.ckbError.TabIndex = 14;
            this.ckbError.Text = "لیست اسناد خطا دار";
            // 
            // cboShowType
            // 
            this.cboShowType.AllowChangeItem = true;
            this.cboShowType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboShowType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            myUiComboBoxItem1.FormatStyle.Alpha = 0;
            myUiComboBoxItem1.IsSeparator = false;
            myUiComboBoxItem1.Text = "همه موارد";
            myUiComboBoxItem1.Value = ((long)(0));
            myUiComboBoxItem2.FormatStyle.Alpha = 0;
            myUiComboBoxItem2.IsSeparator = false;
            myUiComboBoxItem2.Text = "موارد پیش نویس";
            myUiComboBoxItem2.Value = ((short)(-1));
            myUiComboBoxItem3.FormatStyle.Alpha = 0;
            myUiComboBoxItem3.IsSeparator = false;
            myUiComboBoxItem3.Text = "تائید نشده";
            myUiComboBoxItem3.Value = ((long)(0));
            myUiComboBoxItem4.FormatStyle.Alpha = 0;
            myUiComboBoxItem4.IsSeparator = false;
            myUiComboBoxItem4.Text = "";
            myUiComboBoxItem4.Value = "";
            myUiComboBoxItem5.FormatStyle.Alpha = 0;
            myUiComboBoxItem5.IsSeparator = false;
            myUiComboBoxItem5.Text = "تائید شده";
            myUiComboBoxItem5.Value = 41;
            myUiComboBoxItem6.FormatStyle.Alpha = 0;
            myUiComboBoxItem6.IsSeparator = false;
            myUiComboBoxItem6.Text = "بسته شده";
            myUiComboBoxItem6.Value = ((short)(42));
            this.cboShowType.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            myUiComboBoxItem1,
            myUiComboBoxItem2,
            myUiComboBoxItem3,
            myUiComboBoxItem4,
            myUiComboBoxItem5,
            myUiComboBoxItem6});
            this.cboShowType.LabelPosition =
                CustomControls.Common.eLabelPosition.Top;
            this.cboShowType.LabelText = "نمایش موارد:";
            this.cboShowType.LabelVisable = true;
            this.cboShowType.Location = new System.Drawing.Point(851, 64);
            this.cboShowType.Name = "cboShowType";
            this.cboShowType.Size = new System.Drawing.Size(130, 21);
            this.cboShowType.TabIndex = 13;
            this.cboShowType.SelectedIndexChanged += new System.EventHandler(this.OnShowTypeChanged);
            // 
            // txtPlaceDesc
            // 
            this.txtPlaceDesc.AllowNegative = false;
            this.txtPlaceDesc.AllowNewline = true;
            this.txtPlaceDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPlaceDesc.BackColor = System.Drawing.Color.LightGray;
            this.txtPlaceDesc.CanShowBigTextEdit = true;
            this.txtPlaceDesc.CanShowCalculate = false;
            this.txtPlaceDesc.DesignMode = CustomControls.Common.eDesignMode.Percent_float;
            this.txtPlaceDesc.FloatCount = 4;
            this.txtPlaceDesc.Formul = "";
            this.txtPlaceDesc.IsCurency = false;
            this.txtPlaceDesc.LabelPosition =
                CustomControls.Common.eLabelPosition.Top;
            this.txtPlaceDesc.LabelText = "شعبه:";
            this.txtPlaceDesc.LabelVisable = true;
            this.txtPlaceDesc.Location = new System.Drawing.Point(190, 38);
            this.txtPlaceDesc.Name = "txtPlaceDesc";
            this.txtPlaceDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPlaceDesc.Size = new System.Drawing.Size(57, 21);
            this.txtPlaceDesc.TabIndex = 12;
            this.txtPlaceDesc.TextType = CustomControls.CustomEdit.eTextType.AllString;
            this.txtPlaceDesc.Value = "";
            this.txtPlaceDesc.Visible = false;
            // 
            // txtDBUserName
            // 
            this.txtDBUserName.AllowNegative = false;
            this.txtDBUserName.AllowNewline = true;
            this.txtDBUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDBUserName.BackColor = System.Drawing.Color.LightGray;
            this.txtDBUserName.CanShowBigTextEdit = true;
            this.txtDBUserName.CanShowCalculate = false;
            this.txtDBUserName.DesignMode = CustomControls.Common.eDesignMode.Percent_float;
            this.txtDBUserName.FloatCount = 4;
            this.txtDBUserName.Formul = "";
            this.txtDBUserName.IsCurency = false;
            this.txtDBUserName.LabelPosition =
                CustomControls.Common.eLabelPosition.Top;
            this.txtDBUserName.LabelText = "نام شرکت:";
            this.txtDBUserName.LabelVisable = true;
            this.txtDBUserName.Location = new System.Drawing.Point(418, 37);
            this.txtDBUserName.Name = "txtDBUserName";
            this.txtDBUserName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDBUserName.Size = new System.Drawing.Size(130, 21);
            this.txtDBUserName.TabIndex = 11;
            this.txtDBUserName.TextType = CustomControls.CustomEdit.eTextType.AllString;
            this.txtDBUserName.Value = "";
            // 
            // Cbo1
            // 
            this.Cbo1.AllowChangeItem = true;
            this.Cbo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Cbo1.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            myUiComboBoxItem7.FormatStyle.Alpha = 0;
            myUiComboBoxItem7.IsSeparator = false;
            myUiComboBoxItem7.Text = "قيمت فاكتور ها";
            myUiComboBoxItem7.Value = 0;
            myUiComboBoxItem8.FormatStyle.Alpha = 0;
            myUiComboBoxItem8.IsSeparator = false;
            myUiComboBoxItem8.Text = "قيمت فاكتور فروش";
            myUiComboBoxItem8.Value = ((uint)(1));
            myUiComboBoxItem9.FormatStyle.Alpha = 0;
            myUiComboBoxItem9.IsSeparator = false;
            myUiComboBoxItem9.Text = "قيمت فاكتور رسيد انبار";
            myUiComboBoxItem9.Value = 2;
            this.Cbo1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            myUiComboBoxItem7,
            myUiComboBoxItem8,
            myUiComboBoxItem9});
            this.Cbo1.LabelPosition =
                CustomControls.Common.eLabelPosition.Top;
            this.Cbo1.LabelText = "روش محاسبه بهای تمام شده:";
            this.Cbo1.LabelVisable = true;
            this.Cbo1.Location = new System.Drawing.Point(190, 62);
            this.Cbo1.Name = "Cbo1";
            this.Cbo1.Size = new System.Drawing.Size(231, 21);
            this.Cbo1.TabIndex = 4;
            this.Cbo1.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.Cbo1.SelectedIndexChanged += new System.EventHandler(this.cboShowType_SelectedIndexChanged);
            // 
            // cmbDBName
            // 
            this.cmbDBName.AllowChangeItem = true;
            this.cmbDBName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDBName.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbDBName.LabelPosition =
                CustomControls.Common.eLabelPosition.Top;
            this.cmbDBName.LabelText = "سند مربوط به:";
            this.cmbDBName.LabelVisable = true;
            this.cmbDBName.Location = new System.Drawing.Point(851, 37);
            this.cmbDBName.Name = "cmbDBName";
            this.cmbDBName.Size = new System.Drawing.Size(130, 21);
            this.cmbDBName.TabIndex = 0;
            this.cmbDBName.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.cmbDBName.SelectedIndexChanged += new System.EventHandler(this.cmbDBName_SelectedIndexChanged);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.BackColor = System.Drawing.Color.Transparent;
            this.ErrorGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ErrorGrid.CustomCultureInfo = null;
            this.ErrorGrid.DataSource = null;
            this.ErrorGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ErrorGrid.DoFilterWithCurrentRowChange = false;
            this.ErrorGrid.Font = new System.Drawing.Font("B Nazanin", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ErrorGrid.FuncMiladyToShamsi = null;
            this.ErrorGrid.FuncShamsiToMiladi = null;
            this.ErrorGrid.GetDate = null;
            this.ErrorGrid.GetTime = null;
            this.ErrorGrid.GridBackColor = System.Drawing.Color.OldLace;
            this.ErrorGrid.ImageList = null;
            this.ErrorGrid.janusSuperTip = null;
            this.ErrorGrid.KeyFieldName = null;
            this.ErrorGrid.Location = new System.Drawing.Point(0, 549);
            this.ErrorGrid.MustSaveColumn = false;
            this.ErrorGrid.MustSaveSort = true;
            this.ErrorGrid.Name = "ErrorGrid";
            this.ErrorGrid.PrintButtonMode =
                CustomControls.CustomGrid.ePrintButtonMode.NoPrint;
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
            this.ErrorGrid.Size = new System.Drawing.Size(1057, 149);
            this.ErrorGrid.TabIndex = 10;
            this.ErrorGrid.TagSaveColumn = "";
            this.ErrorGrid.Visible = false;
            this.ErrorGrid.VisualFilter = null;
            this.ErrorGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.CustomGridDest_CellDoubleClick);
            // 
            // frmAccTransfetOtherVouchers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1059, 700);
            this.Controls.Add(this.dockingMan);
            this.Name = "frmAccTransfetOtherVouchers";
            this.Text = "انتقال سند از دیتابیس دیگر";
            this.Load += new System.EventHandler(this.frmAccTransfetOtherVouchers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockingMan)).EndInit();
            this.dockingMan.ResumeLayout(false);
            this.UIPanel0InnerContainer.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UiGroupBox1)).EndInit();
            this.UiGroupBox1.ResumeLayout(false);
            this.UiGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Fields
        private System.ComponentModel.IContainer components = null;
        Janus.Windows.UI.Dock.UIPanel dockingMan;
        Janus.Windows.UI.Dock.UIPanelInnerContainer UIPanel0InnerContainer;
        System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        CustomControls.CustomGrid cGrid1;
        CustomControls.CustomGrid CustomGridDest;
        Janus.Windows.EditControls.UIGroupBox UiGroupBox1;
        System.Windows.Forms.Panel Panel1;
        Janus.Windows.EditControls.UIButton Cmd1;
        CustomControls.CustomComboBox Cbo1;
        CustomControls.CustomComboBox cmbDBName;
        CustomControls.CustomEdit txtPlaceDesc;
        CustomControls.CustomEdit txtDBUserName;
        CustomControls.CustomComboBox cboShowType;
        protected CustomControls.CustomGrid ErrorGrid;
        CustomControls.CustomCheckBox ckbError;
        CustomControls.CustomCheckBox ckbDelete;
        Janus.Windows.EditControls.UIButton btnSyncTable;
        System.Windows.Forms.Label CustomLabel2;
        CustomControls.CustomEdit Txt1;
        System.Windows.Forms.Button Button1;
        CustomControls.VisualFilter tbl;
        System.Windows.Forms.Label CustomLabel4;
        private CustomCheckBox ckbInpTransfer;
        #endregion


    }
}
