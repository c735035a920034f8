/*
 * Handles events and overrides for an accounting voucher master-detail form whose detail grid
 * holds one row per voucher line. Whenever a new voucher starts or detail data loads, the eight
 * level-description edits are rebound to the grid's data source and the ColumnBed and ColumnBes
 * totals are recalculated. Search boxes get their data-fetch delegates swapped, often based on
 * whether the current detail row already has an AccountID. Saving and deleting are gated by
 * AccLock_ and by comparing a header's SystemId with the form's SystemId. Header currency choices
 * are pushed into flagged detail rows, and toolbar commands open child forms for the current or
 * selected headers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseF2;
using CustomControls;
using DataApp;


using Types;

namespace AccF
{
    public partial class frmAccVoucherNew : BaseF2.frmMasterDetail
    {
        /// <summary>
        /// Binds each description edit's Text to the matching description column of dataSource. An
        /// existing first binding is removed before adding, because WinForms rejects a second
        /// binding on the same "Text" property.
        /// </summary>
        private void LevelCustomEditandSearchBox_UpdateRowBinding(object dataSource)
        {
            // Only txtGroupDesc is tested; when it is null, no edit is touched at all.
            if (txtGroupDesc == null)
                return;

            CustomControls.CustomEdit[] descEdits = { txtGroupDesc, txtColDesc, txtMoeenDesc, txtTafsiliDesc,
                                                      txtFifthDesc, txtSixthDesc, txtSevenDesc, txtDetailDesc };
            foreach (CustomControls.CustomEdit edit in descEdits)
            {
                if (edit.DataBindings.Count > 0)
                    edit.DataBindings.Remove(edit.DataBindings[0]);
            }

            string[] descFields = { accvoucheroperation.Detail.GroupDesc.GridFieldName, accvoucheroperation.Detail.ColDesc.GridFieldName,
                                    accvoucheroperation.Detail.MoeenDesc.GridFieldName, accvoucheroperation.Detail.TafsiliDesc.GridFieldName,
                                    accvoucheroperation.Detail.FifthDesc.GridFieldName, accvoucheroperation.Detail.SixthDesc.GridFieldName,
                                    accvoucheroperation.Detail.SeventhDesc.GridFieldName, accvoucheroperation.Detail.DetailDesc.GridFieldName };
            // descEdits[i] pairs with descFields[i], so both arrays must keep the same order and
            // length or a box binds to the wrong column.
            for (int i = 0; i < descEdits.Length; i++)
                descEdits[i].DataBindings.Add(new Binding("Text", dataSource, descFields[i]));
        }

        /// <summary>
        /// When the base refuses new mode, false is returned and none of the setup below runs. The
        /// rebinding comes after the base call, so the edits follow the grid's DataSource as the
        /// base left it.
        /// </summary>
        protected override bool SetNewMode(bool CanChangeTabOnEmpty)
        {            
            if (!base.SetNewMode(CanChangeTabOnEmpty))
                return false;
            LevelCustomEditandSearchBox_UpdateRowBinding(DetailGrid.stringGrid.DataSource);
            // A budget form presets the voucher type box with a fixed key and description.
            if (_IsBudgetForm)
            {
                sbVoucherType.KeyValue = 10;
                sbVoucherType.Desc1Value = "بودجه مصوب بودجه مصوب بودجه مصوب";
            }

            // Without default detail rows, the fifth to seventh level columns and the three refer
            // columns are hidden while the Tafsili code column is shown, and all three total boxes
            // start at "0". With default detail, the totals are computed from the rows already
            // present.
            if (!_HasDefaultDetail)
            {
                this.DetailGrid.stringGrid[accvoucheroperation.Detail.TafsiliCode.GridFieldName].Visable = true;
                this.DetailGrid.stringGrid[accvoucheroperation.Detail.FifthCode.GridFieldName].Visable = false;
                this.DetailGrid.stringGrid[accvoucheroperation.Detail.FifthDesc.GridFieldName].Visable = false;
                this.DetailGrid.stringGrid[accvoucheroperation.Detail.SixthCode.GridFieldName].Visable = false;
                this.DetailGrid.stringGrid[accvoucheroperation.Detail.SixthDesc.GridFieldName].Visable = false;
                DetailGrid.stringGrid[accvoucheroperation.Detail.SeventhCode.GridFieldName].Visable = false;
                DetailGrid.stringGrid[accvoucheroperation.Detail.SeventhDesc.GridFieldName].Visable = false;

                // Only one currency column pair stays visible. When currency is not shown in the
                // header, CurrencyDesc and CurrencyNumber are hidden; otherwise BedCurrencyCount
                // and BesCurrencyCount are hidden.
                if (!FData.SysSetting.AccSetting.IsCurrencyShowinHeader)
                {
                    this.DetailGrid.stringGrid[accvoucheroperation.Detail.CurrencyDesc.GridFieldName].Visable = false;
                    this.DetailGrid.stringGrid[accvoucheroperation.Detail.CurrencyNumber.GridFieldName].Visable = false;
                }
                else
                {
                    this.DetailGrid.stringGrid[accvoucheroperation.Detail.BedCurrencyCount.GridFieldName].Visable = false;
                    this.DetailGrid.stringGrid[accvoucheroperation.Detail.BesCurrencyCount.GridFieldName].Visable = false;
                }
                this.DetailGrid.stringGrid[accvoucheroperation.Detail.ReferCount.GridFieldName].Visable = false;
                this.DetailGrid.stringGrid[accvoucheroperation.Detail.ReferDate.GridFieldName].Visable = false;
                this.DetailGrid.stringGrid[accvoucheroperation.Detail.ReferNum.GridFieldName].Visable = false;


                txtBedSum.Text = "0";
                txtBesSum.Text = "0";
                txtRemain.Text = "0";
            }
            else
            {
                CalcSumRow();
                SumColumns_Update(DetailGrid.stringGrid);
            }
            return true;
        }
        /// <summary>
        /// Reads the grid's Sum aggregates of ColumnBed and ColumnBes and writes them and their
        /// difference to the three total boxes. For example, 1500 and 1200 give a remain of "300"
        /// in blue, and 1000 and 1250 give "-250" in red. Equal sums give black.
        /// </summary>
        private void SumColumns_Update(CustomControls.PrimaryGrid grid)
        {
            try
            {
                decimal bed = (grid.GetTotal(grid.RootTable.Columns["ColumnBed"], Janus.Windows.GridEX.AggregateFunction.Sum)).ToDecimalDBNULL(0);
                decimal bes = (grid.GetTotal(grid.RootTable.Columns["ColumnBes"], Janus.Windows.GridEX.AggregateFunction.Sum)).ToDecimalDBNULL(0);
                txtBesSum.Value =(bes).ToString();
                txtBedSum.Value = (bed).ToString();
                txtRemain.Value = (bed-bes).ToString();
                if (bed > bes)
                    txtRemain.ForeColor = Color.Blue;
                else if (bes > bed)
                    txtRemain.ForeColor = Color.Red;
                else
                    txtRemain.ForeColor = Color.Black;
            }
            catch (Exception ex)
            {
                // Any exception only shows its message. Boxes written before the failing step keep
                // their new values.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Runs after the detail grid fetches data. Totals are recalculated, the first row (if any)
        /// fills the customer edits, and the description edits are then rebound to the freshly
        /// loaded source.
        /// </summary>
        private void DetailGrid_MethodGetDataAfter(object sender, EventArgs e)
        {
            CalcSumRow();
            if (((DataTable)DetailGrid.stringGrid.DataSource).Rows.Count > 0)
                FillAccCustEditFromDetail(((DataTable)DetailGrid.stringGrid.DataSource).Rows[0]);
            LevelCustomEditandSearchBox_UpdateRowBinding(DetailGrid.stringGrid.DataSource);

        }

        /// <summary>
        /// Chooses which list sbTafsili opens for the current detail row. With no AccountID (null
        /// or DBNull), it lists via MoeenList_Get and saves into MoeenCode. Otherwise it lists by
        /// account and saves into AccountID. AccDisplayOdMoeen_SearchFormAfter relies on the same
        /// AccountID test.
        /// </summary>
        private void DetailGrid_MethodSearchBoxFormShowingBefore(object sender)
        {

            if (DetailGrid.stringGrid[accvoucheroperation.Detail.AccountID.GridFieldName].Value == System.DBNull.Value || DetailGrid.stringGrid[accvoucheroperation.Detail.AccountID.GridFieldName].Value == null)
            {
                sbTafsili.TagSaveColumn = "MoeenCode";
                sbTafsili.MethodGetData = new SearchBox.OnMethodGetData(MoeenList_Get);
            }
            else
            {
                sbTafsili.TagSaveColumn = "AccountID";
                sbTafsili.MethodGetData = new SearchBox.OnMethodGetData(AccDisplayOdMoeenAccountID_MethodGetData);
            }
            
            
        }

        /// <summary>
        /// Only swaps the fetch delegate of sbVoucherType; no data is read here.
        /// </summary>
        private void AccDisplayOdVouchertype_MethodGetData(object sender)
        {
            sbVoucherType.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(AccDisplayOdVouchertype_omMethodGetData);
        }
        
        /// <summary>
        /// This handler and AccDisplayOdKol_MethodGetData both assign sbAccount.MethodGetData, so
        /// whichever ran last decides the list sbAccount fetches.
        /// </summary>
        private void AccDisplayOdMoeen_MethodGetData(object sender)
        {
            sbAccount.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(AccDisplayOdMoeen_OnMethodGetData);
        }
        private void AccDisplayOdKol_MethodGetData(object sender)
        {
            sbAccount.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(AccDisplayOdKol_OnMethodGetData);
        }
        /// <summary>
        /// Moving focus to txtBedSum first makes the previously focused control lose focus, so its
        /// pending validation runs before the checks below read the data.
        /// </summary>
        protected override bool SaveChange(bool IsTempSave)
        {
            txtBedSum.Focus();

            // Outside View mode, a set AccLock_ flag rejects the save before any other check.
            // Nothing is written in that case.
            if (_formStat != eFormStat.View && AccLock_)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("سندی که تایید شده است، تغییر پیدا نمی کند.");
                return false;
            }


            if (_formStat != eFormStat.View)
            {
                DataRow dr = GridTop.GetCurrentRow(false);
                // Edits are refused when the header's system id is null or differs from
                // SystemId. The current grid row is checked first; only when no row is current
                // is the operation's own SystemId value used.
                if ((dr!=null && (dr[accvoucheroperation.SystemId.GridFieldName]==DBNull.Value || 
                        (int)dr[accvoucheroperation.SystemId.GridFieldName]!=SystemId)) || 
                        (dr==null && (accvoucheroperation.SystemId.Value==DBNull.Value ||
                        (int)accvoucheroperation.SystemId.Value!=SystemId)))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("سندی که از سیستم های دیگر ثبت شده است تغییر پیدا نمی کند.");
                    return false;
                }
            }            

            // With the currency in the header, only newly added rows whose LgCurrency flag is true
            // take sbCurrency2's key, or DBNull when none is chosen. Modified rows are not touched
            // here.
            if (FData.SysSetting.AccSetting.IsCurrencyShowinHeader)
            {
                foreach (DataRow drTemp in ((DataTable)DetailGrid.stringGrid.DataSource).Rows)
                {
                    if (drTemp.RowState == DataRowState.Added && drTemp[accvoucheroperation.Detail.LgCurrency.GridFieldName] != DBNull.Value &&
                        (bool)drTemp[accvoucheroperation.Detail.LgCurrency.GridFieldName])
                    {

                        drTemp[accvoucheroperation.Detail.CurrencyID.GridFieldName] = sbCurrency2.KeyValue == null ? 
                                            DBNull.Value : sbCurrency2.KeyValue;
                    }
                }
            }
            // The base save runs only after both rejection checks have passed and currency ids are
            // filled.
            return base.SaveChange(IsTempSave);
        }

        private void AccDisplayOdTafsili_AfterSelected(object sender, CustomControls.SelectedBoxEventArgs e)
        {
            // Only a key picked in the sbTafsili box triggers recalculation. Other boxes and
            // other event types are ignored.
            if (e.Type == SelectedBoxEventArgs.eType.AfterKeySelectInKeyValueExpress && e.SearchBox == sbTafsili)
            {
                CalcSumRow();
                FillAccCustEditFromDetail(DetailGrid.stringGrid.GetCurrentRow());
            }
        }

        /// <summary>
        /// Resets one level of the current detail row; the three arguments are grid field names.
        /// The code gets FData._MoeenUndefinedCode, the id and description become DBNull, and the
        /// code column becomes a SearchBox again.
        /// </summary>
        protected void SetLevelClear(string id, string code, string desc)
        {
            DetailGrid.stringGrid[code].Value = FData._MoeenUndefinedCode;
            DetailGrid.stringGrid[id].Value = DBNull.Value;
            DetailGrid.stringGrid[desc].Value = DBNull.Value;
            DetailGrid.stringGrid[code].ColumnType = ColumnInfo.eColumnType.SearchBox;
        }

 
        private void frmAccVoucherNew_Load(object sender, EventArgs e)
        {
            // Skips all setup in the designer, where FData and settings are not in use.
            if (DesignMode) return;

            // The header currency box and txtEdit2 are shown only when currency is kept in the
            // header.
            sbCurrency2.Visible = FData.SysSetting.AccSetting.IsCurrencyShowinHeader;
            txtEdit2.Visible = FData.SysSetting.AccSetting.IsCurrencyShowinHeader;
            if (!FData.SysSetting.AccSetting.IsCurrencyShowinHeader)
            {
                // When the currency controls are hidden, txtEdit1 moves into their space. It is
                // aligned to sbVoucherType and widened.
                txtEdit1.Left = sbVoucherType.Left;
                txtEdit1.Width = 513;
            }


            // In export mode the form adopts _ExportOperation as both accvoucheroperation and
            // _operationclass. It presets the header boxes from it and assigns auto numbers with
            // the session id. Relations, the after-load handler and the totals all run after that
            // swap, so they work on the exported data. The handler receives null EventArgs, which
            // it does not read.
            if (_ExportMode)
            {
                accvoucheroperation = _ExportOperation as BaseOperationClass.Accounting.AccVoucher;
                menuStringGrid1.Items[16].Enabled = false;
                sbVoucherType.KeyValue = accvoucheroperation.VoucherTypeID.Value;
                sbVoucherType.Desc1Value = accvoucheroperation.VoucherTypeText.Value.ToString();
                dpVoucherDate.Text = accvoucheroperation.VoucherDate.Value.ToString();
                _operationclass = _ExportOperation;
                _operationclass.SetAutoNumberField(FData.SessionId);
                AddRelations();
                btnSave.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                DetailGrid_MethodGetDataAfter(this,null);
                SumColumns_Update(DetailGrid.stringGrid);
                
            }
            
            else if (POperationFromOutSide)
                TabMain.SelectedIndex = 1;

            // The attach button is enabled in every mode, after the export or tab handling above.
            ShowAttachButton = true;
        }
        /// <summary>
        /// Points sbSearch at account descriptions. Data, new-record class, grid layout, key and
        /// description fields all come from accAccountDescOperation, and ReOpenDataTable makes it
        /// refetch on each open.
        /// </summary>
        private void AccSanad_SearchForm_AccountDesc_MethodGetData(object sender)
        {
            sbSearch.MethodGetData = new SearchBox.OnMethodGetData(ShowAccountDescForCurrentRow);
            sbSearch.NewRecordClass = accAccountDescOperation;
            sbSearch.SetDataGrid = new SearchBox.OnSetDataGrid(accAccountDescOperation.SetDataGrid1);
            sbSearch.KeyFieldName = accAccountDescOperation.KeyFieldName;
            sbSearch.Desc1FieldName = accAccountDescOperation.AccountDescValue.FieldName;
            sbSearch.ReOpenDataTable = true;
        }
        protected override bool CheckDelIsDeleted(DataRow dr, ref bool DeleteTemp)
        {
            // True when SystemId is DBNull or equals 5. The same value is also written to
            // DeleteTemp.
            var Value = dr[accvoucheroperation.SystemId.GridFieldName] == DBNull.Value || (int)dr[accvoucheroperation.SystemId.GridFieldName] == 5;
            DeleteTemp = Value;
            return Value;
        }
        protected override bool CheckBeforDel(DataRow dr)
        {
            // Only a non-null SystemId different from the form's blocks deletion. A DBNull
            // SystemId passes here, although SaveChange refuses edits in that case.
            if (dr[accvoucheroperation.SystemId.GridFieldName] != DBNull.Value && (int)dr[accvoucheroperation.SystemId.GridFieldName] != SystemId)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("سندی که از سیستم های دیگر ثبت شده است، حذف نمی شود.");
                return false;
            }
            return true;
        }
        protected override void DoAfterInportFromExcel()
        {
            base.DoAfterInportFromExcel();
            // Totals are recalculated after the base import so they include the imported rows.
            CalcSumRow();

        }

        private void AccDisplayOdCurrency_AfterSelected(object sender, CustomControls.SearchFormOutputData e)
        {
            // Acts only when a currency was actually picked and the form is not in View mode.
            if (e.SelectRowCount > 0 && _formStat != eFormStat.View)
            {
                DataTable tb=DetailGrid.stringGrid.DataSource as DataTable;
                if (tb != null)
                {
                    foreach (DataRow dr in tb.Rows)
                    {
                        // Deleted rows are skipped because reading their current values throws.
                        // Only rows whose LgCurrency flag is true get the new currency id.
                        if (dr.RowState != DataRowState.Deleted &&
                            dr[accvoucheroperation.Detail.LgCurrency.GridFieldName] != DBNull.Value &&
                            (bool)dr[accvoucheroperation.Detail.LgCurrency.GridFieldName])
                        {
                            dr[accvoucheroperation.Detail.CurrencyID.GridFieldName]=sbCurrency2.KeyValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the Moeen level from the first selected search row, but only when the current
        /// detail row has no AccountID. This is the same case in which
        /// DetailGrid_MethodSearchBoxFormShowingBefore chose MoeenList_Get.
        /// </summary>
        private void AccDisplayOdMoeen_SearchFormAfter(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                if(DetailGrid.stringGrid[accvoucheroperation.Detail.AccountID.GridFieldName].Value == System.DBNull.Value || DetailGrid.stringGrid[accvoucheroperation.Detail.AccountID.GridFieldName].Value == null)
                {
                    DetailGrid.stringGrid[accvoucheroperation.Detail.MoeenCode.GridFieldName].Value = e.SelectRow.Rows[0]["ChildrenCode"];
                    // Each related column takes the selected row's value from the column named by
                    // its own ShowField, so the search result must contain every such column.
                    foreach (string str in DetailGrid.stringGrid[accvoucheroperation.Detail.MoeenCode.GridFieldName].RelatedColumn)
                    {
                        DetailGrid.stringGrid[str].Value = e.SelectRow.Rows[0][DetailGrid.stringGrid[str].ShowField];
                    }
                    CalcSumRow();

                    FillAccCustEditFromDetail(DetailGrid.stringGrid.GetCurrentRow());
                }
            }
        }

        /// <summary>
        /// Grays an optional column pair when the row's flag for it is DBNull or false. The pairs
        /// are Fifth with HasFifth, Sixth with HasSixth, Seventh with HasSeventh, ReferCount with
        /// LgNumber, ReferDate and ReferNum with LgForward, and the currency pair with LgCurrency.
        /// </summary>
        private void DetailGrid_DrawCustomFields(object sender, CustomControls.DarwCustomCellStyleEventArgs e)
        {
            if (e.ColumnGridFieldName == accvoucheroperation.Detail.FifthCode.GridFieldName || e.ColumnGridFieldName == accvoucheroperation.Detail.FifthDesc.GridFieldName)
                e.SetBackColorToGray = e.Row[accvoucheroperation.Detail.HasFifth.GridFieldName] == DBNull.Value || !(bool)e.Row[accvoucheroperation.Detail.HasFifth.GridFieldName];
            else if (e.ColumnGridFieldName == accvoucheroperation.Detail.SixthCode.GridFieldName || e.ColumnGridFieldName == accvoucheroperation.Detail.SixthDesc.GridFieldName)
                e.SetBackColorToGray = e.Row[accvoucheroperation.Detail.HasSixth.GridFieldName] == DBNull.Value || !(bool)e.Row[accvoucheroperation.Detail.HasSixth.GridFieldName];
            else if (e.ColumnGridFieldName == accvoucheroperation.Detail.SeventhCode.GridFieldName || e.ColumnGridFieldName == accvoucheroperation.Detail.SeventhDesc.GridFieldName)
                e.SetBackColorToGray = e.Row[accvoucheroperation.Detail.HasSeventh.GridFieldName] == DBNull.Value || !(bool)e.Row[accvoucheroperation.Detail.HasSeventh.GridFieldName];
            else if (e.ColumnGridFieldName == accvoucheroperation.Detail.ReferCount.GridFieldName)
                e.SetBackColorToGray = e.Row[accvoucheroperation.Detail.LgNumber.GridFieldName] == DBNull.Value || !(bool)e.Row[accvoucheroperation.Detail.LgNumber.GridFieldName];
            else if (e.ColumnGridFieldName == accvoucheroperation.Detail.ReferDate.GridFieldName || e.ColumnGridFieldName == accvoucheroperation.Detail.ReferNum.GridFieldName)
                e.SetBackColorToGray = e.Row[accvoucheroperation.Detail.LgForward.GridFieldName] == DBNull.Value || !(bool)e.Row[accvoucheroperation.Detail.LgForward.GridFieldName];
            else if (e.ColumnGridFieldName == accvoucheroperation.Detail.CurrencyDesc.GridFieldName || e.ColumnGridFieldName == accvoucheroperation.Detail.CurrencyNumber.GridFieldName)
                e.SetBackColorToGray = e.Row[accvoucheroperation.Detail.LgCurrency.GridFieldName] == DBNull.Value || !(bool)e.Row[accvoucheroperation.Detail.LgCurrency.GridFieldName];
        }

        private void cmd_Command(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // cmdCommand1 opens the vouchers of the current header's VoucherHeaderID and does
            // nothing without a current row. The child's handle is registered as parent before it
            // is shown.
            if (e.Command == cmdCommand1)
            {
                DataRow drc = GridTop.GetCurrentRow(false);
                if (drc == null) return;
                FrmShowThisIdVouchers frm = new FrmShowThisIdVouchers(FData, Convert.ToInt32(drc["VoucherHeaderID"]));
                FData.SetParentForm(frm.Handle.ToInt32());
                frm.Show();
            }
            else if (e.Command == cmdCommand2)
            {
                // GetSelectedIds returns null when no header row is selected or current, and that
                // null is passed to frmVoucherPass as is.
                frmVoucherPass frmPassVoucher = new frmVoucherPass(FData, GetSelectedIds());
                FData.SetParentForm(frmPassVoucher.Handle.ToInt32());
                frmPassVoucher.Show();
            }
        }
        /// <summary>
        /// Collects header ids into FData.SelectedIds and returns that same table. Selected rows
        /// are used first; when there are none, the current row is used alone, and null is returned
        /// if that is missing too. For example, three selected headers add three rows, each with ID
        /// set from VoucherHeaderID.
        /// </summary>
        public System.Data.DataTable GetSelectedIds()
        {
            DataTable _selectedIds = FData.SelectedIds;
            List<DataRow> SelectedDataRows = GridTop.GetSelectedDataRow();
            if (SelectedDataRows == null || SelectedDataRows.Count == 0)
            {
                SelectedDataRows = new List<DataRow>();
                DataRow currentRow = GridTop.GetCurrentRow(false);
                if (currentRow != null)
                    SelectedDataRows.Add(currentRow);
                if (SelectedDataRows.Count == 0)
                    return null;
            }
            foreach (DataRow row in SelectedDataRows)
            {
                DataRow drID = _selectedIds.NewRow();
                drID["ID"] = row[accvoucheroperation.VoucherHeaderID.GridFieldName];
                _selectedIds.Rows.Add(drID);
            }

            return _selectedIds;
        }

    }
}
