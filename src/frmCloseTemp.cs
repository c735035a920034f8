/*
 * Builds a closing voucher for temporary accounts. The grid rows are reversed, the
 * debit-minus-credit remainder is put on the account picked in searchBox1, and the result opens in
 * frmAccVoucherNew. InitForm refuses to open when CheckVoucher returns rows or fails. A named
 * mutex lets only one closing run at a time, from the command click until the voucher editor
 * closes. Vouchers of type 3 for the session year and place are listed in a delete submenu, and
 * RefreshGrid rebuilds that list after each change.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.System;
using CustomControls;
using DataApp;
using Janus.Windows.UI.CommandBars;
using Types;

namespace AccF
{
    public partial class frmCloseTemp : frmBase
    {
        /// <summary>
        /// Supplies the grid data loaded by AccShowEndYear and the _mddatatable schema that the
        /// voucher rows are cloned from.
        /// </summary>
        AccVoucher _MasterView;
        /// <summary>
        /// Null except while this form holds the named mutex. It is set in the command click and
        /// released and closed when voucher initialization fails or the voucher editor closes.
        /// </summary>
        System.Threading.Mutex _mutex = null;

        /// <summary>
        /// Both constructors set this before InitForm, so the click handler and Frm_FormClosing use
        /// the same name.
        /// </summary>
        string MutexName;

        public frmCloseTemp()
        {
            MutexName = MyUtility.MutexNames.CloseTemp.GetDescription();
            InitForm();
        }

        public frmCloseTemp(TData AData)
            : base(AData)
        {
            MutexName = MyUtility.MutexNames.CloseTemp.GetDescription();
            InitForm();
        }

        /// <summary>
        /// Stops early when CheckVoucher for the session year and place returns null (error, then
        /// Close) or rows (the rows open in FrmShowVoucherCheck, then Close). Only when it returns
        /// an empty table is the grid filled and the account search box wired.
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();

            _MasterView = new AccVoucher(FData.MiddleLayer);

            var sessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            var checkTable = _MasterView.CheckVoucher(FData.SessionId, sessionInfo.YearId, sessionInfo.PlaceId);
            if (checkTable == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("امکان بستن سند جاری وجود ندارد؛ خطای سرور", null);
                Close();
                return;
            }
            if (checkTable.Rows.Count > 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("امکان بستن سند جاری وجود ندارد؛ سند چاپ نشده وجود دارد", false);
                // The viewer gets a copy of the table, so the original is not shared with it.
                var frm2 = new FrmShowVoucherCheck(FData, checkTable.Copy());
                FData.SetParentForm(frm2.Handle.ToInt32());
                frm2.Show();
                Close();
                return;
            }

            RefreshGrid();

            var _Moeen = new AccAccount(FData.MiddleLayer);
            // Param is ignored. The search always lists MoeenShow with a null filter.
            searchBox1.MethodGetData = (string Param) => _Moeen.MoeenShow(FData.SessionId, null);
            searchBox1.SetDataGrid = _Moeen.SetDataGrid1;
            searchBox1.KeyFieldName = _Moeen.KeyFieldName;
            searchBox1.Desc1FieldName = _Moeen.AccountFullCode.GridFieldName;
            searchBox1.Desc2FieldName = _Moeen.AccountDesc.GridFieldName;
        }

        /// <summary>
        /// Only uiCommand1, keyed cmdCloseTemp, is handled. The steps are: require an account, save
        /// it as setting 5018, build the reversed rows and the balancing row, take the mutex, then
        /// open the voucher editor.
        /// </summary>
        protected void uiCommandBar1_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == uiCommand1)
            {
                // بستن
                if (searchBox1.KeyValue == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("تفصیلی موقت مورد محاسبه را تعیین نمائید");
                    return;
                }

                SaveMoeen();

                // Clone copies the schema without rows, so the ItemArray copy below lines up
                // column by column.
                var checkTable = _MasterView._mddatatable.Clone();

                var gridData = customGrid1.GetSelectedOrCurrentDataRow();
                foreach (DataRow dr in gridData)
                {
                    var dr2 = checkTable.NewRow();
                    dr2.ItemArray = dr.ItemArray;

                    // Swapping New_Bd and Old_Bd puts each balance on the opposite side in the
                    // voucher.
                    var tmp = dr2["New_Bd"];
                    dr2["New_Bd"] = dr2["Old_Bd"];
                    dr2["Old_Bd"] = tmp;

                    checkTable.Rows.Add(dr2);
                }

                // This is the debit total minus the credit total of the reversed rows. For
                // example, debits of 1500 against credits of 1000 give 500, which becomes a credit
                // row of 500 on the chosen account. A result of -300 becomes a debit (New_Bd) row of 300
                // instead.
                decimal roundValue = AddNewRow(checkTable);

                if (roundValue != 0)
                {
                    // Reads the dimension ids from the first row selected in the search box, so at
                    // least one selected row must exist here.
                    var currentRow = searchBox1.GetSelectRows().Rows[0];

                    var dr2 = checkTable.NewRow();
                    dr2["New_bs"] = roundValue > 0 ? roundValue : 0;
                    dr2["New_Bd"] = roundValue < 0 ? Math.Abs(roundValue) : 0;

                    dr2["Moeen"] = searchBox1.KeyValue;
                    dr2["MoeenDesc"] = searchBox1.Desc1Value.ToString();
                    dr2["HesabDesc"] = searchBox1.Desc2Value.ToString();
                    dr2["Tafzili"] = txtDesc.Text;
                    dr2["_mddataentry_id"] = currentRow["_mddataentry_id"];
                    dr2["_mdperson_id"] = currentRow["_mdperson_id"];
                    dr2["_mdfactorcode"] = currentRow["_mdfactorcode"];
                    dr2["_mdcostcode"] = currentRow["_mdcostcode"];
                    dr2["_mdproject_id"] = currentRow["_mdproject_id"];
                    dr2["_mdbranch_id"] = currentRow["_mdbranch_id"];
                    dr2["_mdforosh_id"] = currentRow["_mdforosh_id"];

                    checkTable.Rows.Add(dr2);
                }

                // If OpenExisting succeeds, another holder owns the name, created stays false and
                // the click stops with a message. Only when the name is missing is a new,
                // initially owned mutex created here.
                bool created = false;
                try
                {
                    System.Threading.Mutex.OpenExisting(MutexName).Close();
                }
                catch
                {
                    _mutex = new System.Threading.Mutex(true, MutexName, out created);
                }

                if (!created || !_mutex.WaitOne())
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("به دلیل دنبال شدن سیاست بستن موقت توسط سایر واحدها، امکان درج سند توسط شما مقدور نمی باشد. لطفا پس از مدتی مجددا تلاش نمائید.");
                    return;
                }
                _mutex.ReleaseMutex(); // WaitOne took the new mutex twice; Mono keeps a mutex still owned, and its name, after Close

                var loProAcc = new AccVoucher(FData.MiddleLayer);
                // Initialization failure gives up the mutex so later clicks and Frm_FormClosing no
                // longer see it; no message is shown.
                if (!loProAcc.Initialize(FData.SessionId))
                {
                    _mutex.ReleaseMutex();
                    _mutex.Close();
                    _mutex = null;
                    return;
                }

                SysValue loRelation = new SysValue(FData.MiddleLayer);

                loProAcc.VoucherDate.Value = loRelation.GetServerDate(FData.SessionId);
                loProAcc.YearId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
                // Type 3 matches the Acc_Type filter in AddVoucherForDelete, so saved closing
                // vouchers appear in the delete submenu.
                loProAcc.VoucherTypeID.Value = 3;
                loProAcc.VoucherTypeText.Value = "سند اختتامیه";
                loProAcc.SetSystemId(5);

                var infos = new System.Collections.Generic.List<TAccInfo>();

                var frm = new frmAccVoucherNew(FData, loProAcc, checkTable, infos, 5, false);
                // Before committing, the first operation's UserId is replaced with
                // ConstKey.USER_ACCOUNT_ID; the Commit result is what the editor receives. The
                // message out value is ignored.
                frm.ExportSave += (MDO, aai) =>
                 {
                     MDO.Operations[0].ChangeInfo("UserId", Types.ConstKey.USER_ACCOUNT_ID, out string message);
                     return MDO.Commit();
                 };
                // A refresh after saving reloads the grid and adds the new voucher to the delete
                // list.
                frm.AfterSuccessFullSave += RefreshGrid;
                frm.SetFormId(202);
                FData.SetParentForm(frm.Handle.ToInt32());
                frm.SetVoucherDate_EndDate();
                frm.Show();
                // Attached after Show; the mutex is released on close whether or not the voucher
                // was saved.
                frm.FormClosed += (closedSender, closedArgs) =>
                {
                    _mutex.ReleaseMutex();
                    _mutex.Close();
                    _mutex = null;
                };
            }
        }

        /// <summary>
        /// Null debit or credit cells are skipped by Sum, and an empty table gives 0. For example,
        /// rows (New_Bd 200, New_bs null) and (New_Bd null, New_bs 350) give 200 − 350 = −150.
        /// </summary>
        protected decimal AddNewRow(DataTable dt)
        {
            var loSum = dt.Rows.Cast<DataRow>().Select(r => new { bd = r.Field<decimal?>("New_Bd"), bs = r.Field<decimal?>("New_bs") }).ToList();
            var bd = Convert.ToDecimal(loSum.Sum(a => a.bd));
            var bs = Convert.ToDecimal(loSum.Sum(a => a.bs));
            return bd - bs;
        }

        /// <summary>
        /// Clears the submenu first so repeated refreshes do not duplicate entries. Each command
        /// keeps the voucher id in TagString for VoucherAccept_Click. A null query result leaves
        /// the submenu empty.
        /// </summary>
        protected void AddVoucherForDelete()
        {
            cmdDeleteVoucher1.Commands.Clear();

            var Acc = new AccVoucher(FData.MiddleLayer);
            var session = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            var methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters("Acc_Year_ID", session.YearId, FilterInfo.eOperationType.Equal);
            methodInfo.Filters.AddManualFilters("Places_Places_ID", session.PlaceId, FilterInfo.eOperationType.Equal);
            methodInfo.Filters.AddManualFilters("Acc_Type", 3, FilterInfo.eOperationType.Equal);
            var loDataRows = Acc.MainShow(FData.SessionId, methodInfo, 4, session.UserId);
            if (loDataRows != null)
            {
                foreach (DataRow dr in loDataRows.Rows)
                {
                    var command = new UICommand();
                    // The id in the key keeps command keys distinct across vouchers.
                    command.Key = "VoucherAccept_" + dr["Acc_VoucherID"].ToString();
                    command.TagString = dr["Acc_VoucherID"].ToString();
                    command.Text = "حذف سند شماره " + dr["Acc_VoucherNo"].ToString() + ":" + dr["Moein_Hesab_Full_Desc"].ToString() + ":" + dr["Acc_VoucherDesc"].ToString();
                    command.Click += VoucherAccept_Click;
                    cmdDeleteVoucher1.Commands.Add(command);
                }
            }
        }

        /// <summary>
        /// Called after the form opens, on checkbox change, after a save and after a delete. Data
        /// must load before binding, and the delete list is rebuilt last.
        /// </summary>
        protected void RefreshGrid()
        {
            // The checkbox state goes into the query, which is why toggling it reloads.
            _MasterView.AccShowEndYear(FData.SessionId, null, 0, null, _ShowVoucherPlaceInfo, checkBox1.Checked);

            string a = "";
            _MasterView.SetDataMDGrid(customGrid1, _arrInfoColumnValue, ref a, null);
            customGrid1.btnShowSelector_Click();

            AddVoucherForDelete();
        }

        /// <summary>
        /// Runs only after the user confirms. An id that fails to parse goes straight to the error
        /// message with no query sent. The grid is refreshed after success or failure alike.
        /// </summary>
        void VoucherAccept_Click(object sender, CommandEventArgs e)
        {
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_NoYes("آیا مایل به حذف سند میباشید؟")) return;

            string loErrorString = "";
            long voucherId;
            // The id is written with the invariant culture so the number text does not depend on
            // regional settings.
            if (!long.TryParse((sender as UICommand).TagString, out voucherId)
                || FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "delete from Acc_Voucher where Acc_VoucherID = " + voucherId.ToString(System.Globalization.CultureInfo.InvariantCulture), ref loErrorString) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("درخواست شما با پاسخ روبرو نشد", null);
            }
            else { FData.MiddleLayer.MessageCenter.ShowMessage("سند با موفقیت حذف گردید"); }

            RefreshGrid();
        }

        /// <summary>
        /// Setting 5018 stores the chosen account key so LoadMoeen can restore it next time. The
        /// caller has already checked that KeyValue is not null.
        /// </summary>
        protected void SaveMoeen()
        {
            var loRelation = new SysSetting(FData.MiddleLayer);
            loRelation.InsertUpdate(FData.SessionId, 5018, searchBox1.KeyValue.ToString(), false);
        }

        /// <summary>
        /// Runs from Shown, after InitForm. An empty setting or no matching account leaves the
        /// search box untouched; otherwise the first match fills the key and both descriptions.
        /// </summary>
        protected void LoadMoeen()
        {
            var value = new SysSetting(FData.MiddleLayer).GetSettingValue(FData.SessionId, 5018);
            if (!string.IsNullOrEmpty(value))
            {
                AccAccount loRelation = new AccAccount(FData.MiddleLayer);
                TBaseOperation.TMethodInfo loMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                loMethodInfo.Filters.AddManualFilters(loRelation.Moein_Kol_ID, value.ToInt(), FilterInfo.eOperationType.Equal);
                DataTable loTable = loRelation.MainShowSelect(FData.SessionId, loMethodInfo);
                if (loTable != null && loTable.Rows.Count > 0)
                {
                    searchBox1.SetSelectRows(loTable);
                    searchBox1.KeyValue = loTable.Rows[0][loRelation.AccountID.GridFieldName];
                    searchBox1.Desc1Value = loTable.Rows[0][loRelation.AccountFullCode.GridFieldName].ToStringDBNULL();
                    searchBox1.Desc2Value = loTable.Rows[0][loRelation.AccountDesc.GridFieldName].ToStringDBNULL();
                }
            }
        }

        private void Frm_Shown(object sender, EventArgs e)
        {
            LoadMoeen();
        }


        /// <summary>
        /// While the voucher editor opened from this form is up, _mutex keeps the name alive, so
        /// this form cannot close until that editor closes.
        /// </summary>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            System.Threading.Mutex mu = null;
            try
            {
                // Any open mutex with this name, whichever process holds it, cancels the close.
                // The handle is only probed here: it is closed below, never released.
                mu = System.Threading.Mutex.OpenExisting(MutexName);
            }
            catch { }

            if (mu != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("کاربر گرامی امکان بستن فرم وجود ندارد در صورت لزوم فرم فقدان حسابهای شخصی سال جاری را از کارتابل های خود تایید نمایید", false);
                e.Cancel = true;
                mu.Close(); // the probe closes its handle, else the name stays until a GC
            }
        }

        /// <summary>
        /// Toggling reloads because the checkbox value is an argument of AccShowEndYear.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }
    }
}
