/*
 * Builds a new voucher from the vouchers of a chosen fiscal year. The user first picks a year in
 * searchBox1. Opening searchBox2 then lists that year's vouchers with type id 2, and picking some
 * of them loads their rows through AccShowEndYear into the shared table dt. The edit command marks
 * every row of dt as new and hands it, with a freshly initialized header, to frmAccVoucherNew,
 * whose save callback commits it. searchBox2 depends on searchBox1 having a value, and dt stays
 * empty until a selection is made.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using DataApp;
using CustomControls;
using Janus.Windows.UI.CommandBars;
using BaseOperationClass.Accounting;
using Types;
using BaseF2;


namespace AccF
{
    public class frmOpeningYearVoucher : BaseF2.frmBase
    {
        /// <summary>
        /// Loads the rows for the new voucher and sets up the grid; kept apart from FtVoucher,
        /// which only feeds the voucher picker.
        /// </summary>
        AccVoucher FOVoucher;
        AccVoucher FtVoucher;
        BaseOperationClass.Common.ComYear FomYear;
        /// <summary>
        /// Shared between searchBox2_Selected, which replaces it on each selection, and the edit
        /// command, which sends it to the voucher form.
        /// </summary>
        protected System.Data.DataTable dt;

        private System.ComponentModel.IContainer components;
        private UIPanel uiPanel1;
        private UIPanelInnerContainer uiPanel1Container;
        private UIPanel uiPanel2;
        private UIPanelInnerContainer uiPanel2Container;
        protected UICommandManager uiCommandManager1;
        private UIRebar BottomRebar1;
        private UIRebar TopRebar1;
        private UIRebar LeftRebar1;
        private UIRebar RightRebar1;
        private UICommandBar uiCommandBar1;
        private UICommand uiCommand1;
        private UICommand btnEdit;
        private UICommand uiCommand3;
        private CustomGrid customGrid1;
        private SearchBox searchBox1;
        private SearchBox searchBox2;


        public frmOpeningYearVoucher()
        {
            InitForm();

        }

        public frmOpeningYearVoucher(DataApp.TData AData)
            : base(AData)
        {
            InitForm();
        }

        /// <summary>
        /// Both constructors call this, and it reads FData, so the base constructor must run first.
        /// searchBox2 gets no data method here because its filter needs the year chosen later.
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();

            FOVoucher = new AccVoucher(FData.MiddleLayer);
            FtVoucher = new AccVoucher(FData.MiddleLayer);
            FomYear = new BaseOperationClass.Common.ComYear(FData.MiddleLayer);
            dt = new DataTable();

            searchBox1.MethodGetData = new SearchBox.OnMethodGetData(FomYear_MethodGetData);
            searchBox1.SetDataGrid = FomYear.SetDataGrid1;
            searchBox1.KeyFieldName = FomYear.KeyFieldName;
            searchBox1.Desc1FieldName = FomYear.YearDesc.GridFieldName;

            searchBox2.SetDataGrid = FtVoucher.SetDataGrid1;
            searchBox2.KeyFieldName = FtVoucher.KeyFieldName;
            searchBox2.Desc1FieldName = FtVoucher.VoucherNumber.GridFieldName;
        }

        DataTable FomYear_MethodGetData(string aFilter)
        {
            return FomYear.MainShowSelect(FData.SessionId, null);
        }

        /// <summary>
        /// Rebuilds the query each time the picker opens, so it always reads the current
        /// searchBox1.KeyValue; the lambda captures this call's mi.
        /// </summary>
        void searchBox2_Showing(object sender)
        {
            BaseOperationClass.TBaseOperation.TMethodInfo mi = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters("p.YearId ", searchBox1.KeyValue, FilterInfo.eOperationType.Equal);
            mi.Filters.AddManualFilters("p.VoucherTypeId", 2, FilterInfo.eOperationType.Equal);
            searchBox2.MethodGetData = new SearchBox.OnMethodGetData(delegate(string aFilter)
            {
                return FtVoucher.MainShow(FData.SessionId, mi, _ShowVoucherPlaceInfo);
            });
        }

        /// <summary>
        /// An empty selection returns early and leaves dt as it was.
        /// </summary>
        void searchBox2_Selected(object sender, SearchFormOutputData OutPutData)
        {
            if (OutPutData.SelectRowCount == 0)
                return;

            List<int> lstheaderid = new List<int>();

            foreach (DataRow dr in OutPutData.SelectRow.Rows)
            {
                lstheaderid.Add(dr[FtVoucher.VoucherHeaderID.GridFieldName].ToInt());
            }

            // Every selected header id is passed, but the year is read only from the first
            // selected row.
            dt = FOVoucher.AccShowEndYear(FData.SessionId, null, 3, Convert.ToInt32(OutPutData.SelectRow.Rows[0][FomYear.YearID.GridFieldName]), _ShowVoucherPlaceInfo, null, lstheaderid, false);

            string Desc = "";
            FOVoucher.SetDataMDGrid(customGrid1, (DataTable)null, ref Desc, null);
        }

        /// <summary>
        /// Only the year selection is checked here, so an empty dt still opens the voucher form.
        /// </summary>
        protected void uiCommandBar1_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == btnEdit)
            {
                if (searchBox1.KeyValue == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("یک سال مالی انتخاب نشده است", null);
                    return;
                }

                // SetAdded works only on Unchanged rows, which is why rows that are already Added
                // are skipped. Marking rows Added makes the commit insert the loaded rows as new
                // ones.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState != DataRowState.Added)
                        dr.SetAdded();
                }

                AccVoucher accvoucherMD = new AccVoucher(FData.MiddleLayer);
                // If Initialize fails, nothing is opened and dt keeps its row states.
                if (!accvoucherMD.Initialize(FData.SessionId))
                    return;

                BaseOperationClass.System.SysValue SysVaue = new BaseOperationClass.System.SysValue(FData.MiddleLayer);
                accvoucherMD.VoucherDate.Value = SysVaue.GetServerDate(FData.SessionId);
                // The header year comes from the session, not from searchBox1. The date comes from
                // the server.
                accvoucherMD.YearId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
                accvoucherMD.VoucherTypeID.Value = 1;
                accvoucherMD.VoucherTypeText.Value = "عادی";

                accvoucherMD.SetSystemId(5);

                List<TAccInfo> aai = new List<TAccInfo>();

                frmAccVoucherNew f = new frmAccVoucherNew(FData, accvoucherMD, dt, aai, 5, false);
                // Saving commits the master-detail operation passed in, and the result of Commit
                // is returned to the form.
                f.ExportSave += delegate(BaseOperationClass.TBaseMasterDetailOperation MDO, List<TAccInfo> aai0)
                {
                  return MDO.Commit();
                };

                f.SetFormId(202);
                f.Show();
            }
        }

        /// <summary>
        /// Releases the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpeningYearVoucher));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            uiPanel1 = new UIPanel();
            uiPanel1Container = new UIPanelInnerContainer();
            customGrid1 = new CustomGrid();
            uiPanel2 = new UIPanel();
            uiPanel2Container = new UIPanelInnerContainer();
            uiCommandManager1 = new UICommandManager(components);
            BottomRebar1 = new UIRebar();
            uiCommandBar1 = new UICommandBar();
            uiCommand1 = new UICommand("uiCommand1");
            btnEdit = new UICommand("btnEdit");
            uiCommand3 = new UICommand("uiCommand3");
            LeftRebar1 = new UIRebar();
            RightRebar1 = new UIRebar();
            TopRebar1 = new UIRebar();
            searchBox2 = new SearchBox();
            searchBox1 = new SearchBox();
            ((System.ComponentModel.ISupportInitialize)_dtAllReportsInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiPanel1).BeginInit();
            uiPanel1.SuspendLayout();
            uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiPanel2).BeginInit();
            uiPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiCommandManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BottomRebar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiCommandBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LeftRebar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RightRebar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TopRebar1).BeginInit();
            TopRebar1.SuspendLayout();
            SuspendLayout();
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            uiPanel2.Id = new Guid("00000000-0000-0000-0000-000000000001");
            PanelManagerMain.Panels.Add(uiPanel2);
            uiPanel1.Id = new Guid("00000000-0000-0000-0000-000000000002");
            PanelManagerMain.Panels.Add(uiPanel1);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new Guid("00000000-0000-0000-0000-000000000002"), PanelDockStyle.Fill, new Size(778, 295), true);
            PanelManagerMain.AddDockPanelInfo(new Guid("00000000-0000-0000-0000-000000000001"), PanelDockStyle.Bottom, new Size(778, 46), true);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("00000000-0000-0000-0000-000000000002"), new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("00000000-0000-0000-0000-000000000001"), new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel1
            // 
            uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            uiPanel1.InnerAreaStyle = PanelInnerAreaStyle.Window;
            uiPanel1.InnerContainer = uiPanel1Container;
            uiPanel1.Location = new Point(0, 28);
            uiPanel1.Name = "uiPanel1";
            uiPanel1.Size = new Size(778, 295);
            uiPanel1.TabIndex = 4;
            uiPanel1.Text = "uiPanel1";
            // 
            // uiPanel1Container
            // 
            uiPanel1Container.Controls.Add(customGrid1);
            uiPanel1Container.Location = new Point(1, 1);
            uiPanel1Container.Name = "uiPanel1Container";
            uiPanel1Container.Size = new Size(776, 293);
            uiPanel1Container.TabIndex = 0;
            // 
            // customGrid1
            // 
            customGrid1.CustomCultureInfo = null;
            customGrid1.DataSource = null;
            customGrid1.Dock = DockStyle.Fill;
            customGrid1.DoFilterWithCurrentRowChange = false;
            customGrid1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            customGrid1.FuncMiladyToShamsi = null;
            customGrid1.FuncShamsiToMiladi = null;
            customGrid1.GetDate = null;
            customGrid1.GetTime = null;
            customGrid1.GridBackColor = SystemColors.Window;
            customGrid1.ImageList = null;
            customGrid1.janusSuperTip = null;
            customGrid1.KeyFieldName = null;
            customGrid1.Location = new Point(0, 0);
            customGrid1.MustSaveColumn = false;
            customGrid1.MustSaveSort = true;
            customGrid1.Name = "customGrid1";
            customGrid1.PrintButtonMode = default(CustomGrid.ePrintButtonMode);
            customGrid1.RightToLeft = RightToLeft.Yes;
            customGrid1.ShowAddButton = false;
            customGrid1.ShowCancelButton = false;
            customGrid1.ShowChartButton = false;
            customGrid1.ShowColumnHeader = true;
            customGrid1.ShowColumnSettingButton = true;
            customGrid1.ShowConfirmButton = false;
            customGrid1.ShowFilterButton = true;
            customGrid1.ShowFilterEditor = false;
            customGrid1.ShowGroupButton = true;
            customGrid1.ShowPrintButton = true;
            customGrid1.ShowRefreshButton = false;
            customGrid1.ShowSaveButton = false;
            customGrid1.ShowSearchPanel = true;
            customGrid1.ShowSelectorButton = true;
            customGrid1.ShowSumPanel = false;
            customGrid1.ShowToolBarPanel = true;
            customGrid1.ShowTotalRow = false;
            customGrid1.ShowUsageButton = true;
            customGrid1.ShowViewButton = true;
            customGrid1.Size = new Size(776, 293);
            customGrid1.TabIndex = 0;
            customGrid1.TagSaveColumn = "";
            customGrid1.VisualFilter = null;
            // 
            // uiPanel2
            // 
            uiPanel2.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            uiPanel2.InnerAreaStyle = PanelInnerAreaStyle.Window;
            uiPanel2.InnerContainer = uiPanel2Container;
            uiPanel2.Location = new Point(0, 323);
            uiPanel2.Name = "uiPanel2";
            uiPanel2.Size = new Size(778, 46);
            uiPanel2.TabIndex = 4;
            uiPanel2.Text = "uiPanel2";
            // 
            // uiPanel2Container
            // 
            uiPanel2Container.Location = new Point(1, 5);
            uiPanel2Container.Name = "uiPanel2Container";
            uiPanel2Container.Size = new Size(776, 40);
            uiPanel2Container.TabIndex = 0;
            // 
            // uiCommandManager1
            // 
            uiCommandManager1.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
            uiCommandManager1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            uiCommandManager1.AllowMerge = false;
            uiCommandManager1.BottomRebar = BottomRebar1;
            uiCommandManager1.CommandBars.AddRange(new UICommandBar[] { uiCommandBar1 });
            uiCommandManager1.Commands.AddRange(new UICommand[] { uiCommand3 });
            uiCommandManager1.ContainerControl = this;
            uiCommandManager1.Id = new Guid("00000000-0000-0000-0000-000000000003");
            uiCommandManager1.LeftRebar = LeftRebar1;
            uiCommandManager1.LockCommandBars = true;
            uiCommandManager1.RightRebar = RightRebar1;
            uiCommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            uiCommandManager1.TopRebar = TopRebar1;
            // 
            // BottomRebar1
            // 
            BottomRebar1.CommandManager = uiCommandManager1;
            BottomRebar1.Dock = DockStyle.Bottom;
            BottomRebar1.Location = new Point(0, 0);
            BottomRebar1.Name = "BottomRebar1";
            BottomRebar1.Size = new Size(0, 0);
            // 
            // uiCommandBar1
            // 
            uiCommandBar1.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
            uiCommandBar1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            uiCommandBar1.CommandManager = uiCommandManager1;
            uiCommandBar1.Commands.AddRange(new UICommand[] { uiCommand1, btnEdit });
            uiCommandBar1.Key = "CommandBar1";
            uiCommandBar1.Location = new Point(0, 0);
            uiCommandBar1.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            uiCommandBar1.Name = "uiCommandBar1";
            uiCommandBar1.RowIndex = 0;
            uiCommandBar1.Size = new Size(48, 28);
            uiCommandBar1.Text = "CommandBar1";
            uiCommandBar1.CommandClick += new CommandEventHandler(uiCommandBar1_CommandClick);
            // 
            // uiCommand1
            // 
            uiCommand1.Image = (Image)resources.GetObject("uiCommand1.Image");
            uiCommand1.Key = "uiCommand1";
            uiCommand1.Name = "uiCommand1";
            uiCommand1.ToolTipText = "نمایش";
            // 
            // btnEdit
            // 
            btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
            btnEdit.Key = "btnEdit";
            btnEdit.Name = "btnEdit";
            btnEdit.ToolTipText = "صدور سند";
            // 
            // uiCommand3
            // 
            uiCommand3.Key = "uiCommand3";
            uiCommand3.Name = "uiCommand3";
            // 
            // LeftRebar1
            // 
            LeftRebar1.CommandManager = uiCommandManager1;
            LeftRebar1.Dock = DockStyle.Left;
            LeftRebar1.Location = new Point(0, 0);
            LeftRebar1.Name = "LeftRebar1";
            LeftRebar1.Size = new Size(0, 0);
            // 
            // RightRebar1
            // 
            RightRebar1.CommandManager = uiCommandManager1;
            RightRebar1.Dock = DockStyle.Right;
            RightRebar1.Location = new Point(0, 0);
            RightRebar1.Name = "RightRebar1";
            RightRebar1.Size = new Size(0, 0);
            // 
            // TopRebar1
            // 
            TopRebar1.CommandBars.AddRange(new UICommandBar[] { uiCommandBar1 });
            TopRebar1.CommandManager = uiCommandManager1;
            TopRebar1.Controls.Add(searchBox2);
            TopRebar1.Controls.Add(searchBox1);
            TopRebar1.Controls.Add(uiCommandBar1);
            TopRebar1.Dock = DockStyle.Top;
            TopRebar1.Location = new Point(0, 0);
            TopRebar1.Name = "TopRebar1";
            TopRebar1.Size = new Size(778, 28);
            // 
            // searchBox2
            // 
            searchBox2.AllowChangeHeight = false;
            searchBox2.AllowOnlineSearch = true;
            searchBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            searchBox2.BackColor = Color.Transparent;
            searchBox2.ColorScheme = null;
            searchBox2.Desc1FieldName = null;
            searchBox2.Desc1Value = "";
            searchBox2.Desc1With = 155;
            searchBox2.Desc2FieldName = null;
            searchBox2.Desc2Value = "";
            searchBox2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            searchBox2.GridShowMode = default(SearchBox.eGridShowMode);
            searchBox2.InfoColumnValue = null;
            searchBox2.KeyFieldName = null;
            searchBox2.KeyValue = null;
            searchBox2.LabelPosition = default(CustomControls.Common.eLabelPosition);
            searchBox2.LabelText = "سند";
            searchBox2.LabelVisable = true;
            searchBox2.Location = new Point(265, 4);
            searchBox2.MethodGetData = null;
            searchBox2.MultiSelect = true;
            searchBox2.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.Grid;
            searchBox2.Name = "searchBox2";
            searchBox2.NewRecordClass = null;
            searchBox2.ReadOnly = false;
            searchBox2.ReOpenDataTable = false;
            searchBox2.RightToLeft = RightToLeft.Yes;
            searchBox2.SaveGridInfo = null;
            searchBox2.ShowDesc2 = false;
            searchBox2.ShowOpenFormButton = false;
            searchBox2.Size = new Size(175, 21);
            searchBox2.SpecifySelectedRow = true;
            searchBox2.TabIndex = 7;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            searchBox2.TreeModeOption = treeModeOptionClass1;
            searchBox2.VisualStyleManager = null;
            searchBox2.Selected += new SearchBox.OnSelected(searchBox2_Selected);
            searchBox2.Showing += new SearchBox.OnShowing(searchBox2_Showing);
            // 
            // searchBox1
            // 
            searchBox1.AllowChangeHeight = false;
            searchBox1.AllowOnlineSearch = true;
            searchBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            searchBox1.BackColor = Color.Transparent;
            searchBox1.ColorScheme = null;
            searchBox1.Desc1FieldName = null;
            searchBox1.Desc1Value = "";
            searchBox1.Desc1With = 155;
            searchBox1.Desc2FieldName = null;
            searchBox1.Desc2Value = "";
            searchBox1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            searchBox1.GridShowMode = default(SearchBox.eGridShowMode);
            searchBox1.InfoColumnValue = null;
            searchBox1.KeyFieldName = null;
            searchBox1.KeyValue = null;
            searchBox1.LabelPosition = default(CustomControls.Common.eLabelPosition);
            searchBox1.LabelText = "سال مالی";
            searchBox1.LabelVisable = true;
            searchBox1.Location = new Point(550, 4);
            searchBox1.MethodGetData = null;
            searchBox1.MultiSelect = false;
            searchBox1.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.Grid;
            searchBox1.Name = "searchBox1";
            searchBox1.NewRecordClass = null;
            searchBox1.ReadOnly = false;
            searchBox1.ReOpenDataTable = false;
            searchBox1.RightToLeft = RightToLeft.Yes;
            searchBox1.SaveGridInfo = null;
            searchBox1.ShowDesc2 = false;
            searchBox1.ShowOpenFormButton = false;
            searchBox1.Size = new Size(175, 21);
            searchBox1.SpecifySelectedRow = true;
            searchBox1.TabIndex = 6;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            searchBox1.TreeModeOption = treeModeOptionClass2;
            searchBox1.VisualStyleManager = null;
            // 
            // frmOpeningYearVoucher
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(778, 369);
            Controls.Add(uiPanel1);
            Controls.Add(uiPanel2);
            Controls.Add(TopRebar1);
            Name = "frmOpeningYearVoucher";
            Text = "سند افتتاحیه";
            ((System.ComponentModel.ISupportInitialize)_dtAllReportsInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiPanel1).EndInit();
            uiPanel1.ResumeLayout(false);
            uiPanel1Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)uiPanel2).EndInit();
            uiPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)uiCommandManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)BottomRebar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiCommandBar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LeftRebar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RightRebar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)TopRebar1).EndInit();
            TopRebar1.ResumeLayout(false);
            TopRebar1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
