using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace AccF.Tests
{
    /// <summary>Close year 1404 in a session of 1404, open 1405 in a session of 1405 (the start's Year setting), on one database.</summary>
    public class YearEndFlowTests
    {
        static double Balance(DataApp.TData data, int year, int account)
        {
            return Convert.ToDouble(data.MiddleLayer.Scalar("select ifnull(sum(Bed - Bes), 0) from Acc_VoucherDetail d join Acc_Voucher v on v.Acc_VoucherID = d.Acc_VoucherID"
                + " where v.YearId = @p0 and d.AccountID = @p1", year, account));
        }

        static void Save()
        {
            Ui.Pump();
            var voucher = Application.OpenForms.OfType<frmAccVoucherNew>().Last();
            TestData.Field<UICommand>(voucher, "btnSave").PerformClick();
            Ui.Pump();
            voucher.Close();
        }

        [Fact]
        public void CloseSomeRowsOf1404_OpeningVoucherOf1405ListsItAndCarriesItsBalances()
        {
            string path = Path.Combine(Path.GetTempPath(), "accf-" + Guid.NewGuid().ToString("N") + ".db");
            var y1404 = new DataApp.TData(path, "1404");
            y1404.MiddleLayer.MessageCenter.Answer = text => true;
            y1404.MiddleLayer.Execute("insert into Acc_Voucher (Acc_VoucherID, VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, VoucherStat, SystemId) values (1, 1, '1404/05/01', 1, 1, 1, 2, 5)");
            y1404.MiddleLayer.Execute("insert into Acc_VoucherDetail (Acc_VoucherID, AccountID, Bed, Bes) values (1, 3, 1000, 0), (1, 11, 0, 700), (1, 17, 0, 300)");
            Ui.Run(() =>
            {
                var close = y1404.CreateForm("", "", "", 1100, false, null, 0, null, true, false);
                Ui.Pump();
                var view = TestData.Field<CustomControls.CustomGrid>(close, "CustomGrid1").gridMain.Controls.OfType<DataGridView>().First();
                view.ClearSelection();
                view.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["AccountID"]) != 17).ToList().ForEach(r => r.Selected = true);
                var account = TestData.Field<CustomControls.SearchBox>(close, "SearchBoxMoeen");
                account.Pick(account.MethodGetData("").Rows.Cast<DataRow>().First(r => Convert.ToInt32(r["AccountId"]) == 14));
                TestData.Field<UICommand>(close, "EditEntry").PerformClick();
                Save();
                close.Close();
                Assert.Empty(y1404.MiddleLayer.MessageCenter.Shown);
                Assert.Equal(new[] { 0.0, 0.0, 300.0, -300.0 }, new[] { 3, 11, 14, 17 }.Select(a => Balance(y1404, 1, a)));
            });

            var y1405 = new DataApp.TData(path, "1405");
            Ui.Run(() =>
            {
                var open = y1405.CreateForm("", "", "", 1101, false, null, 0, null, true, false);
                Ui.Pump();
                TestData.Field<CustomControls.SearchBox>(open, "searchBox1").KeyValue = 1;
                var vouchers = TestData.Field<CustomControls.SearchBox>(open, "searchBox2");
                TestData.Call(open, "searchBox2_Showing", vouchers);
                vouchers.Pick(vouchers.MethodGetData("").Rows.Cast<DataRow>().Single());
                TestData.Field<UICommand>(open, "btnEdit").PerformClick();
                Save();
                open.Close();
                Assert.Equal(new[] { 1000.0, -700.0, -300.0, 0.0 }, new[] { 3, 11, 14, 17 }.Select(a => Balance(y1405, 2, a)));
            });
        }
    }
}
