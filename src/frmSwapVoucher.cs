/*
 * Lets the user pick a voucher date in the session's current year, then swap, renumber or open the
 * vouchers of that date. On load the left grid, bound through FObjectAccVoucher, is filled with
 * the year's voucher dates. Each change of its current row calls ShowMainGrid, which filters by
 * that date and year and binds the result through FObjectAccSubVoucher to the right grid. Toolbar
 * commands act on the right grid's current row and, after a successful change, reload the right
 * grid from the left grid's current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;
using CustomControls;
using Types;

namespace AccF
{
    /// <summary>
    /// Inherits from frmBase, whose FData supplies the session id and middle layer that every call
    /// here passes on.
    /// </summary>
    public class frmSwapVoucher : BaseF2.frmBase
    {
        /// <summary>
        /// Bound to the left date grid; its field definitions also supply the filter field names
        /// used when loading the right grid.
        /// </summary>
        private BaseOperationClass.Accounting.AccVoucher FObjectAccVoucher;
        /// <summary>
        /// Bound to the right voucher grid and used for every swap, renumber and column-reset
        /// operation.
        /// </summary>
        private BaseOperationClass.Accounting.AccVoucher FObjectAccSubVoucher;
        /// <summary>
        /// Rebuilt as a new instance on each load of either grid, so each query starts with only
        /// its own filters.
        /// </summary>
        private TMethodInfo theInfo;
        private IContainer components;
        private Janus.Windows.UI.Dock.UIPanel UIPnlMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UiPnlMainContainer;
        private Janus.Windows.UI.Dock.UIPanel UIPnlInnerArea;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UiPnlInnerAreaContainer;
        private CustomGrid customGridMain;
        private CustomGrid CustomGridInnerArea;
        protected Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar CmdBarMain;
        private Janus.Windows.UI.CommandBars.UICommand CmdShowVoucher;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommand Cmd_SeradikSwap;
        private Janus.Windows.UI.CommandBars.UICommand Cmd_OmomiSwap;
        private Janus.Windows.UI.CommandBars.UICommand CmdSwap_SpecificRowNum;
        private Janus.Windows.UI.CommandBars.UICommand Cmd_RenumberDayNum;

        public frmSwapVoucher()
        {
            InitForm();
        }

        public frmSwapVoucher(DataApp.TData AData)
            : base(AData)
        {
            InitForm();
        }

        /// <summary>
        /// Runs InitializeComponent first so the grids exist before the row-change handler is
        /// attached and the voucher objects are created from FData's middle layer.
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();

            customGridMain.CurrentRowChanged += customGridMain_CurrentRowChanged;
            FObjectAccVoucher = new BaseOperationClass.Accounting.AccVoucher(FData.MiddleLayer);
            FObjectAccSubVoucher = new BaseOperationClass.Accounting.AccVoucher(FData.MiddleLayer);
        }

        /// <summary>
        /// A null row leaves the right grid with its previous contents.
        /// </summary>
        private void customGridMain_CurrentRowChanged(DataRow CurRow)
        {
            if (CurRow == null)
                return;

            ShowMainGrid(CurRow);
        }

        public void ShowMainGrid(DataRow DR)
        {
            if (DR == null)
                return;

            // A fresh filter set per call, limited to vouchers of the selected date within the
            // session's current year.
            theInfo = new TMethodInfo(FData.MiddleLayer);
            // The left row's VoucherDate grid column is matched against the VoucherDate field, so
            // the date shown on the left and the date filtered on must stay aligned.
            theInfo.Filters.AddManualFilters(FObjectAccVoucher.VoucherDate.FieldName, DR[FObjectAccVoucher.VoucherDate.GridFieldName].ToString(), FilterInfo.eOperationType.Equal);
            theInfo.Filters.AddManualFilters(FObjectAccVoucher.YearId.FieldName, FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, FilterInfo.eOperationType.Equal);

            FObjectAccSubVoucher.MainShow(FData.SessionId, theInfo, _ShowVoucherPlaceInfo, 1);
            string MyError = "";
            FObjectAccSubVoucher.SetDataGrid1(CustomGridInnerArea, _arrInfoColumnValue, ref MyError);
        }

        private void uiCommandManager1_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // Every command, renumbering included, needs a current row in the right grid; with
            // none selected the click does nothing.
            DataRow CurRow = CustomGridInnerArea.GetCurrentRow(false);
            if (CurRow == null)
                return;

            // The header id is kept so the same voucher can be selected again after the grid is
            // reloaded.
            var VoucherHeaderId = CurRow[FObjectAccSubVoucher.VoucherHeaderID.GridFieldName].ToInt(0);
            if (e.Command == Cmd_OmomiSwap)
            {
                // The two swap commands differ only in the last argument: 0 here and 1 for
                // Cmd_SeradikSwap. Both also pass the row's DayNum.
                if (FObjectAccSubVoucher.AccUpdateSwapDate(FData.SessionId, VoucherHeaderId, (int) CurRow[FObjectAccSubVoucher.DayNum.GridFieldName], 0))
                {
                    // Reloading rebuilds the right grid from the left grid's current row, which
                    // resets its selection, so the voucher is reselected by its id.
                    ShowMainGrid(customGridMain.GetCurrentRow(false));
                    CustomGridInnerArea.selectRow("VoucherHeaderId", VoucherHeaderId);
                }
                else FData.MiddleLayer.ShowFormatedMess(106001, true, true);
            }
            else if (e.Command == Cmd_SeradikSwap)
            {
                if (FObjectAccSubVoucher.AccUpdateSwapDate(FData.SessionId, VoucherHeaderId, (int) CurRow[FObjectAccSubVoucher.DayNum.GridFieldName], 1))
                {
                    ShowMainGrid(customGridMain.GetCurrentRow(false));
                    CustomGridInnerArea.selectRow("VoucherHeaderId", VoucherHeaderId);
                }
                else FData.MiddleLayer.ShowFormatedMess(106001, true, true);
            }
            else if (e.Command == CmdShowVoucher)
            {
                // Opens the voucher in a separate non-modal form; this grid is not refreshed when
                // that form closes.
                new frmAccVoucherNew(FData, (int) CurRow[FObjectAccSubVoucher.VoucherHeaderID.GridFieldName]).Show();
            }
            else if (e.Command == Cmd_RenumberDayNum)
            {
                DataRow LeftGridCurRow = customGridMain.GetCurrentRow(false);
                if (LeftGridCurRow == null) return;

                // Runs only after the user confirms the yes/no prompt. The year and place come
                // from the session and the date from the left grid's VoucherDateCol column.
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا از بازشماره گذاری تاریخ سند در سال جاری اطمینان دارید؟"))
                    return;

                SessionInformation ses = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                if (!FObjectAccSubVoucher.DoRenumberDayNum(FData.SessionId, ses.YearId, (int) ses.PlaceId, LeftGridCurRow["VoucherDateCol"].ToStringDBNULL()))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات بازشماره گذاری با خطا همراه شد.", null);
                    return;
                }
                // Reloads the right grid so the new day numbers are visible before the success
                // message appears.
                ShowMainGrid(LeftGridCurRow);
                FData.MiddleLayer.MessageCenter.ShowMessage("عملیات بازشماره گذاری تاریخ سند با موفقیت انجام شد.");
            }
        }

        private void frmSwapVoucher_Load(object sender, EventArgs e)
        {
            // Only the year filter is applied here; the date filter is added per row in
            // ShowMainGrid.
            theInfo = new TMethodInfo(FData.MiddleLayer);
            theInfo.Filters.AddManualFilters(FObjectAccVoucher.YearId.FieldName, FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, FilterInfo.eOperationType.Equal);
            FObjectAccVoucher.AccShowDistinctVoucherDate(FData.SessionId, theInfo, _ShowVoucherPlaceInfo);
            string MyError = "";
            FObjectAccVoucher.SetDataGrid1(customGridMain, _arrInfoColumnValue, ref MyError);
        }

        private void CustomGridMain_SelectColumnSettingItem(object Sender, SelectColumnSettingItemEventArgs e)
        {
            // Although named for the main grid, this handler is attached to the right grid. Reset
            // rebinds it with null column info and shows any error text; save stores its column
            // layout.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.ResetColumn)
            {
                if (FObjectAccSubVoucher == null)
                    return;

                string MyError = "";
                if (!FObjectAccSubVoucher.SetDataGrid1(CustomGridInnerArea, null, ref MyError))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(MyError);
                    return;
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.SaveColumns)
                FindGridAndSaveColumn(CustomGridInnerArea);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the command manager, so disposing it also releases the toolbar
            // commands.
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSwapVoucher));
            this.UIPnlMain = new Janus.Windows.UI.Dock.UIPanel();
            this.UiPnlMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.CustomGridInnerArea = new CustomControls.CustomGrid();
            this.UIPnlInnerArea = new Janus.Windows.UI.Dock.UIPanel();
            this.UiPnlInnerAreaContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.customGridMain = new CustomControls.CustomGrid();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.CmdBarMain = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.CmdShowVoucher = new Janus.Windows.UI.CommandBars.UICommand("اصلاح سند");
            this.Cmd_SeradikSwap = new Janus.Windows.UI.CommandBars.UICommand("سراتیکی کردن جابجایی");
            this.Cmd_OmomiSwap = new Janus.Windows.UI.CommandBars.UICommand("سراسری کردن جابجایی");
            this.Cmd_RenumberDayNum = new Janus.Windows.UI.CommandBars.UICommand("بازشماره گذاری تاریخ ها");
            this.CmdSwap_SpecificRowNum = new Janus.Windows.UI.CommandBars.UICommand("CmdSwap_SpecificRowNum");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPnlMain)).BeginInit();
            this.UIPnlMain.SuspendLayout();
            this.UiPnlMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UIPnlInnerArea)).BeginInit();
            this.UIPnlInnerArea.SuspendLayout();
            this.UiPnlInnerAreaContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdBarMain)).BeginInit();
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
            // UIPnlMain
            // 
            this.UIPnlInnerArea.Id = new System.Guid("fe14c346-470e-4443-9607-21146f7dee5c");
            this.PanelManagerMain.Panels.Add(this.UIPnlInnerArea);
            this.UIPnlMain.Id = new System.Guid("322fbd49-946f-44f5-8668-ee200a88cfb3");
            this.PanelManagerMain.Panels.Add(this.UIPnlMain);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("fe14c346-470e-4443-9607-21146f7dee5c"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(144, 292), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("322fbd49-946f-44f5-8668-ee200a88cfb3"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(530, 292), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("486a9fb5-aefa-423a-b023-eaec6c9fbab9"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(200, 248), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("f274efc1-b9a9-4b53-8bee-2275c09fa32b"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0dfdb268-e2f1-44ea-badd-4cc2f7e349d0"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.UIPnlMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.UIPnlMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormStyles;
            this.UIPnlMain.InnerContainer = this.UiPnlMainContainer;
            this.UIPnlMain.Location = new System.Drawing.Point(0, 28);
            this.UIPnlMain.Name = "UIPnlMain";
            this.UIPnlMain.Size = new System.Drawing.Size(530, 292);
            this.UIPnlMain.TabIndex = 4;
            this.UIPnlMain.Text = "اصلی";
            // 
            // UiPnlMainContainer
            // 
            this.UiPnlMainContainer.Controls.Add(this.CustomGridInnerArea);
            this.UiPnlMainContainer.Location = new System.Drawing.Point(1, 1);
            this.UiPnlMainContainer.Name = "UiPnlMainContainer";
            this.UiPnlMainContainer.Size = new System.Drawing.Size(528, 290);
            this.UiPnlMainContainer.TabIndex = 0;
            // 
            // CustomGridInnerArea
            // 
            this.CustomGridInnerArea.CustomCultureInfo = null;
            this.CustomGridInnerArea.DataSource = null;
            this.CustomGridInnerArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomGridInnerArea.DoFilterWithCurrentRowChange = false;
            this.CustomGridInnerArea.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomGridInnerArea.FuncMiladyToShamsi = null;
            this.CustomGridInnerArea.FuncShamsiToMiladi = null;
            this.CustomGridInnerArea.GetDate = null;
            this.CustomGridInnerArea.GetTime = null;
            this.CustomGridInnerArea.GridBackColor = System.Drawing.SystemColors.Window;
            this.CustomGridInnerArea.ImageList = null;
            this.CustomGridInnerArea.janusSuperTip = null;
            this.CustomGridInnerArea.KeyFieldName = null;
            this.CustomGridInnerArea.Location = new System.Drawing.Point(0, 0);
            this.CustomGridInnerArea.MustSaveColumn = false;
            this.CustomGridInnerArea.MustSaveSort = true;
            this.CustomGridInnerArea.Name = "CustomGridInnerArea";
            this.CustomGridInnerArea.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.PrintCurrentRow;
            this.CustomGridInnerArea.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CustomGridInnerArea.ShowAddButton = false;
            this.CustomGridInnerArea.ShowCancelButton = false;
            this.CustomGridInnerArea.ShowChartButton = false;
            this.CustomGridInnerArea.ShowColumnHeader = true;
            this.CustomGridInnerArea.ShowColumnSettingButton = true;
            this.CustomGridInnerArea.ShowConfirmButton = false;
            this.CustomGridInnerArea.ShowFilterButton = true;
            this.CustomGridInnerArea.ShowFilterEditor = false;
            this.CustomGridInnerArea.ShowGroupButton = true;
            this.CustomGridInnerArea.ShowPrintButton = true;
            this.CustomGridInnerArea.ShowRefreshButton = false;
            this.CustomGridInnerArea.ShowSaveButton = false;
            this.CustomGridInnerArea.ShowSearchPanel = true;
            this.CustomGridInnerArea.ShowSelectorButton = true;
            this.CustomGridInnerArea.ShowSumPanel = false;
            this.CustomGridInnerArea.ShowToolBarPanel = false;
            this.CustomGridInnerArea.ShowTotalRow = false;
            this.CustomGridInnerArea.ShowUsageButton = true;
            this.CustomGridInnerArea.ShowViewButton = true;
            this.CustomGridInnerArea.Size = new System.Drawing.Size(528, 290);
            this.CustomGridInnerArea.TabIndex = 0;
            this.CustomGridInnerArea.TagSaveColumn = "";
            this.CustomGridInnerArea.VisualFilter = null;
            this.CustomGridInnerArea.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.CustomGridMain_SelectColumnSettingItem);
            // 
            // UIPnlInnerArea
            // 
            this.UIPnlInnerArea.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.UIPnlInnerArea.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormStyles;
            this.UIPnlInnerArea.InnerContainer = this.UiPnlInnerAreaContainer;
            this.UIPnlInnerArea.Location = new System.Drawing.Point(530, 28);
            this.UIPnlInnerArea.Name = "UIPnlInnerArea";
            this.UIPnlInnerArea.Size = new System.Drawing.Size(144, 292);
            this.UIPnlInnerArea.TabIndex = 4;
            this.UIPnlInnerArea.Text = "کمکی";
            // 
            // UiPnlInnerAreaContainer
            // 
            this.UiPnlInnerAreaContainer.Controls.Add(this.customGridMain);
            this.UiPnlInnerAreaContainer.Location = new System.Drawing.Point(5, 1);
            this.UiPnlInnerAreaContainer.Name = "UiPnlInnerAreaContainer";
            this.UiPnlInnerAreaContainer.Size = new System.Drawing.Size(138, 290);
            this.UiPnlInnerAreaContainer.TabIndex = 0;
            // 
            // customGridMain
            // 
            this.customGridMain.CustomCultureInfo = null;
            this.customGridMain.DataSource = null;
            this.customGridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridMain.DoFilterWithCurrentRowChange = false;
            this.customGridMain.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGridMain.FuncMiladyToShamsi = null;
            this.customGridMain.FuncShamsiToMiladi = null;
            this.customGridMain.GetDate = null;
            this.customGridMain.GetTime = null;
            this.customGridMain.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGridMain.ImageList = null;
            this.customGridMain.janusSuperTip = null;
            this.customGridMain.KeyFieldName = null;
            this.customGridMain.Location = new System.Drawing.Point(0, 0);
            this.customGridMain.MustSaveColumn = false;
            this.customGridMain.MustSaveSort = true;
            this.customGridMain.Name = "customGridMain";
            this.customGridMain.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.PrintCurrentRow;
            this.customGridMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGridMain.ShowAddButton = false;
            this.customGridMain.ShowCancelButton = false;
            this.customGridMain.ShowChartButton = false;
            this.customGridMain.ShowColumnHeader = true;
            this.customGridMain.ShowColumnSettingButton = true;
            this.customGridMain.ShowConfirmButton = false;
            this.customGridMain.ShowFilterButton = true;
            this.customGridMain.ShowFilterEditor = false;
            this.customGridMain.ShowGroupButton = true;
            this.customGridMain.ShowPrintButton = true;
            this.customGridMain.ShowRefreshButton = false;
            this.customGridMain.ShowSaveButton = false;
            this.customGridMain.ShowSearchPanel = true;
            this.customGridMain.ShowSelectorButton = true;
            this.customGridMain.ShowSumPanel = false;
            this.customGridMain.ShowToolBarPanel = false;
            this.customGridMain.ShowTotalRow = false;
            this.customGridMain.ShowUsageButton = true;
            this.customGridMain.ShowViewButton = true;
            this.customGridMain.Size = new System.Drawing.Size(138, 290);
            this.customGridMain.TabIndex = 1;
            this.customGridMain.TagSaveColumn = "";
            this.customGridMain.VisualFilter = null;
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.AllowMerge = false;
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CmdBarMain});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.CmdSwap_SpecificRowNum});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("1cc1ba29-df44-414c-961b-e301e8680221");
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
            // CmdBarMain
            // 
            this.CmdBarMain.CommandManager = this.uiCommandManager1;
            this.CmdBarMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.CmdShowVoucher,
            this.Cmd_OmomiSwap,
            this.Cmd_SeradikSwap,
            this.Cmd_RenumberDayNum});
            this.CmdBarMain.Key = "CmdBarMain";
            this.CmdBarMain.Location = new System.Drawing.Point(0, 0);
            this.CmdBarMain.Name = "CmdBarMain";
            this.CmdBarMain.RowIndex = 0;
            this.CmdBarMain.Size = new System.Drawing.Size(94, 28);
            this.CmdBarMain.Text = "FormToolBarMain";
            this.CmdBarMain.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandManager1_CommandClick);
            // 
            // CmdShowVoucher
            // 
            this.CmdShowVoucher.Image = ((System.Drawing.Image)(resources.GetObject("CmdShowVoucher.Image")));
            this.CmdShowVoucher.Key = "CmdShowVoucher";
            this.CmdShowVoucher.Name = "CmdShowVoucher";
            this.CmdShowVoucher.PopupSettings.SidebarWidth = 30;
            this.CmdShowVoucher.ToolTipText = "اصلاح سند";
            // 
            // Cmd_SeradikSwap
            // 
            this.Cmd_SeradikSwap.Image = ((System.Drawing.Image)(resources.GetObject("Cmd_SeradikSwap.Image")));
            this.Cmd_SeradikSwap.Key = "Cmd_SeradikSwap";
            this.Cmd_SeradikSwap.Name = "Cmd_SeradikSwap";
            this.Cmd_SeradikSwap.ToolTipText = "سراتیکی کردن جابجایی";
            // 
            // Cmd_OmomiSwap
            // 
            this.Cmd_OmomiSwap.Image = ((System.Drawing.Image)(resources.GetObject("Cmd_OmomiSwap.Image")));
            this.Cmd_OmomiSwap.Key = "Cmd_OmomiSwap";
            this.Cmd_OmomiSwap.Name = "Cmd_OmomiSwap";
            this.Cmd_OmomiSwap.ToolTipText = "سراسری کردن جابجایی";
            // 
            // Cmd_RenumberDayNum
            // 
            this.Cmd_RenumberDayNum.Image = ((System.Drawing.Image)(resources.GetObject("Cmd_RenumberDayNum.Image")));
            this.Cmd_RenumberDayNum.Key = "Cmd_RenumberDayNum";
            this.Cmd_RenumberDayNum.Name = "Cmd_RenumberDayNum";
            this.Cmd_RenumberDayNum.ToolTipText = "بازشماره گذاری تاریخ ها";
            // 
            // CmdSwap_SpecificRowNum
            // 
            this.CmdSwap_SpecificRowNum.Key = "CmdSwap_SpecificRowNum";
            this.CmdSwap_SpecificRowNum.Name = "CmdSwap_SpecificRowNum";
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
            this.CmdBarMain});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.CmdBarMain);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(674, 28);
            // 
            // frmSwapVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 320);
            this.Controls.Add(this.UIPnlMain);
            this.Controls.Add(this.UIPnlInnerArea);
            this.Controls.Add(this.TopRebar1);
            this.Name = "frmSwapVoucher";
            this.Text = "جابجا کردن و یا بازشماره گذاری تاریخ سند";
            this.Load += new System.EventHandler(this.frmSwapVoucher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPnlMain)).EndInit();
            this.UIPnlMain.ResumeLayout(false);
            this.UiPnlMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UIPnlInnerArea)).EndInit();
            this.UIPnlInnerArea.ResumeLayout(false);
            this.UiPnlInnerAreaContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
	}
}
