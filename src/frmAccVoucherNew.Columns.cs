/*
 * Builds the column layout of the voucher detail grid and refreshes the totals when the user moves
 * between tabs. CreateGridColumn reuses one ColumnInfo variable and appends each configured column
 * to DetailGrid.stringGrid.ColInfo in a fixed sequence. Search-box columns list related columns,
 * and each of those also gets its own hidden or read-only entry here whose ShowField names a field
 * of the matching lookup source. Accounting settings in FData.SysSetting.AccSetting decide whether
 * some description columns are shown and which set of currency columns is added. The tab handler
 * picks the grid whose data source feeds SetTSum, depending on which tab is now selected.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BaseOperationClass.Accounting;
using Janus.Windows.UI.Tab;
using BaseOperationClass;
using CustomControls;

namespace AccF
{
    public partial class frmAccVoucherNew : BaseF2.frmMasterDetail
    {
        /// <summary>
        /// Calls the base handler first, then recomputes totals for whichever tab is now selected.
        /// </summary>
        protected override void uiTab1_SelectedTabChanged(object sender, TabEventArgs e)
        {
            base.uiTab1_SelectedTabChanged(sender, e);
            // On the header-detail tab the totals come from the list grid's data source. On every
            // other tab they come from the detail grid's data source.
            if (TabMain.SelectedTab == tpHeaderDetail)
            {
                // GetHeaderDetailSum runs before SetTSum on this tab; the other branch never calls
                // it.
                GetHeaderDetailSum();
                SetTSum(GridList.gridMain.DataSource);
            }
            else
            {
                // SetTSum receives the detail grid's data source even when it is null. Only the
                // SetReferDigit call below is guarded.
                SetTSum(DetailGrid.stringGrid.DataSource);

                // SetReferDigit is skipped while the detail grid has no data source, for example
                // before any voucher is loaded.
                if (DetailGrid.stringGrid.DataSource != null)
                {
                    SetReferDigit(DetailGrid.stringGrid);
                }
            }


        }


        /// <summary>
        /// The order of the Add calls is the order of the entries in ColInfo. Each block must
        /// finish configuring ci before its Add, because the next block assigns a new ColumnInfo to
        /// the same variable.
        /// </summary>
        protected override void CreateGridColumn()
        {
            // First entry: an auto-numbered, read-only label column for the row number.
            ColumnInfo ci = new ColumnInfo(FVoucher.Detail.RowNum.FieldName, FVoucher.Detail.RowNum.Caption, FVoucher.Detail.RowNum.Width);
            ci.Visable = true;
            ci.ColumnType = ColumnInfo.eColumnType.Lable;
            ci.AutoNumber = true;
            ci.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // Hidden key column holding the detail row's identifier; it is the only entry with
            // IsKey set.
            ci = new ColumnInfo(FVoucher.Detail.VoucherDetailID.FieldName);
            ci.IsKey = true;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // Hidden account id. It is the first related column of the Moeen search box added
            // further down, and its ShowField points at the account record's id.
            ci = new ColumnInfo(FVoucher.Detail.AccountID.FieldName);
            ci.Visable = false;
            ci.ShowField = _Account.AccountID.FieldName;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);
            // For this and the next three ID columns, Visable is set to true and later set to
            // false. The later assignment holds, so all four are hidden, read-only carriers for
            // the ids paired with the Tafsili, Fifth, Sixth and Seventh search boxes.
            ci = new ColumnInfo(FVoucher.Detail.TafsilID.FieldName);
            ci.Visable = true;
            ci.ReadOnly = true;
            ci.ShowField = _Tafsili.TafsiliId.FieldName;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);
            ci = new ColumnInfo(FVoucher.Detail.FifthID.FieldName);
            ci.Visable = true;
            ci.ReadOnly = true;
            ci.ShowField = _FifthTafsili.TafsiliId.FieldName;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);
            ci = new ColumnInfo(FVoucher.Detail.SixthID.FieldName);
            ci.Visable = true;
            ci.ReadOnly = true;
            ci.ShowField = _SixthTafsili.TafsiliId.FieldName;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(FVoucher.Detail.SeventhID.FieldName);
            ci.Visable = true;
            ci.ReadOnly = true;
            ci.ShowField = _SeventhTafsili.TafsiliId.FieldName;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // Search-box column bound to sbMoeen. Its eleven related columns are the account id,
            // the Moeen, column and group descriptions, the four Has flags and the three Lg
            // fields. Each has its own entry in this method whose ShowField names an _Account
            // field, so renaming a field means changing both places.
            ci = new ColumnInfo(FVoucher.Detail.MoeenCode.GridFieldName, FVoucher.Detail.MoeenCode.Caption, FVoucher.Detail.MoeenCode.Width);
            ci.ReadOnly = true;
            ci.ColumnType = ColumnInfo.eColumnType.SearchBox;
            ci.SearchBox = sbMoeen;
            ci.RelatedColumn.AddRange(new string[]{ 
                FVoucher.Detail.AccountID.FieldName,
                FVoucher.Detail.MoeenDesc.GridFieldName, 
                FVoucher.Detail.ColDesc.GridFieldName, 
                FVoucher.Detail.GroupDesc.GridFieldName, 
                FVoucher.Detail.HasTafsili.GridFieldName, 
                FVoucher.Detail.HasFifth.GridFieldName, 
                FVoucher.Detail.HasSixth.GridFieldName,
                FVoucher.Detail.HasSeventh.GridFieldName,
                FVoucher.Detail.LgCurrency.GridFieldName,
                FVoucher.Detail.LgForward.GridFieldName,
                FVoucher.Detail.LgNumber.GridFieldName
            });
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // Read-only description of the chosen account. It is shown only when the
            // ShowAccountDesc setting is on.
            ci = new ColumnInfo(FVoucher.Detail.MoeenDesc.GridFieldName, FVoucher.Detail.MoeenDesc.Caption, FVoucher.Detail.MoeenDesc.Width);
            ci.ReadOnly = true;
            ci.ShowField = _Account.AccountDesc.FieldName;
            ci.Visable = FData.SysSetting.AccSetting.ShowAccountDesc;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // Read-only search box on sbTafsili, paired with the hidden TafsilID column and the
            // TafsiliDesc column.
            ci = new ColumnInfo(FVoucher.Detail.TafsiliCode.GridFieldName, FVoucher.Detail.TafsiliCode.Caption, FVoucher.Detail.TafsiliCode.Width);
            ci.ReadOnly = true;
            ci.ColumnType = ColumnInfo.eColumnType.SearchBox;
            ci.SearchBox = sbTafsili;
            ci.RelatedColumn.AddRange(new string[]{ FVoucher.Detail.TafsilID.FieldName, FVoucher.Detail.TafsiliDesc.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // Tafsili description column. Its visibility follows the ShowTafsiliDesc setting,
            // unlike the Fifth, Sixth and Seventh descriptions, which are always hidden.
            ci = new ColumnInfo(FVoucher.Detail.TafsiliDesc.GridFieldName, FVoucher.Detail.TafsiliDesc.Caption, FVoucher.Detail.TafsiliDesc.Width);
            ci.ReadOnly = true;
            ci.ShowField = _Tafsili.TafsiliDesc.FieldName;
            ci.Visable = FData.SysSetting.AccSetting.ShowTafsiliDesc;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // The Fifth, Sixth and Seventh levels repeat the same pattern. Each has a read-only
            // search-box code column linked to its hidden ID column, followed by a hidden
            // description column.
            ci = new ColumnInfo(FVoucher.Detail.FifthCode.GridFieldName, FVoucher.Detail.FifthCode.Caption, FVoucher.Detail.FifthCode.Width);
            ci.ReadOnly = true;
            ci.ColumnType = ColumnInfo.eColumnType.SearchBox;
            ci.SearchBox = sbFifth;
            ci.RelatedColumn.AddRange(new string[] { FVoucher.Detail.FifthID.FieldName, FVoucher.Detail.FifthDesc.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(FVoucher.Detail.FifthDesc.GridFieldName, FVoucher.Detail.FifthDesc.Caption, FVoucher.Detail.FifthDesc.Width);
            ci.ReadOnly = true;
            ci.ShowField = _FifthTafsili.TafsiliDesc.GridFieldName;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(FVoucher.Detail.SixthCode.GridFieldName, FVoucher.Detail.SixthCode.Caption, FVoucher.Detail.SixthCode.Width);
            ci.ReadOnly = true;
            ci.ColumnType = ColumnInfo.eColumnType.SearchBox;
            ci.SearchBox = sbSixth;
            ci.RelatedColumn.AddRange(new string[] { FVoucher.Detail.SixthID.FieldName, FVoucher.Detail.SixthDesc.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(ci);


            ci = new ColumnInfo(FVoucher.Detail.SixthDesc.GridFieldName, FVoucher.Detail.SixthDesc.Caption, FVoucher.Detail.SixthDesc.Width);
            ci.ReadOnly = true;
            ci.ShowField = _SixthTafsili.TafsiliDesc.FieldName;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);


            ci = new ColumnInfo(FVoucher.Detail.SeventhCode.GridFieldName, FVoucher.Detail.SeventhCode.Caption, FVoucher.Detail.SeventhCode.Width);
            ci.ReadOnly = true;
            ci.ColumnType = ColumnInfo.eColumnType.SearchBox;
            ci.SearchBox = sbSeventh;
            ci.RelatedColumn.AddRange(new string[] { FVoucher.Detail.SeventhID.FieldName, FVoucher.Detail.SeventhDesc.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(FVoucher.Detail.SeventhDesc.GridFieldName, FVoucher.Detail.SeventhDesc.Caption, FVoucher.Detail.SeventhDesc.Width);
            ci.ReadOnly = true;
            ci.ShowField = _SeventhTafsili.TafsiliDesc.FieldName;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // Row description. It is the only search-box column here that is not read-only and has
            // AlloEditSearchBox set, so its text can be edited as well as picked from
            // sbDetailDescription.
            ci = new ColumnInfo(FVoucher.Detail.DetailDesc.FieldName, FVoucher.Detail.DetailDesc.Caption, FVoucher.Detail.DetailDesc.Width);
            ci.ColumnType = ColumnInfo.eColumnType.SearchBox;
            ci.SearchBox = sbDetailDescription;
            ci.AlloEditSearchBox = true;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // The four Has flags are hidden, read-only, non-currency label columns. They are
            // filled through the Moeen search box's related-column list and show the account's
            // HasTafsili, HasFifth, HasSixth and HasSeventh fields.
            ci = new ColumnInfo(FVoucher.Detail.HasTafsili.GridFieldName, FVoucher.Detail.HasTafsili.Caption, FVoucher.Detail.HasTafsili.Width);
            ci.ColumnType = ColumnInfo.eColumnType.Lable;
            ci.IsCurrency = false;
            ci.Visable = false;
            ci.ReadOnly = true;
            ci.ShowField = _Account.HasTafsili.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(FVoucher.Detail.HasFifth.GridFieldName, FVoucher.Detail.HasFifth.Caption, FVoucher.Detail.HasFifth.Width);
            ci.ColumnType = ColumnInfo.eColumnType.Lable;
            ci.IsCurrency = false;
            ci.Visable = false;
            ci.ReadOnly = true;
            ci.ShowField = _Account.HasFifth.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(FVoucher.Detail.HasSixth.GridFieldName, FVoucher.Detail.HasSixth.Caption, FVoucher.Detail.HasSixth.Width);
            ci.ColumnType = ColumnInfo.eColumnType.Lable;
            ci.IsCurrency = false;
            ci.Visable = false;
            ci.ReadOnly = true;
            ci.ShowField = _Account.HasSixth.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(FVoucher.Detail.HasSeventh.GridFieldName, FVoucher.Detail.HasSeventh.Caption, FVoucher.Detail.HasSeventh.Width);
            ci.ColumnType = ColumnInfo.eColumnType.Lable;
            ci.IsCurrency = false;
            ci.Visable = false;
            ci.ReadOnly = true;
            ci.ShowField = _Account.HasSeventh.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // The three Lg fields follow the same hidden label pattern as the Has flags and take
            // their values from the matching _Account fields.
            ci = new ColumnInfo(FVoucher.Detail.LgCurrency.GridFieldName, FVoucher.Detail.LgCurrency.Caption, FVoucher.Detail.LgCurrency.Width);
            ci.ColumnType = ColumnInfo.eColumnType.Lable;
            ci.IsCurrency = false;
            ci.Visable = false;
            ci.ReadOnly = true;
            ci.ShowField = _Account.LgCurrency.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(FVoucher.Detail.LgNumber.GridFieldName, FVoucher.Detail.LgNumber.Caption, FVoucher.Detail.LgNumber.Width);
            ci.ColumnType = ColumnInfo.eColumnType.Lable;
            ci.IsCurrency = false;
            ci.Visable = false;
            ci.ReadOnly = true;
            ci.ShowField = _Account.LgNumber.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(ci);


            ci = new ColumnInfo(FVoucher.Detail.LgForward.GridFieldName, FVoucher.Detail.LgForward.Caption, FVoucher.Detail.LgForward.Width);
            ci.ColumnType = ColumnInfo.eColumnType.Lable;
            ci.IsCurrency = false;
            ci.Visable = false;
            ci.ReadOnly = true;
            ci.ShowField = _Account.LgForward.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(ci);

           
            // The Bed and Bes amount columns are currency-formatted. Their column type is Number
            // when _IsBedBes is true and Upward otherwise, and both columns always follow the same
            // choice.
            ci = new ColumnInfo(FVoucher.Detail.Bed.FieldName, FVoucher.Detail.Bed.Caption, FVoucher.Detail.Bed.Width);
            ci.ColumnType = _IsBedBes ? ColumnInfo.eColumnType.Number : ColumnInfo.eColumnType.Upward;
            ci.IsCurrency = true;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(FVoucher.Detail.Bes.FieldName, FVoucher.Detail.Bes.Caption, FVoucher.Detail.Bes.Width);
            ci.ColumnType = _IsBedBes ? ColumnInfo.eColumnType.Number : ColumnInfo.eColumnType.Upward;
            ci.IsCurrency = true;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // Reference number is a plain label column, and the reference date uses the
            // PersianDateTime column type.
            ci = new ColumnInfo(FVoucher.Detail.ReferNum.FieldName, FVoucher.Detail.ReferNum.Caption, FVoucher.Detail.ReferNum.Width);
            ci.ColumnType = ColumnInfo.eColumnType.Lable;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(FVoucher.Detail.ReferDate.FieldName, FVoucher.Detail.ReferDate.Caption, FVoucher.Detail.ReferDate.Width);
            ci.ColumnType = ColumnInfo.eColumnType.PersianDateTime;
            DetailGrid.stringGrid.ColInfo.Add(ci);


            // Exactly one of two currency layouts is added. With the IsCurrencyShowinHeader
            // setting off, each row gets a currency search box and a currency amount. With it on,
            // the row gets separate Bed and Bes currency count columns instead.
            if (!FData.SysSetting.AccSetting.IsCurrencyShowinHeader)
            {
                ci = new ColumnInfo(FVoucher.Detail.CurrencyDesc.GridFieldName, FVoucher.Detail.CurrencyDesc.Caption, FVoucher.Detail.CurrencyDesc.Width);
                ci.ReadOnly = true;
                ci.ColumnType = ColumnInfo.eColumnType.SearchBox;
                ci.SearchBox = sbCurrency;
                // The currency search box has a single related column, CurrencyID, whose hidden
                // entry is added at the end of this method.
                ci.RelatedColumn.AddRange(new string[] { FVoucher.Detail.CurrencyID.FieldName });
                DetailGrid.stringGrid.ColInfo.Add(ci);
                ci = new ColumnInfo(FVoucher.Detail.CurrencyNumber.FieldName, FVoucher.Detail.CurrencyNumber.Caption, FVoucher.Detail.CurrencyNumber.Width);
                ci.ColumnType = ColumnInfo.eColumnType.Number;
                ci.IsCurrency = true;
                DetailGrid.stringGrid.ColInfo.Add(ci);
            }
            else
            {
                // These two count columns exist only in the header-currency layout, so code
                // reading them must allow for their absence when the setting is off.
                ci = new ColumnInfo(FVoucher.Detail.BedCurrencyCount.FieldName, FVoucher.Detail.BedCurrencyCount.Caption, FVoucher.Detail.BedCurrencyCount.Width);
                ci.ColumnType = ColumnInfo.eColumnType.Number;
                ci.IsCurrency = true;
                DetailGrid.stringGrid.ColInfo.Add(ci);

                ci = new ColumnInfo(FVoucher.Detail.BesCurrencyCount.FieldName, FVoucher.Detail.BesCurrencyCount.Caption, FVoucher.Detail.BesCurrencyCount.Width);
                ci.ColumnType = ColumnInfo.eColumnType.Number;
                ci.IsCurrency = true;
                DetailGrid.stringGrid.ColInfo.Add(ci);
            }

            // Reference count is added in both layouts as a currency-formatted number column.
            ci = new ColumnInfo(FVoucher.Detail.ReferCount.FieldName, FVoucher.Detail.ReferCount.Caption, FVoucher.Detail.ReferCount.Width);
            ci.ColumnType = ColumnInfo.eColumnType.Number;
            ci.IsCurrency = true;
            DetailGrid.stringGrid.ColInfo.Add(ci);


            // The column and group descriptions are hidden, read-only columns that are related to
            // the Moeen search box and take their values from the matching _Account fields.
            ci = new ColumnInfo(FVoucher.Detail.ColDesc.GridFieldName, FVoucher.Detail.ColDesc.Caption, FVoucher.Detail.ColDesc.Width);
            ci.ReadOnly =true;
            ci.ShowField = _Account.ColDesc.GridFieldName;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(FVoucher.Detail.GroupDesc.GridFieldName, FVoucher.Detail.GroupDesc.Caption, FVoucher.Detail.GroupDesc.Width);
            ci.ReadOnly = true;
            ci.ShowField = _Account.GroupDesc.GridFieldName;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // Hidden CurrencyID is added whichever currency layout was chosen above, although only
            // the per-row currency search box lists it as a related column.
            ci = new ColumnInfo(FVoucher.Detail.CurrencyID.FieldName);
            ci.ReadOnly = true;
            ci.ShowField = _Currency.CurrencyID.FieldName;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);
           
        }
    }
}
