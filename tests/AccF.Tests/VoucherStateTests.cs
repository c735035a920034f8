using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AccF.Tests.VoucherTests;

namespace AccF.Tests
{
    /// <summary>A voucher's state means the same in the voucher form, the books and the reports.</summary>
    public class VoucherStateTests
    {
        static T OpenForm<T>(DataApp.TData AData, int AFormId) where T : Form
        {
            return (T)AData.CreateForm("", "", "", AFormId, false, null, 0, null, true, false);
        }

        static decimal ReportBed()
        {
            var report = Application.OpenForms.OfType<ReportViewer.ReportWindow>().Last();
            report.Close();
            return report.Rows.AsEnumerable().Sum(r => Convert.ToDecimal(r["Bed"]));
        }

        [Fact]
        public void DeletedVoucher_StaysOutOfTheBooksAndReports_TemporaryOneAsTheStateBoxesSay()
        {
            var data = TestData.Create(text => true);
            Ui.Run(() =>
            {
                foreach (var v in new[] { (1000m, new[] { "btnSave" }), (200m, new[] { "btnSave" }), (30m, new[] { "btnSaveTemp" }), (5000m, new[] { "btnSave", "btnDelete" }) })
                {
                    var voucher = Open(data);
                    Enter(voucher, "سند", (3, v.Item1, 0m), (11, 0m, v.Item1));
                    foreach (var command in v.Item2) Click(voucher, command);
                    voucher.Close();
                }

                var books = OpenForm<FrmDafater>(data, 900);
                Assert.Equal("1", TestData.Field<Label>(books, "labelX4").Text);
                TestData.Field<Janus.Windows.EditControls.UIButton>(books, "bDafter").PerformClick();
                Assert.Equal(1230m, ReportBed());
                books.Close();

                var tahrir = OpenForm<FrmTahrirDafater>(data, 901);
                Assert.Equal("1", TestData.Field<Label>(tahrir, "lblTedadHazfi").Text);
                var preview = TestData.Field<Janus.Windows.EditControls.UIButton>(tahrir, "btPrintPreview");
                preview.PerformClick();
                Assert.Equal(1230m, ReportBed());
                TestData.Field<CustomControls.CustomRadioButton>(tahrir, "rdoSecondDocument").Checked = true;
                TestData.Field<CustomControls.CustomCheckBox>(tahrir, "chkmovaghat").Checked = false;
                preview.PerformClick();
                Assert.Equal(1200m, ReportBed());
                tahrir.Close();

                var report = OpenForm<frmGeneralReport>(data, 1200);
                TestData.Field<CustomControls.CustomComboBox>(report, "comboBox1").SelectedValue = 2; // moeen
                ((Button)TestData.Field<CustomControls.VisualFilter>(report, "visualFilter1").Controls.Find("btnConfirm", true)[0]).PerformClick();
                var lines = (DataTable)TestData.Field<CustomControls.CustomGrid>(report, "grdReport").DataSource;
                Assert.Equal(1230m, lines.AsEnumerable().Single(r => (string)r["MoeenCode"] == "1101")["SumBed"]);
                report.Close();

                var statment = OpenForm<frmStatment>(data, 1300);
                var statmentLines = (DataTable)TestData.Field<CustomControls.CustomGrid>(statment, "gridStatment").DataSource;
                Assert.Equal(1230m, Convert.ToDecimal(statmentLines.AsEnumerable().Single(r => (string)r["AccountCode"] == "11")["CurYearAmount"]));
                statment.Close();
                Assert.DoesNotContain(data.MiddleLayer.MessageCenter.Shown, m => m.StartsWith("خطا"));
            });
        }
    }
}
