/*
 * Two accounting WinForms screens built on the app's base forms. frmAccountDesc edits description
 * text for one account: its data constructor makes an AccAccountDesc object the form's operation
 * class, binds its AccountDescValue field to customEdit1 and builds an AccountId filter. The base
 * form later runs _FindSp through FOnOpenMainSp to load rows, and SaveChange stamps the account id
 * before the base save. FrmAccountInvalid waits until it is first shown, then loads the current
 * session year's AccShowAccount_Invalid result and sets up its grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using BaseOperationClass.Accounting;

namespace AccF
{
    public class frmAccountDesc : BaseF2.frmBasicSimple
    {
        #region Components.Editable

        private CustomControls.CustomEdit customEdit1;

        #endregion

        #region Components.Not.Editable

        private IContainer components;
        #endregion

        #region Fields.Tables

        /// <summary>
        /// One object serves as both the bound data source and FOperationClass, so the constructor,
        /// SaveChange and _FindSp all act on the same instance.
        /// </summary>
        AccAccountDesc _objDesc;


        #endregion

        #region Set_OperationClassMethod

        BaseOperationClass.TBaseOperation.TMethodInfo _infMethods;
        /// <summary>
        /// Only the data constructor sets this; through the parameterless constructor it stays 0.
        /// </summary>
        protected int FAccountId;
        #endregion

        #region Ctor.and.Init

        public frmAccountDesc()
        {
            InitializeComponent();
            InitControl();
        }

        /// <summary>
        /// Binding is registered before ResumeBinding, and the filter is built before _FindSp is
        /// subscribed, so the first load already sees both.
        /// </summary>
        public frmAccountDesc(DataApp.TData AData, int MoeenId)
            : base(AData)
        {
            InitializeComponent();
            InitControl();
            FAccountId = MoeenId;
            _objDesc = new AccAccountDesc(FData.MiddleLayer);
            FOperationClass = _objDesc;
            // Ties the edit box to AccountDescValue, so text typed in customEdit1 reaches the
            // operation object that SaveChange later saves.
            FOperationClass.AddRealation(_objDesc.AccountDescValue, customEdit1, "اطلاعات حساب");
            FOperationClass.ResumeBinding();

            _infMethods = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Limits loaded rows to AccountId equal to MoeenId; the filter is read each time
            // _FindSp runs, not here.
            _infMethods.Filters.AddManualFilters(@"AccountId", MoeenId, Types.FilterInfo.eOperationType.Equal);

            string
            ErrorMsg = "";
            // Configures MainGrid columns with null column info; the success flag and ErrorMsg are
            // not checked.
            _objDesc.SetDataGrid1(MainGrid, null, ref ErrorMsg);

            FOnOpenMainSp += new TOnOpenMainSp(_FindSp);
        }


        #endregion

        #region Methods.MustOverride
        protected override bool SaveChange()
        {
            // Writes the form's account id into the row just before the base save, so each saved
            // description carries the account the form was opened for.
            _objDesc.AccountId.Value = FAccountId;
            return base.SaveChange();
        }


        #endregion
        #region Methods.Events

        private void customEdit1_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Private.Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer
        private void InitializeComponent()
        {
            this.customEdit1 = new CustomControls.CustomEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(0, 1);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(510, 44);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.customEdit1);
            this.pnlBaseControl.Size = new System.Drawing.Size(510, 44);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 266);
            this.pnlBaseBottom.Size = new System.Drawing.Size(510, 45);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(443, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(510, 238);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(510, 238);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(510, 238);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(510, 238);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(302, 7);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(510, 28);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(510, 45), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(510, 238), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // customEdit1
            // 
            this.customEdit1.AllowNewline = true;
            this.customEdit1.IsCurency = false;
            this.customEdit1.LabelText = "";
            this.customEdit1.LabelVisable = true;
            this.customEdit1.Location = new System.Drawing.Point(104, 10);
            this.customEdit1.Name = "customEdit1";
            this.customEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customEdit1.Size = new System.Drawing.Size(318, 21);
            this.customEdit1.TabIndex = 0;
            this.customEdit1.TextType = CustomControls.CustomEdit.eTextType.String;
            this.customEdit1.Value = "";
            this.customEdit1.TextChanged += new System.EventHandler(this.customEdit1_TextChanged);
            // 
            // frmAccountDesc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 311);
            this.Name = "frmAccountDesc";
            this.Text = "شرح";
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion

        #region FillData


        #region Show


        /// <summary>
        /// Runs through the FOnOpenMainSp delegate and returns rows for the current session,
        /// narrowed by the AccountId filter in _infMethods.
        /// </summary>
        private DataTable _FindSp()
        {
            return _objDesc.MainShow(FData.SessionId, _infMethods);
        }



        #endregion



        #endregion

    }

    public class FrmAccountInvalid : BaseF2.frmBase
    {
        #region Component.Editable

        private CustomControls.CustomGrid MainGrid;
        private Label lblHags;
        #endregion
        #region Fields.Table

        AccAccount _dsAccAccount = null;
        #endregion
        #region Component.Non.editable

        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Ctor&Init

        public FrmAccountInvalid()
        {
            InitializeComponent();

            InitControl();
        }

        public FrmAccountInvalid(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            InitControl();
        }

        /// <summary>
        /// Data is loaded on Shown rather than in the constructor, and the DesignMode check stops
        /// this from running in the designer.
        /// </summary>
        private void FrmAccountInvalid_Shown(object sender, EventArgs e)
        {
            if (DesignMode == true) return;
            string ErrorMsg = "";

            _dsAccAccount = new BaseOperationClass.Accounting.AccAccount(FData.MiddleLayer);
            // The year passed in comes from the session info for FData.SessionId.
            var _objInfo = _dsAccAccount.AccShowAccount_Invalid(FData.SessionId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId);
            // On a null result the grid is left unconfigured and a generic error is shown instead.
            if (_objInfo != null)
            {
                _dsAccAccount.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref ErrorMsg);
                return;
            }

            FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در نمایش اطلاعات");
        }

        private void MainGrid_SelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            // Only two grid actions are handled here; any other action is ignored.
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.ShowColumnChangeShowForm)
            {
                string strErrorMsg = string.Empty;
                // Rebuilds grid columns with null column info; on failure the returned message is
                // shown and nothing else changes.
                if (_dsAccAccount.SetDataGrid1(MainGrid, null, ref strErrorMsg) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(strErrorMsg, false);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.DoSaveWidthGrid)
                this.FindGridAndSaveColumn(this.MainGrid);
        }

        #endregion

        #region dispose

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
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainGrid = new CustomControls.CustomGrid();
            this.lblHags = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            //
            // PanelManagerMain
            //
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // MainGrid
            // 
            this.MainGrid.CustomCultureInfo = null;
            this.MainGrid.DataSource = null;
            this.MainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainGrid.DoFilterWithCurrentRowChange = false;
            this.MainGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MainGrid.FuncMiladyToShamsi = null;
            this.MainGrid.FuncShamsiToMiladi = null;
            this.MainGrid.GetDate = null;
            this.MainGrid.GetTime = null;
            this.MainGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.MainGrid.ImageList = null;
            this.MainGrid.janusSuperTip = null;
            this.MainGrid.KeyFieldName = null;
            this.MainGrid.Location = new System.Drawing.Point(0, 17);
            this.MainGrid.MustSaveColumn = false;
            this.MainGrid.MustSaveSort = true;
            this.MainGrid.Name = "MainGrid";
            this.MainGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.ShowMenu;
            this.MainGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MainGrid.ShowAddButton = false;
            this.MainGrid.ShowCancelButton = false;
            this.MainGrid.ShowChartButton = false;
            this.MainGrid.ShowColumnHeader = true;
            this.MainGrid.ShowColumnSettingButton = true;
            this.MainGrid.ShowConfirmButton = false;
            this.MainGrid.ShowFilterButton = true;
            this.MainGrid.ShowFilterEditor = false;
            this.MainGrid.ShowGroupButton = true;
            this.MainGrid.ShowPrintButton = true;
            this.MainGrid.ShowRefreshButton = false;
            this.MainGrid.ShowSaveButton = false;
            this.MainGrid.ShowSearchPanel = true;
            this.MainGrid.ShowSelectorButton = true;
            this.MainGrid.ShowSumPanel = false;
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.ShowTotalRow = false;
            this.MainGrid.ShowUsageButton = false;
            this.MainGrid.ShowViewButton = true;
            this.MainGrid.Size = new System.Drawing.Size(853, 424);
            this.MainGrid.TabIndex = 4;
            this.MainGrid.TagSaveColumn = "";
            this.MainGrid.VisualFilter = null;
            this.MainGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.MainGrid_SelectColumnSettingItem);
            // 
            // lblHags
            // 
            this.lblHags.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHags.ForeColor = System.Drawing.Color.Maroon;
            this.lblHags.Location = new System.Drawing.Point(0, 0);
            this.lblHags.Name = "lblHags";
            this.lblHags.Size = new System.Drawing.Size(853, 17);
            this.lblHags.TabIndex = 5;
            this.lblHags.Text = "عدم بستن تفصیلی به حساب به معناي حساب هاي بدون تفصیلی است";
            // 
            // FrmAccountInvalid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(853, 441);
            this.Controls.Add(this.MainGrid);
            this.Controls.Add(this.lblHags);
            this.Name = "FrmAccountInvalid";
            this.Text = "حسابهاي فاقد تفصیلی";
            this.Shown += new System.EventHandler(this.FrmAccountInvalid_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
