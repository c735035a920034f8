using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AccF.Tests
{
    /// <summary>The legal books (FrmDafater) and writing the books (FrmTahrirDafater).</summary>
    public class DafaterTests
    {
        /// <summary>Two saved vouchers of the session's year (1405), two lines each.</summary>
        static DataApp.TData WithVouchers()
        {
            var data = TestData.Create();
            foreach (var id in new[] { 1, 2 })
            {
                data.MiddleLayer.Execute("insert into Acc_Voucher (Acc_VoucherID, VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, VoucherDesc)"
                    + " values (@p0, @p0, @p1, 2, 1, 1, 'سند')", id, "1405/02/0" + id);
                data.MiddleLayer.Execute("insert into Acc_VoucherDetail (Acc_VoucherID, RowNum, AccountID, Bed, Bes) values (@p0, 1, 3, 1000, 0)", id);
                data.MiddleLayer.Execute("insert into Acc_VoucherDetail (Acc_VoucherID, RowNum, AccountID, Bed, Bes) values (@p0, 2, 11, 0, 1000)", id);
            }
            return data;
        }

        static ReportViewer.ReportWindow LastReport()
        {
            return Application.OpenForms.OfType<ReportViewer.ReportWindow>().LastOrDefault();
        }

        static void CloseReports()
        {
            foreach (var w in Application.OpenForms.OfType<ReportViewer.ReportWindow>().ToList()) w.Close();
        }

        static T Open<T>(DataApp.TData AData, int AFormId) where T : Form
        {
            return (T)AData.CreateForm("", "", "", AFormId, false, null, 0, null, true, false);
        }

        [Fact]
        public void Dafater_RegistersTheVouchersAndCountsThemInTheBooks()
        {
            var data = WithVouchers();
            Ui.Run(() =>
            {
                var form = Open<FrmDafater>(data, 900);
                TestData.Field<CustomControls.CustomRadioButton>(form, "rdbNoDafateVoucher").Checked = true;
                TestData.Field<Janus.Windows.EditControls.UIButton>(form, "bDafter").PerformClick();
                Assert.Equal(4, LastReport().Rows.Rows.Count);
                Assert.Equal("1405/01/01", LastReport().Parameters["FromDate"]);
                Assert.Equal(2L, data.MiddleLayer.Scalar("select count(*) from Acc_Voucher where DafterState = 3"));
                CloseReports();
                form.Close();

                form = Open<FrmDafater>(data, 900);
                Assert.Equal("2", TestData.Field<Label>(form, "labelX3").Text);
                TestData.Field<CustomControls.CustomRadioButton>(form, "rdbDaftar").Checked = true;
                TestData.Field<Janus.Windows.EditControls.UIButton>(form, "bDafter").PerformClick();
                Assert.Equal(new[] { 1, 2 }, LastReport().Rows.AsEnumerable().Select(r => Convert.ToInt32(r["Acc_VoucherID"])).Distinct());
                CloseReports();
                form.Close();

                // Without «other types» the report holds the checked types (here the vouchers' type 1).
                form = Open<FrmDafater>(data, 900);
                TestData.Field<CustomControls.CustomRadioButton>(form, "rdbDaftar").Checked = true;
                TestData.Field<CustomControls.CustomCheckBox>(form, "chkVoucherTypeSK").Checked = false;
                TestData.Field<Janus.Windows.EditControls.UIButton>(form, "bDafter").PerformClick();
                Assert.Equal(new[] { 1, 2 }, LastReport().Rows.AsEnumerable().Select(r => Convert.ToInt32(r["Acc_VoucherID"])).Distinct());
                CloseReports();
                form.Close();
            });
        }

        [Fact]
        public void Dafater_AFilterThatSelectsNothingShowsAnEmptyReportAndRegistersNothing()
        {
            var data = WithVouchers();
            Ui.Run(() =>
            {
                var form = Open<FrmDafater>(data, 900);
                TestData.Field<CustomControls.CustomRadioButton>(form, "rdbWating").Checked = true;
                Assert.Contains("چاپ شده و دريافت نشده", TestData.Field<Janus.Windows.UI.StatusBar.UIStatusBar>(form, "lblRestrict").Panels["FilterInfo"].Text);
                TestData.Field<Janus.Windows.EditControls.UIButton>(form, "bDafter").PerformClick();
                Assert.Empty(LastReport().Rows.Rows);
                Assert.Equal(0L, data.MiddleLayer.Scalar("select count(*) from Acc_Voucher where DafterState <> 0"));
                CloseReports();
                form.Close();
            });
        }

        [Fact]
        public void TahrirDafater_PreviewsTheJournalAndTheLedgerOfTheYear()
        {
            var data = WithVouchers();
            Ui.Run(() =>
            {
                var form = Open<FrmTahrirDafater>(data, 901);
                var preview = TestData.Field<Janus.Windows.EditControls.UIButton>(form, "btPrintPreview");
                Assert.Equal("[FirstDocument][GroupByMaNoh]02", TestData.Call(form, "GetRepState"));
                preview.PerformClick();
                Assert.EndsWith("Journal", LastReport().ReportPath);
                Assert.Equal(4, LastReport().Rows.Rows.Count);
                TestData.Field<CustomControls.CustomRadioButton>(form, "rdoSecondDocument").Checked = true;
                preview.PerformClick();
                Assert.EndsWith("Ledger", LastReport().ReportPath);
                Assert.Equal(4, LastReport().Rows.Rows.Count);
                Assert.Equal("1405/12/29", LastReport().Parameters["FinishDate"]);
                CloseReports();
                form.Close();
            });
        }

        [Fact]
        public void TahrirDafater_ReportAddedForTheKeyIsPickedCaseInsensitively()
        {
            var data = WithVouchers();
            Ui.Run(() =>
            {
                var form = Open<FrmTahrirDafater>(data, 901);
                TestData.Field<CustomControls.CustomCheckBox>(form, "chkGroupByCodeAccount").Checked = true;
                string key = (string)TestData.Call(form, "GetRepState");
                TestData.Field<Janus.Windows.EditControls.UIButton>(form, "btPrintPreview").PerformClick();
                Assert.Null(LastReport());
                Assert.Contains(data.MiddleLayer.MessageCenter.Shown, m => m.StartsWith("تنظیماتی برای گزارش یافت نشد"));
                form.Close();

                var add = new BaseF2.frmReportAdd(data, "", 901, key.ToLower(), true);
                add.Show();
                add.txtCaption.Text = "روزنامه گروهی";
                add.txtPath.Text = "JournalGrouped";
                add.btnSave.PerformClick();

                form = Open<FrmTahrirDafater>(data, 901);
                TestData.Field<CustomControls.CustomCheckBox>(form, "chkGroupByCodeAccount").Checked = true;
                TestData.Field<Janus.Windows.EditControls.UIButton>(form, "btPrintPreview").PerformClick();
                Assert.EndsWith("JournalGrouped", LastReport().ReportPath);
                CloseReports();
                form.Close();
            });
        }
    }
}
