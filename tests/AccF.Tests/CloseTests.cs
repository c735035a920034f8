using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace AccF.Tests
{
    /// <summary>The closing forms, opened from the menu's FormIds 1000-1002.</summary>
    public class CloseTests
    {
        /// <summary>Stores a voucher of the session's year with rows (account, debit, credit).</summary>
        static void Voucher(DataApp.TData data, int stat, params (int account, decimal bed, decimal bes)[] rows)
        {
            var info = data.MiddleLayer.GetSessionInfo(data.SessionId);
            int id = data.MiddleLayer.Insert("insert into Acc_Voucher (VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, VoucherStat) values (1, @p0, @p1, @p2, 1, @p3)",
                info.YearStartDate, info.YearId, info.PlaceId, stat);
            foreach (var r in rows)
                data.MiddleLayer.Execute("insert into Acc_VoucherDetail (Acc_VoucherID, AccountID, Bed, Bes) values (@p0, @p1, @p2, @p3)", id, r.account, r.bed, r.bes);
        }

        static void Sales(DataApp.TData data)
        {
            Voucher(data, 2, (3, 1000, 0), (14, 0, 1000));
            Voucher(data, 2, (17, 600, 0), (3, 0, 600));
        }

        static void Pick(CustomControls.SearchBox box, int accountId)
        {
            box.Pick(box.GetData().Rows.Cast<DataRow>().First(r => Convert.ToInt32(r["AccountId"]) == accountId));
        }

        [Fact]
        public void CloseTemp_BuildsSavesAndDeletesTheClosingVoucher()
        {
            var data = TestData.Create(text => true);
            Sales(data);
            Ui.Run(() =>
            {
                var form = (frmCloseTemp)data.CreateForm("", "", "", 1000, false, null, 0, null, true, false);
                Ui.Pump();
                var grid = TestData.Field<CustomControls.CustomGrid>(form, "customGrid1");
                Assert.Equal(2, ((DataTable)grid.DataSource).Rows.Count);
                grid.gridMain.Controls.OfType<DataGridView>().First().SelectAll();
                Pick(TestData.Field<CustomControls.SearchBox>(form, "searchBox1"), 11);
                TestData.Field<CustomControls.CustomEdit>(form, "txtDesc").Text = "سود سال";
                TestData.Field<UICommand>(form, "uiCommand1").PerformClick();
                Ui.Pump();
                Assert.Equal("11", data.MiddleLayer.Scalar("select SettingValue from Sys_Setting where SettingId = 5018"));

                var voucher = Application.OpenForms.OfType<frmAccVoucherNew>().Last();
                TestData.Field<UICommand>(voucher, "btnSave").PerformClick();
                Ui.Pump();
                Assert.Empty(data.MiddleLayer.MessageCenter.Shown);
                var id = data.MiddleLayer.Scalar("select Acc_VoucherID from Acc_Voucher where VoucherTypeId = 3");
                Assert.Equal(data.MiddleLayer.GetSessionInfo(data.SessionId).UserId + "", data.MiddleLayer.Scalar("select UserId from Acc_Voucher where Acc_VoucherID = @p0", id) + "");
                var rows = data.MiddleLayer.Select("select AccountID, Bed, Bes, DetailDesc from Acc_VoucherDetail where Acc_VoucherID = @p0 order by AccountID", id);
                Assert.Equal(new[] { "11:0:400:سود سال", "14:1000:0:", "17:0:600:" },
                    rows.Rows.Cast<DataRow>().Select(r => r[0] + ":" + Types.ObjectExtensions.ToDecimalDBNULL(r[1], 0) + ":" + Types.ObjectExtensions.ToDecimalDBNULL(r[2], 0) + ":" + r[3]).ToArray());
                // A second click while the voucher is open is refused; the form closes once the voucher has.
                TestData.Field<UICommand>(form, "uiCommand1").PerformClick();
                Assert.Single(Application.OpenForms.OfType<frmAccVoucherNew>());
                voucher.Close();

                var delete = TestData.Field<UICommand>(form, "cmdDeleteVoucher1");
                Assert.Single(delete.Commands.Cast<UICommand>());
                delete.Commands.Cast<UICommand>().First().PerformClick();
                Assert.Equal(0L, data.MiddleLayer.Scalar("select count(*) from Acc_Voucher where VoucherTypeId = 3"));
                form.Close();
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void CloseTemp_Loss_GoesOnTheDebitSideOfTheChosenAccount()
        {
            var data = TestData.Create(text => true);
            Voucher(data, 2, (3, 300, 0), (14, 0, 300));
            Voucher(data, 2, (17, 600, 0), (3, 0, 600));
            Ui.Run(() =>
            {
                var form = (frmCloseTemp)data.CreateForm("", "", "", 1000, false, null, 0, null, true, false);
                Ui.Pump();
                TestData.Field<CustomControls.CustomGrid>(form, "customGrid1").gridMain.Controls.OfType<DataGridView>().First().SelectAll();
                Pick(TestData.Field<CustomControls.SearchBox>(form, "searchBox1"), 11);
                TestData.Field<UICommand>(form, "uiCommand1").PerformClick();
                Ui.Pump();
                var voucher = Application.OpenForms.OfType<frmAccVoucherNew>().Last();
                TestData.Field<UICommand>(voucher, "btnSave").PerformClick();
                Ui.Pump();
                Assert.Empty(data.MiddleLayer.MessageCenter.Shown);
                Assert.Equal(300.0, Convert.ToDouble(data.MiddleLayer.Scalar("select Bed from Acc_VoucherDetail d join Acc_Voucher v on v.Acc_VoucherID = d.Acc_VoucherID"
                    + " where v.VoucherTypeId = 3 and d.AccountID = 11")));
                voucher.Close();
                form.Dispose();
            });
        }

        [Fact]
        public void CloseIncome_DraftVoucherInTheYear_ShowsTheCheckFormInstead()
        {
            var data = TestData.Create(text => true);
            Sales(data);
            Voucher(data, 1, (3, 50, 0), (14, 0, 50));
            Ui.Run(() =>
            {
                var form = data.CreateForm("", "", "", 1001, false, null, 0, null, true, false);
                Ui.Pump();
                Assert.True(form.IsDisposed);
                var check = Application.OpenForms.OfType<FrmShowVoucherCheck>().Single();
                Assert.Single(TestData.Field<DataTable>(check, "_VoucherDT").Rows.Cast<DataRow>());
                check.Close();
            });
        }

        [Fact]
        public void CloseProfitAccount_HiddenColumnNamesStopTheVoucher()
        {
            var data = TestData.Create(text => true);
            Sales(data);
            Ui.Run(() =>
            {
                var form = (frmCloseProfitAccount)data.CreateForm("", "", "", 1002, false, null, 0, null, true, false);
                Ui.Pump();
                Pick(TestData.Field<CustomControls.SearchBox>(form, "_ShowAccInfoSearchBox"), 14);
                Pick(TestData.Field<CustomControls.SearchBox>(form, "_ShowAccInfoSearchBoxMoeenAccount"), 11);
                TestData.Field<UICommand>(form, "_ExportVoucher").PerformClick();
                Ui.Pump();
                Assert.Contains(data.MiddleLayer.MessageCenter.Shown, m => m.StartsWith("Column '30434' does not belong"));
                Assert.Empty(Application.OpenForms.OfType<frmAccVoucherNew>());
                Assert.Equal(0L, data.MiddleLayer.Scalar("select count(*) from Acc_Voucher where VoucherTypeId = 12"));
                form.Dispose();
            });
        }
    }
}
