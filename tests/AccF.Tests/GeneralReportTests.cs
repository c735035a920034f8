using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AccF.Tests
{
    /// <summary>The trial balance of the session's year from the vouchers.</summary>
    public class GeneralReportTests
    {
        static void Voucher(DataApp.TData data, int id, string date, params object[] lines)
        {
            data.MiddleLayer.Execute("insert into Acc_Voucher (Acc_VoucherID, VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, VoucherStat) values (@p0, @p0, @p1, 2, 1, 1, 2)", id, date);
            for (int i = 0; i < lines.Length; i += 4)
                data.MiddleLayer.Execute("insert into Acc_VoucherDetail (Acc_VoucherID, RowNum, AccountID, TafsilID, Bed, Bes) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                    id, i / 4 + 1, lines[i], lines[i + 1], lines[i + 2], lines[i + 3]);
        }

        [Fact]
        public void GeneralReport_MoeenLinesMatchTheVouchers_LevelDownShowsDetails_ReportGetsTheRows()
        {
            var data = TestData.Create();
            data.MiddleLayer.Execute("insert into Acc_Tafsili (TafsiliId, TafsiliCode, TafsiliDesc, TafsiliTypeId, InActive) values (1, '1001', 'علی', 1, 0), (2, '1002', 'رضا', 1, 0)");
            Voucher(data, 1, "1405/02/01", 3, null, 1000m, 0m, 11, null, 0m, 1000m);
            Voucher(data, 2, "1405/03/01", 5, 1, 300m, 0m, 14, null, 0m, 300m, 5, 2, 200m, 0m, 3, null, 0m, 200m);
            Ui.Run(() =>
            {
                var form = (frmGeneralReport)data.CreateForm("", "", "", 1200, false, null, 0, null, true, false);
                var grid = TestData.Field<CustomControls.CustomGrid>(form, "grdReport");
                TestData.Field<CustomControls.CustomComboBox>(form, "comboBox1").SelectedValue = 2; // moeen
                var filter = TestData.Field<CustomControls.VisualFilter>(form, "visualFilter1");
                ((Button)filter.Controls.Find("btnConfirm", true)[0]).PerformClick();

                var rows = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().ToDictionary(r => (string)r["MoeenCode"]);
                Assert.Equal(new[] { "1101", "1103", "3101", "4101" }, rows.Keys.OrderBy(k => k));
                Assert.Equal(new object[] { 1000m, 200m, 800m, 0m }, new[] { "SumBed", "SumBes", "Bed", "Bes" }.Select(c => rows["1101"][c]));
                Assert.Equal(new object[] { 0m, 1000m, 0m, 1000m }, new[] { "SumBed", "SumBes", "Bed", "Bes" }.Select(c => rows["3101"][c]));

                TestData.Call(form, "grdReport_CellDoubleClick", grid, new CustomControls.CellDoubleClickEventArgs { Row = rows["1103"] });
                var details = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { "1001:300", "1002:200" }, details.Select(r => r["TafsiliCode"] + ":" + Convert.ToInt32(r["Bed"])));

                TestData.Field<Janus.Windows.EditControls.UIButton>(form, "uiButton5").PerformClick();
                var report = System.Windows.Forms.Application.OpenForms.OfType<ReportViewer.ReportWindow>().Last();
                Assert.Equal(2, report.Rows.Rows.Count);
                Assert.Equal("1405/01/01", report.Parameters["vparam_fromdate"]);
                Assert.Empty(data.MiddleLayer.MessageCenter.Shown);
                report.Close();
                form.Close();
            });
        }

        [Fact]
        public void GeneralReport_TheYearsFinalVoucher_IsTurnoverOfThePeriod()
        {
            var data = TestData.Create();
            Voucher(data, 1, "1405/12/29", 3, null, 0m, 1000m, 11, null, 1000m, 0m);
            data.MiddleLayer.Execute("update Acc_Voucher set VoucherTypeId = 2");
            Ui.Run(() =>
            {
                var form = (frmGeneralReport)data.CreateForm("", "", "", 1200, false, null, 0, null, true, false);
                TestData.Field<CustomControls.CustomComboBox>(form, "comboBox1").SelectedValue = 2; // moeen
                ((Button)TestData.Field<CustomControls.VisualFilter>(form, "visualFilter1").Controls.Find("btnConfirm", true)[0]).PerformClick();
                var line = ((DataTable)TestData.Field<CustomControls.CustomGrid>(form, "grdReport").DataSource).Rows.Cast<DataRow>().Single(r => (string)r["MoeenCode"] == "1101");
                Assert.Equal(new object[] { 0m, 0m, 0m, 1000m }, new[] { "FirstperiodBed", "FirstperiodBes", "GardeshBed", "GardeshBes" }.Select(c => line[c]));
                form.Close();
            });
        }
    }
}
