using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;

namespace BaseF2
{
    /// <summary>An account with the detail accounts handed to a form that makes a voucher.</summary>
    public class TAccInfo
    {
        public int AccountId, TafsiliId;
        public decimal Bed, Bes;
    }

    /// <summary>
    /// The header-and-rows form: header fields (tpHeader) above, the rows (DetailGrid) below, the list of
    /// records (GridTop, with a state filter) and the header-detail list (GridList); new / save / temporary
    /// save / delete / copy / cancel / refresh commands run through the operation (_operationclass).
    /// </summary>
    public partial class frmMasterDetail : frmBase
    {
        #region Types

        public enum eFormStat { New, Edit, View }

        #endregion

        #region Components

        protected UIPanelInnerContainer uiPanel0Container, uiPanel1Container, uiPanel2Container;
        protected UIPanel pnlHeader, pnlDetail, pnlSum;
        protected UITab TabMain;
        protected UITabPage tpHeader, tpVoucherList, tpHeaderDetail;
        protected CustomGrid GridTop, GridList, ErrorGrid;
        protected StringGridEX DetailGrid;
        protected Splitter splitterError;
        protected UICommandManager uiCommandManager1;
        protected UIRebar BottomRebar1, LeftRebar1, RightRebar1, TopRebar1;
        protected UICommandBar uiCommandBar1, uiCommandBar2, CommandBarDesign, cbOtherInfo;
        protected UICommand btnNew, btnSave, btnSaveTemp, btnDelete, btnCopy, btnCancel, btnRefresh, cmdOtherInfo;
        protected Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        protected RadioButton rbNormal, rbTempSave, rbDeleted, rbAllVoucher;
        protected CustomEdit txtVoucherNumber, txtReferNumber, txtVoucherCount;
        protected CustomMaskEdit dpVoucherDate, dpReferDate;
        protected SearchBox sbRefer, sbReferDet, sbSelectReferHeader;
        protected Label lblVoucherStatus, lblExportMess;
        protected Janus.Windows.UI.StatusBar.UIStatusBar sbBaseMain;
        protected ImageList imageList1;
        protected ContextMenuStrip menuStringGrid1;

        #endregion

        #region Fields

        protected TBaseMasterDetailOperation _operationclass;
        protected TBaseOperation.TMethodInfo _methodinfo;
        protected eFormStat _formStat = eFormStat.New;
        protected bool _ScanWithArchive, _ExportMode, _IsBedBes = true, _HasDefaultDetail, ShowAttachButton;
        protected TBaseMasterDetailOperation _ExportOperation;
        protected Types.PlaceInfo _ShowVoucherPlaceInfo, _SerachBoxPlaceInfo;
        protected IEnumerable<DataRow> _CustomCols;
        protected GridEXFormatStyle _formatstyleRed = new GridEXFormatStyle { ForeColor = Color.Red };
        protected readonly int FHeaderId;
        readonly DataTable FDefaultDetail;
        readonly List<TAccInfo> FAccInfo;
        bool FColumnsCreated;

        /// <summary>Raised when a record's rows have been opened.</summary>
        public event EventHandler OpenDetail;

        #endregion

        #region Ctor

        public frmMasterDetail()
        {
            InitializeBase();
        }

        public frmMasterDetail(DataApp.TData AData)
            : base(AData)
        {
            InitializeBase();
            _methodinfo = new TBaseOperation.TMethodInfo(AData.MiddleLayer);
        }

        public frmMasterDetail(DataApp.TData AData, int HeaderId)
            : this(AData)
        {
            FHeaderId = HeaderId;
        }

        public frmMasterDetail(DataApp.TData AData, int HeaderId, int DetailId)
            : this(AData, HeaderId)
        {
        }

        /// <summary>Opens with a prepared operation and rows (export mode): they are shown for saving.</summary>
        public frmMasterDetail(DataApp.TData AData, TBaseMasterDetailOperation Operation, DataTable DetailTable, List<TAccInfo> ai, bool AccLock)
            : this(AData)
        {
            _ExportMode = true;
            _ExportOperation = Operation;
            FDefaultDetail = Operation == null ? DetailTable : Operation.ImportDetail(DetailTable);
            FAccInfo = ai;
        }

        /// <summary>Opens a new record whose rows start as the given ones.</summary>
        public frmMasterDetail(DataApp.TData AData, DataTable DetailTable)
            : this(AData)
        {
            FDefaultDetail = DetailTable;
            _HasDefaultDetail = DetailTable != null;
        }

        void InitializeBase()
        {
            RightToLeft = RightToLeft.Yes;
            Width = 980;
            Height = 640;
            uiCommandManager1 = new UICommandManager { ContainerControl = this };
            BottomRebar1 = new UIRebar();
            LeftRebar1 = new UIRebar();
            RightRebar1 = new UIRebar();
            TopRebar1 = new UIRebar { Dock = DockStyle.Top, Height = 28 };
            uiCommandManager1.TopRebar = TopRebar1;
            btnNew = new UICommand("btnNew", "جدید");
            btnSave = new UICommand("btnSave", "ذخیره");
            btnSaveTemp = new UICommand("btnSaveTemp", "ذخیره موقت");
            btnDelete = new UICommand("btnDelete", "حذف");
            btnCopy = new UICommand("btnCopy", "کپی سند");
            btnCancel = new UICommand("btnCancel", "انصراف");
            btnRefresh = new UICommand("btnRefresh", "بازخوانی");
            cmdOtherInfo = new UICommand("cmdOtherInfo", "سایر اطلاعات");
            uiCommandBar1 = new UICommandBar { Key = "uiCommandBar1" };
            uiCommandBar1.Commands.AddRange(new[] { btnNew, btnSave, btnSaveTemp, btnDelete, btnCopy, btnCancel, btnRefresh });
            uiCommandBar2 = new UICommandBar { Key = "uiCommandBar2" };
            cbOtherInfo = new UICommandBar { Key = "cbOtherInfo" };
            cbOtherInfo.Commands.Add(cmdOtherInfo);
            CommandBarDesign = new UICommandBar { Key = "CommandBarDesign" };
            uiCommandManager1.CommandBars.AddRange(new[] { uiCommandBar1, uiCommandBar2, cbOtherInfo, CommandBarDesign });
            foreach (var bar in new[] { uiCommandBar1, uiCommandBar2, cbOtherInfo, CommandBarDesign })
            {
                bar.CommandManager = uiCommandManager1;
                TopRebar1.CommandBars.Add(bar);
            }
            uiCommandBar1.CommandClick += CommandBar_CommandClick;

            // Header: the fields, the list of records, the header-detail list.
            txtVoucherNumber = new CustomEdit { Name = "txtVoucherNumber", Location = new Point(802, 9), Width = 80, LabelText = "شماره سند" };
            dpVoucherDate = new CustomMaskEdit { Name = "dpVoucherDate", Location = new Point(645, 9), Width = 90, LabelText = "تاریخ" };
            txtReferNumber = new CustomEdit { Name = "txtReferNumber", Location = new Point(373, 9), Width = 61 };
            dpReferDate = new CustomMaskEdit { Name = "dpReferDate" };
            sbRefer = new SearchBox { Visible = false };
            sbReferDet = new SearchBox { Visible = false };
            sbSelectReferHeader = new SearchBox { Visible = false };
            lblVoucherStatus = new Label { Location = new Point(151, 9), AutoSize = true };
            lblExportMess = new Label { Visible = false, AutoSize = true, Text = "سند از سیستم دیگر صادر شده است" };
            txtVoucherNumber.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) OpenByNumber(txtVoucherNumber.Text); };
            tpHeader = new UITabPage("سند");
            tpHeader.Controls.AddRange(new Control[] { txtVoucherNumber, dpVoucherDate, txtReferNumber, dpReferDate, sbRefer, sbSelectReferHeader, lblVoucherStatus, lblExportMess });

            GridTop = new CustomGrid { Name = "GridTop", Dock = DockStyle.Fill };
            uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox { Dock = DockStyle.Top, Height = 32 };
            rbNormal = new RadioButton { Text = "عادی", Checked = true, Location = new Point(699, 7), AutoSize = true };
            rbTempSave = new RadioButton { Text = "موقت", Location = new Point(598, 7), AutoSize = true };
            rbDeleted = new RadioButton { Text = "حذف شده", Location = new Point(781, 7), AutoSize = true };
            rbAllVoucher = new RadioButton { Text = "همه", Location = new Point(879, 7), AutoSize = true };
            txtVoucherCount = new CustomEdit { Location = new Point(400, 7), Width = 60, ReadOnly = true };
            uiGroupBox1.Controls.AddRange(new Control[] { rbNormal, rbTempSave, rbDeleted, rbAllVoucher, txtVoucherCount });
            foreach (var rb in new[] { rbNormal, rbTempSave, rbDeleted, rbAllVoucher })
                rb.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked && FData != null) RefreshList(); };
            tpVoucherList = new UITabPage("لیست اسناد");
            tpVoucherList.Controls.Add(GridTop);
            tpVoucherList.Controls.Add(uiGroupBox1);
            GridTop.CellDoubleClick += (s, e) => { if (e.Row != null) LoadRecord(Convert.ToInt32(e.Row[_operationclass.KeyFieldName])); };

            GridList = new CustomGrid { Name = "GridList", Dock = DockStyle.Fill };
            tpHeaderDetail = new UITabPage("سرجمع اسناد");
            tpHeaderDetail.Controls.Add(GridList);

            TabMain = new UITab { Dock = DockStyle.Fill };
            TabMain.TabPages.Add(tpHeader);
            TabMain.TabPages.Add(tpVoucherList);
            TabMain.TabPages.Add(tpHeaderDetail);
            TabMain.SelectedTabChanged += uiTab1_SelectedTabChanged;
            uiPanel0Container = new UIPanelInnerContainer();
            uiPanel0Container.Controls.Add(TabMain);
            pnlHeader = new UIPanel { Dock = DockStyle.Top, Height = 127, InnerContainer = uiPanel0Container };

            // Rows.
            DetailGrid = new StringGridEX { Name = "DetailGrid", Dock = DockStyle.Fill };
            DetailGrid.AllowNewRecord = true;
            DetailGrid.stringGrid.AllowDelete = InheritableBoolean.True;
            menuStringGrid1 = DetailGrid.MenuStringGrid = new MenuStringGrid { StringGrid = DetailGrid };
            ErrorGrid = new CustomGrid { Name = "ErrorGrid", Dock = DockStyle.Bottom, Height = 0, Visible = false };
            splitterError = new Splitter { Dock = DockStyle.Bottom };
            uiPanel1Container = new UIPanelInnerContainer();
            uiPanel1Container.Controls.AddRange(new Control[] { DetailGrid, splitterError, ErrorGrid, sbReferDet });
            pnlDetail = new UIPanel { Dock = DockStyle.Fill, InnerContainer = uiPanel1Container };

            uiPanel2Container = new UIPanelInnerContainer();
            pnlSum = new UIPanel { Dock = DockStyle.Bottom, Height = 100, InnerContainer = uiPanel2Container };

            sbBaseMain = new Janus.Windows.UI.StatusBar.UIStatusBar();
            imageList1 = new ImageList();
            Controls.Add(pnlDetail);
            Controls.Add(pnlSum);
            Controls.Add(pnlHeader);
            Controls.Add(TopRebar1);
            Controls.Add(sbBaseMain);
        }

        #endregion

        #region Load

        protected override void OnLoad(EventArgs e)
        {
            EnsureColumns();
            // Room for three rows and the scroll bar of the record list, which shows only its column header under its state
            // box and tool bar otherwise (and a list too short for one row cannot be moved to a middle row).
            pnlHeader.Height += 85;
            if (_ExportMode) BindExportDetail();
            base.OnLoad(e);
            if (FData == null || _operationclass == null) return;
            RefreshList();
            if (FHeaderId > 0) LoadRecord(FHeaderId);
            else if (_formStat == eFormStat.New && !_ExportMode) SetNewMode(true);
        }

        void EnsureColumns()
        {
            if (FColumnsCreated || FData == null || _operationclass == null) return;
            FColumnsCreated = true;
            CreateGridColumn();
        }

        /// <summary>Makes the rows grid's columns (ColInfo).</summary>
        protected virtual void CreateGridColumn()
        {
        }

        /// <summary>The record list of the state chosen (normal, temporary, deleted, all).</summary>
        protected void RefreshList()
        {
            var mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.GetManualFilters().AddRange(_methodinfo.Filters.GetManualFilters());
            if (!rbAllVoucher.Checked)
                mi.Filters.AddManualFilters("ifnull(IsDeleted, 0)", rbDeleted.Checked ? 1 : 0, Types.FilterInfo.eOperationType.Equal);
            if (rbNormal.Checked || rbTempSave.Checked)
                mi.Filters.AddManualFilters("ifnull(VoucherStat, 2)", 1, rbTempSave.Checked ? Types.FilterInfo.eOperationType.Equal : Types.FilterInfo.eOperationType.NotEqual);
            var list = _operationclass.MainShow(FData.SessionId, mi);
            string error = "";
            if (!_operationclass.SetDataGrid1(GridTop, _arrInfoColumnValue, ref error, list))
                FData.MiddleLayer.MessageCenter.ShowMessageError(error);
            txtVoucherCount.Text = list.Rows.Count.ToString();
            GridList.DataSource = list.Copy();
            SelectListRow();
        }

        void SelectListRow()
        {
            object id = _operationclass.KeyField.Value;
            var rows = GridTop.gridMain.GetRows();
            int index = -1;
            for (int i = 0; i < rows.Length; i++)
                if (_formStat != eFormStat.New && id != null && Convert.ToString(((DataRowView)rows[i].DataRow).Row[_operationclass.KeyFieldName]) == Convert.ToString(id))
                    index = rows[i].RowIndex;
            GridTop.gridMain.MoveTo(index);
        }

        /// <summary>Opens the record of the id: header in the controls, rows in the grid.</summary>
        public void LoadRecord(int AId)
        {
            EnsureColumns();
            var header = _operationclass.MainMDShowSelect(FData.SessionId, AId);
            if (header.Rows.Count == 0) return;
            _operationclass.LoadHeader(header.Rows[0]);
            BindDetail(ShowDetail(AId));
            _formStat = eFormStat.Edit;
            Func<string, string> value = c => header.Columns.Contains(c) ? Convert.ToString(header.Rows[0][c]) : "";
            lblVoucherStatus.Text = value("IsDeleted") == "1" ? "حذف شده" : value("VoucherStat") == "1" ? "موقت" : "";
            SelectListRow();
            SetCommandsState();
            TabMain.SelectedTab = tpHeader;
            if (OpenDetail != null) OpenDetail(this, EventArgs.Empty);
        }

        /// <summary>Opens the record of the list whose number (VoucherNo) is typed.</summary>
        public bool OpenByNumber(string ANumber)
        {
            var list = _operationclass.MainShow(FData.SessionId, _methodinfo);
            var row = list.Rows.Cast<DataRow>().FirstOrDefault(r => list.Columns.Contains("VoucherNo") && Convert.ToString(r["VoucherNo"]) == ANumber.Trim());
            if (row == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("سندی با این شماره نیست");
                return false;
            }
            LoadRecord(Convert.ToInt32(row[_operationclass.KeyFieldName]));
            return true;
        }

        void BindDetail(DataTable ADetail)
        {
            DetailGrid.stringGrid.Bind(ADetail);
            ADetail.DefaultView.ListChanged += (s, e) => DetailGrid.OnRowChanged();
            DetailGrid.OnRowChanged();
        }

        /// <summary>The rows of the record.</summary>
        protected virtual DataTable ShowDetail(object Key)
        {
            return _operationclass.ShowDetail(FData.SessionId, Convert.ToInt32(Key), _ShowVoucherPlaceInfo);
        }

        #endregion

        #region Commands

        void CommandBar_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == btnNew) SetNewMode(true);
            else if (e.Command == btnSave) SaveChange(false);
            else if (e.Command == btnSaveTemp) SaveChange(true);
            else if (e.Command == btnDelete) DoDelete();
            else if (e.Command == btnCopy) DoCopy();
            else if (e.Command == btnCancel) { if (_formStat == eFormStat.Edit) LoadRecord(Convert.ToInt32(_operationclass.KeyField.Value)); else SetNewMode(true); }
            else if (e.Command == btnRefresh) RefreshList();
        }

        /// <summary>An empty rows table of the operation holding the rows handed over (FDefaultDetail).</summary>
        DataTable NewDetailWithDefaults(TBaseMasterDetailOperation AOperation)
        {
            var detail = AOperation.NewDetailTable();
            if (FDefaultDetail != null)
                foreach (DataRow r in FDefaultDetail.Rows)
                {
                    var row = detail.NewRow();
                    foreach (DataColumn c in FDefaultDetail.Columns)
                        if (detail.Columns.Contains(c.ColumnName)) row[c.ColumnName] = r[c];
                    detail.Rows.Add(row);
                }
            return detail;
        }

        /// <summary>Empties the header and the rows for a new record (or the rows handed over).</summary>
        protected virtual bool SetNewMode(bool CanChangeTabOnEmpty)
        {
            EnsureColumns();
            _formStat = eFormStat.New;
            var header = _ExportMode ? ExportHeaderRow() : null;
            _operationclass.LoadHeader(header);
            _operationclass.SetAutoNumberField(FData.SessionId);
            txtVoucherNumber.Text = Convert.ToString(_operationclass.KeyField.Value == null ? GetFieldValue("VoucherNo") : null);
            BindDetail(NewDetailWithDefaults(_operationclass));
            lblVoucherStatus.Text = "";
            GridTop.gridMain.MoveTo(-1);
            SetCommandsState();
            if (CanChangeTabOnEmpty) TabMain.SelectedTab = tpHeader;
            return true;
        }

        /// <summary>New, refresh and save always; delete and copy for an opened record.</summary>
        void SetCommandsState()
        {
            var opened = _formStat == eFormStat.New ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True;
            btnNew.Enabled = btnRefresh.Enabled = btnSave.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            btnDelete.Enabled = btnCopy.Enabled = opened;
        }

        object GetFieldValue(string AName)
        {
            var f = _operationclass.GetFieldInfos().FirstOrDefault(x => x.FieldName == AName);
            return f == null ? null : f.Value;
        }

        /// <summary>Checks and stores the header and rows; temporary save skips the final checks.</summary>
        protected virtual bool SaveChange(bool IsTempSave)
        {
            var detail = (DataTable)DetailGrid.stringGrid.DataSource;
            DetailGrid.stringGrid.UpdateData();
            string error = "";
            bool wasTemp = lblVoucherStatus.Text == "موقت";
            if (!IsTempSave && !_operationclass.CheckVoucher(FData.SessionId, detail, ref error))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(error);
                return false;
            }
            int id = IsTempSave ? _operationclass.DoSaveChangeTemp(FData.SessionId, detail, ref error)
                : wasTemp ? _operationclass.MainUpdateTemp(FData.SessionId, detail, ref error)
                : _ExportMode && ExportSave != null ? ExportSaveChange(detail, ref error)
                : _operationclass.DoSaveChange(FData.SessionId, detail, ref error);
            if (id == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ذخیره اطلاعات: " + error);
                return false;
            }
            _formStat = eFormStat.Edit;
            RefreshList();
            LoadRecord(id);
            RaiseAfterSuccessFullSave();
            return true;
        }

        /// <summary>Deletes the current record (to the deleted ones when CheckDelIsDeleted says so) after the user agrees.</summary>
        protected virtual bool DoDelete()
        {
            if (_formStat == eFormStat.New) return false;
            int id = Convert.ToInt32(_operationclass.KeyField.Value);
            var dr = GridTop.GetCurrentRow(false) ?? _operationclass.MainMDShowSelect(FData.SessionId, id).Rows.Cast<DataRow>().FirstOrDefault();
            if (dr == null || !CheckBeforDel(dr)) return false;
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_NoYes("آیا مایل به حذف سند میباشید؟")) return false;
            bool deleteTemp = false;
            CheckDelIsDeleted(dr, ref deleteTemp);
            bool ok = deleteTemp ? _operationclass.MainDeleteTemp(FData.SessionId, id) : _operationclass.MainDelete(FData.SessionId, id);
            RefreshList();
            SetNewMode(true);
            return ok;
        }

        protected virtual bool CheckBeforDel(DataRow dr)
        {
            return true;
        }

        protected virtual bool CheckDelIsDeleted(DataRow dr, ref bool DeleteTemp)
        {
            DeleteTemp = false;
            return false;
        }

        protected virtual bool CheckBeforMultiSave(DataRow dr, out string err)
        {
            err = "";
            return true;
        }

        /// <summary>Makes the shown record a new one with the same header values and rows.</summary>
        protected virtual bool DoCopy()
        {
            if (_formStat == eFormStat.New) return false;
            var rows = ((DataTable)DetailGrid.stringGrid.DataSource).Copy();
            _operationclass.ReadHeaderControls();
            var values = _operationclass.GetFieldInfos().ToDictionary(f => f, f => f.Value);
            _operationclass.KeyField.Value = null;
            _operationclass.SetAutoNumberField(FData.SessionId);
            object number = GetFieldValue("VoucherNo");
            foreach (var f in _operationclass.GetFieldInfos().Skip(1))
                if (f.FieldName == "VoucherHeaderID") f.Value = null; // a copy is its own header
                else if (f.FieldName != "VoucherNo" && f.FieldName != "VoucherStat" && f.FieldName != "SystemId" && f.FieldName != "FormId") f.Value = values[f];
            txtVoucherNumber.Text = Convert.ToString(number);
            var detail = _operationclass.NewDetailTable();
            foreach (DataRow r in rows.Rows)
                if (r.RowState != DataRowState.Deleted) detail.Rows.Add(r.ItemArray)[_operationclass.DetailOperation.KeyField.GridFieldName] = DBNull.Value;
            BindDetail(detail);
            _formStat = eFormStat.New;
            lblVoucherStatus.Text = "";
            GridTop.gridMain.MoveTo(-1);
            SetCommandsState();
            return true;
        }

        protected virtual void DoAfterInportFromExcel()
        {
        }

        protected virtual Type[] GetMethodParameterType(string ClassName, string MethodName)
        {
            return new Type[0];
        }

        #endregion

        #region Tabs.Sums

        protected virtual void uiTab1_SelectedTabChanged(object sender, TabEventArgs e)
        {
        }

        /// <summary>Shows the debit and credit totals of the rows in the status bar.</summary>
        protected void SetTSum(object ADataSource)
        {
            var dt = ADataSource as DataTable;
            if (dt == null || !dt.Columns.Contains("Bed") && !dt.Columns.Contains("Sum_Bed")) return;
            string bed = dt.Columns.Contains("Bed") ? "Bed" : "Sum_Bed", bes = dt.Columns.Contains("Bes") ? "Bes" : "Sum_Bes";
            var rows = dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
            sbBaseMain.Text = "جمع بدهکار: " + rows.Sum(r => Types.ObjectExtensions.ToDecimalDBNULL(r[bed], 0)).ToString("#,0")
                + "   جمع بستانکار: " + rows.Sum(r => Types.ObjectExtensions.ToDecimalDBNULL(r[bes], 0)).ToString("#,0");
        }

        /// <summary>Shows the refer columns' numbers as whole numbers.</summary>
        protected void SetReferDigit(PrimaryGrid AGrid)
        {
            var column = AGrid.RootTable.Columns["ColumnReferCount"];
            if (column != null) column.FormatString = "#,0";
        }

        /// <summary>Shows the sum of the amount columns of the list in its total row.</summary>
        protected void SetGridTotals(GridEX AGrid)
        {
            foreach (var c in AGrid.RootTable.Columns.Where(c => c.DataMember != null && c.DataMember.StartsWith("Sum_")))
                c.AggregateFunction = AggregateFunction.Sum;
        }

        #endregion
    }
}
