using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace AccF.Tests
{
    /// <summary>The closing forms opened inside the main window, as its menu opens them.</summary>
    public class CloseFromMainTests
    {
        static void Voucher(DataApp.TData data, int id, params (int account, decimal bed, decimal bes)[] rows)
        {
            data.MiddleLayer.Execute("insert into Acc_Voucher (Acc_VoucherID, VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, VoucherStat, SystemId) values (@p0, @p0, '1404/12/29', 2, 1, 1, 2, 2)", id);
            foreach (var r in rows)
                data.MiddleLayer.Execute("insert into Acc_VoucherDetail (Acc_VoucherID, AccountID, Bed, Bes) values (@p0, @p1, @p2, @p3)", id, r.account, r.bed, r.bes);
        }

        [Fact]
        public void CloseEndYear_InTheMainWindow_ClosesEveryBalanceAndThenCloses()
        {
            var data = TestData.Create(text => true);
            Voucher(data, 1, (3, 1000, 0), (11, 0, 1000));
            Voucher(data, 2, (17, 300, 0), (3, 0, 300));
            Ui.Run(() =>
            {
                var main = new frmMain(data);
                main.Show();
                var form = data.CreateForm("", "", "", 1100, false, null, 0, null, true, false);
                Ui.Pump();
                var account = TestData.Field<CustomControls.SearchBox>(form, "SearchBoxMoeen");
                account.Pick(account.MethodGetData("").Rows.Cast<DataRow>().First(r => Convert.ToInt32(r["AccountId"]) == 11));
                TestData.Field<UICommand>(form, "EditEntry").PerformClick();
                Ui.Pump();
                var voucher = Application.OpenForms.OfType<frmAccVoucherNew>().Last();
                TestData.Field<UICommand>(voucher, "btnSave").PerformClick();
                Ui.Pump();
                Assert.Equal(0L, data.MiddleLayer.Scalar("select count(*) from (select AccountID from Acc_VoucherDetail group by AccountID having sum(Bed - Bes) <> 0)"));
                voucher.Close();
                form.Close();
                Assert.True(form.IsDisposed);
                main.Close();
            });
        }

        [Fact]
        public void CloseTemp_RefusedWhileItsVoucherIsOpen_ClosesAfterIt()
        {
            var data = TestData.Create(text => true);
            Voucher(data, 1, (3, 1000, 0), (14, 0, 1000));
            Ui.Run(() =>
            {
                var main = new frmMain(data);
                main.Show();
                var form = data.CreateForm("", "", "", 1000, false, null, 0, null, true, false);
                Ui.Pump();
                TestData.Field<CustomControls.CustomGrid>(form, "customGrid1").gridMain.Controls.OfType<DataGridView>().First().SelectAll();
                var box = TestData.Field<CustomControls.SearchBox>(form, "searchBox1");
                box.Pick(box.GetData().Rows.Cast<DataRow>().First(r => Convert.ToInt32(r["AccountId"]) == 11));
                TestData.Field<UICommand>(form, "uiCommand1").PerformClick();
                Ui.Pump();
                form.Close();
                Assert.False(form.IsDisposed);
                Application.OpenForms.OfType<frmAccVoucherNew>().Last().Close();
                form.Close();
                Assert.True(form.IsDisposed);
                main.Close();
            });
        }
    }
}
