/*
 * Supplies the voucher detail grid with its lookup-list data sources, row tests that decide which
 * optional fields a detail row uses, and handlers that keep the grid's sums and paired amount
 * columns consistent. Most lookups read the account ID from the grid's current row and pass it,
 * with the session ID, to the matching operation object. DetailGridHandlers reaches everything
 * through its Owner form, so Owner must be set before any handler runs. CustomColumnMatcher
 * carries the change event so a LINQ Where can find the custom-column row for the edited column.
 */
using System;
using System.Data;
using Types;
using System.Linq;
using BaseOperationClass;
using ReportForm;
using CustomControls;
using Janus.Windows.GridEX;
using BaseF2;

namespace AccF
{
    public partial class frmAccVoucherNew : frmMasterDetail
    {
        private DataTable ShowTafsiliForVoucher(string filter)
        {
            // Restricts the list to the session's current year through a manual equality filter on
            // CC.YearId.
            TBaseOperation.TMethodInfo methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters("CC.YearId", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, FilterInfo.eOperationType.Eq);
            return tafsiliOperation.ShowTafsiliAccountForVoucher(FData.SessionId, methodInfo, _SerachBoxPlaceInfo);
        }
        private DataTable ShowMoeenTafsiliLevel0(string filter)
        {
            // Convert.ToInt32 throws InvalidCastException if the current row's account cell holds
            // DBNull. Levels 0 to 3 each use their own operation object, tafsiliOperation through
            // tafsiliOperation4.
            return tafsiliOperation.ShowMoeenTafsili(FData.SessionId, Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[accvoucheroperation.Detail.AccountID.GridFieldName].Value), 0, null, _SerachBoxPlaceInfo);
        }
        private DataTable ShowMoeenTafsiliLevel1(string filter)
        {
            return tafsiliOperation2.ShowMoeenTafsili(FData.SessionId, Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[accvoucheroperation.Detail.AccountID.GridFieldName].Value), 1, null, _SerachBoxPlaceInfo);
        }
        private DataTable ShowMoeenTafsiliLevel2(string filter)
        {
            return tafsiliOperation3.ShowMoeenTafsili(FData.SessionId, Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[accvoucheroperation.Detail.AccountID.GridFieldName].Value), 2, null, _SerachBoxPlaceInfo);
        }
        private DataTable ShowMoeenTafsiliLevel3(string filter)
        {
            return tafsiliOperation4.ShowMoeenTafsili(FData.SessionId, Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[accvoucheroperation.Detail.AccountID.GridFieldName].Value), 3, null, _SerachBoxPlaceInfo);
        }
        private DataTable ShowAccountDescForCurrentRow(string filter)
        {
            return accAccountDescOperation.ShowAccountDesc(FData.SessionId, null, Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[accvoucheroperation.Detail.AccountID.GridFieldName].Value));
        }
        private bool HasAccount(DataRow row)
        {
            // The deleted-state test must come first: reading a field of a deleted DataRow throws,
            // and the && short-circuits before that read.
            return row.RowState != DataRowState.Deleted && row.Field<object>(accvoucheroperation.Detail.AccountID.GridFieldName) != DBNull.Value && row.Field<object>(accvoucheroperation.Detail.AccountID.GridFieldName) != null;
        }
        private bool UsesFifth(DataRow row)
        {
            // True if the HasFifth flag is set, or if FifthCode is present and differs from the
            // value from uNeiPsxUAy(22224). The DBNull and null checks come before Field<bool>
            // because Field<bool> throws on DBNull.
            return (row.Field<object>(accvoucheroperation.Detail.HasFifth.GridFieldName) != DBNull.Value && row.Field<object>(accvoucheroperation.Detail.HasFifth.GridFieldName) != null && row.Field<bool>(accvoucheroperation.Detail.HasFifth.GridFieldName)) || (row.Field<object>(accvoucheroperation.Detail.FifthCode.GridFieldName) != DBNull.Value && row.Field<object>(accvoucheroperation.Detail.FifthCode.GridFieldName) != null && row.Field<string>(accvoucheroperation.Detail.FifthCode.GridFieldName) != XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(22224));
        }
        private bool UsesSixth(DataRow row)
        {
            // Same pattern as UsesFifth, using the HasSixth flag and the SixthDesc and SixthCode
            // fields.
            return (row.Field<object>(accvoucheroperation.Detail.HasSixth.GridFieldName) != DBNull.Value && row.Field<object>(accvoucheroperation.Detail.HasSixth.GridFieldName) != null && row.Field<bool>(accvoucheroperation.Detail.HasSixth.GridFieldName)) || (row.Field<object>(accvoucheroperation.Detail.SixthDesc.GridFieldName) != DBNull.Value && row.Field<object>(accvoucheroperation.Detail.SixthCode.GridFieldName) != null && row.Field<string>(accvoucheroperation.Detail.SixthCode.GridFieldName) != XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(22230));
        }
        private bool UsesSeventh(DataRow row)
        {
            // Same pattern as UsesFifth, using the HasSeventh flag and the SeventhDesc and
            // SeventhCode fields.
            return (row.Field<object>(accvoucheroperation.Detail.HasSeventh.GridFieldName) != DBNull.Value && row.Field<object>(accvoucheroperation.Detail.HasSeventh.GridFieldName) != null && row.Field<bool>(accvoucheroperation.Detail.HasSeventh.GridFieldName)) || (row.Field<object>(accvoucheroperation.Detail.SeventhDesc.GridFieldName) != DBNull.Value && row.Field<object>(accvoucheroperation.Detail.SeventhCode.GridFieldName) != null && row.Field<string>(accvoucheroperation.Detail.SeventhCode.GridFieldName) != XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(22236));
        }
        private bool UsesCurrency(DataRow row)
        {
            // ToBoolDBNULL is given false as its default. Any CurrencyDesc text other than the
            // value from uNeiPsxUAy(22242) also counts as currency use.
            return row.Field<object>(accvoucheroperation.Detail.LgCurrency.GridFieldName).ToBoolDBNULL(false) || row.Field<object>(accvoucheroperation.Detail.CurrencyDesc.GridFieldName).ToStringDBNULL() != XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(22242);
        }
        private bool UsesForward(DataRow row)
        {
            // Any non-null ReferNum counts as forward use, even if the LgForward flag is off.
            return row.Field<object>(accvoucheroperation.Detail.LgForward.GridFieldName).ToBoolDBNULL(false) || (row.Field<object>(accvoucheroperation.Detail.ReferNum.GridFieldName) != DBNull.Value && row.Field<object>(accvoucheroperation.Detail.ReferNum.GridFieldName) != null);
        }
        private bool UsesNumber(DataRow row)
        {
            // Any non-null ReferCount counts as number use, even if the LgNumber flag is off.
            return row.Field<object>(accvoucheroperation.Detail.LgNumber.GridFieldName).ToBoolDBNULL(false) || (row.Field<object>(accvoucheroperation.Detail.ReferCount.GridFieldName) != DBNull.Value && row.Field<object>(accvoucheroperation.Detail.ReferCount.GridFieldName) != null);
        }

        /// <summary>
        /// Callbacks for the detail grid's lookups and events; each method dereferences Owner.
        /// </summary>
        private sealed class DetailGridHandlers
        {
            public frmAccVoucherNew Owner;
            /// <summary>
            /// Method info passed unchanged to the voucher-type list query.
            /// </summary>
            public TBaseOperation.TMethodInfo VTmi;

            internal DataTable ShowMain(string filterStr)
            {
                return Owner.voucherTypeoperation.MainShow(Owner.FData.SessionId, VTmi);
            }
            internal DataTable ShowMoeen(string filter)
            {
                return Owner.accountOperation.MoeenShow(Owner.FData.SessionId, null, Owner._SerachBoxPlaceInfo);
            }
            internal DataTable ShowTafsiliLevel0()
            {
                // Tafsili levels 0 to 3 each query their own operation object and take no filter
                // argument.
                return Owner.tafsiliOperation.MainShowSelect(Owner.FData.SessionId, null);
            }
            internal DataTable ShowTafsiliLevel1()
            {
                return Owner.tafsiliOperation2.MainShowSelect(Owner.FData.SessionId, null);
            }
            internal DataTable ShowTafsiliLevel2()
            {
                return Owner.tafsiliOperation3.MainShowSelect(Owner.FData.SessionId, null);
            }
            internal DataTable ShowTafsiliLevel3()
            {
                return Owner.tafsiliOperation4.MainShowSelect(Owner.FData.SessionId, null);
            }
            internal DataTable ShowOther(string filter)
            {
                // Both currency callbacks run the same unfiltered MainShow query.
                return Owner.currencyOperation.MainShow(Owner.FData.SessionId, null);
            }
            internal DataTable ShowOtherAgain(string filter)
            {
                return Owner.currencyOperation.MainShow(Owner.FData.SessionId, null);
            }
            internal void OnDetailGridChanged(object sender, EventArgs ee)
            {
                // Any change to the grid recomputes the column totals.
                Owner.SumColumns_Update(Owner.DetailGrid.stringGrid);
            }
            internal void OnDetailValueChanged(object sender, ChangedAnyValueEventArgs e)
            {
                // A new matcher is created for each event, so the predicate used on _CustomCols
                // sees only this event's arguments.
                CustomColumnMatcher matcher = new CustomColumnMatcher();
                matcher.e = e;
                // Deletes and menu-driven changes bypass cell editing, so totals are refreshed
                // here.
                if (matcher.e.IsDelete || matcher.e.IsChangeWithMenu)
                {
                    Owner.SumColumns_Update(Owner.DetailGrid.stringGrid);
                }
                if (matcher.e.Column != null)
                {
                    // Paired columns are mutually exclusive. Editing Bed writes the value from
                    // uNeiPsxUAy(78388) into Bes, and editing Bes does the reverse. Then
                    // SetCurrencyBedBesValue runs for the edited column. The currency-count pair
                    // follows the same scheme.
                    if (matcher.e.Column.DataMember == Owner.accvoucheroperation.Detail.Bed.GridFieldName)
                    {
                        Owner.DetailGrid.stringGrid[Owner.accvoucheroperation.Detail.Bes.GridFieldName].Value = XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(78388);
                        Owner.SetCurrencyBedBesValue(matcher.e.Column);
                    }
                    else if (matcher.e.Column.DataMember == Owner.accvoucheroperation.Detail.Bes.GridFieldName)
                    {
                        Owner.DetailGrid.stringGrid[Owner.accvoucheroperation.Detail.Bed.GridFieldName].Value = XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(78394);
                        Owner.SetCurrencyBedBesValue(matcher.e.Column);
                    }
                    else if (matcher.e.Column.DataMember == Owner.accvoucheroperation.Detail.BedCurrencyCount.GridFieldName)
                    {
                        Owner.DetailGrid.stringGrid[Owner.accvoucheroperation.Detail.BesCurrencyCount.GridFieldName].Value = XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(78400);
                        Owner.SetCurrencyBedBesValue(matcher.e.Column);
                    }
                    else if (matcher.e.Column.DataMember == Owner.accvoucheroperation.Detail.BesCurrencyCount.GridFieldName)
                    {
                        Owner.DetailGrid.stringGrid[Owner.accvoucheroperation.Detail.BedCurrencyCount.GridFieldName].Value = XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(78406);
                        Owner.SetCurrencyBedBesValue(matcher.e.Column);
                    }
                }
                // The formula recalculation runs only for non-delete edits, when custom columns
                // are loaded and a CurrencyNumber formula is configured.
                if (!matcher.e.IsDelete && Owner._CustomCols != null && Owner.FData.SysSetting.AccSetting.CurrencyNumberFormul != "")
                {
                    // Picks the first custom-column row whose name field matches the edited
                    // column's DataMember, or null if none matches.
                    DataRow customCol = Owner._CustomCols.Where(matcher.Matches).FirstOrDefault();
                    if (customCol != null && customCol.Field<object>(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(78412)).ToBoolDBNULL(false))
                    {
                        // The grid row wraps a DataRowView, so its underlying DataRow is taken for
                        // reading and writing.
                        DataRow currentRow = (Owner.DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row;
                        // The clone has the same schema but no rows. Copying the current values
                        // into it and setting the CurrencyNumber column's Expression lets
                        // DataTable evaluate the formula against this row without altering the
                        // live table's schema.
                        using (DataTable calc = currentRow.Table.Clone())
                        {
                            calc.Rows.Add(currentRow.ItemArray);
                            calc.Columns[Owner.accvoucheroperation.Detail.CurrencyNumber.GridFieldName].Expression = Owner.FData.SysSetting.AccSetting.CurrencyNumberFormul;
                            // The value computed by the expression is written back into the live
                            // row; the temporary table is disposed afterwards.
                            object result = calc.Rows[0][Owner.accvoucheroperation.Detail.CurrencyNumber.GridFieldName];
                            currentRow[Owner.accvoucheroperation.Detail.CurrencyNumber.GridFieldName] = result;
                        }
                    }
                }
            }
            internal void OnCurrentRowChanged(object sender, EventArgs ee)
            {
                // When the selection moves, the newly current row's account settings are checked.
                Owner.CheckRowAccountBaseInfo(Owner.DetailGrid.stringGrid.GetCurrentRow(null));
            }
        }

        /// <summary>
        /// e must be assigned before Matches is used.
        /// </summary>
        private sealed class CustomColumnMatcher
        {
            public ChangedAnyValueEventArgs e;

            internal bool Matches(DataRow row)
            {
                // Returns false when the event has no column. Otherwise it compares the field
                // named by uNeiPsxUAy(78448) with the edited column's DataMember.
                return e.Column != null && row.Field<string>(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(78448)) == e.Column.DataMember;
            }
        }
    }
}
