/*
 * Lets the user merge accounting journal vouchers. A search box picks a voucher type. The right
 * grid lists the distinct voucher dates of that type in the session's financial year. Choosing a
 * date row fills the main grid with that date's vouchers. Merge commands go to DoMerge, which
 * takes vouchers from the main grid's selection, or, when several date rows are selected, from
 * every voucher of each date in turn, and passes each group to MergeVoucher. MergeVoucher reads
 * detail tables through the shared _Class and saves them with a new AccVoucher, either voucher by
 * voucher or as one committed batch that also updates and deletes the absorbed vouchers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using CustomControls;
using CustomControls.Common;
using DataApp;
using Janus.Windows.UI.CommandBars;
using Types;

namespace AccF
{
    public class frmMergeVoucher : BaseF2.frmBase
    {
        /// <summary>
        /// Shared loader. ShowMainGrid fills it to back CustomGrid2, and MergeVoucher reads detail
        /// tables and the VoucherHeaderID column name from it. The saves themselves go through
        /// separate AccVoucher instances.
        /// </summary>
        AccVoucher _Class;

        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private CustomControls.CustomGrid CustomGrid2;
        private CustomControls.CustomGrid CustomGrid1;
        protected Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar UiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand CommandMerge;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private CustomControls.SearchBox searchBox1;
        private Janus.Windows.UI.CommandBars.UICommand CommandDoMerge;
        private Janus.Windows.UI.CommandBars.UICommand CommandDoMergeAll;
        private Janus.Windows.UI.CommandBars.UICommand CommandDoMergeAndRemove;
        private Janus.Windows.UI.CommandBars.UICommand CommandNewDefinition;
        private Janus.Windows.UI.CommandBars.UICommand CommandMerge1;
        private Janus.Windows.UI.CommandBars.UICommand CommandNew;

        public frmMergeVoucher()
        {
            InitForm();
        }

        public frmMergeVoucher(TData AData)
            : base(AData)
        {
            InitForm();
        }

        /// <summary>
        /// مقدار دهی فرم
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();
            // Attached here rather than in InitializeComponent, so changing the current date row
            // reloads the main grid through ShowMainGrid.
            CustomGrid1.CurrentRowChanged += CustomGrid1_CurrentRowChanged;
            _Class = new AccVoucher(FData.MiddleLayer);
            var _AccVoucherType = new AccVoucherType(FData.MiddleLayer);
            // Loads the voucher types once so MainTable can supply the default selection below.
            // Later, searchBox1 reloads them through MethodGetData and ignores its search
            // argument.
            _AccVoucherType.MainShow(FData.SessionId, null);
            searchBox1.MethodGetData = s => _AccVoucherType.MainShow(FData.SessionId, null);
            searchBox1.SetDataGrid = _AccVoucherType.SetDataGrid1;
            searchBox1.KeyFieldName = _AccVoucherType.KeyFieldName;
            searchBox1.Desc1FieldName = _AccVoucherType.VoucherTypeDesc.GridFieldName;
            // Preselects the first voucher type row. ShowMasterGrid returns early while KeyValue
            // is null, so without this the date grid would open empty.
            DataRow dr = _AccVoucherType.MainTable.AsEnumerable().FirstOrDefault();
            searchBox1.KeyValue = dr[_AccVoucherType.VoucherTypeId.GridFieldName];
            searchBox1.Desc1Value = dr[_AccVoucherType.VoucherTypeDesc.GridFieldName].ToString();

            ShowMasterGrid();

            // Turns on multi-selection in the date grid; DoMerge uses the number of selected date
            // rows to choose between its single-date path and its batch path.
            CustomGrid1.ShowSelectorForMultiSelect(null);
        }

        /// <summary>
        /// نمایش سند روزنامه
        /// </summary>
        private void ShowMasterGrid()
        {
            // With no voucher type chosen nothing is loaded, and the date grid keeps whatever it
            // showed before.
            if (searchBox1.KeyValue == null)
                return;
            AccVoucher _AccVoucher = new AccVoucher(FData.MiddleLayer);
            var xml = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Filters on the session's financial year and the chosen voucher type. KeyValue goes
            // through ToString before Convert.ToInt32, whatever type it is boxed as.
            xml.Filters.AddManualFilters("FinancialYearID", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, FilterInfo.eOperationType.Equal);
            xml.Filters.AddManualFilters("VoucherTypeId", Convert.ToInt32(searchBox1.KeyValue.ToString()),
                FilterInfo.eOperationType.Equal);
            // Produces one row per distinct voucher date; each row's VoucherDate later becomes the
            // date filter in ShowMainGrid.
            _AccVoucher.AccShowDistinctVoucherDate(FData.SessionId, xml, _ShowVoucherPlaceInfo);
            string s = "";
            _AccVoucher.SetDataGrid1(CustomGrid1, null, ref s);
            CustomGrid1.btnShowSelector_Click(true);
        }

        /// <summary>
        /// Besides grid events, DoMerge calls this directly for each selected date row, to reload
        /// the main grid before merging that date.
        /// </summary>
        private void CustomGrid1_CurrentRowChanged(DataRow dr)
        {
            if (dr == null)
                return;
            ShowMainGrid(dr);
        }

        /// <summary>
        /// Uses the same year and voucher-type filters as ShowMasterGrid, plus the date of the
        /// given row, so the main grid shows only vouchers of one date and type.
        /// </summary>
        public void ShowMainGrid(DataRow DR)
        {
            if (DR == null)
                return;
            
            var xml = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            xml.Filters.AddManualFilters("FinancialYearID", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, FilterInfo.eOperationType.Equal);
            xml.Filters.AddManualFilters("VoucherTypeId", Convert.ToInt32(searchBox1.KeyValue.ToString()), FilterInfo.eOperationType.Equal);
            // The date is compared through the string form of the row value with an Equal filter.
            xml.Filters.AddManualFilters("VoucherDate", DR["VoucherDate"].ToString(),FilterInfo.eOperationType.Equal);
            // Loads into the shared _Class, whose table then backs CustomGrid2; the batch path in
            // DoMerge reads its rows from that grid.
            _Class.MainShow(FData.SessionId, xml, 1, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId,
                _ShowVoucherPlaceInfo);
            string s = "";
            _Class.SetDataGrid1(CustomGrid2, null, ref s);
            CustomGrid2.btnShowSelector_Click();
        }

        /// <summary>
        ///  نمایش سند جاری
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void ToolStripButton6Click_1(object s,CommandEventArgs e)
        {
            // Handles every click on UiCommandBar1. The three merge sub-commands are matched by
            // object identity and mapped to modes 0, 1 and 2 of DoMerge. CommandNew opens the main
            // grid's current voucher.
            if (e.Command==CommandDoMerge)
            {
                DoMerge(0);
                return;
            }
            if (e.Command==CommandDoMergeAll)
            {
                DoMerge(1);
                return;
            }
            if (e.Command==CommandDoMergeAndRemove)
            {
                DoMerge(2);
                return;
            }
            if (e.Command==CommandNew)
            {
                var currentRow = CustomGrid2.GetCurrentRow(false);
                // A null current row makes the click do nothing.
                if (currentRow == null)
                    return;

                NewDataItemClick(currentRow["VoucherHeaderId"].ToInt());
            }
        }

        /// <summary>
        /// Asks FData to create form 202 with the given VoucherHeaderId. Both CommandNew and a
        /// double-click in the main grid end here.
        /// </summary>
        private void NewDataItemClick(int id)
        {
            FData.CreateForm("", "", "", 202, false, null, id, null, true, false, null);
        }

        /// <summary>
        /// Mode 0 merges into the first voucher, mode 1 rebuilds the first voucher from all of
        /// them, and mode 2 recomputes each voucher on its own. With one date row selected, the
        /// vouchers selected or current in the main grid are merged after a confirmation, and
        /// MergeVoucher shows its own messages. With several date rows, every voucher of each date
        /// is merged silently and failures are listed at the end.
        /// </summary>
        private void DoMerge(int mergeMode)
        {
            var selectedItems = CustomGrid1.GetSelectedOrCurrentDataRow();
            if(selectedItems.Count==0)
                return;
            if (selectedItems.Count == 1)
            {
                var headers = CustomGrid2.GetSelectedOrCurrentDataRow();
                // Modes 0 and 1 need at least two vouchers to combine, while mode 2 handles each
                // voucher alone, so one is enough. Example: one selected voucher shows the error
                // in mode 0 and proceeds in mode 2.
                if(mergeMode.ExistIN(0,1) && headers.Count<2)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("خطا \n تعداد سند های روزنامه برای ادغام حداقل باید 2 عدد باشند");
                    return;
                }
                if (mergeMode==2 && headers.Count<1)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("خطا \n در این حالت اسناد روزنامه انتخاب شده به صورت مجزا سند محاسبه گشته و سند جاری حذف می شود لذا تعداد سند های روزنامه برای ادغام حداقل باید 1 عدد باشند");
                    return;
                }
                if (FData.MiddleLayer.MessageCenter.ShowMessage("به تعداد "+ headers.Count +" سند روزنامه ادغام خواهند شد \n آیا مطمئنید؟",new string[]{"بلی","خیر"}) == 1)
                    MergeVoucher(headers,mergeMode,true);
            }
            else
            {
                // One confirmation covers all selected dates. Declining returns before the loop
                // and before the final refresh.
                if (FData.MiddleLayer.MessageCenter.ShowMessage("به تعداد " + selectedItems.Count + " مخزن ادغام خواهند شد \n آیا مطمئنید؟", new string[] { "بلی", "خیر" }) != 1)
                    return;
                var notMergedVouchersForShowInMessage=false;
                var allItemsError = " تعدادی از سند های مرتبط با مخازن زیر مجاز به ادغام نمی باشند \n ";
                foreach (var selectedItem in selectedItems)
                {
                    // Reloads the main grid for this date so that its whole table supplies the
                    // vouchers, not the user's selection in it. After the loop the grid shows the
                    // last date's vouchers until the refresh at the end.
                    CustomGrid1_CurrentRowChanged(selectedItem);
                    var headers = new List<DataRow>();

                    var rows = CustomGrid2.GetDataTable().Rows;

                    for (int i = 0; i < rows.Count; i++)
                    {
                        headers.Add(rows[i]);
                    }
                    
                    // A date with too few vouchers for the mode is skipped silently and counts as
                    // neither success nor failure. Example: mode 0 with one voucher on a date
                    // skips it.
                    if (!(mergeMode.ExistIN(0, 1) && headers.Count >= 2 || mergeMode == 2 && headers.Count >= 1))
                    {
                        continue;
                    }
                    
                    // showMessageError is false, so MergeVoucher shows nothing itself. Only the
                    // first column value of each failed date row is added to the summary.
                    if (!MergeVoucher(headers, mergeMode,false))
                    {
                        notMergedVouchersForShowInMessage = true;
                        allItemsError += selectedItem[0] + "\n";

                    }
                    

                }
                if (notMergedVouchersForShowInMessage)
                {
                    allItemsError += " لطفا سند های این مخازن را به صورت دستی ادغام نمایید.";
                    FData.MiddleLayer.MessageCenter.ShowMessageError(allItemsError);
                }
                else
                    FData.MiddleLayer.ShowFormatedMess_OK();
            }
            // Reloads the main grid for the current date row so merged and deleted vouchers
            // disappear. This is reached after both paths, including a declined single-date
            // confirmation. It is not reached after a failed count check or a declined batch
            // confirmation.
            ShowMainGrid(CustomGrid1.GetCurrentRow(false));
        }


        /// <summary>
        /// ادغام اسناد حسابداری
        /// </summary>
        /// <param name="selectedItems">اسناد انتخاب شده</param>
        /// <param name="mergeMode">حالت ادغام</param>
        private bool MergeVoucher(List<DataRow> selectedItems,int mergeMode,bool showMessageError)
        {
            // Returns true when the merge succeeds. Before each save, the header row's values are
            // copied into this instance's field infos, so the save works on that header.
            using (AccVoucher _AccVoucher=new AccVoucher(FData.MiddleLayer))
            {
                _AccVoucher.MainOpInfo.Description = "ادغام اسناد روزنامه";
                _AccVoucher.Initialize(FData.SessionId);
                _AccVoucher.IsUpdateGrid = false;
                _AccVoucher.SetNoCheckTafsilis();
                // In mode 2 each voucher is saved by its own DoSaveChange call. A later failure
                // returns false while the earlier vouchers stay saved.
                if(mergeMode==2)
                {
                    foreach (DataRow selectedItem in selectedItems)
                    {
                        // Fields with an empty FieldName have no matching column and are skipped.
                        foreach (var fieldInfo in _AccVoucher.GetFieldInfos().Where(s => s.FieldName != ""))
                            fieldInfo.Value = selectedItem[fieldInfo.FieldName];

                        // Fetches the recomputed detail rows for this one voucher; the next call
                        // fetches the rows it currently has stored.
                        var voucherDetailsTable = _Class.ShowDetailForMerge(FData.SessionId,
                            (int) selectedItem[_Class.VoucherHeaderID.GridFieldName], null,
                            true, selectedItem[_Class.VoucherHeaderID.GridFieldName].ToInt());

                        var allHeaderDetailFromDataBase =
                            _Class.ShowDetail(FData.SessionId, (int)selectedItem[_Class.VoucherHeaderID.GridFieldName]);
                        
                        if (allHeaderDetailFromDataBase == null || voucherDetailsTable == null)
                        {
                            if(showMessageError)
                                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در عملیات ادغام اسناد روزنامه");
                            return false;
                        }

                        // Stored rows are marked Deleted and new rows Added, then merged into one
                        // table. This lets a single DoSaveChange remove the old details and insert
                        // the new ones for the header.
                        foreach (DataRow dtlFromDataBase in allHeaderDetailFromDataBase.Rows)
                            dtlFromDataBase.Delete();

                        foreach (DataRow newDtl in voucherDetailsTable.Rows)
                            newDtl.SetAdded();

                        allHeaderDetailFromDataBase.Merge(voucherDetailsTable);

                        if (!_AccVoucher.DoSaveChange(FData.SessionId, null, allHeaderDetailFromDataBase, false, false,
                            null, false, true))
                        {
                            // Error rows and messages appear only when showMessageError is set;
                            // the batch path in DoMerge gets only the false result.
                            if (_AccVoucher.ErrorListDatatable != null)
                            {
                                foreach (DataRow error in _AccVoucher.ErrorListDatatable.Rows)
                                {
                                    if(showMessageError)
                                        FData.MiddleLayer.MessageCenter.ShowError(
                                        error["ErrorDesc"].ToStringDBNULL(), DateTime.Now);
                                }
                            }
                            if(showMessageError)
                                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در عملیات ادغام اسناد روزنامه");
                            return false;
                        }
                        if(showMessageError)
                            FData.MiddleLayer.MessageCenter.ShowMessage("عملیات ادغام با موفقیت انجام شد");
                    }
                    return true;
                }

                // Modes 0 and 1 save one merged voucher under the first selected header. Example
                // with headers 10, 11 and 12: mode 0 passes [11, 12] and keeps the details of 10.
                // Mode 1 passes [10, 11, 12] and marks every stored detail of 10 Deleted so the
                // merged rows replace them.
                DataTable mergedDetails = null;
                var allOtherVoucher = new List<int>();
                if (mergeMode == 0)
                {
                    foreach (DataRow selectedItem in selectedItems.Skip(1))
                        allOtherVoucher.Add(selectedItem[_Class.VoucherHeaderID.GridFieldName].ToInt());
                }
                else
                {
                    foreach (var selectedItem in selectedItems)
                    {
                        allOtherVoucher.Add(selectedItem[_Class.VoucherHeaderID.GridFieldName].ToInt());
                    }
                    DataTable allFirstVoucherDetails =
                        _Class.ShowDetail(FData.SessionId,
                            selectedItems[0][_Class.VoucherHeaderID.GridFieldName].ToInt());
                    foreach (DataRow firstVoucherDetail in allFirstVoucherDetails.Rows)
                        firstVoucherDetail.Delete();
                    mergedDetails = allFirstVoucherDetails;
                }

                // The flag is true only in mode 1. A null result ends the merge with false and no
                // message.
                var autoMergeVoucher = _Class.ShowDetailForMerge(FData.SessionId, null, allOtherVoucher,
                    mergeMode == 1, selectedItems[0][_Class.VoucherHeaderID.GridFieldName].ToInt());

                if (autoMergeVoucher == null)
                    return false;

                // In mode 0 the merged rows form the table alone; in mode 1 they are appended
                // after the first voucher's deleted rows.
                if (mergedDetails == null)
                    mergedDetails = autoMergeVoucher;
                else
                    mergedDetails.Merge(autoMergeVoucher);
                // Only Unchanged rows become Added. Rows marked Deleted in mode 1 keep that state
                // so the save removes them.
                foreach (DataRow dtl in mergedDetails.Rows)
                {
                    if(dtl.RowState==DataRowState.Unchanged)
                        dtl.SetAdded();
                }
                using (AccVoucher _AccVoucherHeaderForInsert = new AccVoucher(FData.MiddleLayer))
                {
                    _AccVoucherHeaderForInsert.MainOpInfo.Description = "ادغام اسناد روزنامه";
                    TBaseOperation.TMethodInfo xml2 = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    // The first selected header is the one that remains, so its columns fill the
                    // save fields.
                    foreach (var fieldInfo in _AccVoucher.GetFieldInfos().Where(s => s.FieldName != ""))
                        fieldInfo.Value = selectedItems[0][fieldInfo.FieldName];

                    DataTable details = null;
                    // The detail changes go through DoSaveChangeTemp and the other operations are
                    // gathered with AddTempOperations. The outcome of all of them is judged by the
                    // Commit below.
                    _AccVoucher.DoSaveChangeTemp(FData.SessionId, null, mergedDetails, false, false,
                        false,out details);
                    // Every selected header after the first is absorbed: its related records are
                    // updated, then the header itself is deleted.
                    foreach (DataRow selectedItem in selectedItems.Skip(1))
                    {
                        DataTable dtl = _AccVoucherHeaderForInsert.GetThisIdVouchers(FData.SessionId,
                            Convert.ToInt32(selectedItem[_Class.VoucherHeaderID.GridFieldName]));
                        
                        // A null lookup returns false before Commit is called.
                        if (dtl == null)
                        {
                            if (showMessageError)
                                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در عملیات ادغام اسناد روزنامه");
                            return false;
                        }
                        foreach (DataRow row in dtl.Rows)
                        {
                            //ذخیره اسناد روزنامه به عنوان سند مشاهده شده
                            TBaseOperation _VoucherViewMaster =
                                CreateClass(row["BaseOperationClass"].ToString(), row["BaseOpertationName"].ToString(), null)
                                    as TBaseOperation;
                            var _VoucherViewMasterID = _VoucherViewMaster.GetFieldInfo(_VoucherViewMaster.KeyFieldName);
                            _VoucherViewMasterID.Value = row["ClassID"];
                            var voucherOperatorID = _VoucherViewMaster.GetFieldInfo("OperatorId");
                            voucherOperatorID.Value = (int) row["OperatorID"];

                            // Two updates are queued for each related record. The first sets only
                            // the key and operator, with last argument -1. The second adds
                            // MergedVoucherId and an extended description, with last argument 1.
                            // Both are appended to _AccVoucher's operations.
                            _VoucherViewMaster.MainUpdateTemp(FData.SessionId, _VoucherViewMaster.MainOpInfo,
                                new List<TBaseOperation.FieldInfo>() {_VoucherViewMasterID, voucherOperatorID}, true,
                                -1);

                            // Points the record at the first selected header, which is the voucher
                            // that remains after the merge.
                            var mergedVoucherID = _VoucherViewMaster.GetFieldInfo("MergedVoucherId");
                            mergedVoucherID.Value = (int)selectedItems[0][_Class.VoucherHeaderID.GridFieldName];
                            voucherOperatorID = _VoucherViewMaster.GetFieldInfo("OperatorId");
                            voucherOperatorID.Value = (int)row["OperatorID"];
                            _VoucherViewMaster.MainOpInfo.Description = _VoucherViewMaster.MainOpInfo.Description +
                                                                        "پس از ادغام اسناد روزنامه ار رده خارج گردید";
                            _VoucherViewMaster.MainUpdateTemp(FData.SessionId, _VoucherViewMaster.MainOpInfo,
                                new List<TBaseOperation.FieldInfo>()
                                {
                                    _VoucherViewMasterID,
                                    mergedVoucherID,
                                    voucherOperatorID
                                }, true, 1);

                            _AccVoucher.AddTempOperations(_VoucherViewMaster.Operations);
                        }

                        // The same instance serves every absorbed header, so its operations are
                        // cleared first; that way only this header's delete is passed on.
                        _AccVoucherHeaderForInsert.Operations.Clear();
                        _AccVoucherHeaderForInsert.VoucherHeaderID.Value =
                            selectedItem[_Class.VoucherHeaderID.GridFieldName];
                        _AccVoucherHeaderForInsert.MainDeleteTemp(FData.SessionId);
                        _AccVoucher.AddTempOperations(_AccVoucherHeaderForInsert.Operations);

                    }
                    // Success needs Commit to return true and the error table to be null. A
                    // non-null error table counts as failure even when Commit returns true.
                    if (_AccVoucher.Commit() && _AccVoucher.ErrorListDatatable == null)
                    {
                        if (showMessageError)
                            FData.MiddleLayer.MessageCenter.ShowMessage("عملیات ادغام با موفقیت انجام شد");
                    }
                    else
                    {
                        if (_AccVoucher.ErrorListDatatable != null)
                        {
                            foreach (DataRow error in _AccVoucher.ErrorListDatatable.Rows)
                            {
                                if (showMessageError)
                                    FData.MiddleLayer.MessageCenter.ShowMessageError(error["ErrorDesc"].ToString(),
                                        DateTime.Now);
                            }
                        }
                        if (showMessageError)
                            FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در عملیات ادغام اسناد روزنامه");
                        return false;
                    }
                    return true;
                }
            }
        }
        /// <summary>
        /// Reloads the date grid only when the search box reports at least one selected row.
        /// </summary>
        private void SearchAfterSelect(object sender, CustomControls.SearchFormOutputData Input)
        {
            if (Input.SelectRowCount == 0)
                return;
            ShowMasterGrid();
        }

        /// <summary>
        /// Opens the current voucher, as CommandNew does.
        /// </summary>
        private void CustomGrid2_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            var currentRow = CustomGrid2.GetCurrentRow(false);
            if (currentRow == null)
                return;
            NewDataItemClick(currentRow["VoucherHeaderId"].ToInt());

        }

        /// <summary>
        /// Disposes the component container, which owns uiCommandManager1, before the base form's
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. The date grid CustomGrid1 sits in uiPanel0, docked right. The main
        /// grid CustomGrid2 fills uiPanel1. The top rebar holds the command bar and the
        /// voucher-type search box. It attaches the double-click, command-click and
        /// search-selection handlers. The three merge commands hang under CommandMerge, which the
        /// bar shows through CommandMerge1 sharing its key.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMergeVoucher));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.CustomGrid2 = new CustomControls.CustomGrid();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.CustomGrid1 = new CustomControls.CustomGrid();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.UiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.CommandMerge1 = new Janus.Windows.UI.CommandBars.UICommand("CommandMerge");
            this.CommandNew = new Janus.Windows.UI.CommandBars.UICommand("CommandNew");
            this.CommandMerge = new Janus.Windows.UI.CommandBars.UICommand("CommandMerge");
            this.CommandDoMerge = new Janus.Windows.UI.CommandBars.UICommand("CommandDoMerge");
            this.CommandDoMergeAll = new Janus.Windows.UI.CommandBars.UICommand("CommandDoMergeAll");
            this.CommandDoMergeAndRemove = new Janus.Windows.UI.CommandBars.UICommand("CommandDoMergeAndRemove");
            this.CommandNewDefinition = new Janus.Windows.UI.CommandBars.UICommand("CommandNew");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.searchBox1 = new CustomControls.SearchBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UiCommandBar1)).BeginInit();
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
            this.uiPanel0.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.uiPanel1.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(144, 357), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(586, 357), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(200, 248), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 28);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(586, 357);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "اسناد روزنامه";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.CustomGrid2);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(584, 355);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // CustomGrid2
            // 
            this.CustomGrid2.CustomCultureInfo = null;
            this.CustomGrid2.DataSource = null;
            this.CustomGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomGrid2.DoFilterWithCurrentRowChange = false;
            this.CustomGrid2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomGrid2.FuncMiladyToShamsi = null;
            this.CustomGrid2.FuncShamsiToMiladi = null;
            this.CustomGrid2.GetDate = null;
            this.CustomGrid2.GetTime = null;
            this.CustomGrid2.GridBackColor = System.Drawing.SystemColors.Window;
            this.CustomGrid2.ImageList = null;
            this.CustomGrid2.janusSuperTip = null;
            this.CustomGrid2.KeyFieldName = null;
            this.CustomGrid2.Location = new System.Drawing.Point(0, 0);
            this.CustomGrid2.MustSaveColumn = false;
            this.CustomGrid2.MustSaveSort = true;
            this.CustomGrid2.Name = "CustomGrid2";
            this.CustomGrid2.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.CustomGrid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CustomGrid2.ShowAddButton = false;
            this.CustomGrid2.ShowCancelButton = false;
            this.CustomGrid2.ShowChartButton = false;
            this.CustomGrid2.ShowColumnHeader = true;
            this.CustomGrid2.ShowColumnSettingButton = true;
            this.CustomGrid2.ShowConfirmButton = false;
            this.CustomGrid2.ShowFilterButton = true;
            this.CustomGrid2.ShowFilterEditor = false;
            this.CustomGrid2.ShowGroupButton = true;
            this.CustomGrid2.ShowPrintButton = true;
            this.CustomGrid2.ShowRefreshButton = false;
            this.CustomGrid2.ShowSaveButton = false;
            this.CustomGrid2.ShowSearchPanel = true;
            this.CustomGrid2.ShowSelectorButton = true;
            this.CustomGrid2.ShowSumPanel = false;
            this.CustomGrid2.ShowToolBarPanel = false;
            this.CustomGrid2.ShowToolTip = true;
            this.CustomGrid2.ShowTotalRow = false;
            this.CustomGrid2.ShowUsageButton = true;
            this.CustomGrid2.ShowViewButton = true;
            this.CustomGrid2.Size = new System.Drawing.Size(584, 355);
            this.CustomGrid2.TabIndex = 0;
            this.CustomGrid2.TagSaveColumn = "";
            this.CustomGrid2.VisualFilter = null;
            this.CustomGrid2.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.CustomGrid2_CellDoubleClick);
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(586, 28);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(144, 357);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "مخازن";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.CustomGrid1);
            this.uiPanel0Container.Location = new System.Drawing.Point(5, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(138, 355);
            this.uiPanel0Container.TabIndex = 0;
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
            this.CustomGrid1.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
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
            this.CustomGrid1.ShowToolBarPanel = false;
            this.CustomGrid1.ShowToolTip = true;
            this.CustomGrid1.ShowTotalRow = false;
            this.CustomGrid1.ShowUsageButton = true;
            this.CustomGrid1.ShowViewButton = true;
            this.CustomGrid1.Size = new System.Drawing.Size(138, 355);
            this.CustomGrid1.TabIndex = 1;
            this.CustomGrid1.TagSaveColumn = "";
            this.CustomGrid1.VisualFilter = null;
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.AllowMerge = false;
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.UiCommandBar1});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.CommandMerge,
            this.CommandNewDefinition});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("00000000-0000-0000-0000-000000000004");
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
            // UiCommandBar1
            // 
            this.UiCommandBar1.CommandManager = this.uiCommandManager1;
            this.UiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.CommandMerge1,
            this.CommandNew});
            this.UiCommandBar1.Key = "CommandBar1";
            this.UiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.UiCommandBar1.Name = "UiCommandBar1";
            this.UiCommandBar1.RowIndex = 0;
            this.UiCommandBar1.Size = new System.Drawing.Size(48, 28);
            this.UiCommandBar1.Text = "CommandBar1";
            this.UiCommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.ToolStripButton6Click_1);
            // 
            // CommandMerge1
            // 
            this.CommandMerge1.Image = ((System.Drawing.Image)(resources.GetObject("CommandMerge1.Image")));
            this.CommandMerge1.Key = "CommandMerge";
            this.CommandMerge1.Name = "CommandMerge1";
            this.CommandMerge1.ToolTipText = "ادغام اسناد روزنامه";
            // 
            // CommandNew
            // 
            this.CommandNew.Image = ((System.Drawing.Image)(resources.GetObject("CommandNew.Image")));
            this.CommandNew.Key = "CommandNew";
            this.CommandNew.Name = "CommandNew";
            this.CommandNew.ToolTipText = "نمایش سند جاری";
            // 
            // CommandMerge
            // 
            this.CommandMerge.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.CommandDoMerge,
            this.CommandDoMergeAll,
            this.CommandDoMergeAndRemove});
            this.CommandMerge.Key = "CommandMerge";
            this.CommandMerge.Name = "CommandMerge";
            // 
            // CommandDoMerge
            // 
            this.CommandDoMerge.Image = ((System.Drawing.Image)(resources.GetObject("CommandDoMerge.Image")));
            this.CommandDoMerge.Key = "CommandDoMerge";
            this.CommandDoMerge.Name = "CommandDoMerge";
            this.CommandDoMerge.Text = "ادغام اسناد انتخاب شده";
            // 
            // CommandDoMergeAll
            // 
            this.CommandDoMergeAll.Image = ((System.Drawing.Image)(resources.GetObject("CommandDoMergeAll.Image")));
            this.CommandDoMergeAll.Key = "CommandDoMergeAll";
            this.CommandDoMergeAll.Name = "CommandDoMergeAll";
            this.CommandDoMergeAll.Text = "ادغام کامل اسناد انتخاب شده";
            // 
            // CommandDoMergeAndRemove
            // 
            this.CommandDoMergeAndRemove.Image = ((System.Drawing.Image)(resources.GetObject("CommandDoMergeAndRemove.Image")));
            this.CommandDoMergeAndRemove.Key = "CommandDoMergeAndRemove";
            this.CommandDoMergeAndRemove.Name = "CommandDoMergeAndRemove";
            this.CommandDoMergeAndRemove.Text = "محاسبه مجزای اسناد";
            // 
            // CommandNewDefinition
            // 
            this.CommandNewDefinition.Key = "CommandNew";
            this.CommandNewDefinition.Name = "CommandNewDefinition";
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
            this.UiCommandBar1});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.searchBox1);
            this.TopRebar1.Controls.Add(this.UiCommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(730, 28);
            // 
            // searchBox1
            // 
            this.searchBox1.AllowChangeHeight = false;
            this.searchBox1.AllowOnlineSearch = true;
            this.searchBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBox1.BackColor = System.Drawing.Color.Transparent;
            this.searchBox1.ColorScheme = null;
            this.searchBox1.Desc1FieldName = null;
            this.searchBox1.Desc1Value = "";
            this.searchBox1.Desc1With = 155;
            this.searchBox1.Desc2FieldName = null;
            this.searchBox1.Desc2Value = "";
            this.searchBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridShowMode = default(CustomControls.SearchBox.eGridShowMode);
            this.searchBox1.InfoColumnValue = null;
            this.searchBox1.KeyFieldName = null;
            this.searchBox1.KeyValue = null;
            this.searchBox1.LabelPosition = default(CustomControls.Common.eLabelPosition);
            this.searchBox1.LabelText = "نوع سند";
            this.searchBox1.LabelVisable = true;
            this.searchBox1.Location = new System.Drawing.Point(370, 3);
            this.searchBox1.MethodGetData = null;
            this.searchBox1.MultiSelect = false;
            this.searchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.searchBox1.Name = "searchBox1";
            this.searchBox1.NewRecordClass = null;
            this.searchBox1.ReadOnly = false;
            this.searchBox1.ReOpenDataTable = false;
            this.searchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox1.SaveGridInfo = null;
            this.searchBox1.ShowDesc2 = false;
            this.searchBox1.ShowOpenFormButton = false;
            this.searchBox1.Size = new System.Drawing.Size(175, 21);
            this.searchBox1.SpecifySelectedRow = true;
            this.searchBox1.TabIndex = 1;
            this.searchBox1.Tag1 = null;
            this.searchBox1.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchBox1.TreeModeOption = treeModeOptionClass1;
            this.searchBox1.VisualStyleManager = null;
            this.searchBox1.Selected += new CustomControls.SearchBox.OnSelected(this.SearchAfterSelect);
            // 
            // frmMergeVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 385);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiPanel0);
            this.Controls.Add(this.TopRebar1);
            this.Name = "frmMergeVoucher";
            this.Text = "ادغام اسناد روزنامه";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.TopRebar1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
