/*
 * Builds the accounting voucher entry form on top of the shared master-detail form. Each
 * constructor except the parameterless one runs InitForm, which creates the voucher, voucher type,
 * account, four detail-level (tafsili) and currency operation objects and binds them to search
 * boxes for lookups. InitForm also wires detail-grid events and context-menu commands. Most of
 * those handlers are short aliases at the end that forward to a lazily created DetailGridHandlers
 * or to methods in other parts of the class. Some constructors then change InitForm's defaults:
 * they fix the system id, lock editing, preset the voucher type or filter the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using AccVoucherType = BaseOperationClass.Accounting.AccVoucherType;
using DataApp;
using ReportForm;
using Types;
using BaseOperationClass.Common;
using MHMiddle;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using CustomControls;
using System.Windows.Forms.VisualStyles;
namespace AccF
{
    public partial class frmAccVoucherNew : frmMasterDetail
    {
        #region عملیات
        AccVoucher accvoucheroperation;
        AccVoucherType voucherTypeoperation;
        AccAccount accountOperation;
        AccTafsili tafsiliOperation;
        AccTafsili tafsiliOperation2;
        AccTafsili tafsiliOperation3;
        AccTafsili tafsiliOperation4;
        ComCurrency currencyOperation;
        AccAccountDesc accAccountDescOperation;
        #endregion
        /// <summary>
        /// System id kept for the voucher; defaults to 5 and is overwritten only by the
        /// constructors that take a SystemId argument.
        /// </summary>
        private int SystemId = 5;
        /// <summary>
        /// Set to true only by the (AData, SystemId, Nothing) constructor, which also filters the
        /// voucher list by that system id.
        /// </summary>
        private bool POperationFromOutSide = false;
        protected GridEXFormatStyle _formatstyleBlue;
        /// <summary>
        /// Copied from the accounting settings in InitForm; stays false when the parameterless
        /// constructor is used.
        /// </summary>
        bool IsCurrencyInVoucher;
        /// <summary>
        /// Lock flag copied from the AccLock argument; the locked constructor stores it only when
        /// the flag is true.
        /// </summary>
        private bool AccLock_ = false;
        protected bool _IsBudgetForm;

        private System.ComponentModel.IContainer components;
        private CustomEdit txtEdit1 = new CustomEdit { Name = "txtEdit1", Location = new Point(300, 60), Width = 500 };
        private CustomEdit txtEdit2 = new CustomEdit { Name = "txtEdit2", Location = new Point(300, 35), Width = 80 };
        protected CustomEdit txtDetailDesc;
        protected CustomEdit txtSevenDesc;
        protected CustomEdit txtSixthDesc;
        protected CustomEdit txtFifthDesc;
        protected CustomEdit txtTafsiliDesc;
        protected CustomEdit txtMoeenDesc;
        protected CustomEdit txtColDesc;
        protected CustomEdit txtGroupDesc;
        protected System.Windows.Forms.Label label5;
        protected CustomEdit txtRemain;
        protected System.Windows.Forms.Label label4;
        protected CustomEdit txtBesSum;
        protected System.Windows.Forms.Label label3;
        protected CustomEdit txtBedSum;
        private SearchBox sbAccount = new SearchBox();
        private SearchBox sbTafsili4 = new SearchBox();
        private SearchBox sbTafsili2 = new SearchBox();
        private SearchBox sbTafsili = new SearchBox();
        private SearchBox sbTafsili3 = new SearchBox();
        private SearchBox sbVoucherType = new SearchBox { Name = "sbVoucherType", Location = new Point(400, 35), Width = 200 };
        private SearchBox sbCurrency;
        private CustomEdit txtEdit3;
        private SearchBox sbSearch = new SearchBox();
        private CustomMaskEdit txtMaskEdit;
        private CustomEdit txtEdit4;
        private SearchBox sbCurrency2 = new SearchBox { Location = new Point(150, 35), Width = 120 };
        private UICommand cmdCommand1 = new UICommand("cmdCommand1", "اسناد مرتبط");
        private UICommand cmdCommand2 = new UICommand("cmdCommand2", "تایید اسناد");

        #region سازنده
        /// <summary>
        /// Runs only InitializeComponent, not InitForm, so the operation objects, search-box
        /// bindings, grid events and menu items are never set up on this path.
        /// </summary>
        public frmAccVoucherNew()
            : base()
        {
            InitializeComponent();
        }

        public frmAccVoucherNew(TData AData)
            : base(AData)
        {
            InitForm();
        }

        public frmAccVoucherNew(TData AData, Int32 HeaderId)
            : base(AData, HeaderId)
        {
            InitForm();
        }

        public frmAccVoucherNew(TData AData, Int32 HeaderId, Int32 DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitForm();
        }

        /// <summary>
        /// Builds the form over a given operation and detail table. Order matters here: InitForm
        /// makes btnSaveTemp visible, and the assignment after it hides the button again. Disabling
        /// sbVoucherType after InitForm keeps the voucher type from being changed.
        /// </summary>
        public frmAccVoucherNew(TData AData, TBaseMasterDetailOperation Operation, System.Data.DataTable DetailTable, List<TAccInfo> ai, int SystemId, bool AccLock)
            : base(AData, Operation, DetailTable, ai, AccLock)
        {
            InitForm();
            this.SystemId = SystemId;
            sbVoucherType.Enabled = false;
            AccLock_ = AccLock;
            btnSaveTemp.Visible = Janus.Windows.UI.InheritableBoolean.False;
        }

        /// <summary>
        /// Presets the voucher type box to key 0 with the shown description once InitForm has bound
        /// the box to the voucher type operation.
        /// </summary>
        public frmAccVoucherNew(TData AData, System.Data.DataTable DetailTable)
            : base(AData, DetailTable)
        {
            InitForm();
            sbVoucherType.Desc1Value = "حواله داخلی";
            sbVoucherType.KeyValue = 0;
        }

        /// <summary>
        /// Adds an equality filter on the header's SystemId to the list method info. Every voucher
        /// listed through _methodinfo is then limited to the given system.
        /// </summary>
        public frmAccVoucherNew(TData AData, int SystemId, bool Nothing)
            : base(AData)
        {
            InitForm();
            this.SystemId = SystemId;
            POperationFromOutSide = true;
            _methodinfo.Filters.AddManualFilters("AccVoucherHeader.SystemId ", SystemId, FilterInfo.eOperationType.otEqual);
        }
        public frmAccVoucherNew(TData AData, int HeaderId, int SystemId, bool Nothing)
            : base(AData, HeaderId)
        {
            InitForm();
            this.SystemId = SystemId;
        }
        /// <summary>
        /// Chains to the (AData, HeaderId) constructor, so InitForm has already run. When AccLock
        /// is true, the detail grid refuses new rows and edits, the export message is shown, and
        /// the header and list tabs, the second command bar and the extra-info command bar are
        /// hidden.
        /// </summary>
        public frmAccVoucherNew(TData AData, int HeaderId, bool AccLock, bool Nothing)
            : this(AData, HeaderId)
        {
            if (AccLock == true)
            {
                DetailGrid.AllowNewRecord = false;
                DetailGrid.AllowChangeData = false;
                lblExportMess.Visible = true;
                AccLock_ = AccLock;
                tpHeaderDetail.TabVisible = false;
                tpVoucherList.TabVisible = false;
                uiCommandBar2.Visible = false;
                cbOtherInfo.Visible = false;
            }
        }

        #endregion
        #region مقداردهی اولیه فرم
        /// <summary>
        /// Shared setup used by every constructor except the parameterless one. InitializeComponent
        /// runs first, before any control property below is set.
        /// </summary>
        protected void InitForm()
        {
            InitializeComponent();
            // Sets the base-form scan-with-archive flag and shows the temporary-save controls by
            // default; constructors can hide them afterwards.
            _ScanWithArchive = true;
            btnSaveTemp.Visible = Janus.Windows.UI.InheritableBoolean.True;
            rbTempSave.Visible = true;
            _formatstyleBlue = new GridEXFormatStyle();
            _formatstyleBlue.ForeColor = Color.Blue;


            // The voucher operation becomes the base form's _operationclass below, so every
            // master-detail action of the base form goes through this instance.
            accvoucheroperation = new BaseOperationClass.Accounting.AccVoucher(FData.MiddleLayer);

            accAccountDescOperation = new AccAccountDesc(FData.MiddleLayer);

            // Relations are added only when the form is not in export mode.
            if (!_ExportMode)
                AddRelations();
            OpenDetail += new EventHandler(frm_OpenDetail);
            GridList.gridMain.FilterApplied += new EventHandler(GridList_FilterApplied);
            _operationclass = accvoucheroperation;

            #region نوع سند
            voucherTypeoperation = new AccVoucherType(FData.MiddleLayer);

            // One shared method info carries a flags filter and serves as the data source for both
            // the voucher type box and the account box. The list's own _methodinfo gets a
            // different flags filter.
            TBaseOperation.TMethodInfo mi = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters("IndExcptFrmVchrSrch", 10, FilterInfo.eOperationType.otFlags);
            _methodinfo.Filters.AddManualFilters("TypeDetailAccess", 10, FilterInfo.eOperationType.otFlags);

            sbVoucherType.MethodGetData = mi.GetData;
            sbVoucherType.SetDataGrid = voucherTypeoperation.SetDataGrid1;
            sbVoucherType.KeyFieldName = voucherTypeoperation.KeyFieldName;
            sbVoucherType.Desc1FieldName = voucherTypeoperation.VoucherTypeDesc.GridFieldName;
            #endregion
            #region حساب

            accountOperation = new AccAccount(FData.MiddleLayer);
            // Only the full code and description columns of the account operation are made visible
            // for the lookup grid.
            accountOperation.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { accountOperation.AccountFullCode, accountOperation.AccountDesc });
            // ReOpenDataTable is true for the account and tafsili boxes but false for the two
            // currency boxes.
            sbAccount.ReOpenDataTable = true;
            sbAccount.NewRecordClass = accountOperation;
            sbAccount.MethodGetData = mi.GetData;
            sbAccount.SetDataGrid = accountOperation.SetDataGrid1;
            sbAccount.KeyFieldName = accountOperation.KeyFieldName;
            sbAccount.Desc1FieldName = accountOperation.AccountFullCode.FieldName;
            sbAccount.Desc2FieldName = accountOperation.AccountDesc.GridFieldName;
            #endregion
            #region تفصیلی1
            // Each of the four tafsili levels has its own AccTafsili instance for the lookup grid
            // and field names. The boxes' Excel data comes from GetTafsiliNameListForExcel to
            // GetTafsiliNameListForExcel4, which map to ShowTafsiliLevel0 to ShowTafsiliLevel3 on
            // the handlers.
            tafsiliOperation = new AccTafsili(FData.MiddleLayer);
            tafsiliOperation.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { tafsiliOperation.TafsiliCode, tafsiliOperation.TafsiliDesc });
            sbTafsili.NewRecordClass = tafsiliOperation;
            sbTafsili.SetDataGrid = tafsiliOperation.SetDataGrid1;
            sbTafsili.KeyFieldName = tafsiliOperation.KeyFieldName;
            sbTafsili.Desc1FieldName = tafsiliOperation.TafsiliCode.FieldName;
            sbTafsili.Desc2FieldName = tafsiliOperation.TafsiliDesc.FieldName;
            sbTafsili.MethodExcelGetData = GetTafsiliNameListForExcel;
            sbTafsili.ReOpenDataTable = true;

            #endregion
            #region تفصیلی2
            tafsiliOperation2 = new AccTafsili(FData.MiddleLayer);
            tafsiliOperation2.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { tafsiliOperation2.TafsiliCode, tafsiliOperation2.TafsiliDesc });
            sbTafsili2.SetDataGrid = tafsiliOperation2.SetDataGrid1;
            sbTafsili2.NewRecordClass = tafsiliOperation;
            sbTafsili2.KeyFieldName = tafsiliOperation2.KeyFieldName;
            sbTafsili2.Desc1FieldName = tafsiliOperation2.TafsiliCode.FieldName;
            sbTafsili2.Desc2FieldName = tafsiliOperation2.TafsiliDesc.GridFieldName;
            sbTafsili2.MethodExcelGetData = GetTafsiliNameListForExcel2;
            sbTafsili2.ReOpenDataTable = true;
            #endregion
            #region تفصیلی3
            tafsiliOperation3 = new AccTafsili(FData.MiddleLayer);
            tafsiliOperation3.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { tafsiliOperation3.TafsiliCode, tafsiliOperation3.TafsiliDesc });
            sbTafsili3.SetDataGrid = tafsiliOperation3.SetDataGrid1;
            sbTafsili3.NewRecordClass = tafsiliOperation;
            sbTafsili3.KeyFieldName = tafsiliOperation3.KeyFieldName;
            sbTafsili3.Desc1FieldName = tafsiliOperation3.TafsiliCode.FieldName;
            sbTafsili3.Desc2FieldName = tafsiliOperation3.TafsiliDesc.GridFieldName;
            sbTafsili3.MethodExcelGetData = GetTafsiliNameListForExcel3;
            sbTafsili3.ReOpenDataTable = true;
            #endregion
            #region تفصیلی4
            tafsiliOperation4 = new AccTafsili(FData.MiddleLayer);
            tafsiliOperation4.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { tafsiliOperation4.TafsiliCode, tafsiliOperation4.TafsiliDesc });
            sbTafsili4.SetDataGrid = tafsiliOperation4.SetDataGrid1;
            sbTafsili4.NewRecordClass = tafsiliOperation;
            sbTafsili4.KeyFieldName = tafsiliOperation4.KeyFieldName;
            sbTafsili4.Desc1FieldName = tafsiliOperation4.TafsiliCode.FieldName;
            sbTafsili4.Desc2FieldName = tafsiliOperation4.TafsiliDesc.GridFieldName;
            sbTafsili4.MethodExcelGetData = GetTafsiliNameListForExcel4;
            sbTafsili4.ReOpenDataTable = true;

            #endregion
            #region ارز
            // Both currency boxes share one ComCurrency instance and the same list method,
            // GetCurrencyNameListData, which goes to Handlers.ShowOther.
            currencyOperation = new ComCurrency(FData.MiddleLayer);
            currencyOperation.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { currencyOperation.CurrencyDesc });
            sbCurrency.SetDataGrid = currencyOperation.SetDataGrid1;
            sbCurrency.NewRecordClass = currencyOperation;
            sbCurrency.KeyFieldName = currencyOperation.KeyFieldName;
            sbCurrency.Desc1FieldName = currencyOperation.CurrencyDesc.GridFieldName;
            sbCurrency.MethodGetData = GetCurrencyNameListData;
            sbCurrency.ReOpenDataTable = false;

            sbCurrency2.SetDataGrid = currencyOperation.SetDataGrid1;
            sbCurrency2.NewRecordClass = currencyOperation;
            sbCurrency2.KeyFieldName = currencyOperation.KeyFieldName;
            sbCurrency2.Desc1FieldName = currencyOperation.CurrencyDesc.GridFieldName;
            sbCurrency2.MethodGetData = GetCurrencyNameListData;
            sbCurrency2.ReOpenDataTable = false;

            IsCurrencyInVoucher = FData.SysSetting.AccSetting.IsCurrencyInVoucher;
            // Each grid event handler is an alias defined later in this part. Most forward to
            // DetailGridHandlers, which is created on the first event that needs it.
            DetailGrid.GridCurrentCellChanged += new EventHandler(magridview_CurrentCellChanged);
            DetailGrid.stringGrid.ChangedAnyValue += new StringGrid.OnChangedAnyValue(dgDetail_ChangedAnyValue);
            DetailGrid.RowChanged += new EventHandler(DetailGrid_RowChanged);
            DetailGrid.stringGrid.SelectedBox += new StringGrid.OnSelectedBox(dgDetail_SelectedBox);
            DetailGrid.stringGrid.MethodSearchBoxFormShowingBefore += new SearchBox.OnShowing(DetailGrid_MethodSearchBoxFormShowingBefore);
            // When a first-level tafsili is picked in sbTafsili, AccDisplayOdMoeen_SearchFormAfter
            // runs.
            sbTafsili.Selected += new SearchBox.OnSelected(AccDisplayOdMoeen_SearchFormAfter);
            #endregion
            #region منوهای داخل گرید جزئیات
            // The same menu-item variable is reused for each entry. Each item's Method is the
            // action it runs, and four of them get function-key shortcuts: F4, F7, F12 and F11.
            // The first item has no shortcut.
            CustomToolStripMenuItem xx = new CustomToolStripMenuItem();
            xx.Text = "درج مستقیم در شرح سطر ها";
            xx.ShortcutKeys = Keys.None;
            xx.Method = AddToMoeenDesc;
            menuStringGrid1.Items.Add(xx);
            xx = new CustomToolStripMenuItem();
            xx.Text = "تعدیل";
            xx.ShortcutKeyDisplayString = "F4";
            xx.ShortcutKeys = Keys.F4;
            xx.Method = ExchangeBedBes;
            menuStringGrid1.Items.Add(xx);
            xx = new CustomToolStripMenuItem();
            xx.Text = "مانده سند";
            xx.ShortcutKeyDisplayString = "F7";
            xx.ShortcutKeys = Keys.F7;
            xx.Method = SetVoucherRemainInRow;
            menuStringGrid1.Items.Add(xx);
            xx = new CustomToolStripMenuItem();
            xx.Text = "ترازهای معلق"; xx.ShortcutKeyDisplayString = "F12";
            xx.ShortcutKeys = Keys.F12;
            xx.Method = ShowGardesh;
            menuStringGrid1.Items.Add(xx);
            xx = new CustomToolStripMenuItem();
            xx.Text = "گزارش حساب";
            xx.ShortcutKeyDisplayString = "F11";
            xx.ShortcutKeys = Keys.F11;
            xx.Method = ShowReport;
            menuStringGrid1.Items.Add(xx);
            #endregion

            // The session info call runs before PlaceCount is read. The fifth, sixth and seventh
            // description boxes appear only when PlaceCount exceeds 4, 5 and 6. With PlaceCount 5,
            // the fifth box shows and the sixth and seventh stay hidden.
            FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            txtFifthDesc.Visible = FData.PlaceCount > 4;
            txtSixthDesc.Visible = FData.PlaceCount > 5;
            txtSevenDesc.Visible = FData.PlaceCount > 6;
        }
        #endregion
        #region کاربردهای بیرونی
        /// <summary>
        /// Passes the flag straight to the voucher operation. That object exists only after
        /// InitForm, so the form must come from a constructor that runs it.
        /// </summary>
        public void SetFromCurrencyVoucher(bool Val)
        {
            accvoucheroperation.SetFromCurrencyVoucher(Val);
        }
        #endregion
        #region نام های دیگر فیلدها و متدها در بخش های فرم
        // The other parts of the form and the designer name these fields, boxes and handlers otherwise.
        AccVoucher FVoucher => accvoucheroperation;
        /// <summary>
        /// Read-only aliases that return the same objects created in InitForm. They hold no state
        /// of their own.
        /// </summary>
        AccAccount _Account => accountOperation;
        AccTafsili _Tafsili => tafsiliOperation;
        AccTafsili _FifthTafsili => tafsiliOperation2;
        AccTafsili _SixthTafsili => tafsiliOperation3;
        AccTafsili _SeventhTafsili => tafsiliOperation4;
        ComCurrency _Currency => currencyOperation;
        /// <summary>
        /// The search-box aliases point to the fields declared above, so sbMoeen and sbAccount are
        /// the same box.
        /// </summary>
        SearchBox sbMoeen => sbAccount;
        SearchBox sbFifth => sbTafsili2;
        SearchBox sbSixth => sbTafsili3;
        SearchBox sbSeventh => sbTafsili4;
        SearchBox sbDetailDescription => sbSearch;

        DetailGridHandlers FHandlers;
        /// <summary>
        /// Creates DetailGridHandlers on first access, with this form as owner and the list method
        /// info, and caches it in FHandlers. Later calls reuse the same instance.
        /// </summary>
        DetailGridHandlers Handlers => FHandlers ?? (FHandlers = new DetailGridHandlers { Owner = this, VTmi = _methodinfo });
        /// <summary>
        /// Recomputes the column sums from the detail string grid.
        /// </summary>
        void CalcSumRow() => SumColumns_Update(DetailGrid.stringGrid);
        /// <summary>
        /// Checks a detail row's base account info through CheckRowAccountBaseInfo.
        /// </summary>
        void FillAccCustEditFromDetail(DataRow row) => CheckRowAccountBaseInfo(row);
        DataTable MoeenList_Get(string filter) => Handlers.ShowMoeen(filter);
        /// <summary>
        /// Unlike the neighbouring aliases, this one goes to ShowMoeenTafsiliLevel0 on the form
        /// rather than to the handlers.
        /// </summary>
        DataTable AccDisplayOdMoeenAccountID_MethodGetData(string filter) => ShowMoeenTafsiliLevel0(filter);
        DataTable AccDisplayOdVouchertype_omMethodGetData(string filter) => Handlers.ShowMain(filter);
        /// <summary>
        /// Both the moeen lookup and the kol lookup are served by the same ShowMoeen call.
        /// </summary>
        DataTable AccDisplayOdMoeen_OnMethodGetData(string filter) => Handlers.ShowMoeen(filter);
        DataTable AccDisplayOdKol_OnMethodGetData(string filter) => Handlers.ShowMoeen(filter);
        DataTable GetTafsiliNameListForExcel() => Handlers.ShowTafsiliLevel0();
        DataTable GetTafsiliNameListForExcel2() => Handlers.ShowTafsiliLevel1();
        DataTable GetTafsiliNameListForExcel3() => Handlers.ShowTafsiliLevel2();
        DataTable GetTafsiliNameListForExcel4() => Handlers.ShowTafsiliLevel3();
        DataTable GetCurrencyNameListData(string filter) => Handlers.ShowOther(filter);
        /// <summary>
        /// When the base form raises OpenDetail, the detail grid's visibility is reset.
        /// </summary>
        void frm_OpenDetail(object sender, EventArgs e) => SetDetailGridVisible();
        void magridview_CurrentCellChanged(object sender, EventArgs e) => Handlers.OnCurrentRowChanged(sender, e);
        void dgDetail_ChangedAnyValue(object sender, ChangedAnyValueEventArgs e) => Handlers.OnDetailValueChanged(sender, e);
        void DetailGrid_RowChanged(object sender, EventArgs e) => Handlers.OnDetailGridChanged(sender, e);
        void dgDetail_SelectedBox(object sender, SelectedBoxEventArgs e) => AccDisplayOdTafsili_AfterSelected(sender, e);
        /// <summary>
        /// Load order matters: the header controls are placed on tpHeader and the two commands are
        /// added to the command bar first, so frmAccVoucherNew_Load runs with them already in
        /// place.
        /// </summary>
        void Form1Load(object sender, EventArgs e)
        {
            tpHeader.Controls.AddRange(new Control[] { sbVoucherType, txtEdit1, txtEdit2, sbCurrency2, txtExtraNumber, txtSecondNumber });
            cbOtherInfo.Commands.AddRange(new[] { cmdCommand1, cmdCommand2 });
            frmAccVoucherNew_Load(sender, e);
        }
        /// <summary>
        /// Does nothing; row formatting is left to the grid's defaults.
        /// </summary>
        void DetailGridFormattingRow(object sender, RowLoadEventArgs e) { }
        /// <summary>
        /// Custom cell drawing is delegated to DetailGrid_DrawCustomFields.
        /// </summary>
        void DetailGridDarwCustomCellStyle(object sender, DarwCustomCellStyleEventArgs e) => DetailGrid_DrawCustomFields(sender, e);
        /// <summary>
        /// Clicks on the extra-info command bar, including the two commands added at load, go to
        /// cmd_Command.
        /// </summary>
        void cbOtherInfo_CommandClick(object sender, CommandEventArgs e) => cmd_Command(sender, e);
        /// <summary>
        /// These selection and showing handlers have empty bodies and take no action.
        /// </summary>
        void sbWorkshopSelected(object sender, SearchFormOutputData e) { }
        void sbAccountNumberSelected(object sender, SearchFormOutputData e) { }
        void sbWorkshopShowing(object sender) { }
        void sbCurrentVoucherShowing(object sender) { }
        void sbMonthYearShowing(object sender) { }
        void sbCurrencyShowing(object sender) { }
        void sbInvoiceNumberShowing(object sender) { }
        #endregion

    }
}
