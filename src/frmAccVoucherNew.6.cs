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
            // Limits the detailed-account lookup to the fiscal year of the current session.
            TBaseOperation.TMethodInfo methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters("CC.YearId", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, FilterInfo.eOperationType.Eq);
            return EycdexSdfZ.ShowTafsiliAccountForVoucher(FData.SessionId, methodInfo, _SerachBoxPlaceInfo);
        }
        private DataTable ShowMoeenTafsiliLevel0(string filter)
        {
            // Throws if no current row is selected or its account ID is DBNull, since
            // Convert.ToInt32 cannot convert DBNull.
            return EycdexSdfZ.ShowMoeenTafsili(FData.SessionId, Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[XCIduo8DsL.Detail.AccountID.GridFieldName].Value), 0, null, _SerachBoxPlaceInfo);
        }
        private DataTable ShowMoeenTafsiliLevel1(string filter)
        {
            return vpnd1KamUm.ShowMoeenTafsili(FData.SessionId, Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[XCIduo8DsL.Detail.AccountID.GridFieldName].Value), 1, null, _SerachBoxPlaceInfo);
        }
        private DataTable ShowMoeenTafsiliLevel2(string filter)
        {
            return iVddg6P7AI.ShowMoeenTafsili(FData.SessionId, Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[XCIduo8DsL.Detail.AccountID.GridFieldName].Value), 2, null, _SerachBoxPlaceInfo);
        }
        private DataTable ShowMoeenTafsiliLevel3(string filter)
        {
            return RvYd5TxagI.ShowMoeenTafsili(FData.SessionId, Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[XCIduo8DsL.Detail.AccountID.GridFieldName].Value), 3, null, _SerachBoxPlaceInfo);
        }
        private DataTable ShowAccountDescForCurrentRow(string filter)
        {
            return FcOdhGBjrY.ShowAccountDesc(FData.SessionId, null, Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[XCIduo8DsL.Detail.AccountID.GridFieldName].Value));
        }
        private bool HasAccount(DataRow row)
        {
            // A row counts only when it is not deleted and its account ID is neither DBNull nor
            // null; the state is tested first because reading fields of a deleted row throws.
            return row.RowState != DataRowState.Deleted && row.Field<object>(XCIduo8DsL.Detail.AccountID.GridFieldName) != DBNull.Value && row.Field<object>(XCIduo8DsL.Detail.AccountID.GridFieldName) != null;
        }
        private bool UsesFifth(DataRow row)
        {
            // A row uses the fifth level when its flag is set or it holds a code that differs from
            // the fixed comparison value. DBNull is tested before the typed read, since
            // Field<bool> throws on DBNull.
            return (row.Field<object>(XCIduo8DsL.Detail.HasFifth.GridFieldName) != DBNull.Value && row.Field<object>(XCIduo8DsL.Detail.HasFifth.GridFieldName) != null && row.Field<bool>(XCIduo8DsL.Detail.HasFifth.GridFieldName)) || (row.Field<object>(XCIduo8DsL.Detail.FifthCode.GridFieldName) != DBNull.Value && row.Field<object>(XCIduo8DsL.Detail.FifthCode.GridFieldName) != null && row.Field<string>(XCIduo8DsL.Detail.FifthCode.GridFieldName) != XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(22224));
        }
        private bool UsesSixth(DataRow row)
        {
            // The presence test reads the description field while the comparison reads the code
            // field.
            return (row.Field<object>(XCIduo8DsL.Detail.HasSixth.GridFieldName) != DBNull.Value && row.Field<object>(XCIduo8DsL.Detail.HasSixth.GridFieldName) != null && row.Field<bool>(XCIduo8DsL.Detail.HasSixth.GridFieldName)) || (row.Field<object>(XCIduo8DsL.Detail.SixthDesc.GridFieldName) != DBNull.Value && row.Field<object>(XCIduo8DsL.Detail.SixthCode.GridFieldName) != null && row.Field<string>(XCIduo8DsL.Detail.SixthCode.GridFieldName) != XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(22230));
        }
        private bool UsesSeventh(DataRow row)
        {
            return (row.Field<object>(XCIduo8DsL.Detail.HasSeventh.GridFieldName) != DBNull.Value && row.Field<object>(XCIduo8DsL.Detail.HasSeventh.GridFieldName) != null && row.Field<bool>(XCIduo8DsL.Detail.HasSeventh.GridFieldName)) || (row.Field<object>(XCIduo8DsL.Detail.SeventhDesc.GridFieldName) != DBNull.Value && row.Field<object>(XCIduo8DsL.Detail.SeventhCode.GridFieldName) != null && row.Field<string>(XCIduo8DsL.Detail.SeventhCode.GridFieldName) != XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(22236));
        }
        private bool UsesCurrency(DataRow row)
        {
            // DBNull in the flag counts as false; the description is compared as a string after
            // DBNull conversion.
            return row.Field<object>(XCIduo8DsL.Detail.LgCurrency.GridFieldName).ToBoolDBNULL(false) || row.Field<object>(XCIduo8DsL.Detail.CurrencyDesc.GridFieldName).ToStringDBNULL() != XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(22242);
        }
        private bool UsesForward(DataRow row)
        {
            // A non-null refer number alone is enough to show the forward columns.
            return row.Field<object>(XCIduo8DsL.Detail.LgForward.GridFieldName).ToBoolDBNULL(false) || (row.Field<object>(XCIduo8DsL.Detail.ReferNum.GridFieldName) != DBNull.Value && row.Field<object>(XCIduo8DsL.Detail.ReferNum.GridFieldName) != null);
        }
        private bool UsesNumber(DataRow row)
        {
            // A non-null refer count alone is enough to show the number columns.
            return row.Field<object>(XCIduo8DsL.Detail.LgNumber.GridFieldName).ToBoolDBNULL(false) || (row.Field<object>(XCIduo8DsL.Detail.ReferCount.GridFieldName) != DBNull.Value && row.Field<object>(XCIduo8DsL.Detail.ReferCount.GridFieldName) != null);
        }

        /// <summary>
        /// Holds the form and method info so grid lookups and events can call back into the form.
        /// </summary>
        private sealed class DetailGridHandlers
        {
            public frmAccVoucherNew Owner;
            public TBaseOperation.TMethodInfo VTmi;

            internal DataTable ShowMain(string filterStr)
            {
                return Owner.fBZd9sE1WK.MainShow(Owner.FData.SessionId, VTmi);
            }
            internal DataTable ShowMoeen(string filter)
            {
                return Owner.QdndMysDpg.MoeenShow(Owner.FData.SessionId, null, Owner._SerachBoxPlaceInfo);
            }
            internal DataTable ShowTafsiliLevel0()
            {
                return Owner.EycdexSdfZ.MainShowSelect(Owner.FData.SessionId, null);
            }
            internal DataTable ShowTafsiliLevel1()
            {
                return Owner.vpnd1KamUm.MainShowSelect(Owner.FData.SessionId, null);
            }
            internal DataTable ShowTafsiliLevel2()
            {
                return Owner.iVddg6P7AI.MainShowSelect(Owner.FData.SessionId, null);
            }
            internal DataTable ShowTafsiliLevel3()
            {
                return Owner.RvYd5TxagI.MainShowSelect(Owner.FData.SessionId, null);
            }
            internal DataTable ShowOther(string filter)
            {
                return Owner.a5QdSnv9hu.MainShow(Owner.FData.SessionId, null);
            }
            internal DataTable ShowOtherAgain(string filter)
            {
                return Owner.a5QdSnv9hu.MainShow(Owner.FData.SessionId, null);
            }
            internal void OnDetailGridChanged(object sender, EventArgs ee)
            {
                Owner.rGXdHGYWt9(Owner.DetailGrid.stringGrid);
            }
            internal void OnDetailValueChanged(object sender, ChangedAnyValueEventArgs e)
            {
                CustomColumnMatcher matcher = new CustomColumnMatcher();
                matcher.e = e;
                // Deleting a row or changing a value through the menu re-runs the same grid
                // handler as a grid change.
                if (matcher.e.IsDelete || matcher.e.IsChangeWithMenu)
                {
                    Owner.rGXdHGYWt9(Owner.DetailGrid.stringGrid);
                }
                // Events without a column skip the amount handling but can still reach the formula
                // recalculation below.
                if (matcher.e.Column != null)
                {
                    // Editing one side of an amount overwrites the opposite side with a fixed
                    // value before currency values are recalculated, so the pair is reset
                    // together.
                    if (matcher.e.Column.DataMember == Owner.XCIduo8DsL.Detail.Bed.GridFieldName)
                    {
                        Owner.DetailGrid.stringGrid[Owner.XCIduo8DsL.Detail.Bes.GridFieldName].Value = XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(78388);
                        Owner.SetCurrencyBedBesValue(matcher.e.Column);
                    }
                    else if (matcher.e.Column.DataMember == Owner.XCIduo8DsL.Detail.Bes.GridFieldName)
                    {
                        Owner.DetailGrid.stringGrid[Owner.XCIduo8DsL.Detail.Bed.GridFieldName].Value = XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(78394);
                        Owner.SetCurrencyBedBesValue(matcher.e.Column);
                    }
                    else if (matcher.e.Column.DataMember == Owner.XCIduo8DsL.Detail.BedCurrencyCount.GridFieldName)
                    {
                        Owner.DetailGrid.stringGrid[Owner.XCIduo8DsL.Detail.BesCurrencyCount.GridFieldName].Value = XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(78400);
                        Owner.SetCurrencyBedBesValue(matcher.e.Column);
                    }
                    else if (matcher.e.Column.DataMember == Owner.XCIduo8DsL.Detail.BesCurrencyCount.GridFieldName)
                    {
                        Owner.DetailGrid.stringGrid[Owner.XCIduo8DsL.Detail.BedCurrencyCount.GridFieldName].Value = XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(78406);
                        Owner.SetCurrencyBedBesValue(matcher.e.Column);
                    }
                }
                // The formula recalculation is skipped on deletes, when no custom columns are
                // loaded, and when the currency-number formula setting is empty.
                if (!matcher.e.IsDelete && Owner._CustomCols != null && Owner.FData.SysSetting.AccSetting.CurrencyNumberFormul != "")
                {
                    // Picks the first custom-column row whose name field equals the edited
                    // column's DataMember; null when nothing matches.
                    DataRow customCol = Owner._CustomCols.Where(matcher.Matches).FirstOrDefault();
                    // Only a custom column whose flag field is true triggers recalculation; a
                    // DBNull flag counts as false.
                    if (customCol != null && customCol.Field<object>(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(78412)).ToBoolDBNULL(false))
                    {
                        DataRow currentRow = (Owner.DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row;
                        // The temporary table is disposed when the using block ends, after the
                        // result has been read out of it.
                        using (DataTable calc = currentRow.Table.Clone())
                        {
                            calc.Rows.Add(currentRow.ItemArray);
                            // The clone carries the row's columns and values into a throwaway
                            // table, so setting the formula as a column Expression lets ADO.NET
                            // evaluate it against this row alone without altering the grid's own
                            // table. The computed value is then copied back to the live row.
                            calc.Columns[Owner.XCIduo8DsL.Detail.CurrencyNumber.GridFieldName].Expression = Owner.FData.SysSetting.AccSetting.CurrencyNumberFormul;
                            object result = calc.Rows[0][Owner.XCIduo8DsL.Detail.CurrencyNumber.GridFieldName];
                            currentRow[Owner.XCIduo8DsL.Detail.CurrencyNumber.GridFieldName] = result;
                        }
                    }
                }
            }
            internal void OnCurrentRowChanged(object sender, EventArgs ee)
            {
                Owner.alfd7K6iXu(Owner.DetailGrid.stringGrid.GetCurrentRow(null));
            }
        }

        /// <summary>
        /// Carries the change event so Matches can be passed to Where as a predicate.
        /// </summary>
        private sealed class CustomColumnMatcher
        {
            public ChangedAnyValueEventArgs e;

            internal bool Matches(DataRow row)
            {
                return e.Column != null && row.Field<string>(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(78448)) == e.Column.DataMember;
            }
        }
    }
}
