/*
 * Shows a grid of vouchers and lets the user lift the pass restriction on the rows they check.
 * When the form is shown, it creates an AccVoucher helper that loads the grid for the ids given to
 * the constructor. The pass command collects the VoucherId of each checked row and asks the user
 * to confirm. It then sends the whole list to DeleteVoucherPass and reloads the grid if that call
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Janus.Windows.GridEX;
using DataApp;
using BaseF2;
using BaseOperationClass.Accounting;
using Janus.Windows.UI;
using Types;

namespace AccF
{
    public class frmVoucherPass : frmBase
    {
        /// <summary>
        /// Created in the Shown handler and reused by the command handler, so a pass command relies
        /// on the form having been shown first.
        /// </summary>
        private AccVoucher AccVoucher;
        /// <summary>
        /// Passed unchanged to every grid load, both on first show and after a successful pass.
        /// </summary>
        private DataTable SelectedIds;
        private System.ComponentModel.IContainer components;
        private CustomControls.CustomGrid BaseGrid;
        private Janus.Windows.UI.CommandBars.UICommandManager CommandManager;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar;
        private Janus.Windows.UI.CommandBars.UICommandBar btnPassword;
        private Janus.Windows.UI.CommandBars.UICommand btnSetPass;
        private Janus.Windows.UI.CommandBars.UICommand btnPass;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar;

        public frmVoucherPass()
        {
            InitializeComponent();
        }

        public frmVoucherPass(DataApp.TData AData, DataTable selectedids)
            : base(AData)
        {
            InitializeComponent();
            this.SelectedIds = selectedids;
        }

        private void frmVoucherPass_Shown(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            AccVoucher = new AccVoucher(FData.MiddleLayer);
            // A null result is treated as a failed load and reported as an error.
            if (AccVoucher.AccShowVoucherPass(FData.SessionId, SelectedIds, BaseGrid) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("<<عدم دریافت گزارش>>");
            }
            // Runs whether or not the load succeeded.
            this.BaseGrid.btnShowSelector_Click();
        }

        private void C1ComandHolder1_ClickCommand(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == btnPass)
            {
                var checkList = BaseGrid.GetSelectedDataRow();
                // A null or empty selection stops here, before any confirmation prompt.
                if (checkList == null || checkList.Count <= 0)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage("هیچ سندی جهت پاس کردن انتخاب نشده است", false);
                    return;
                }
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("محدودیت سند برای " + checkList.Count.ToString() + " سند پاس شود؟"))
                    return;
                List<int> VoucherIds = new List<int>();
                foreach (var rec in checkList)
                {
                    VoucherIds.Add(rec["VoucherId"].ToInt(0));
                }
                // The grid reloads only when this returns true, so after a failure it keeps
                // showing the earlier rows.
                if (AccVoucher.DeleteVoucherPass(FData.SessionId,VoucherIds))
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage("محدودیت سند موفق با موفقیت انجام شد");
                    if (AccVoucher.AccShowVoucherPass(FData.SessionId, SelectedIds, BaseGrid) == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("<<عدم دریافت گزارش>>");
                    }
                }
                else
                    this.FData.MiddleLayer.MessageCenter.ShowMessageError("<< خطای پاس کردن سند >>");
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVoucherPass));
            this.BaseGrid = new CustomControls.CustomGrid();
            this.CommandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.TopRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.LeftRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.BottomRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.btnSetPass = new Janus.Windows.UI.CommandBars.UICommand("btnSetPass");
            this.btnPassword = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.btnPass = new Janus.Windows.UI.CommandBars.UICommand("btnPass");
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar)).BeginInit();
            this.TopRebar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPassword)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // BaseGrid
            // 
            this.BaseGrid.CustomCultureInfo = null;
            this.BaseGrid.DataSource = null;
            this.BaseGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BaseGrid.DoFilterWithCurrentRowChange = false;
            this.BaseGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BaseGrid.FuncMiladyToShamsi = null;
            this.BaseGrid.FuncShamsiToMiladi = null;
            this.BaseGrid.GetDate = null;
            this.BaseGrid.GetTime = null;
            this.BaseGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.BaseGrid.ImageList = null;
            this.BaseGrid.janusSuperTip = null;
            this.BaseGrid.KeyFieldName = null;
            this.BaseGrid.Location = new System.Drawing.Point(0, 28);
            this.BaseGrid.MustSaveColumn = false;
            this.BaseGrid.MustSaveSort = true;
            this.BaseGrid.Name = "BaseGrid";
            this.BaseGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.None;
            this.BaseGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BaseGrid.ShowAddButton = false;
            this.BaseGrid.ShowCancelButton = false;
            this.BaseGrid.ShowChartButton = false;
            this.BaseGrid.ShowColumnHeader = true;
            this.BaseGrid.ShowColumnSettingButton = true;
            this.BaseGrid.ShowConfirmButton = false;
            this.BaseGrid.ShowFilterButton = true;
            this.BaseGrid.ShowFilterEditor = false;
            this.BaseGrid.ShowGroupButton = true;
            this.BaseGrid.ShowPrintButton = true;
            this.BaseGrid.ShowRefreshButton = false;
            this.BaseGrid.ShowSaveButton = false;
            this.BaseGrid.ShowSearchPanel = true;
            this.BaseGrid.ShowSelectorButton = true;
            this.BaseGrid.ShowSumPanel = false;
            this.BaseGrid.ShowTotalRow = false;
            this.BaseGrid.ShowUsageButton = false;
            this.BaseGrid.ShowViewButton = true;
            this.BaseGrid.Size = new System.Drawing.Size(869, 429);
            this.BaseGrid.TabIndex = 4;
            this.BaseGrid.TagSaveColumn = "";
            this.BaseGrid.VisualFilter = null;
            // 
            // CommandManager
            // 
            this.CommandManager.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
            this.CommandManager.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.CommandManager.AllowMerge = false;
            this.CommandManager.BottomRebar = this.BottomRebar;
            this.CommandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.btnPassword});
            this.CommandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnSetPass});
            this.CommandManager.ContainerControl = this;
            this.CommandManager.Id = new System.Guid("fbd8fe6f-b57b-4b4a-8b79-21c5a6d9b5ff");
            this.CommandManager.LeftRebar = this.LeftRebar;
            this.CommandManager.LockCommandBars = true;
            this.CommandManager.RightRebar = this.RightRebar;
            this.CommandManager.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.CommandManager.TopRebar = this.TopRebar;
           
            // 
            // TopRebar
            // 
            this.TopRebar.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.btnPassword});
            this.TopRebar.CommandManager = this.CommandManager;
            this.TopRebar.Controls.Add(this.btnPassword);
            this.TopRebar.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar.Location = new System.Drawing.Point(0, 0);
            this.TopRebar.Name = "TopRebar";
            this.TopRebar.Size = new System.Drawing.Size(869, 28);
            // 
            // LeftRebar
            // 
            this.LeftRebar.CommandManager = this.CommandManager;
            this.LeftRebar.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar.Name = "LeftRebar";
            this.LeftRebar.Size = new System.Drawing.Size(0, 429);
            // 
            // RightRebar
            // 
            this.RightRebar.CommandManager = this.CommandManager;
            this.RightRebar.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar.Location = new System.Drawing.Point(869, 28);
            this.RightRebar.Name = "RightRebar";
            this.RightRebar.Size = new System.Drawing.Size(0, 429);
            // 
            // BottomRebar
            // 
            this.BottomRebar.CommandManager = this.CommandManager;
            this.BottomRebar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar.Location = new System.Drawing.Point(0, 457);
            this.BottomRebar.Name = "BottomRebar";
            this.BottomRebar.Size = new System.Drawing.Size(869, 0);
            // 
            // btnSetPass
            // 
            this.btnSetPass.Key = "btnSetPass";
            this.btnSetPass.Name = "btnSetPass";
            // 
            // btnPassword
            // 
            this.btnPassword.CommandManager = this.CommandManager;
            this.btnPassword.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnPass});
            this.btnPassword.FullRow = true;
            this.btnPassword.Key = "btnPassword";
            this.btnPassword.Location = new System.Drawing.Point(0, 0);
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.RowIndex = 0;
            this.btnPassword.Size = new System.Drawing.Size(869, 28);
            this.btnPassword.Text = "btnPassword";
            this.btnPassword.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.C1ComandHolder1_ClickCommand);
            // 
            // btnPass
            // 
            this.btnPass.Image = ((System.Drawing.Image)(resources.GetObject("btnPass.Image")));
            this.btnPass.Key = "btnPass";
            this.btnPass.Name = "btnPass";
            this.btnPass.ToolTipText = "حذف محدودیت رگ";
            // 
            // frmVoucherPass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(869, 457);
            this.Controls.Add(this.BaseGrid);
            this.Controls.Add(this.LeftRebar);
            this.Controls.Add(this.RightRebar);
            this.Controls.Add(this.TopRebar);
            this.Controls.Add(this.BottomRebar);
            this.Name = "frmVoucherPass";
            this.Text = "محدودیت اسناد";
            this.Shown += new System.EventHandler(this.frmVoucherPass_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar)).EndInit();
            this.TopRebar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPassword)).EndInit();
            this.ResumeLayout(false);
        }
        protected override void Dispose(bool disposing)
        {
            // components owns CommandManager, so disposing it also releases the command manager.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
