/*
 * Builds year-end closing vouchers from the rows of an end-year listing. On opening it stops while
 * draft vouchers exist and hands them to FrmShowVoucherCheck instead. Otherwise it loads the
 * listing into CustomGrid1 with every row checked, and fills a toolbar dropdown with one delete
 * command per existing voucher of type 2. The create command copies the selected rows, optionally
 * split by VoucherPlaceId into two tables, adds a balancing line on the chosen account to each,
 * and opens each table in a frmAccVoucherNew form. A named system mutex is held from then until
 * those voucher forms close, which stops a second run and blocks closing this form meanwhile.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;
using DataApp;
using BaseF2;
using BaseOperationClass.Accounting;
using BaseOperationClass.System;
using Types;
using BaseOperationClass;
using Janus.Windows.GridEX.EditControls;
using CustomControls;
using Reports;
using Janus.Windows.UI.CommandBars;
using System.Threading;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.StatusBar;
using System.Linq;

namespace AccF
{
    /// <summary>
    /// Extends frmBase, whose FData supplies the middle layer, the session id and the SetParentForm
    /// call used throughout this form.
    /// </summary>
    public class frmCloseEndYear : frmBase
    {
        /// <summary>
        /// Shared voucher operation object for the listing: CheckVoucher in InitForm, and
        /// AccShowEndYear and SetDataMDGrid in RefreshGrid. Each voucher to be saved gets its own
        /// AccVoucher instance instead.
        /// </summary>
        private AccVoucher _AccVoucher;
        /// <summary>
        /// Named mutex owned by this form from a create run until its voucher forms close; it is
        /// set to null once released and closed.
        /// </summary>
        private Mutex PrintMutex;

        /// <summary>
        /// System-wide mutex name; the create command and FormClosing both look the mutex up by
        /// this name.
        /// </summary>
        private string sMutex;

        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanelGrid;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelGridContainer;
        private Janus.Windows.UI.Dock.UIPanel uiPanelBottom;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelBottomContainer;
        protected Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand _EditEntry;
        private Janus.Windows.UI.CommandBars.UICommand EditEntry;
        private Janus.Windows.UI.CommandBars.UICommand _EditEntryCommand;
        private CustomControls.SearchBox SearchBoxMoeen;
        private CustomControls.CustomEdit TXT_Ref;
        private CustomControls.CustomGrid CustomGrid1;
        private CustomControls.CustomCheckBox btn_Add;
        private Janus.Windows.UI.CommandBars.UICommand EditEntryCommand;
        private CustomControls.CustomCheckBox Chk_ShowVoucherPlaceInfo;

        /// <summary>
        /// Each constructor sets the mutex name before InitForm, and nothing else in this form
        /// assigns it.
        /// </summary>
        public frmCloseEndYear()
        {
            sMutex = "Eldetra_AccF_Form_frmCloseEndYear";
            InitForm();
        }

        public frmCloseEndYear(TData AData) : base(AData)
        {
            sMutex = "Eldetra__AccF_Form_frmCloseEndYear";
            InitForm();
        }

        /// <summary>
        /// Controls are built first because everything after uses them. Then draft vouchers for the
        /// session's year and place are checked. A null result counts as failure and closes the
        /// form. Any returned rows also close it and open FrmShowVoucherCheck on a copy of them, so
        /// closing goes on only when that list is empty. Only then is the account search box wired
        /// and the grid loaded.
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();
            _AccVoucher = new AccVoucher(FData.MiddleLayer);
            SessionInformation SesInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            DataTable dtVoucherCheck = _AccVoucher.CheckVoucher(FData.SessionId, SesInfo.YearId, SesInfo.PlaceId);
            if (dtVoucherCheck == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در عملیات مورد نظر", null);
                this.Close();
                return;
            }
            if (dtVoucherCheck.Rows.Count > 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("اسناد پیش نویس ثبت شده وجود دارند و لازم است قبل از تسویه عملیات زیر انجام شود.", false);

                FrmShowVoucherCheck frmChkVch = new FrmShowVoucherCheck(FData, dtVoucherCheck.Copy());
                // Reading Handle creates the new form's window handle before Show; the voucher
                // forms below are registered the same way.
                FData.SetParentForm(frmChkVch.Handle.ToInt32());
                frmChkVch.Show();
                this.Close();
                return;

            }

            AccAccount _Moeen = new AccAccount(FData.MiddleLayer);

            // The search box calls this to fill its list; the sort expression is ignored and the
            // full MoeenShow result is returned.
            SearchBoxMoeen.MethodGetData = delegate(string SortExpression)
            {
                return _Moeen.MoeenShow(FData.SessionId, null);
            };
            SearchBoxMoeen.SetDataGrid = _Moeen.SetDataGrid1;

            // These field names decide what KeyValue, Desc1Value and Desc2Value hold, and the
            // create command copies those into each balancing line's AccountID, code and title.
            SearchBoxMoeen.KeyFieldName = _Moeen.KeyFieldName;
            SearchBoxMoeen.Desc1FieldName = _Moeen.AccountFullCode.GridFieldName;
            SearchBoxMoeen.Desc2FieldName = _Moeen.AccountDesc.GridFieldName;
            RefreshGrid();
        }

        /// <summary>
        /// Rebuilds the delete dropdown first, then reloads the end-year listing with the place
        /// checkbox's value and binds it to CustomGrid1. Checking all records afterward means each
        /// fresh load starts with every row selected, so the create command takes all of them
        /// unless the user unchecks some.
        /// </summary>
        protected void RefreshGrid()
        {
            AddVoucherForDelete();
            _AccVoucher.AccShowEndYear(FData.SessionId, null, 2, null, _ShowVoucherPlaceInfo, Chk_ShowVoucherPlaceInfo.Checked);
            string errorMessage = "";
            _AccVoucher.SetDataMDGrid(CustomGrid1, (DataTable)null, ref errorMessage, null);
            CustomGrid1.btnShowSelector_Click();
            CustomGrid1.gridMain.CheckAllRecords();
        }

        /// <summary>
        /// Reacts only to EditEntry. The checks run in order: a closing account must be chosen,
        /// then at least one grid row must be selected. Both come before any table is built or the
        /// mutex is touched.
        /// </summary>
        protected void uiCommandBar1_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == EditEntry)
            {
                if (SearchBoxMoeen.KeyValue == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("انتخاب حساب قطعی جهت انتساب سند اختتامیه الزامی است", null);
                    return;
                }
                List<DataRow> lDataRow = CustomGrid1.GetSelectedDataRow();
                if (lDataRow == null || lDataRow.Count <= 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("فاکتوری جهت ایجاد سند اختتامیه انتخاب نشده است", false);
                    return;
                }
                DataTable dtMain = null;
                DataTable dtMain1 = null;
                // CopyToDataTable builds a new table from the selected rows, so the edits below
                // change the copies and not the grid's own rows.
                DataTable dt = DataTableExtensions.CopyToDataTable(lDataRow);
                if (btn_Add.Checked)
                {
                    // In split mode the selected rows are divided by VoucherPlaceId into two
                    // tables. Each table is opened in its own voucher form. A side with no rows
                    // has none to copy: the first form then opens empty, and the second is not made.
                    DataRow[] rows = dt.Select("VoucherPlaceId<>68"), rows1 = dt.Select("VoucherPlaceId=68");
                    dtMain = rows.Length > 0 ? DataTableExtensions.CopyToDataTable(rows) : dt.Clone();
                    dtMain1 = rows1.Length > 0 ? DataTableExtensions.CopyToDataTable(rows1) : null;

                }
                else
                {
                    // Without split mode all selected rows go into a single voucher, and dtMain1
                    // stays null.
                    dtMain = dt.Copy();
                }

                #region [ Open Voucher ]

                #region [ Set RowState To Add ]

                    // Each copied row is given the Added state before being handed to the voucher
                    // form; rows already Added are left as they are.
                    if (dtMain != null)
                    {
                        foreach (DataRow dr in dtMain.Rows)
                        {
                            if (dr.RowState != DataRowState.Added)
                                dr.SetAdded();
                        }
                    }
                #endregion

                    if (dtMain1 != null)
                    {
                        foreach (DataRow dr in dtMain1.Rows)
                        {
                            if (dr.RowState != DataRowState.Added)
                                dr.SetAdded();
                        }
                    }

                #region [ Add New Row ]
                    if (dtMain != null)
                    {
                        // Outside split mode AddNewRow returns the Bed total minus the Bes total:
                        // rows of Bed 1000 and Bes 750 give 250, so a line of Bes 250 on the
                        // chosen account is added. A result of zero, including an empty table,
                        // adds no line.
                        decimal TotalDebit = AddNewRow(dtMain, true);
                        if (TotalDebit != 0)
                        {
                            DataRow drNew = dtMain.NewRow();
                            // The net goes on the other side, so the voucher balances: a positive net
                            // to Bes, a negative one to Bed as its absolute value (-250 becomes Bed 250).
                            drNew["Bed"] = TotalDebit < 0 ? Math.Abs(TotalDebit) : 0;
                            drNew["Bes"] = TotalDebit > 0 ? TotalDebit : 0;
                            drNew["AccountID"] = SearchBoxMoeen.KeyValue;
                            drNew["MoeenCode"] = drNew["MoeenFullCode"] = SearchBoxMoeen.Desc1Value.ToString();
                            drNew["MoeenDesc"] = drNew["MoeenTitle"] = SearchBoxMoeen.Desc2Value.ToString();
                            // Every balancing line carries the Ref text, and all of its flag
                            // columns are set to false.
                            drNew["Ref"] = TXT_Ref.Text;
                            drNew["HasTafsili1"] = false;
                            drNew["IsEhtesab"] = false;
                            drNew["HasTafsili2"] = false;
                            drNew["HasSanad"] = false;
                            drNew["HasTafsiliRef"] = false;
                            drNew["HasCurrency"] = false;
                            drNew["MoeenCurrency"] = false;
                            dtMain.Rows.Add(drNew);
                        }
                    }

                    if (dtMain1 != null)
                    {
                        // In split mode the second table is totalled on its Bes side, and the
                        // whole total is placed on the Bed side of its balancing line.
                        decimal TotalDebit = AddNewRow(dtMain1, false);
                        if (TotalDebit != 0)
                        {
                            DataRow drNew = dtMain1.NewRow();
                            drNew["Bed"] = TotalDebit;
                            drNew["Bes"] = 0;
                            drNew["AccountID"] = SearchBoxMoeen.KeyValue;
                            drNew["MoeenCode"] = drNew["MoeenFullCode"] = SearchBoxMoeen.Desc1Value.ToString();
                            drNew["MoeenDesc"] = drNew["MoeenTitle"] = SearchBoxMoeen.Desc2Value.ToString();
                            drNew["Ref"] = TXT_Ref.Text;
                            drNew["HasTafsili1"] = false;
                            drNew["IsEhtesab"] = false;
                            drNew["HasTafsili2"] = false;
                            drNew["HasSanad"] = false;
                            drNew["HasTafsiliRef"] = false;
                            drNew["HasCurrency"] = false;
                            drNew["MoeenCurrency"] = false;
                            dtMain1.Rows.Add(drNew);
                        }
                    }


                #endregion

                // If a mutex with this name already exists, createdNew stays false and the run
                // stops with a message. Any exception from OpenExisting is taken to mean no mutex,
                // and a new one is created, already owned by this thread.
                bool createdNew = false;
                try
                {
                    Mutex.OpenExisting(sMutex).Close();
                }
                catch
                {
                    createdNew = true;
                    PrintMutex = new Mutex(true, sMutex, out createdNew);
                }
                // createdNew is also false when the name is created elsewhere between the probe
                // and the constructor, because the constructor then opens the existing mutex
                // without taking ownership.
                if (!createdNew || !PrintMutex.WaitOne())
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("امکان انجام این کار وجود ندارد. فرم مورد نظر قبلا باز شده است");
                    return;
                }
                PrintMutex.ReleaseMutex(); // WaitOne took the new mutex twice; Mono keeps a mutex still owned, and its name, after Close

                // The voucher header gets the server date, the session year, type 2 and system 5.
                // If Initialize fails, the mutex is released and closed so that a later run is not
                // blocked.
                AccVoucher MDO = new AccVoucher(FData.MiddleLayer);
                if (MDO.Initialize(FData.SessionId) == false)
                {
                    PrintMutex.ReleaseMutex();
                    PrintMutex.Close();
                    PrintMutex = null;
                    return;
                }
                SysValue sysValue = new SysValue(FData.MiddleLayer);
                MDO.VoucherDate.Value = sysValue.GetServerDate(FData.SessionId);
                MDO.YearId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
                MDO.VoucherTypeID.Value = 2;
                MDO.VoucherTypeText.Value = "قطعی";
                MDO.SetSystemId(5);

                #region [ Create And Show DagAccVoucher Form ]

                frmAccVoucherNew accviouher = null;
                List<TAccInfo> lAccInfo = new List<TAccInfo>();

                frmAccVoucherNew accviouher1 = null;

                // Both voucher forms share this same lAccInfo list, which starts empty.
                accviouher = new frmAccVoucherNew(FData, MDO, dtMain, lAccInfo, 5, false);

                // Before each commit, CVoucherId on the first operation is set to "0". The handler
                // returns Commit's result to the voucher form.
                accviouher.ExportSave += delegate(BaseOperationClass.TBaseMasterDetailOperation voucherOperation, List<TAccInfo> aai)
                {
                    string Result = "";

                    voucherOperation.Operations[0].ChangeInfo("CVoucherId", "0", out Result);

                    return voucherOperation.Commit();
                };
                // Only the first voucher form refreshes the grid after a successful save.
                accviouher.AfterSuccessFullSave += delegate()
                {
                    RefreshGrid();
                };
                accviouher.SetFormId(202);
                FData.SetParentForm(accviouher.Handle.ToInt32());
                accviouher.Show();
                accviouher.SetVoucherDate_EndDate();
                // The mutex is released only when every voucher form of this run is closed. With
                // one voucher, closing it releases the mutex. With two, this handler releases it
                // only if the second form was never made or is already disposed.
                accviouher.FormClosed += delegate(object ssender, FormClosedEventArgs ee)
                {
                    if (dtMain != null && dtMain1 == null)
                    {
                        PrintMutex.ReleaseMutex();
                        PrintMutex.Close();
                        PrintMutex = null;
                    }
                    else if ((dtMain != null && dtMain1 != null && (accviouher1 == null || accviouher1.IsDisposed)))
                    {
                        PrintMutex.ReleaseMutex();
                        PrintMutex.Close();
                        PrintMutex = null;
                    }
                };
                // The second voucher is made only in split mode when rows with VoucherPlaceId 68
                // were selected. Its header text differs from the first voucher's, but its type is
                // also 2.
                if (dtMain1 != null)
                {
                    AccVoucher MDO1 = new AccVoucher(FData.MiddleLayer);
                    if (MDO1.Initialize(FData.SessionId) == false)
                        return;
                    MDO1.VoucherDate.Value = sysValue.GetServerDate(FData.SessionId);
                    MDO1.YearId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
                    MDO1.VoucherTypeID.Value = 2;
                    MDO1.VoucherTypeText.Value = "ادامه مرحله اختتامیه";
                    MDO1.SetSystemId(5);

                    #region [ Create And Show DagAccVoucher Form ]
                    accviouher1 = new frmAccVoucherNew(FData, MDO1, dtMain1, lAccInfo, 5, false);
                    accviouher1.ExportSave += delegate(BaseOperationClass.TBaseMasterDetailOperation voucherOperation, List<TAccInfo> aai)
                    {
                        string Result = "";
                        voucherOperation.Operations[0].ChangeInfo("CVoucherId", "0", out Result);

                        return voucherOperation.Commit();
                    };

                    FData.SetParentForm(accviouher1.Handle.ToInt32());
                    accviouher1.SetFormId(202);
                    accviouher1.Show();
                    accviouher1.SetVoucherDate_EndDate();
                    // Closing the second form releases the mutex only once the first form is
                    // disposed. With the first form's handler, this means that whichever form
                    // closes last releases it.
                    accviouher1.FormClosed += delegate(object ssender, FormClosedEventArgs ee)
                    {
                        if (accviouher.IsDisposed)
                        {
                            PrintMutex.ReleaseMutex();
                            PrintMutex.Close();
                            PrintMutex = null;
                        }

                    };
                }

                #endregion

                #endregion

                #endregion

            }

        }

        /// <summary>
        /// Sums Bed and Bes over every row. DBNull cells read as null and are left out of the sums,
        /// and an empty table gives 0. In split mode it returns only one side: Bed when BedMode is
        /// set, otherwise Bes. Bed cells of 400 and 600 therefore return 1000. Outside split mode
        /// it returns Bed minus Bes.
        /// </summary>
        protected decimal AddNewRow (DataTable dt, bool BedMode)
        {
            var xx = dt.Rows.Cast<DataRow>().Select(r => new { Bed = r.Field<decimal?>("Bed"), Bes = r.Field<decimal?>("Bes") }).ToList();
            var s1 = xx.Sum(a => a.Bed);
            var s2 = xx.Sum(a => a.Bes);
            if (btn_Add.Checked)
            {
                if (BedMode)
                    return Convert.ToDecimal(s1); 
                else
                    return Convert.ToDecimal(s2);
            }
            else
            {
                return Convert.ToDecimal(s1) - Convert.ToDecimal(s2);
            }
        }
       

        /// <summary>
        /// Clears and refills the _EditEntry dropdown with one command per voucher that MainShow
        /// returns for the session's year and place and type 2, read in mode 4 for the current
        /// user. A null table leaves the dropdown empty.
        /// </summary>
        protected void AddVoucherForDelete()
        {
            _EditEntry.Commands.Clear();


            AccVoucher MDO = new AccVoucher(FData.MiddleLayer);
            SessionInformation SesInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            TBaseOperation.TMethodInfo filters = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            filters.Filters.AddManualFilters("YearId", SesInfo.YearId, FilterInfo.eOperationType.Nothing);
            filters.Filters.AddManualFilters("PlaceId", SesInfo.PlaceId, FilterInfo.eOperationType.Nothing);
            filters.Filters.AddManualFilters("VoucherTypeID", 2, FilterInfo.eOperationType.Nothing);
            DataTable dtMain = MDO.MainShow (FData.SessionId, filters, 4, SesInfo.UserId);
            if (dtMain != null)
            {
                foreach (DataRow dr in dtMain.Rows)
                {
                    UICommand oCommand = new UICommand();
                    // Key embeds the voucher ID; TagString keeps the voucher code that the delete
                    // call sends.
                    oCommand.Key = "VoucherKey" + dr["ID"].ToString();
                    oCommand.TagString = dr["Code"].ToString();
                    oCommand.Text = "حذف " + "سند: " + dr["Code"].ToString() + " - " + dr["Partition"].ToString() + " - " + dr["VoucherDate"].ToString();
                    // The code is read from the clicked command's TagString and escaped for XML
                    // before it goes into the query text. After the user confirms, a null result
                    // shows an error and any other result a completion message. The grid and the
                    // dropdown are rebuilt either way.
                    oCommand.Click += delegate(object sender, CommandEventArgs e)
                    {
                        if (!FData.MiddleLayer.MessageCenter.ShowMessage_NoYes ("آیا مایل به حذف سند می باشید؟"))
                            return;
                        string errorMessage = "";
                        object Result = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "<Item Query=\"D_Acc_Voucher\"><operation Procedure=\"_Acc_FinalYear_Delete_vch\"><RowCollection>" + System.Security.SecurityElement.Escape((sender as UICommand).TagString), ref errorMessage);
                        if (Result == null)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات مورد نظر در حال حاضر امکان پذیر نمی باشد", null);
                        }
                        else
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessage("عملیات حذف سند به اتمام رسید");
                        }
                        RefreshGrid();
                    };
                    _EditEntry.Commands.Add(oCommand);
                }
            }
        }

        /// <summary>
        /// Blocks closing while the named mutex exists, which is while voucher forms from a create
        /// run are still open. If OpenExisting fails, _Mutex stays null and the form closes
        /// normally.
        /// </summary>
        private void frmCloseEndYear_FormClosing(object sender, FormClosingEventArgs e)
        {
            Mutex _Mutex = null;
            try
            {
                _Mutex = Mutex.OpenExisting(sMutex);
            }
            catch
            {
            }
            if (_Mutex != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("با توجه به باز بودن چاپ اسناد امکان بستن پنجره فعال وجود ندارد", false);
                e.Cancel = true;
                _Mutex.Close(); // the probe closes its handle, else the name stays until a GC
                return;
            }
        }

        /// <summary>
        /// Changing the place checkbox reloads the listing with the new setting.
        /// </summary>
        private void CHK_ShowGhatiLog_CheckedChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid panel filling the form, and a bottom panel with the split checkbox,
        /// the Ref text and the closing-account box. A top rebar holds the delete dropdown
        /// (_EditEntry), the create command (EditEntry) and the place checkbox. CommandClick,
        /// CheckedChanged and FormClosing are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCloseEndYear));
            this.uiPanelGrid = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelGridContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.CustomGrid1 = new CustomControls.CustomGrid();
            this.uiPanelBottom = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelBottomContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btn_Add = new CustomControls.CustomCheckBox();
            this.TXT_Ref = new CustomControls.CustomEdit();
            this.SearchBoxMoeen = new CustomControls.SearchBox();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this._EditEntry = new Janus.Windows.UI.CommandBars.UICommand("_EditEntry");
            this.EditEntry = new Janus.Windows.UI.CommandBars.UICommand("EditEntry");
            this._EditEntryCommand = new Janus.Windows.UI.CommandBars.UICommand("_EditEntry");
            this.EditEntryCommand = new Janus.Windows.UI.CommandBars.UICommand("EditEntry");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.Chk_ShowVoucherPlaceInfo = new CustomControls.CustomCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGrid)).BeginInit();
            this.uiPanelGrid.SuspendLayout();
            this.uiPanelGridContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelBottom)).BeginInit();
            this.uiPanelBottom.SuspendLayout();
            this.uiPanelBottomContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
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
            this.uiPanelBottom.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.uiPanelBottom);
            this.uiPanelGrid.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanelGrid);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(826, 358), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(826, 67), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelGrid
            // 
            this.uiPanelGrid.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGrid.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelGrid.InnerContainer = this.uiPanelGridContainer;
            this.uiPanelGrid.Location = new System.Drawing.Point(0, 28);
            this.uiPanelGrid.Name = "uiPanelGrid";
            this.uiPanelGrid.Size = new System.Drawing.Size(826, 358);
            this.uiPanelGrid.TabIndex = 4;
            this.uiPanelGrid.Text = "Grid";
            // 
            // uiPanelGridContainer
            // 
            this.uiPanelGridContainer.Controls.Add(this.CustomGrid1);
            this.uiPanelGridContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelGridContainer.Name = "uiPanelGridContainer";
            this.uiPanelGridContainer.Size = new System.Drawing.Size(824, 356);
            this.uiPanelGridContainer.TabIndex = 0;
            // 
            // CustomGrid1
            // 
            this.CustomGrid1.CustomCultureInfo = null;
            this.CustomGrid1.DataSource = null;
            this.CustomGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomGrid1.DoFilterWithCurrentRowChange = false;
            this.CustomGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomGrid1.FuncMiladyToShamsi = null;
            this.CustomGrid1.FuncShamsiToMiladi = null;
            this.CustomGrid1.GetDate = null;
            this.CustomGrid1.GetTime = null;
            this.CustomGrid1.GridBackColor = System.Drawing.SystemColors.Window;
            this.CustomGrid1.ImageList = null;
            this.CustomGrid1.janusSuperTip = null;
            this.CustomGrid1.KeyFieldName = null;
            this.CustomGrid1.Location = new System.Drawing.Point(0, 0);
            this.CustomGrid1.MustSaveColumn = false;
            this.CustomGrid1.MustSaveSort = true;
            this.CustomGrid1.Name = "CustomGrid1";
            this.CustomGrid1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.CustomGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CustomGrid1.ShowAddButton = false;
            this.CustomGrid1.ShowCancelButton = false;
            this.CustomGrid1.ShowChartButton = false;
            this.CustomGrid1.ShowColumnHeader = true;
            this.CustomGrid1.ShowColumnSettingButton = true;
            this.CustomGrid1.ShowConfirmButton = false;
            this.CustomGrid1.ShowFilterButton = true;
            this.CustomGrid1.ShowFilterEditor = false;
            this.CustomGrid1.ShowGroupButton = true;
            this.CustomGrid1.ShowPrintButton = true;
            this.CustomGrid1.ShowRefreshButton = false;
            this.CustomGrid1.ShowSaveButton = false;
            this.CustomGrid1.ShowSearchPanel = true;
            this.CustomGrid1.ShowSelectorButton = true;
            this.CustomGrid1.ShowSumPanel = false;
            this.CustomGrid1.ShowToolBarPanel = true;
            this.CustomGrid1.ShowTotalRow = false;
            this.CustomGrid1.ShowUsageButton = true;
            this.CustomGrid1.ShowViewButton = true;
            this.CustomGrid1.Size = new System.Drawing.Size(824, 356);
            this.CustomGrid1.TabIndex = 0;
            this.CustomGrid1.TagSaveColumn = "";
            this.CustomGrid1.VisualFilter = null;
            // 
            // uiPanelBottom
            // 
            this.uiPanelBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelBottom.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelBottom.InnerContainer = this.uiPanelBottomContainer;
            this.uiPanelBottom.Location = new System.Drawing.Point(0, 386);
            this.uiPanelBottom.Name = "uiPanelBottom";
            this.uiPanelBottom.Size = new System.Drawing.Size(826, 67);
            this.uiPanelBottom.TabIndex = 4;
            this.uiPanelBottom.Text = "Options";
            // 
            // uiPanelBottomContainer
            // 
            this.uiPanelBottomContainer.Controls.Add(this.btn_Add);
            this.uiPanelBottomContainer.Controls.Add(this.TXT_Ref);
            this.uiPanelBottomContainer.Controls.Add(this.SearchBoxMoeen);
            this.uiPanelBottomContainer.Location = new System.Drawing.Point(1, 5);
            this.uiPanelBottomContainer.Name = "uiPanelBottomContainer";
            this.uiPanelBottomContainer.Size = new System.Drawing.Size(824, 61);
            this.uiPanelBottomContainer.TabIndex = 0;
            // 
            // btn_Add
            // 
            this.btn_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.btn_Add.Location = new System.Drawing.Point(160, 8);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(209, 23);
            this.btn_Add.TabIndex = 7;
            this.btn_Add.Text = "Separate closing vouchers";
            // 
            // TXT_Ref
            // 
            this.TXT_Ref.AllowNegative = false;
            this.TXT_Ref.AllowNewline = true;
            this.TXT_Ref.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Ref.CanShowBigTextEdit = true;
            this.TXT_Ref.CanShowCalculate = false;
            this.TXT_Ref.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.TXT_Ref.FloatCount = 4;
            this.TXT_Ref.IsCurency = false;
            this.TXT_Ref.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.TXT_Ref.LabelText = "Reference";
            this.TXT_Ref.LabelVisable = true;
            this.TXT_Ref.Location = new System.Drawing.Point(160, 35);
            this.TXT_Ref.Name = "TXT_Ref";
            this.TXT_Ref.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TXT_Ref.Size = new System.Drawing.Size(547, 21);
            this.TXT_Ref.TabIndex = 6;
            this.TXT_Ref.Text = "";
            this.TXT_Ref.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.TXT_Ref.Value = "";
            // 
            // SearchBoxMoeen
            // 
            this.SearchBoxMoeen.AllowChangeHeight = false;
            this.SearchBoxMoeen.AllowOnlineSearch = true;
            this.SearchBoxMoeen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchBoxMoeen.BackColor = System.Drawing.Color.Transparent;
            this.SearchBoxMoeen.ColorScheme = null;
            this.SearchBoxMoeen.Desc1FieldName = null;
            this.SearchBoxMoeen.Desc1Value = "";
            this.SearchBoxMoeen.Desc1With = 75;
            this.SearchBoxMoeen.Desc2FieldName = null;
            this.SearchBoxMoeen.Desc2Value = "";
            this.SearchBoxMoeen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxMoeen.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SearchBoxMoeen.InfoColumnValue = null;
            this.SearchBoxMoeen.KeyFieldName = null;
            this.SearchBoxMoeen.KeyValue = null;
            this.SearchBoxMoeen.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchBoxMoeen.LabelText = "Closing account";
            this.SearchBoxMoeen.LabelVisable = true;
            this.SearchBoxMoeen.Location = new System.Drawing.Point(447, 8);
            this.SearchBoxMoeen.MethodGetData = null;
            this.SearchBoxMoeen.MultiSelect = false;
            this.SearchBoxMoeen.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.SearchBoxMoeen.Name = "SearchBoxMoeen";
            this.SearchBoxMoeen.NewRecordClass = null;
            this.SearchBoxMoeen.ReadOnly = false;
            this.SearchBoxMoeen.ReOpenDataTable = false;
            this.SearchBoxMoeen.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBoxMoeen.SaveGridInfo = null;
            this.SearchBoxMoeen.ShowDesc2 = true;
            this.SearchBoxMoeen.ShowOpenFormButton = false;
            this.SearchBoxMoeen.Size = new System.Drawing.Size(260, 21);
            this.SearchBoxMoeen.SpecifySelectedRow = true;
            this.SearchBoxMoeen.TabIndex = 0;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.SearchBoxMoeen.TreeModeOption = treeModeOptionClass1;
            this.SearchBoxMoeen.VisualStyleManager = null;
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.AllowMerge = false;
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this._EditEntryCommand,
            this.EditEntryCommand});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("00000000-0000-0000-0000-000000000003");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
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
            // uiCommandBar1
            // 
            this.uiCommandBar1.CommandManager = this.uiCommandManager1;
            this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this._EditEntry,
            this.EditEntry});
            this.uiCommandBar1.Key = "CommandBar1";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.RowIndex = 0;
            this.uiCommandBar1.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandBar1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandBar1.Size = new System.Drawing.Size(48, 28);
            this.uiCommandBar1.Text = "CommandBar1";
            this.uiCommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandBar1_CommandClick);
            // 
            // _EditEntry
            // 
            this._EditEntry.Image = ((System.Drawing.Image)(resources.GetObject("_EditEntry.Image")));
            this._EditEntry.Key = "_EditEntry";
            this._EditEntry.Name = "_EditEntry";
            this._EditEntry.ToolTipText = "Delete voucher";
            // 
            // EditEntry
            // 
            this.EditEntry.Image = ((System.Drawing.Image)(resources.GetObject("EditEntry.Image")));
            this.EditEntry.Key = "EditEntry";
            this.EditEntry.Name = "EditEntry";
            this.EditEntry.ToolTipText = "Create closing voucher";
            // 
            // _EditEntryCommand
            // 
            this._EditEntryCommand.Key = "_EditEntry";
            this._EditEntryCommand.Name = "_EditEntryCommand";
            // 
            // EditEntryCommand
            // 
            this.EditEntryCommand.Key = "EditEntry";
            this.EditEntryCommand.Name = "EditEntryCommand";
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
            this.uiCommandBar1});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.Chk_ShowVoucherPlaceInfo);
            this.TopRebar1.Controls.Add(this.uiCommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(826, 28);
            // 
            // Chk_ShowVoucherPlaceInfo
            // 
            this.Chk_ShowVoucherPlaceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Chk_ShowVoucherPlaceInfo.BackColor = System.Drawing.Color.Transparent;
            this.Chk_ShowVoucherPlaceInfo.Location = new System.Drawing.Point(671, 3);
            this.Chk_ShowVoucherPlaceInfo.Name = "Chk_ShowVoucherPlaceInfo";
            this.Chk_ShowVoucherPlaceInfo.Size = new System.Drawing.Size(143, 23);
            this.Chk_ShowVoucherPlaceInfo.TabIndex = 2;
            this.Chk_ShowVoucherPlaceInfo.Text = "Show voucher place";
            this.Chk_ShowVoucherPlaceInfo.CheckedChanged += new System.EventHandler(this.CHK_ShowGhatiLog_CheckedChanged);
            // 
            // frmCloseEndYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 453);
            this.Controls.Add(this.uiPanelGrid);
            this.Controls.Add(this.uiPanelBottom);
            this.Controls.Add(this.TopRebar1);
            this.Name = "frmCloseEndYear";
            this.Text = "Close end of year";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCloseEndYear_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGrid)).EndInit();
            this.uiPanelGrid.ResumeLayout(false);
            this.uiPanelGridContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelBottom)).EndInit();
            this.uiPanelBottom.ResumeLayout(false);
            this.uiPanelBottomContainer.ResumeLayout(false);
            this.uiPanelBottomContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
