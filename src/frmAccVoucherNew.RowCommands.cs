/*
 * Handles row commands on the voucher form's detail grid, each working on the grid's current row.
 * ShowGardesh and ShowReport both open reports for the row's account and its deeper levels.
 * ShowGardesh picks the deepest non-zero level, while ShowReport filters by every non-zero level.
 * Both first look up the session's fiscal year and stop with a message when that lookup returns
 * null. The remaining methods convert between an amount and a currency count using the header
 * rate, swap Bed and Bes, balance the voucher on the current row, and save the row's description
 * against its account. AddRelations binds voucher header fields to the form's controls, including
 * the rate box txtEdit2 that the currency conversion reads.
 */
using Janus.Windows.GridEX;
using ReportForm;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AccF
{
    public partial class frmAccVoucherNew : BaseF2.frmMasterDetail
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowGardesh(object sender)
        {
            // With no current row there is nothing to report on, so the command does nothing.
            System.Data.DataRow row = DetailGrid.stringGrid.GetCurrentRow();
            if (row == null) return;

            ReportForm.TLevel level = TLevel.OnlyMoeen;
            string selectedIds = "";

            // The deepest non-zero level decides the report level, checked from Seventh down to
            // Tafsil. A line with none of these falls back to the account alone; a line without
            // an account opens nothing, as the report does.
            if (row[accvoucheroperation.Detail.SeventhID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.SeventhID.GridFieldName]) != 0)
            {
                level = TLevel.Tafzili7;
                selectedIds = row[accvoucheroperation.Detail.SeventhID.GridFieldName].ToString();
            }
            else if (row[accvoucheroperation.Detail.SixthID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.SixthID.GridFieldName]) != 0)
            {
                level = TLevel.Tafzili6;
                selectedIds = row[accvoucheroperation.Detail.SixthID.GridFieldName].ToString();
            }
            else if (row[accvoucheroperation.Detail.FifthID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.FifthID.GridFieldName]) != 0)
            {
                level = TLevel.Tafzili5;
                selectedIds = row[accvoucheroperation.Detail.FifthID.GridFieldName].ToString();
            }
            else if (row[accvoucheroperation.Detail.TafsilID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.TafsilID.GridFieldName]) != 0)
            {
                level = TLevel.Tafsili;
                selectedIds = row[accvoucheroperation.Detail.TafsilID.GridFieldName].ToString();
            }
            else
            {
                level = TLevel.OnlyMoeen;
                selectedIds = row[accvoucheroperation.Detail.AccountID.GridFieldName].ToString();
            }
            // When the chosen id is zero, the method returns before building a caption or querying
            // the year. This happens when no deeper level is set and the account column also holds
            // 0.
            if (Types.ObjectExtensions.ToInt(selectedIds) == 0) return;

            // The caption names every non-zero level, not only the one chosen for the report. For
            // example, a row with account 101 and Tafsil 5 gets the Moeen part ending in " - ",
            // then the Tafsil part. Fifth, Sixth and Seventh parts each begin with their own " - "
            // separator.
            string caption = "";
            if (row[accvoucheroperation.Detail.AccountID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.AccountID.GridFieldName]) != 0)
                caption = caption + "معین : " + row[accvoucheroperation.Detail.MoeenCode.GridFieldName].ToString() + " به شرح : " +
                    row[accvoucheroperation.Detail.MoeenDesc.GridFieldName].ToString() + " - ";

            if (row[accvoucheroperation.Detail.TafsilID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.TafsilID.GridFieldName]) != 0)
                caption = caption + "تفصیلی : " + row[accvoucheroperation.Detail.TafsiliCode.GridFieldName].ToString() + " به شرح : " +
                    row[accvoucheroperation.Detail.TafsiliDesc.GridFieldName].ToString();

            if (row[accvoucheroperation.Detail.FifthID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.FifthID.GridFieldName]) != 0)
                caption = caption + " - تفصیلی ۵ : " + row[accvoucheroperation.Detail.FifthCode.GridFieldName].ToString() + " به شرح : " +
                    row[accvoucheroperation.Detail.FifthDesc.GridFieldName].ToString();

            if (row[accvoucheroperation.Detail.SixthID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.SixthID.GridFieldName]) != 0)
                caption = caption + " - تفصیلی ۶ : " + row[accvoucheroperation.Detail.SixthCode.GridFieldName].ToString() + " به شرح : " +
                    row[accvoucheroperation.Detail.SixthDesc.GridFieldName].ToString();

            if (row[accvoucheroperation.Detail.SeventhID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.SeventhID.GridFieldName]) != 0)
                caption = caption + " - تفصیلی ۷ : " + row[accvoucheroperation.Detail.SeventhCode.GridFieldName].ToString() + " به شرح : " +
                    row[accvoucheroperation.Detail.SeventhDesc.GridFieldName].ToString();

            // The session's YearId is read once here and used both for the year filter and for the
            // report form.
            Types.SessionInformation sessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            BaseOperationClass.Common.ComYear ComYear = new BaseOperationClass.Common.ComYear(FData.MiddleLayer);
            BaseOperationClass.TBaseOperation.TMethodInfo methodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters("YearId", sessionInfo.YearId, Types.FilterInfo.eOperationType.Equal);
            // The year table is fetched with a filter on the session's YearId. A null result shows
            // a message and opens no form.
            System.Data.DataTable table1 = ComYear.MainShow(FData.SessionId, methodInfo);
            if (table1 == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("تخصیص بودجه هزینه انجام نشده", false);
                return;
            }
            // The report object carries the level, the selected id and the caption. The form
            // receives it together with the year id, and the year description and start and end
            // dates from the first row of the year table.
            ReportForm.AccGardesh gardesh = new AccGardesh(FData);
            gardesh._level = level;
            gardesh._selectedids = selectedIds;
            gardesh.Caption = caption;
            ReportForm.frmAccGardesh form = new frmAccGardesh(FData, gardesh,null, sessionInfo.YearId, table1.Rows[0][ComYear.YearDesc.GridFieldName].ToString(),
                table1.Rows[0]["StartDate"].ToString(), table1.Rows[0]["EndDate"].ToString());
            // Reading form.Handle forces the window handle to be created, so the parent link is
            // set up before the form is shown.
            FData.SetParentForm(form.Handle.ToInt32());
            form.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowReport(object sender)
        {
            System.Data.DataRow row = DetailGrid.stringGrid.GetCurrentRow();
            if (row == null) return;

            // The report stays null unless some level id is non-zero. Its subclass follows the
            // deepest non-zero level, checked from Seventh down to the account. A row with none of
            // these returns at the null check.
            ReportForm.RepReview_Base report = null;
            if (row[accvoucheroperation.Detail.SeventhID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.SeventhID.GridFieldName]) != 0)
            {
                report = new RepReview_Seventh(FData);
            }
            else if (row[accvoucheroperation.Detail.SixthID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.SixthID.GridFieldName]) != 0)
            {
                report = new RepReview_Sixth(FData);
            }
            else if (row[accvoucheroperation.Detail.FifthID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.FifthID.GridFieldName]) != 0)
            {
                report = new RepReview_Fifth(FData);
            }
            else if (row[accvoucheroperation.Detail.TafsilID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.TafsilID.GridFieldName]) != 0)
            {
                report = new RepReview_Tafsili(FData);
            }
            else if (row[accvoucheroperation.Detail.AccountID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.AccountID.GridFieldName]) != 0)
            {
                report = new RepReview_Moeen(FData);
            }
            if (report == null) return;

            string caption = "";
            if (row[accvoucheroperation.Detail.AccountID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.AccountID.GridFieldName]) != 0)
            {
                // A filter is added for each non-zero level, not only the deepest. A Sixth-level
                // row that also has an account and a Tafsil is therefore filtered by all three.
                report._filters.AddManualFilters("Report_AccId", row[accvoucheroperation.Detail.AccountID.GridFieldName], Types.FilterInfo.eOperationType.Equal);
                caption = caption + " معین : " + row[accvoucheroperation.Detail.MoeenCode.GridFieldName].ToString() + " به شرح : " +
                    row[accvoucheroperation.Detail.MoeenDesc.GridFieldName].ToString() + " - ";
            }
            if (row[accvoucheroperation.Detail.TafsilID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.TafsilID.GridFieldName]) != 0)
            {
                report._filters.AddManualFilters("Tafsili_Id", row[accvoucheroperation.Detail.TafsilID.GridFieldName], Types.FilterInfo.eOperationType.Equal);
                caption = caption + " تفصیلی : " + row[accvoucheroperation.Detail.TafsiliCode.GridFieldName].ToString() + " به شرح : " +
                    row[accvoucheroperation.Detail.TafsiliDesc.GridFieldName].ToString();
            }
            if (row[accvoucheroperation.Detail.FifthID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.FifthID.GridFieldName]) != 0)
            {
                // The level fields map to filter names as follows: FifthID to Tafsili2_Id, SixthID
                // to Tafsili3_Id and SeventhID to Tafsili4_Id. The captions use the same 2, 3 and
                // 4 numbering.
                report._filters.AddManualFilters("Tafsili2_Id", row[accvoucheroperation.Detail.FifthID.GridFieldName], Types.FilterInfo.eOperationType.Equal);
                caption = caption + " تفصیلی 2 : " + row[accvoucheroperation.Detail.FifthCode.GridFieldName].ToString() + " به شرح : " +
                    row[accvoucheroperation.Detail.FifthDesc.GridFieldName].ToString();
            }
            if (row[accvoucheroperation.Detail.SixthID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.SixthID.GridFieldName]) != 0)
            {
                report._filters.AddManualFilters("Tafsili3_Id", row[accvoucheroperation.Detail.SixthID.GridFieldName], Types.FilterInfo.eOperationType.Equal);
                caption = caption + " تفصیلی 3 : " + row[accvoucheroperation.Detail.SixthCode.GridFieldName].ToString() + " به شرح : " +
                    row[accvoucheroperation.Detail.SixthDesc.GridFieldName].ToString();
            }
            if (row[accvoucheroperation.Detail.SeventhID.GridFieldName] != System.DBNull.Value &&
                System.Convert.ToInt32(row[accvoucheroperation.Detail.SeventhID.GridFieldName]) != 0)
            {
                report._filters.AddManualFilters("Tafsili4_Id", row[accvoucheroperation.Detail.SeventhID.GridFieldName], Types.FilterInfo.eOperationType.Equal);
                caption = caption + " تفصیلی 4 : " + row[accvoucheroperation.Detail.SeventhCode.GridFieldName].ToString() + " به شرح : " +
                    row[accvoucheroperation.Detail.SeventhDesc.GridFieldName].ToString();
            }

            BaseOperationClass.Common.ComYear ComYear = new BaseOperationClass.Common.ComYear(FData.MiddleLayer);
            BaseOperationClass.TBaseOperation.TMethodInfo methodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters("YearID", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, Types.FilterInfo.eOperationType.Equal);
            // Only the null check on the year lookup matters here. Unlike ShowGardesh, this method
            // never reads the rows of the year table.
            if (ComYear.MainShow(FData.SessionId, methodInfo) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("تخصیص بودجه هزینه انجام نشده", false);
                return;
            }

            // The report form gets the report with its accumulated filters and the caption, and is
            // parented the same way as in ShowGardesh.
            ReportForm.frmAccReport frm = new frmAccReport(FData, report, caption);
            FData.SetParentForm(frm.Handle.ToInt32());
            frm.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetCurrencyBedBesValue(Janus.Windows.GridEX.GridEXColumn col)
        {
            System.Data.DataRow row = DetailGrid.stringGrid.GetCurrentRow();
            // Conversion runs only when three conditions hold: the setting shows currency in the
            // header, the rate box txtEdit2 is not empty, and the row's LgCurrency flag is true.
            // Otherwise the edited cell is left as typed.
            if (FData.SysSetting.AccSetting.IsCurrencyShowinHeader && txtEdit2.Text != "" &&
                row[accvoucheroperation.Detail.LgCurrency.GridFieldName] != System.DBNull.Value &&
                (bool)row[accvoucheroperation.Detail.LgCurrency.GridFieldName])
            {
                string targetField = "";
                string otherField = "";
                string sourceField = "";
                bool fromCurrency = false;
                // The edited column sets the direction. Editing Bed or Bes computes the matching
                // currency count, and editing a currency count computes the matching amount.
                // otherField is the opposite side, which is cleared so that only one side of the
                // row holds a value.
                if (col.DataMember == accvoucheroperation.Detail.Bed.GridFieldName)
                {
                    targetField = accvoucheroperation.Detail.BedCurrencyCount.GridFieldName;
                    otherField = accvoucheroperation.Detail.BesCurrencyCount.GridFieldName;
                    sourceField = accvoucheroperation.Detail.Bed.GridFieldName;
                }
                else if (col.DataMember == accvoucheroperation.Detail.Bes.GridFieldName)
                {
                    targetField = accvoucheroperation.Detail.BesCurrencyCount.GridFieldName;
                    otherField = accvoucheroperation.Detail.BedCurrencyCount.GridFieldName;
                    sourceField = accvoucheroperation.Detail.Bes.GridFieldName;
                }
                else if (col.DataMember == accvoucheroperation.Detail.BedCurrencyCount.GridFieldName)
                {
                    targetField = accvoucheroperation.Detail.Bed.GridFieldName;
                    otherField = accvoucheroperation.Detail.Bes.GridFieldName;
                    sourceField = accvoucheroperation.Detail.BedCurrencyCount.GridFieldName;
                    fromCurrency = true;
                }
                else if (col.DataMember == accvoucheroperation.Detail.BesCurrencyCount.GridFieldName)
                {
                    targetField = accvoucheroperation.Detail.Bes.GridFieldName;
                    otherField = accvoucheroperation.Detail.Bed.GridFieldName;
                    sourceField = accvoucheroperation.Detail.BesCurrencyCount.GridFieldName;
                    fromCurrency = true;
                }
                try
                {
                    double value = 0;
                    if (!fromCurrency)
                    {
                        // Amount to count is division by the rate, with no rounding. With rate
                        // 50000, a Bed of 1,000,000 gives a BedCurrencyCount of 20, and a Bed of
                        // 75,000 gives 1.5.
                        value = System.Convert.ToDouble(DetailGrid.stringGrid[sourceField].Value) / System.Convert.ToDouble(txtEdit2.Value);
                    }
                    else
                    {
                        // Count to amount multiplies by the rate and rounds to a whole number.
                        // With rate 50000, a count of 2.5 gives 125000, and with rate 3.7 a count
                        // of 3 gives 11.1, which rounds to 11.
                        value = System.Math.Round(System.Convert.ToDouble(DetailGrid.stringGrid[sourceField].Value) * System.Convert.ToDouble(txtEdit2.Value), 0);
                    }

                    // The opposite side is zeroed before the target is written. For example,
                    // typing a Bed amount clears any BesCurrencyCount left over from an earlier
                    // credit entry.
                    DetailGrid.stringGrid[otherField].Value = 0;
                    DetailGrid.stringGrid[targetField].Value = value;
                }
                catch { DetailGrid.stringGrid[targetField].Value = 0; }
            }


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AddRelations()
        {
            // Each voucher header field is tied to a control property by name. sbVoucherType and
            // sbCurrency2 each serve two fields: the id through "Value" and the text through
            // "LastValue". CurrencyRate is bound to txtEdit2, the same box whose value
            // SetCurrencyBedBesValue uses as the rate.
            accvoucheroperation.AddRealation(accvoucheroperation.VoucherDate, dpVoucherDate, "Value");
            accvoucheroperation.AddRealation(accvoucheroperation.VoucherNumber, txtVoucherNumber, "Value");
            accvoucheroperation.AddRealation(accvoucheroperation.DayNum, txtExtraNumber, "Value");
            accvoucheroperation.AddRealation(accvoucheroperation.SecondNum, txtSecondNumber, "Value");
            accvoucheroperation.AddRealation(accvoucheroperation.ReferNum, txtReferNumber, "Value");
            accvoucheroperation.AddRealation(accvoucheroperation.VoucherDesc, txtEdit1, "Value");
            accvoucheroperation.AddRealation(accvoucheroperation.VoucherTypeID, sbVoucherType, "Value");
            accvoucheroperation.AddRealation(accvoucheroperation.VoucherTypeText, sbVoucherType, "LastValue");
            accvoucheroperation.AddRealation(accvoucheroperation.CurrencyId, sbCurrency2, "Value");
            accvoucheroperation.AddRealation(accvoucheroperation.CurrencyDesc, sbCurrency2, "LastValue");
            accvoucheroperation.AddRealation(accvoucheroperation.CurrencyRate, txtEdit2, "Value");
        }

        /// <summary>
        /// تبدیل بدهکار به بستانکار و بالعکس در سطر جاری
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExchangeBedBes(object sender)
        {
            if (DetailGrid.stringGrid.GetCurrentRow() == null) return;
            // Both cell values are read before either is written, so neither side is lost in the
            // swap. The values are swapped as they are, including nulls, through the grid cells
            // rather than the DataRow.
            object bed = DetailGrid.stringGrid[accvoucheroperation.Detail.Bed.GridFieldName].Value;
            object bes = DetailGrid.stringGrid[accvoucheroperation.Detail.Bes.GridFieldName].Value;
            DetailGrid.stringGrid[accvoucheroperation.Detail.Bed.GridFieldName].Value = bes;
            DetailGrid.stringGrid[accvoucheroperation.Detail.Bes.GridFieldName].Value = bed;
        }

        /// <summary>
        /// محاسبه مانده سند برای سطر جاری
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetVoucherRemainInRow(object sender)
        {
            // Balancing needs the grid's source as a DataTable so that Compute can sum over it;
            // any other source type makes the method return.
            System.Data.DataTable table = DetailGrid.stringGrid.DataSource as System.Data.DataTable;
            System.Data.DataRow row = DetailGrid.stringGrid.GetCurrentRow();
            if (table == null || row == null) return;
            // Compute with the filter "RowID <= current" sums Bed minus Bes over this row and
            // every row before it. That includes the current row's own old amounts. Example:
            // earlier rows Bed 500 and Bes 200, current row empty, gives 300. The row then gets
            // Bed 0 and Bes 300, which brings the running total back to zero.
            decimal remain = (decimal)table.Compute("Sum(Bed) - Sum(Bes)", accvoucheroperation.Detail.RowID.GridFieldName + " <= " + row[accvoucheroperation.Detail.RowID.GridFieldName].ToString());
            // A negative remain means credits lead, so the amount goes into Bed as a positive
            // number and Bes is cleared. Zero or positive (debits lead) goes to Bes: the
            // remainder is put on the other side. At most one side is non-zero afterwards.
            if (remain < 0)
            {
                // Here the result is written straight to the DataRow, unlike ExchangeBedBes, which
                // goes through the grid cells.
                row[accvoucheroperation.Detail.Bed.GridFieldName] = -remain;
                row[accvoucheroperation.Detail.Bes.GridFieldName] = 0;
            }
            else
            {
                row[accvoucheroperation.Detail.Bed.GridFieldName] = 0;
                row[accvoucheroperation.Detail.Bes.GridFieldName] = remain;
            }
        }

        /// <summary>
        /// اضافه کردن شرح معین به دیتابیس
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddToMoeenDesc(object sender)
        {
            System.Data.DataRow row = DetailGrid.stringGrid.GetCurrentRow();
            if (row == null) return;
            // The account id and description come from the current row, and the place comes from
            // the session. These values are written onto the shared accAccountDescOperation
            // fields, replacing whatever an earlier call left there.
            accAccountDescOperation.AccountId.Value = row[accvoucheroperation.Detail.AccountID.GridFieldName];
            accAccountDescOperation.AccountDescValue.Value = row[accvoucheroperation.Detail.DetailDesc.GridFieldName];
            accAccountDescOperation.PlaceID.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId;
            // A non-zero result from MainInsert is treated as success, and zero is reported as an
            // error. No other return value is checked.
            if (accAccountDescOperation.MainInsert(FData.SessionId) != 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("عملیات با موفقیت انجام شد");
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ثبت شرح معین", null);
            }
        }
    }

}
