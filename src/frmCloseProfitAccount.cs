/*
 * Runs a closing-voucher workflow for the current fiscal year and place. InitForm first checks
 * vouchers through CheckVoucher and closes this form if that fails or returns rows. On Shown the
 * form lists earlier type-12 vouchers for deletion and preselects an account from a saved setting.
 * ExportToVoucher builds a two-row voucher table from the selected account and counter-account and
 * opens frmAccVoucherNew. A named mutex owned from export until that voucher form closes blocks a
 * second export and blocks closing this form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using BaseOperationClass;

using System.Windows.Forms;
using BaseF2;
using Janus.Windows.Common;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using Types;

using System.Resources;
using ReportForm;
using CustomControls;
using DataApp;
using Janus.Windows.UI.CommandBars;

namespace AccF
{
    /// <summary>
    /// The base constructor runs before InitForm, so FData can be read there.
    /// </summary>
    public class frmCloseProfitAccount : BaseF2.frmBase
    {
        public frmCloseProfitAccount()
        {
            InitForm();
        }

        public frmCloseProfitAccount(DataApp.TData AData)
            :
            base(AData)
        {
            InitForm();
        }

        /// <summary>
        /// Shared by both search boxes: its SetDataGrid1, field names and MoeenShow feed their
        /// grids.
        /// </summary>
        private BaseOperationClass.Accounting.AccAccount _AccAccount;
        /// <summary>
        /// Owned by the UI thread from a successful export until VoucherForm_FormClosed, the
        /// Initialize failure path or the catch block releases and closes it, each of which sets it
        /// to null.
        /// </summary>
        private System.Threading.Mutex _OpenExportVoucherMultex;
        /// <summary>
        /// Set in InitForm before InitializeComponent, so FormClosing always has a name to probe.
        /// </summary>
        private string _OpenExportVoucherMultexName;

        public void InitForm()
        {
            _OpenExportVoucherMultexName = FData.MiddleLayer.Language.GetLang(29362);
            InitializeComponent();
            _AccAccount = new BaseOperationClass.Accounting.AccAccount(FData.MiddleLayer);

            Types.SessionInformation SessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

            // A null table means the check itself failed. Rows mean vouchers that must be handled
            // in FrmShowVoucherCheck before closing can go on.
            DataTable CheckVoucherTable =
                (new BaseOperationClass.Accounting.AccVoucher(FData.MiddleLayer)).CheckVoucher(
                    FData.SessionId, SessionInfo.YearId, SessionInfo.PlaceId);
            if (CheckVoucherTable == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(
                    FData.MiddleLayer.Language.GetLang(29478), null);
                Close();
                return;
            }

            if (CheckVoucherTable.Rows.Count > 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(
                    FData.MiddleLayer.Language.GetLang(29586)
                    , false);

                // The copy is passed, not CheckVoucherTable itself.
                FrmShowVoucherCheck newFrm =
                    new FrmShowVoucherCheck(FData, CheckVoucherTable.Copy());

                FData.SetParentForm(newFrm.Handle.ToInt32());

                newFrm.Show();
                Close();
                return;
            }

            // Both boxes share the same data method body, grid setup and key and description
            // fields, so they list the same accounts.
            _ShowAccInfoSearchBox.MethodGetData =
                new SearchBox.OnMethodGetData(MethodMoeenGetData);
            _ShowAccInfoSearchBox.SetDataGrid =
                new SearchBox.OnSetDataGrid(_AccAccount.SetDataGrid1);
            _ShowAccInfoSearchBox.KeyFieldName = _AccAccount.KeyFieldName;
            _ShowAccInfoSearchBox.Desc1FieldName =
                _AccAccount.AccountFullCode.GridFieldName;
            _ShowAccInfoSearchBox.Desc2FieldName =
                _AccAccount.AccountDesc.GridFieldName;

            _ShowAccInfoSearchBoxMoeenAccount.MethodGetData =
                            new SearchBox.OnMethodGetData(MethodMoeenAccountGetData);
            _ShowAccInfoSearchBoxMoeenAccount.SetDataGrid =
                new SearchBox.OnSetDataGrid(_AccAccount.SetDataGrid1);
            _ShowAccInfoSearchBoxMoeenAccount.KeyFieldName = _AccAccount.KeyFieldName;
            _ShowAccInfoSearchBoxMoeenAccount.Desc1FieldName =
                _AccAccount.AccountFullCode.GridFieldName;
            _ShowAccInfoSearchBoxMoeenAccount.Desc2FieldName =
                _AccAccount.AccountDesc.GridFieldName;

        }

        /// <summary>
        /// Reads setting 5018 as an account id and, if a matching row is found, fills the first
        /// search box with its key, full code and description. An empty setting or no match leaves
        /// the box unchanged.
        /// </summary>
        protected void LoadMoeen()
        {
            string LastMoenSelect =
                new BaseOperationClass.System.SysSetting(FData.MiddleLayer).
                    GetSettingValue(FData.SessionId, 5018);

            if (!string.IsNullOrEmpty(LastMoenSelect))
            {
                BaseOperationClass.Accounting.AccAccount Acc = new BaseOperationClass.Accounting.AccAccount(FData.MiddleLayer);

                TBaseOperation.TMethodInfo method = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                method.Filters.AddManualFilters(FData.MiddleLayer.Language.GetLang(29768)
                                                , LastMoenSelect.ToInt(0)
                                                , FilterInfo.eOperationType.Equal);

                DataTable Tbl =
                    Acc.MainShowSelect(FData.SessionId, method);
                if (Tbl != null && Tbl.Rows.Count > 0)
                {
                    // SetSelectRows runs before KeyValue and the descriptions are set, so the box
                    // holds the row that ExportToVoucher and the grid see.
                    _ShowAccInfoSearchBox.SetSelectRows(Tbl);
                    _ShowAccInfoSearchBox.KeyValue =
                        Tbl.Rows[0][Acc.AccountID.GridFieldName];
                    _ShowAccInfoSearchBox.Desc1Value =
                        Tbl.Rows[0][Acc.AccountFullCode.GridFieldName].ToStringDBNULL();
                    _ShowAccInfoSearchBox.Desc2Value =
                        Tbl.Rows[0][Acc.AccountDesc.GridFieldName].ToStringDBNULL();
                }
            }
        }




        private void _UICommandBar_CommandClick(object sender, CommandEventArgs e)
        {
            // Any other command on this bar is ignored here. The delete items get their own Click
            // handler in AddVoucherForDelete.
            if (e.Command == _ExportVoucher)
            {
                ExportToVoucher();
            }
        }

        /// <summary>
        /// Wired to Shown, not to closing. It rebuilds the delete menu, then applies the saved
        /// account selection.
        /// </summary>
        private void Close_Form(object sender, System.EventArgs e)
        {
            AddVoucherForDelete();
            LoadMoeen();
        }


        /// <summary>
        /// Checks are made in order: first account chosen, counter-account chosen, counter-account
        /// row available, server returns exactly one end-year row, no export already running. Only
        /// then is the voucher form opened.
        /// </summary>
        protected void ExportToVoucher()
        {
            if (_ShowAccInfoSearchBox.KeyValue == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(_ShowAccInfoSearchBox.LabelText + FData.MiddleLayer.Language.GetLang(29790));
                return;
            }

            if (_ShowAccInfoSearchBoxMoeenAccount.KeyValue == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(_ShowAccInfoSearchBoxMoeenAccount.LabelText + FData.MiddleLayer.Language.GetLang(29822));

                return;
            }

            // The counter-account's selected row supplies the values copied into the second
            // voucher row.
            DataTable DtSelect = _ShowAccInfoSearchBoxMoeenAccount.GetSelectRows();

            if (DtSelect == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(FData.MiddleLayer.Language.GetLang(29854)
                   , false);
                return;
            }



            BaseOperationClass.Accounting.AccVoucher Voucher = new BaseOperationClass.Accounting.AccVoucher(FData.MiddleLayer);

            // Only the first box's key is passed, with ToInt(0) on its value, together with the
            // constant 4 and _ShowVoucherPlaceInfo.
            DataTable VoucherDataTable =
                Voucher.AccShowEndYear(FData.SessionId, null, 4, null, _ShowVoucherPlaceInfo
                    , _ShowAccInfoSearchBox.KeyValue.ToInt(0), null, false);

            if (VoucherDataTable == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(FData.MiddleLayer.Language.GetLang(30052), null);
                return;
            }

            // For example, 0 or 2 rows stops here, and the count is appended to the message text.
            if (VoucherDataTable.Rows.Count != 1)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(FData.MiddleLayer.Language.GetLang(30148)
                                                            + VoucherDataTable.Rows.Count.ToString()
                                                            , false);
                return;
            }

            // CreateMultx stays false when OpenExisting succeeds, meaning the named mutex already
            // exists, in this form or elsewhere.
            bool CreateMultx = false;
            try
            {
                // The probe handle is closed at once. Only the handle created in the catch is
                // kept.
                System.Threading.Mutex.OpenExisting(_OpenExportVoucherMultexName).Close();
            }
            catch (Exception ex)
            {
                // Reached when no mutex by that name exists. The new mutex is created already
                // owned, and createdNew overwrites CreateMultx with whether this call created it.
                CreateMultx = true;
                _OpenExportVoucherMultex = new System.Threading.Mutex(true, _OpenExportVoucherMultexName, out CreateMultx);
            }

            // With CreateMultx false the || stops before WaitOne, so the null field is never
            // touched.
            if (!CreateMultx || !_OpenExportVoucherMultex.WaitOne())
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(FData.MiddleLayer.Language.GetLang(30282)
                                                            );
                return;
            }
            _OpenExportVoucherMultex.ReleaseMutex(); // WaitOne took the new mutex twice; Mono keeps a mutex still owned, and its name, after Close

            try
            {
                // Rows.Add with ItemArray appends a copy of row 0's values as row 1, which the
                // following lines then adjust.
                VoucherDataTable.Rows.Add(VoucherDataTable.Rows[0].ItemArray);

                VoucherDataTable.Rows[1][FData.MiddleLayer.Language.GetLang(30424)] =
                    VoucherDataTable.Rows[0][FData.MiddleLayer.Language.GetLang(30434)];
                VoucherDataTable.Rows[1][FData.MiddleLayer.Language.GetLang(30444)] =
                    VoucherDataTable.Rows[0][FData.MiddleLayer.Language.GetLang(30454)];

                // Row 1 gets the counter-account key and values from its selected row. The other
                // changed values come from row 0.
                VoucherDataTable.Rows[1][FData.MiddleLayer.Language.GetLang(30464)] =
                    _ShowAccInfoSearchBoxMoeenAccount.KeyValue;

                VoucherDataTable.Rows[1][FData.MiddleLayer.Language.GetLang(30486)] =
                    DtSelect.Rows[0][FData.MiddleLayer.Language.GetLang(30508)];
                VoucherDataTable.Rows[1][FData.MiddleLayer.Language.GetLang(30542)] =
                    DtSelect.Rows[0][FData.MiddleLayer.Language.GetLang(30564)];

                VoucherDataTable.Rows[1][FData.MiddleLayer.Language.GetLang(30590)] =
                    DtSelect.Rows[0][FData.MiddleLayer.Language.GetLang(30608)];
                VoucherDataTable.Rows[1][FData.MiddleLayer.Language.GetLang(30626)] =
                    DtSelect.Rows[0][FData.MiddleLayer.Language.GetLang(30648)];

                // Both rows get the same user-entered description.
                VoucherDataTable.Rows[0][FData.MiddleLayer.Language.GetLang(30670)] = _DescText_CustomEdit.Text;
                VoucherDataTable.Rows[1][FData.MiddleLayer.Language.GetLang(30694)] = _DescText_CustomEdit.Text;

                // SetAdded only works on Unchanged rows. Row 0 is modified and row 1 is newly
                // Added, so AcceptChanges first makes both Unchanged, and then both are marked
                // Added for the voucher form to insert.
                VoucherDataTable.Rows[0].AcceptChanges();
                VoucherDataTable.Rows[1].AcceptChanges();

                VoucherDataTable.Rows[0].SetAdded();
                VoucherDataTable.Rows[1].SetAdded();

                BaseOperationClass.Accounting.AccVoucher newVoucher = new BaseOperationClass.Accounting.AccVoucher(FData.MiddleLayer);

                // If Initialize fails, the mutex is released, closed and cleared here, since no
                // voucher form will fire FormClosed.
                if (!newVoucher.Initialize(FData.SessionId))
                {
                    _OpenExportVoucherMultex.ReleaseMutex();
                    _OpenExportVoucherMultex.Close();
                    _OpenExportVoucherMultex = null;
                    return;
                }

                BaseOperationClass.System.SysValue SysValue = new BaseOperationClass.System.SysValue(FData.MiddleLayer);

                newVoucher.VoucherDate.Value = SysValue.GetServerDate(FData.SessionId);
                newVoucher.YearId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
                // Type 12 is also the filter AddVoucherForDelete uses, so vouchers saved from here
                // appear in its delete menu.
                newVoucher.VoucherTypeID.Value = 12;
                newVoucher.VoucherTypeText.Value = FData.MiddleLayer.Language.GetLang(30718);
                newVoucher.SetSystemId(5);

                List<TAccInfo> ll = new List<TAccInfo>();

                frmAccVoucherNew newfrm
                    = new frmAccVoucherNew(FData, newVoucher, VoucherDataTable, ll, 5, false);

                // The voucher form calls ExportSaveVoucher to save the voucher, and this form
                // refreshes its menu when that save succeeds.
                newfrm.ExportSave += ExportSaveVoucher;

                newfrm.SetFormId(202);
                FData.SetParentForm(newfrm.Handle.ToInt32());

                newfrm.SetVoucherDate_EndDate();
                newfrm.Show();

                // The mutex stays owned while the voucher form is open. The handler is attached
                // after Show, and the mutex is freed when that form closes.
                newfrm.FormClosed += VoucherForm_FormClosed;
            }
            catch (Exception exp)
            {
                // A null field means the mutex was already released on the Initialize failure
                // path, so it is not released twice.
                if (_OpenExportVoucherMultex != null)
                {
                    _OpenExportVoucherMultex.ReleaseMutex();
                    _OpenExportVoucherMultex.Close();
                    _OpenExportVoucherMultex = null;
                }
                FData.MiddleLayer.MessageCenter.ShowMessage(exp.Message, exp);
            }
        }

        private void VoucherForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on the UI thread that took ownership in ExportToVoucher, which ReleaseMutex
            // requires.
            _OpenExportVoucherMultex.ReleaseMutex();
            _OpenExportVoucherMultex.Close();
            _OpenExportVoucherMultex = null;
        }

        /// <summary>
        /// SearchText is ignored. The full list from MoeenShow for _SerachBoxPlaceInfo is returned
        /// and filtered by the search box.
        /// </summary>
        private DataTable MethodMoeenGetData(string SearchText)
        {
            return _AccAccount.MoeenShow(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private DataTable MethodMoeenAccountGetData(string SearchText)
        {
            return _AccAccount.MoeenShow(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private bool ExportSaveVoucher(BaseOperationClass.TBaseMasterDetailOperation Voucher,List<TAccInfo> AditionalInfo)
        {
            string ErrorMessage;

            // Sets "new_voucher" to "1" on the first operation before Commit. The ErrorMessage
            // result is not checked.
            Voucher.Operations[0].ChangeInfo("new_voucher", "1", out ErrorMessage);
            bool Result = Voucher.Commit();
            if (Result)
            {
                AddVoucherForDelete();
            }
            return Result;
        }

        /// <summary>
        /// Rebuilds the _ExportedVoucher submenu from scratch. There is one item per type-12
        /// voucher of the session's year, place and user, and each item's TagString holds a row
        /// value used later by DeleteVoucher_Click. A null result leaves the submenu empty.
        /// </summary>
        protected void AddVoucherForDelete()
        {
            _ExportedVoucher.Commands.Clear();

            BaseOperationClass.Accounting.AccVoucher AccVoucher =
                        new BaseOperationClass.Accounting.AccVoucher(FData.MiddleLayer);
            Types.SessionInformation SessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

            TBaseOperation.TMethodInfo TMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            TMethodInfo.Filters.AddManualFilters(FData.MiddleLayer.Language.GetLang(30762),
                                                 SessionInfo.YearId, FilterInfo.eOperationType.Equal);
            TMethodInfo.Filters.AddManualFilters(FData.MiddleLayer.Language.GetLang(30778),
                                                 SessionInfo.PlaceId, FilterInfo.eOperationType.Equal);
            TMethodInfo.Filters.AddManualFilters(FData.MiddleLayer.Language.GetLang(30796),
                                                 12, FilterInfo.eOperationType.Equal);
            DataTable DataTable =
                    AccVoucher.MainShow(FData.SessionId, TMethodInfo, 4, SessionInfo.UserId);

            if (DataTable != null)
            {
                foreach (DataRow Row in DataTable.Rows)
                {
                    Janus.Windows.UI.CommandBars.UICommand UICommand =
                        new Janus.Windows.UI.CommandBars.UICommand();
                    // The key is a language prefix plus a row value, which keeps keys distinct
                    // between rows when that value differs.
                    UICommand.Key =
                        FData.MiddleLayer.Language.GetLang(30826) + Row[FData.MiddleLayer.Language.GetLang(30840)].ToString();
                    UICommand.TagString =
                        Row[FData.MiddleLayer.Language.GetLang(30874)].ToString();
                    UICommand.Text = FData.MiddleLayer.Language.GetLang(30908) +
                        Row[FData.MiddleLayer.Language.GetLang(30936)].ToString() +
                        FData.MiddleLayer.Language.GetLang(30966) +
                        Row[FData.MiddleLayer.Language.GetLang(30976)].ToString() +
                        FData.MiddleLayer.Language.GetLang(31002) +
                        Row[FData.MiddleLayer.Language.GetLang(31012)].ToString();

                    UICommand.Click += new CommandEventHandler(DeleteVoucher_Click);
                    _ExportedVoucher.Commands.Add(UICommand);
                }
            }
        }

        /// <summary>
        /// Runs after a Yes answer. It passes Open_CtrlQuery a command text made of a language
        /// string followed by the clicked item's TagString, treats a null result as failure, and on
        /// success rebuilds the menu.
        /// </summary>
        private void DeleteVoucher_Click(object sender, CommandEventArgs e)
        {
            bool Result =
                FData.MiddleLayer.MessageCenter.ShowMessage_NoYes(FData.MiddleLayer.Language.GetLang(31036));

            if (!Result)
            {
                return;
            }

            string errorout = "";
            // The sender is the UICommand built in AddVoucherForDelete, so its TagString is set
            // there.
            if (
                FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId,
                                                 FData.MiddleLayer.Language.GetLang(31090) +
                                                 (sender as Janus.Windows.UI.CommandBars.UICommand).TagString, ref errorout) ==
                null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(FData.MiddleLayer.Language.GetLang(31200), null);
                return;
            }
            FData.MiddleLayer.MessageCenter.ShowMessage(
                FData.MiddleLayer.Language.GetLang(31282)
            );

            AddVoucherForDelete();
        }

        /// <summary>
        /// Closing is cancelled while the export mutex name exists, that is, while a voucher form
        /// opened by an export is still open.
        /// </summary>
        private void frmCloseProfitAccount_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            System.Threading.Mutex MMM = null;

            try
            {
                // OpenExisting throws when no mutex has that name. The empty catch leaves MMM
                // null, and closing proceeds.
                MMM = System.Threading.Mutex.OpenExisting(_OpenExportVoucherMultexName);
            }
            catch (Exception exp) { }

            if (MMM != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(FData.MiddleLayer.Language.GetLang(31326)
                                                            , false);
                e.Cancel = true;
                MMM.Close(); // the probe closes its handle, else the name stays until a GC
            }
        }

        /// <summary>
        /// Disposes the designer container, then lets the base class dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region کدهای تولید شده به وسیله طراح فرم ویندوز

        /// <summary>
        ///  متد مورد نیاز برای پشتیبانی از طراحی - این متد را با ویرایشگر کد تغییر ندهید
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccF.frmCloseProfitAccount));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            this._UICommandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.uiRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this._UICommandBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            this._ExportVoucher = new Janus.Windows.UI.CommandBars.UICommand("cmd_ExportVoucher");
            this._ExportedVoucher = new Janus.Windows.UI.CommandBars.UICommand("cmd_MainVoucher");
            this._cmd_MainFinalVoucherCustomDefaultNoErr = new Janus.Windows.UI.CommandBars.UICommand("cmd_MainFinalVoucherCustomDefaultNoErr");
            this._cmd_CloseSaveAccess = new Janus.Windows.UI.CommandBars.UICommand("cmd_CloseAccess");
            this.uiPanel2 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelInnerContainer2 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this._ShowAccInfoSearchBoxMoeenAccount = new CustomControls.SearchBox();
            this._DescText_CustomEdit = new CustomControls.CustomEdit();
            this._ShowAccInfoSearchBox = new CustomControls.SearchBox();
            this.leftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.rightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.topRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UICommandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UICommandBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topRebar1)).BeginInit();
            this.topRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel2)).BeginInit();
            this.uiPanel2.SuspendLayout();
            this.uiPanelInnerContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel2.Id = new System.Guid("df736bc6-d7ac-4531-a8b0-2c7500320e4e");
            this.PanelManagerMain.Panels.Add(this.uiPanel2);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("35497c79-5f3a-4f9d-8cea-11923f6d833c"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(601, 142), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("f86b2eb6-7c0c-4754-9bdb-41418f67c52a"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // _UICommandManager
            // 
            this._UICommandManager.BottomRebar = this.uiRebar1;
            this._UICommandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this._UICommandBar});
            this._UICommandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this._cmd_MainFinalVoucherCustomDefaultNoErr,
            this._cmd_CloseSaveAccess});
            this._UICommandManager.ContainerControl = this;
            this._UICommandManager.Id = new System.Guid("66714187-557b-4a6f-962a-87ee7581d5a7");
            this._UICommandManager.LeftRebar = this.leftRebar1;
            this._UICommandManager.RightRebar = this.rightRebar1;
            this._UICommandManager.TopRebar = this.topRebar1;
            // 
            // uiRebar1
            // 
            this.uiRebar1.CommandManager = this._UICommandManager;
            this.uiRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiRebar1.Location = new System.Drawing.Point(0, 122);
            this.uiRebar1.Name = "uiRebar1";
            this.uiRebar1.Size = new System.Drawing.Size(553, 0);
            // 
            // _UICommandBar
            // 
            this._UICommandBar.CommandManager = this._UICommandManager;
            this._UICommandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this._ExportVoucher,
            this._ExportedVoucher});
            this._UICommandBar.Key = "CommandBarMain";
            this._UICommandBar.Location = new System.Drawing.Point(0, 0);
            this._UICommandBar.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this._UICommandBar.Name = "_UICommandBar";
            this._UICommandBar.RowIndex = 0;
            this._UICommandBar.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this._UICommandBar.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this._UICommandBar.ShowToolTips = Janus.Windows.UI.InheritableBoolean.False;
            this._UICommandBar.Size = new System.Drawing.Size(48, 28);
            this._UICommandBar.Text = "CommandBar1";
            this._UICommandBar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this._UICommandBar.Wrappable = Janus.Windows.UI.InheritableBoolean.False;
            this._UICommandBar.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this._UICommandBar_CommandClick);
            // 
            // _ExportVoucher
            // 
            this._ExportVoucher.Image = ((System.Drawing.Image)(resources.GetObject("aYKKnLCodX.Image")));
            this._ExportVoucher.Key = "cmd_Export";
            this._ExportVoucher.Name = "aYKKnLCodX";
            this._ExportVoucher.ToolTipText = "سند دريافت/پرداخت";
            // 
            // _ExportedVoucher
            // 
            this._ExportedVoucher.Image = ((System.Drawing.Image)(resources.GetObject("_ExportedVoucher.Image")));
            this._ExportedVoucher.Key = "cmd_ExportedVoucher";
            this._ExportedVoucher.Name = "_ExportedVoucher";
            this._ExportedVoucher.ToolTipText = "حذف يک سند برداشت";
            // 
            // _cmd_MainFinalVoucherCustomDefaultNoErr
            // 
            this._cmd_MainFinalVoucherCustomDefaultNoErr.Key = "cmd_MainFinalVoucherCustomDefaultNoErr";
            this._cmd_MainFinalVoucherCustomDefaultNoErr.Name = "_cmd_MainFinalVoucherCustomDefaultNoErr";
            // 
            // _cmd_CloseSaveAccess
            // 
            this._cmd_CloseSaveAccess.Key = "cmd_CloseAccess";
            this._cmd_CloseSaveAccess.Name = "_cmd_CloseSaveAccess";
            // 
            // uiPanel2
            // 
            this.uiPanel2.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel2.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanel2.InnerContainer = this.uiPanelInnerContainer2;
            this.uiPanel2.Location = new System.Drawing.Point(0, 28);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new System.Drawing.Size(601, 142);
            this.uiPanel2.TabIndex = 4;
            this.uiPanel2.Text = "Container";
            // 
            // uiPanelInnerContainer2
            // 
            this.uiPanelInnerContainer2.Controls.Add(this._ShowAccInfoSearchBoxMoeenAccount);
            this.uiPanelInnerContainer2.Controls.Add(this._DescText_CustomEdit);
            this.uiPanelInnerContainer2.Controls.Add(this._ShowAccInfoSearchBox);
            this.uiPanelInnerContainer2.Location = new System.Drawing.Point(1, 1);
            this.uiPanelInnerContainer2.Name = "uiPanelInnerContainer2";
            this.uiPanelInnerContainer2.Size = new System.Drawing.Size(599, 140);
            this.uiPanelInnerContainer2.TabIndex = 0;
            // 
            // _ShowAccInfoSearchBoxMoeenAccount
            // 
            this._ShowAccInfoSearchBoxMoeenAccount.AllowChangeHeight = false;
            this._ShowAccInfoSearchBoxMoeenAccount.AllowOnlineSearch = true;
            this._ShowAccInfoSearchBoxMoeenAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._ShowAccInfoSearchBoxMoeenAccount.BackColor = System.Drawing.Color.Transparent;
            this._ShowAccInfoSearchBoxMoeenAccount.ColorScheme = null;
            this._ShowAccInfoSearchBoxMoeenAccount.Desc1FieldName = null;
            this._ShowAccInfoSearchBoxMoeenAccount.Desc1Value = "";
            this._ShowAccInfoSearchBoxMoeenAccount.Desc1With = 100;
            this._ShowAccInfoSearchBoxMoeenAccount.Desc2FieldName = null;
            this._ShowAccInfoSearchBoxMoeenAccount.Desc2Value = "";
            this._ShowAccInfoSearchBoxMoeenAccount.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._ShowAccInfoSearchBoxMoeenAccount.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._ShowAccInfoSearchBoxMoeenAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.OneRowDiplayOfMainGrid;
            this._ShowAccInfoSearchBoxMoeenAccount.InfoColumnValue = null;
            this._ShowAccInfoSearchBoxMoeenAccount.KeyFieldName = null;
            this._ShowAccInfoSearchBoxMoeenAccount.KeyValue = null;
            this._ShowAccInfoSearchBoxMoeenAccount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this._ShowAccInfoSearchBoxMoeenAccount.LabelText = "حساب مقابل";
            this._ShowAccInfoSearchBoxMoeenAccount.LabelVisable = true;
            this._ShowAccInfoSearchBoxMoeenAccount.Location = new System.Drawing.Point(109, 34);
            this._ShowAccInfoSearchBoxMoeenAccount.MethodGetData = null;
            this._ShowAccInfoSearchBoxMoeenAccount.MultiSelect = false;
            this._ShowAccInfoSearchBoxMoeenAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.NextToolTip;
            this._ShowAccInfoSearchBoxMoeenAccount.Name = "_ShowAccInfoSearchBoxMoeenAccount";
            this._ShowAccInfoSearchBoxMoeenAccount.NewRecordClass = null;
            this._ShowAccInfoSearchBoxMoeenAccount.ReadOnly = false;
            this._ShowAccInfoSearchBoxMoeenAccount.ReOpenDataTable = false;
            this._ShowAccInfoSearchBoxMoeenAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._ShowAccInfoSearchBoxMoeenAccount.SaveGridInfo = null;
            this._ShowAccInfoSearchBoxMoeenAccount.ShowDesc2 = true;
            this._ShowAccInfoSearchBoxMoeenAccount.ShowOpenFormButton = false;
            this._ShowAccInfoSearchBoxMoeenAccount.Size = new System.Drawing.Size(369, 21);
            this._ShowAccInfoSearchBoxMoeenAccount.SpecifySelectedRow = true;
            this._ShowAccInfoSearchBoxMoeenAccount.TabIndex = 10;
            this._ShowAccInfoSearchBoxMoeenAccount.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this._ShowAccInfoSearchBoxMoeenAccount.TreeModeOption = treeModeOptionClass2;
            this._ShowAccInfoSearchBoxMoeenAccount.VisualStyleManager = null;
            // 
            // _DescText_CustomEdit
            // 
            this._DescText_CustomEdit.AllowNegative = false;
            this._DescText_CustomEdit.AllowNewline = true;
            this._DescText_CustomEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._DescText_CustomEdit.CanShowBigTextEdit = true;
            this._DescText_CustomEdit.CanShowCalculate = false;
            this._DescText_CustomEdit.DesignMode = CustomControls.Common.eDesignMode.None;
            this._DescText_CustomEdit.FloatCount = 4;
            this._DescText_CustomEdit.IsCurency = false;
            this._DescText_CustomEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this._DescText_CustomEdit.LabelText = "بابت";
            this._DescText_CustomEdit.LabelVisable = true;
            this._DescText_CustomEdit.Location = new System.Drawing.Point(109, 61);
            this._DescText_CustomEdit.Name = "_DescText_CustomEdit";
            this._DescText_CustomEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._DescText_CustomEdit.Size = new System.Drawing.Size(425, 21);
            this._DescText_CustomEdit.TabIndex = 9;
            this._DescText_CustomEdit.Text = "";
            this._DescText_CustomEdit.TextType = CustomControls.CustomEdit.eTextType.Normal;
            this._DescText_CustomEdit.Value = "اختتاميه حساب ها";
            // 
            // _ShowAccInfoSearchBox
            // 
            this._ShowAccInfoSearchBox.AllowChangeHeight = false;
            this._ShowAccInfoSearchBox.AllowOnlineSearch = true;
            this._ShowAccInfoSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._ShowAccInfoSearchBox.BackColor = System.Drawing.Color.Transparent;
            this._ShowAccInfoSearchBox.ColorScheme = null;
            this._ShowAccInfoSearchBox.Desc1FieldName = null;
            this._ShowAccInfoSearchBox.Desc1Value = "";
            this._ShowAccInfoSearchBox.Desc1With = 100;
            this._ShowAccInfoSearchBox.Desc2FieldName = null;
            this._ShowAccInfoSearchBox.Desc2Value = "";
            this._ShowAccInfoSearchBox.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._ShowAccInfoSearchBox.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._ShowAccInfoSearchBox.GridShowMode = CustomControls.SearchBox.eGridShowMode.OneRowDiplayOfMainGrid;
            this._ShowAccInfoSearchBox.InfoColumnValue = null;
            this._ShowAccInfoSearchBox.KeyFieldName = null;
            this._ShowAccInfoSearchBox.KeyValue = null;
            this._ShowAccInfoSearchBox.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this._ShowAccInfoSearchBox.LabelText = "به حساب";
            this._ShowAccInfoSearchBox.LabelVisable = true;
            this._ShowAccInfoSearchBox.Location = new System.Drawing.Point(109, 7);
            this._ShowAccInfoSearchBox.MethodGetData = null;
            this._ShowAccInfoSearchBox.MultiSelect = false;
            this._ShowAccInfoSearchBox.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.NextToolTip;
            this._ShowAccInfoSearchBox.Name = "_ShowAccInfoSearchBox";
            this._ShowAccInfoSearchBox.NewRecordClass = null;
            this._ShowAccInfoSearchBox.ReadOnly = false;
            this._ShowAccInfoSearchBox.ReOpenDataTable = false;
            this._ShowAccInfoSearchBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._ShowAccInfoSearchBox.SaveGridInfo = null;
            this._ShowAccInfoSearchBox.ShowDesc2 = true;
            this._ShowAccInfoSearchBox.ShowOpenFormButton = false;
            this._ShowAccInfoSearchBox.Size = new System.Drawing.Size(369, 21);
            this._ShowAccInfoSearchBox.SpecifySelectedRow = true;
            this._ShowAccInfoSearchBox.TabIndex = 8;
            this._ShowAccInfoSearchBox.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this._ShowAccInfoSearchBox.TreeModeOption = treeModeOptionClass3;
            this._ShowAccInfoSearchBox.VisualStyleManager = null;
            // 
            // leftRebar1
            // 
            this.leftRebar1.CommandManager = this._UICommandManager;
            this.leftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftRebar1.Location = new System.Drawing.Point(0, 28);
            this.leftRebar1.Name = "leftRebar1";
            this.leftRebar1.Size = new System.Drawing.Size(0, 94);
            // 
            // rightRebar1
            // 
            this.rightRebar1.CommandManager = this._UICommandManager;
            this.rightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightRebar1.Location = new System.Drawing.Point(553, 28);
            this.rightRebar1.Name = "rightRebar1";
            this.rightRebar1.Size = new System.Drawing.Size(0, 94);
            // 
            // topRebar1
            // 
            this.topRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this._UICommandBar});
            this.topRebar1.CommandManager = this._UICommandManager;
            this.topRebar1.Controls.Add(this._UICommandBar);
            this.topRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.topRebar1.Location = new System.Drawing.Point(0, 0);
            this.topRebar1.Name = "topRebar1";
            this.topRebar1.Size = new System.Drawing.Size(601, 28);
            // 
            // frmCloseProfitAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(601, 170);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.topRebar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmCloseProfitAccount";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCloseProfitAccount_FormClosing);
            this.Shown += new System.EventHandler(this.Close_Form);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UICommandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UICommandBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topRebar1)).EndInit();
            this.topRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel2)).EndInit();
            this.uiPanel2.ResumeLayout(false);
            this.uiPanelInnerContainer2.ResumeLayout(false);
            this.uiPanelInnerContainer2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.CommandBars.UICommandManager _UICommandManager;
        private Janus.Windows.UI.CommandBars.UIRebar uiRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar _UICommandBar;
        /// <summary>
        /// Its click reaches ExportToVoucher through _UICommandBar_CommandClick.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand _ExportVoucher;
        /// <summary>
        /// Its child commands are replaced on every AddVoucherForDelete call.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand _ExportedVoucher;
        private Janus.Windows.UI.CommandBars.UIRebar leftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar rightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar topRebar1;
        /// <summary>
        /// The account whose key is passed to AccShowEndYear and that LoadMoeen fills.
        /// </summary>
        private CustomControls.SearchBox _ShowAccInfoSearchBox;
        private CustomControls.CustomEdit _DescText_CustomEdit;
        private Janus.Windows.UI.Dock.UIPanel uiPanel2;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelInnerContainer2;
        /// <summary>
        /// Supplies the key and selected row copied into voucher row 1.
        /// </summary>
        private CustomControls.SearchBox _ShowAccInfoSearchBoxMoeenAccount;
        private Janus.Windows.UI.CommandBars.UICommand _cmd_MainFinalVoucherCustomDefaultNoErr;
        private Janus.Windows.UI.CommandBars.UICommand _cmd_CloseSaveAccess;
    }
}
