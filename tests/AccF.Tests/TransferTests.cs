using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace AccF.Tests
{
    /// <summary>Vouchers moved in from another database file, and voucher rows given new accounts.</summary>
    public class TransferTests
    {
        static void Voucher(MHMiddle.TMiddleLayer db, int id, params object[] lines)
        {
            db.Execute("insert into Acc_Voucher (Acc_VoucherID, VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, VoucherDesc, VoucherStat) values (@p0, @p0, '1405/02/01', 2, 1, 1, 'اجاره', 1)", id);
            for (int i = 0; i < lines.Length; i += 3)
                db.Execute("insert into Acc_VoucherDetail (Acc_VoucherID, RowNum, AccountID, Bed, Bes) values (@p0, @p1, @p2, @p3, @p4)", id, i / 3 + 1, lines[i], lines[i + 1], lines[i + 2]);
        }

        /// <summary>A second database file beside the program's one, with a voucher of accounts 1101 / 3101.</summary>
        internal static void SecondDataBase(DataApp.TData data, string name)
        {
            var db = new MHMiddle.TMiddleLayer(Path.Combine(Path.GetDirectoryName(data.MiddleLayer.DataBasePath), name + ".db"),
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "schema.sql"));
            Voucher(db, 7, 3, 500m, 0m, 11, 0m, 500m);
        }

        static void PickAccount(CustomControls.SearchBox box, string code)
        {
            box.Pick(box.GetData().Select("AccountFullCode = '" + code + "'")[0]);
        }

        [Fact]
        public void Transfer_VoucherOfSecondDataBase_WrittenWithTheChosenAccount()
        {
            var data = TestData.Create();
            SecondDataBase(data, "A1404");
            Ui.Run(() =>
            {
                var form = (frmAccTransfetVouchers)data.CreateForm("", "", "", 700, false, null, 0, null, true, false);
                Ui.Pump();
                Assert.Equal("A1404", TestData.Field<CustomControls.CustomComboBox>(form, "cmbDatabase").Text);
                var source = TestData.Field<CustomControls.CustomGrid>(form, "gridSource");
                Assert.Equal(new[] { 7 }, ((DataTable)source.DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["VoucherNo"])));
                source.gridMain.MoveTo(0);
                PickAccount(TestData.Field<CustomControls.SearchBox>(form, "sbAccount"), "1102");
                TestData.Field<Janus.Windows.EditControls.UIButton>(form, "btnTransfer").PerformClick();

                var rows = data.MiddleLayer.Select("select v.VoucherNo, v.VoucherDesc, d.AccountID, d.Bed, d.Bes from Acc_Voucher v join Acc_VoucherDetail d on d.Acc_VoucherID = v.Acc_VoucherID order by d.RowNum");
                Assert.Equal(new[] { "1:اجاره:4:500:0", "1:اجاره:4:0:500" }, rows.Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray.Select(Convert.ToString))));
                var messages = (DataView)TestData.Field<CustomControls.CustomGrid>(form, "ErrorGrid").DataSource;
                Assert.Equal(1, messages[0]["VoucherNumberNew"]);
                Assert.Single(((DataTable)TestData.Field<CustomControls.CustomGrid>(form, "gridDest").DataSource).Rows);
                form.Close();
            });
        }

        [Fact]
        public void Transfer_AccountMissingInTheCurrentDataBase_GoesToTheErrorGrid()
        {
            var data = TestData.Create();
            SecondDataBase(data, "A1403");
            data.MiddleLayer.Execute("delete from Acc_Account where AccountCode = '3101'");
            Ui.Run(() =>
            {
                var form = (frmAccTransfetVouchers)data.CreateForm("", "", "", 700, false, null, 0, null, true, false);
                Ui.Pump();
                TestData.Field<CustomControls.CustomGrid>(form, "gridSource").gridMain.MoveTo(0);
                TestData.Field<Janus.Windows.EditControls.UIButton>(form, "btnTransfer").PerformClick();
                var messages = (DataView)TestData.Field<CustomControls.CustomGrid>(form, "ErrorGrid").DataSource;
                Assert.Equal(DBNull.Value, messages[0]["VoucherNumberNew"]);
                Assert.Contains("ردیف 2", (string)messages[0]["Msg"]);
                Assert.Equal(0L, data.MiddleLayer.Scalar("select count(*) from Acc_Voucher"));
                form.Close();
            });
        }

        [Fact]
        public void ChangeCoding_RowGetsTheNewAccount_VoucherShowsIt()
        {
            var data = TestData.Create();
            Voucher(data.MiddleLayer, 1, 3, 100m, 0m, 11, 0m, 100m);
            Ui.Run(() =>
            {
                var form = (frmAccChangeCoding)data.CreateForm("", "", "", 701, false, null, 0, null, true, false);
                Ui.Pump();
                TestData.Field<Janus.Windows.EditControls.UIButton>(form, "BtnRefresh").PerformClick();
                var grid = TestData.Field<CustomControls.CustomGrid>(form, "Grid_Details");
                Assert.Equal(2, ((DataTable)grid.DataSource).Rows.Count);
                grid.gridMain.MoveTo(1);
                PickAccount(TestData.Field<CustomControls.SearchBox>(form, "MSearchBoxAdlMoeen1"), "1102");
                grid.SaveButtonClick();
                Assert.Equal(new[] { "1101", "1102" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["MoeenCode"]));
                form.Close();

                var voucher = (frmAccVoucherNew)data.CreateForm("", "", "", 202, false, null, 1, null, true, false);
                Ui.Pump();
                var rows = (DataTable)TestData.Field<CustomControls.StringGridEX>(voucher, "DetailGrid").stringGrid.DataSource;
                Assert.Equal(new[] { "1101", "1102" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["MoeenCode"]));
                voucher.Close();
            });
        }

        [Fact]
        public void NothingToPick_EachFormSaysSo()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var transfer = (frmAccTransfetVouchers)data.CreateForm("", "", "", 700, false, null, 0, null, true, false);
                Ui.Pump();
                TestData.Field<Janus.Windows.EditControls.UIButton>(transfer, "btnTransfer").PerformClick();
                transfer.Close();
                var coding = (frmAccChangeCoding)data.CreateForm("", "", "", 701, false, null, 0, null, true, false);
                Ui.Pump();
                TestData.Field<CustomControls.CustomGrid>(coding, "Grid_Details").SaveButtonClick();
                coding.Close();
            });
            Assert.Equal(new[] { "سند مورد نظر انتخاب نشده است", "هیچ سندی انتخاب نشده است" }, data.MiddleLayer.MessageCenter.Shown);
        }
    }
}
