/*
 * Lists vouchers of one kind from a database picked in cmbDBName, optionally on the server typed
 * in Txt1, and copies the selected ones through AccVoucher.AccTransferOtherVouchers. The kind is
 * sale, inventory, buy, staff or commission, chosen by the cboShowType index. Load fills the
 * database list. Picking a database calls ConnectToDatabase, which stores fServerId and refreshes
 * both grids: RefreshSource fills cGrid1 and RefrechDest fills CustomGridDest. cmdAdd_Click
 * transfers each selected cGrid1 row, gathers the returned rows into vErrorTable for ErrorGrid,
 * then refreshes both grids. Changing the kind rebuilds the tbl filter around the method name that
 * RefreshSource(true) reports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Types;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.BuyVoucher;
using BaseOperationClass.InvVoucher;
using BaseOperationClass.SaleVoucher;
using BaseOperationClass.stf;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using MHMiddle;
using System.Data.Common;
using BaseF2;
using CustomControls;


namespace AccF
{
    public partial class frmAccTransfetOtherVouchers : BaseF2.frmBase
    {
        /// <summary>
        /// Id returned by MiddleLayer.Connect in ConnectToDatabase. RefreshSource only queries when
        /// it is zero or more, and a failed connect (zero or less) still leaves its value here.
        /// </summary>
        long fServerId;
        /// <summary>
        /// Accumulates the result tables of one transfer run for ErrorGrid. Its columns sel, dat
        /// and Msg match the DataMembers added in TabularExColumn.
        /// </summary>
        DataTable vErrorTable;
        /// <summary>
        /// Row style given to ErrorGrid rows whose first cell (sel) equals 1. It is created in
        /// Load, after the FormattingRow handler's grid columns exist.
        /// </summary>
        GridEXFormatStyle RedBackground;

        public frmAccTransfetOtherVouchers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the data object on to frmBase; every other method reads FData for the middle
        /// layer and the session.
        /// </summary>
        public frmAccTransfetOtherVouchers(DataApp.TData AData) : base(AData)
        {
            InitializeComponent();
        }

        private void frmAccTransfetOtherVouchers_Load(object sender, EventArgs e)
        {
            SessionInformation SesInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // The sync-table button is shown only to Admin and Developer user types.
            btnSyncTable.Visible = (SesInfo.UserType == eUserType.Admin || SesInfo.UserType == eUserType.Developer);
            // Fills cmbDBName with the databases of the current server before any connection is
            // made.
            cmbServerName_SelectedIndexChanged(null, null);
            Cbo1.SelectedIndex = 0;
            // Cbo1 picks the cost mode that GetShowMode turns into the show-mode argument, so a
            // change reloads the source grid.
            Cbo1.SelectedIndexChanged += cboShowType_SelectedIndexChanged;

            txtDBUserName.Text = FData.MiddleLayer.GetSessionInfo(FData.SessionId).DBName;
            txtPlaceDesc.Text = FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceDesc;
            // Built once here and cleared, not recreated, at the start of each transfer in
            // cmdAdd_Click.
            vErrorTable = new DataTable();
            DataColumn Column = new DataColumn("sel", typeof (Int32));
            vErrorTable.Columns.Add(Column);
            Column = new DataColumn("dat", typeof (Int32));
            vErrorTable.Columns.Add(Column);
            Column = new DataColumn("Msg", typeof (String));
            vErrorTable.Columns.Add(Column);
            ErrorGrid.Visible = false;
            TabularExColumn();
            TableLayoutPanel1.Dock = DockStyle.Fill;
            RedBackground = new GridEXFormatStyle();
            RedBackground.BackColor = Color.Red;
            // Hooked only after RedBackground exists, because the handler assigns that style.
            ErrorGrid.gridMain.FormattingRow += gridMain_FormattingRow;
        }

        /// <summary>
        /// On each formatting event, rescans every ErrorGrid row and paints red the rows whose
        /// hidden sel cell converts to 1. Any exception, such as a non-numeric sel value, is
        /// swallowed, so formatting never breaks the grid.
        /// </summary>
        void gridMain_FormattingRow(object sender, RowLoadEventArgs e)
        {
            try
            {

                foreach (GridEXRow r in ErrorGrid.gridMain.GetRows())
                {
                    if (Convert.ToInt32(r.Cells[0].Value) == 1)
                    {
                        r.RowStyle = RedBackground;
                    }
                }

            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Defines ErrorGrid's columns by hand: a hidden, zero-width sel column that only drives
        /// the red style, a date column, and a wide read-only text column bound to Msg.
        /// </summary>
        void TabularExColumn()
        {
            GridEXColumn col = new GridEXColumn();
            col.Caption = "حذف";
            col.DataMember = "sel";
            col.Width = 0;
            col.Visible = false;

            ((GridEX) ErrorGrid.GridMain).RootTable.Columns.Add(col);
            col = new GridEXColumn();
            col.Caption = "تاریخ";
            col.DataMember = "dat";
            col.Width = 65;
            ((GridEX) ErrorGrid.GridMain).RootTable.Columns.Add(col);
            col = new GridEXColumn();
            col.Caption = "شماره سند";
            col.ColumnType = ColumnType.Text;
            col.EditType = EditType.NoEdit;
            col.DataMember = "Msg";
            col.Width = 700;
            ((GridEX) ErrorGrid.GridMain).RootTable.Columns.Add(col);
        }

        /// <summary>
        /// Loads cGrid1 for the kind selected in cboShowType, or, with OnlyGetMethodName, returns
        /// only the selector method name that tbl needs. It returns "" when no kind is selected,
        /// when the table comes back null, or on any exception, and otherwise returns "" after
        /// filling the grid.
        /// </summary>
        protected string RefreshSource(bool OnlyGetMethodName)
        {
            try
            {
                if (fServerId >= 0)
                {
                    BaseOperationClass.TBaseOperation.TMethodInfo M =
                        new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    BaseOperationClass.TBaseOperation BaOperation = null;
                    // Index mapping: 0 and 1 are sale vouchers, 2 inventory, 3 buy, 4 staff, 5
                    // commission. Any other index, such as -1 with nothing selected, leaves
                    // BaOperation null.
                    switch (cboShowType.SelectedIndex)
                    {
                        case 0:
                        case 1:
                            BaOperation = new SaleVoucher(FData.MiddleLayer);
                            // Index 0 restricts the voucher cover to 1 or 2, and index 1 restricts
                            // it to 3 to 6. Both use SaleVoucher.
                            List<object> _values = cboShowType.SelectedIndex == 0
                                ? new List<object>() {1, 2}
                                : new List<object>() {3, 4, 5, 6};
                            M.Filters.AddManualFilters(StaticMethodsAndVariables.VoucherCover, _values);
                            break;
                        case 2:
                            BaOperation = new InvVoucherHeader(FData.MiddleLayer);
                            break;
                        case 3:
                            BaOperation = new BuyVoucher(FData.MiddleLayer);
                            break;
                        case 4:
                            BaOperation = new StfStaff(FData.MiddleLayer);//حقوق
                            break;
                        case 5:
                            BaOperation = new StfCommission(FData.MiddleLayer);//حق العمل
                            break;
                    }
                    if (BaOperation == null) return "";
                    if (OnlyGetMethodName)
                    {
                        // Example: for index 3 this yields the BuyVoucher type's full name
                        // followed by ".MainShowSelector". The operation is disposed before
                        // returning, since no query follows.
                        string mname = BaOperation.GetType() + ".MainShowSelector";
                        BaOperation.Dispose();
                        return mname;
                    }
                    // Staff records (index 4) are not filtered by the session's year.
                    if (cboShowType.SelectedIndex != 4)
                        M.Filters.AddManualFilters("YearId", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId);
                    // Copies every manual filter the user set in tbl into the query, after the
                    // fixed filters.
                    foreach (FilterInfo info in (tbl.GetFilter() as Filters).GetManualFilters())
                    {
                        M.Filters.AddManualFilters(info.FilterName, (List<object>)info.Values, info.OperationType);
                    }

                    DataTable BackTable = null;
                    SessionInformation ses = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

                    // Master-detail operations and the others have different transfer-list
                    // signatures. Both receive the database name qualified with the server: Txt1
                    // "SRV" and database "Acc" give "[SRV].Acc", and an empty Txt1 gives just
                    // "Acc".
                    if (BaOperation is TBaseMasterDetailOperation)
                    {
                        BackTable =
                            (BaOperation as TBaseMasterDetailOperation).MainShowForTransferVouchers(FData.SessionId, M,
                                (Txt1.Text.Trim() == "" ? cmbDBName.Text : "[" + Txt1.Text.Trim() + "]" + "." + cmbDBName.Text),
                                string.Empty, GetShowMode(), (PlaceInfo) null, -6, "",
                                FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, null,ckbInpTransfer.Checked);
                    }
                    else
                    {
                        BackTable =
                            BaOperation.MainShow_ForTransferVouchers(FData.SessionId, M,
                                (Txt1.Text.Trim() == "" ? cmbDBName.Text : "[" + Txt1.Text.Trim() + "]" + "." + cmbDBName.Text),
                                GetShowMode(), null, ses.UserId, (int)ses.PlaceId, string.Empty, ckbInpTransfer.Checked);

                    }

                    if (BackTable == null) return "";
                    // The grid gets a copy of the returned table.
                    DataTable BTable = BackTable.Copy();
                    string ColText = "";
                    BaOperation.SetDataGrid1(cGrid1, null, ref ColText, BTable);
                    cGrid1.btnShowSelector_Click(true);
                    BaOperation.Dispose();
                    BaOperation = null;

                }
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// Maps Cbo1 to the show mode: index 0 gives 3, and indexes 1 and 2 pass through as 1 and
        /// 2.
        /// </summary>
        protected int GetShowMode()
        {
            return (Cbo1.SelectedIndex.ToInt() != 0) ? Cbo1.SelectedIndex.ToInt() : 3;
        }

        /// <summary>
        /// Fills CustomGridDest for the same kind and filters as RefreshSource, plus a PlaceId
        /// filter from the session. The qualified database name goes in a later argument position,
        /// and the show mode is fixed at 0. Unlike RefreshSource, it does not check fServerId and
        /// does not catch exceptions.
        /// </summary>
        protected void RefrechDest()
        {
            BaseOperationClass.TBaseOperation.TMethodInfo M =
                new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            BaseOperationClass.TBaseOperation BaOperation = null;
            switch (cboShowType.SelectedIndex)
            {
                case 0:
                case 1:
                    List<object> _values = cboShowType.SelectedIndex == 0
                        ? new List<object>() { 1, 2 }
                        : new List<object>() { 3, 4, 5, 6 };
                    M.Filters.AddManualFilters(StaticMethodsAndVariables.VoucherCover, _values);
                    BaOperation = new SaleVoucher(FData.MiddleLayer);
                    break;
                case 2:
                    BaOperation = new InvVoucherHeader(FData.MiddleLayer);
                    break;
                case 3:
                    BaOperation = new BuyVoucher(FData.MiddleLayer);
                    break;
                case 4:
                    BaOperation = new StfStaff(FData.MiddleLayer);//حقوق
                    break;
                case 5:
                    BaOperation = new StfCommission(FData.MiddleLayer);//حق العمل
                    break;
            }
            // No kind selected means no query and the grid keeps its old contents.
            if (BaOperation == null) return;
            if (cboShowType.SelectedIndex != 4)
                M.Filters.AddManualFilters("YearId", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId);
            M.Filters.AddManualFilters("PlaceId", FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId);
            foreach (FilterInfo info in (tbl.GetFilter() as Filters).GetManualFilters())
            {
                M.Filters.AddManualFilters(info.FilterName, (List<object>)info.Values, info.OperationType);
            }

            DataTable BackTable = null;
            string ExtraDbName = (Txt1.Text.Trim() == "" ? cmbDBName.Text : "[" + Txt1.Text.Trim() + "]" + "." + cmbDBName.Text);

            if (BaOperation is TBaseMasterDetailOperation)
            {
                BackTable =
                    (BaOperation as TBaseMasterDetailOperation).MainShowForTransferVouchers(FData.SessionId, M,
                            "", ExtraDbName, 0, (PlaceInfo)null, -6, "",
                            FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, null,ckbInpTransfer.Checked);
            }
            else
            {
                BackTable =
                    BaOperation.MainShow_ForTransferVouchers(FData.SessionId, M,
                        "", 0, (PlaceInfo) null, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId
                        , null, ExtraDbName, ckbInpTransfer.Checked);
            }

            if (BackTable == null) return;
            DataTable BTable = BackTable.Copy();
            string ColText = "";
            BaOperation.SetDataGrid1(CustomGridDest, null, ref ColText, BTable);
            BaOperation.Dispose();
            BaOperation = null;
        }

        void cboShowType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshSource(false);
        }

        void cmdAdd_Click(object sender, EventArgs e)
        {
            // Uses the selected rows, or the current row when none is selected.
            List<DataRow> SelectedRow = cGrid1.GetSelectedOrCurrentDataRow();
            if (SelectedRow == null || SelectedRow.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا سندی را انتخاب کنید.", false);
                return;
            }
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مایل به انتقال " + SelectedRow.Count + " سند  هستید؟"))
            {
                return;
            }
            // A single AccVoucher serves every row and is disposed on both the failure path and
            // the normal path.
            AccVoucher ACV = new AccVoucher(FData.MiddleLayer);

            // Hides the error grid before the run; it is shown again only if ckbError is checked.
            BtnOk(false);
            vErrorTable.Rows.Clear();
            // Same qualification as elsewhere, but it is built from Txt1.Text without trimming.
            string ExtraWhere = (Txt1.Text == "" ? cmbDBName.Text : "[" + Txt1.Text + "]" + "." + cmbDBName.Text);
            foreach (DataRow r in SelectedRow)
            {
                DataTable dt = null;
                // Each kind reads its own key column from the row (SVCRowId, IVCRowId, BVCRowId,
                // StfCoverId, StfCommissionCoverId) and names its cover and header tables. The
                // kind-id, row-id and subscription-code names are empty for staff and commission.
                // The last integer comes from ProductOrVoucherCover or the kind-id column.
                switch (cboShowType.SelectedIndex)
                {
                    case 0:
                        dt = ACV.AccTransferOtherVouchers(this.FData.SessionId
                            , Convert.ToInt32(r["SVCRowId"]), "SaleVoucherCover","SaleVoucherHeader", "SaleVoucherKindId","SaleVoucherRowID", "SaleVoucherSubscriptionCode"
                            , ExtraWhere
                            , Convert.ToInt32(r["ProductOrVoucherCover"]), ckbDelete.Checked,ckbInpTransfer.Checked);
                        break;
                    case 1:
                        dt = ACV.AccTransferOtherVouchers(this.FData.SessionId
                            , Convert.ToInt32(r["SVCRowId"]),"SaleVoucherCover","SaleVoucherHeader", "SaleVoucherKindId", "SaleVoucherRowID", "SaleVoucherSubscriptionCode"
                            , ExtraWhere,
                            Convert.ToInt32(r["ProductOrVoucherCover"]), ckbDelete.Checked, ckbInpTransfer.Checked);
                        break;
                    case 2:
                        dt = ACV.AccTransferOtherVouchers(this.FData.SessionId
                            , Convert.ToInt32(r["IVCRowId"]), "InvVoucherCover", "InvVoucherHeader", "InvVoucherKindId", "InvVoucherRowID", "InvVoucherSubscriptionCode"
                            , ExtraWhere,
                            Convert.ToInt32(r["ProductOrVoucherCover"]), ckbDelete.Checked, ckbInpTransfer.Checked);

                        break;
                    case 3:
                        dt = ACV.AccTransferOtherVouchers(this.FData.SessionId
                            , Convert.ToInt32(r["BVCRowId"]), "BuyVoucherCover", "BuyVoucherHeader", "BuyVoucherKindId", "BuyVoucherRowID", "BuyVoucherSubscriptionCode"
                            , ExtraWhere,
                            Convert.ToInt32(r["ProductOrVoucherCover"]), ckbDelete.Checked, ckbInpTransfer.Checked);
                        break;
                    case 4:
                        dt = ACV.AccTransferOtherVouchers(this.FData.SessionId
                            , Convert.ToInt32(r["StfCoverId"]), "StfCover", "StfRegister", "", "", ""
                            , ExtraWhere,
                            Convert.ToInt32(r["StfRegisterKindId"]), ckbDelete.Checked, ckbInpTransfer.Checked);
                        break;
                    case 5:
                        dt = ACV.AccTransferOtherVouchers(this.FData.SessionId
                            , Convert.ToInt32(r["StfCommissionCoverId"]), "StfCommissionCover", "StfCommissionRegister", "", "", ""
                            , ExtraWhere,
                            Convert.ToInt32(r["StfCommissionRegisterKindId"]), ckbDelete.Checked, ckbInpTransfer.Checked);
                        break;

                }
                // A null result stops the whole loop: rows after this one are not transferred, and
                // neither grid is refreshed.
                if (dt == null)
                {
                    ACV.Dispose();
                    FData.MiddleLayer.MessageCenter.ShowMessageError("مشکل در انتقال سند اصلی", null);
                    return;
                }
                // DataTable.Merge adds any columns of dt that vErrorTable lacks, so the result's
                // extra columns are kept in the error table.
                if (ckbError.Checked) vErrorTable.Merge(dt);
            }
            if (ckbError.Checked)
            {
                ErrorGrid.DataSource = vErrorTable.DefaultView;
                BtnOk(true);
            }
            ACV.Dispose();
            // Both grids are reloaded so that transferred vouchers show their new state.
            RefreshSource(false);
            RefrechDest();
        }

        /// <summary>
        /// Switches between the two layouts. With the error grid hidden, the voucher grids fill the
        /// panel. With it shown, the table docks to the top and ErrorGrid, docked to the bottom,
        /// takes the remaining space.
        /// </summary>
        void BtnOk(bool a)
        {
            ErrorGrid.Visible = a; 
            if (a==false)
            {
                ErrorGrid.Width = 0;
                TableLayoutPanel1.Dock = DockStyle.Fill;
            }
            else
            {
                ErrorGrid.Width = 150;
                TableLayoutPanel1.Dock = DockStyle.Top;
            }
        }

        void cmbDBName_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConnectToDatabase(null, e, true);
        }

        /// <summary>
        /// Opens a connection to cmbDBName on GetServerName() with the credentials FData holds for
        /// that server and database, then refreshes both grids. The sender and e parameters are not
        /// read.
        /// </summary>
        void ConnectToDatabase(object sender, EventArgs e, bool disconnect)
        {
            string Command;
            DbConnection MyConnection = null;
            SessionInformation SesInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

            fServerId = FData.MiddleLayer.Connect(GetServerName(), cmbDBName.Text,
                FData.WindowsAuthenticationMode, FData.DBUserName(GetServerName(), cmbDBName.Text),
                FData.DBPassWord(GetServerName(), cmbDBName.Text), out Command, out MyConnection,FData.PoolingDisable);
            // On failure, the text returned in Command is shown as the error detail before the
            // general message, and the grids are left as they were.
            if (fServerId <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowError(Command, System.DateTime.Now, 0, "", false);
                FData.MiddleLayer.MessageCenter.ShowMessageError("ارتباط با اطلاعات مورد نظر بر قرار نشد.", null);
                return;
            }

            // With disconnect set, as it is from cmbDBName, the opened connection is disposed at
            // once and only fServerId is kept.
            if (disconnect)
                FData.MiddleLayer.DisConnectAndDispose(ref MyConnection);
            RefreshSource(false);
            RefrechDest();
        }

        void CustomGridDest_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            // Double-clicking an ErrorGrid cell hides the error grid and restores the full-height
            // layout.
            BtnOk(false);
        }

        void cmbShowType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshSource(false);
        }

        /// <summary>
        /// Confirming the tbl filter reloads both grids with the new manual filters.
        /// </summary>
        void FilterDest_ButtonConfirmClick(object sender, ButtonConfirmClickEventArgs e)
        {
            RefreshSource(false);
            RefrechDest();
        }

        void OnChooseMethodName(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0) return;
            RefreshSource(false);
        }

        /// <summary>
        /// Adjusts the ckbDelete label for commission (index 5) and disables it for staff (index
        /// 4). It then rebuilds tbl around the new kind's selector method and empties both grids,
        /// so that rows of the old kind are not shown.
        /// </summary>
        void OnShowTypeChanged(object sender, EventArgs e)
        {
            if (cboShowType.SelectedIndex == 5)
            {
                ckbDelete.Text = "انتقال حق‌العمل‌ها و دستمزدها:";

            }
            else
            {
                ckbDelete.Text = "انتقال قیمت محاسباتی کالاهای دارای بارکد داخلی:";

            }
            ckbDelete.Enabled = (cboShowType.SelectedIndex != 4);

            tbl.ClearAll();
            tbl.MethodName = RefreshSource(true);
            tbl.Reset();
            // Assumes a non-null DataSource is a DataTable, which is what SetDataGrid1 was given.
            if (this.cGrid1.DataSource != null)
            {
                ((System.Data.DataTable)this.cGrid1.DataSource).Clear();
            }
            if (this.CustomGridDest.DataSource != null)
            {
                ((System.Data.DataTable)this.CustomGridDest.DataSource).Clear();
            }
        }

        private void btnSyncTable_Click(object sender, EventArgs e)
        {
            FrmSyncTable fo = new FrmSyncTable(FData);
            // Reading Handle creates the window handle so it can be registered as the parent form
            // before Show.
            FData.SetParentForm(fo.Handle.ToInt32());
            fo.Show();
        }

        #region Methods

        /// <summary>
        /// A trimmed Txt1 value overrides the session's server name, and an empty or blank Txt1
        /// falls back to the session's server.
        /// </summary>
        protected string GetServerName()
        {
            return (Txt1.Text.Trim() == "" ? FData.MiddleLayer.GetSessionInfo(FData.SessionId).ServerName : Txt1.Text.Trim());
        }

        #endregion

        /// <summary>
        /// Called from Load and by Button1's click, not only from a combo. It lists the databases
        /// on GetServerName() using the credentials for the current user, and binds the names to
        /// cmbDBName. ErrorMessage is not displayed.
        /// </summary>
        private void cmbServerName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ErrorMessage = "";
            string[] st = FData.MiddleLayer.GetDataBase(GetServerName(), FData.WindowsAuthenticationMode, FData.DBUserName(GetServerName(),FData.UserName), FData.DBPassWord(GetServerName(),FData.Password), out ErrorMessage);
            cmbDBName.DataSource = st;
        }

    }
}
