using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace AccF.Tests
{
    /// <summary>Year end: the final closing voucher and the opening voucher of the next year, opened from the menu's FormIds.</summary>
    public class EndYearTests
    {
        /// <summary>A normal voucher of the year with the rows (account id, debit, credit).</summary>
        static void Voucher(DataApp.TData data, int id, int year, int type, params (int account, decimal bed, decimal bes)[] rows)
        {
            data.MiddleLayer.Execute("insert into Acc_Voucher (Acc_VoucherID, VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, VoucherStat, SystemId) values (@p0, @p0, '1404/12/29', @p1, 1, @p2, 2, 2)", id, year, type);
            foreach (var r in rows)
                data.MiddleLayer.Execute("insert into Acc_VoucherDetail (Acc_VoucherID, AccountID, Bed, Bes) values (@p0, @p1, @p2, @p3)", id, r.account, r.bed, r.bes);
        }

        static frmAccVoucherNew SaveShownVoucher()
        {
            Ui.Pump();
            var voucher = Application.OpenForms.OfType<frmAccVoucherNew>().Last();
            TestData.Field<UICommand>(voucher, "btnSave").PerformClick();
            Ui.Pump();
            return voucher;
        }

        static double Balance(DataApp.TData data, int year, int account)
        {
            return Convert.ToDouble(data.MiddleLayer.Scalar("select ifnull(sum(Bed - Bes), 0) from Acc_VoucherDetail d join Acc_Voucher v on v.Acc_VoucherID = d.Acc_VoucherID"
                + " where v.YearId = @p0 and d.AccountID = @p1", year, account));
        }

        [Fact]
        public void CloseEndYear_FinalVoucherZeroesBalancesAndIsDeletedFromTheMenu()
        {
            var data = TestData.Create(text => true);
            Voucher(data, 1, 2, 1, (3, 1000, 0), (11, 0, 1000));
            Voucher(data, 2, 2, 1, (17, 300, 0), (3, 0, 300));
            Ui.Run(() =>
            {
                var form = (frmCloseEndYear)data.CreateForm("", "", "", 1100, false, null, 0, null, true, false);
                Ui.Pump();
                var account = TestData.Field<CustomControls.SearchBox>(form, "SearchBoxMoeen");
                account.Pick(account.MethodGetData("").Rows.Cast<DataRow>().First(r => Convert.ToInt32(r["AccountId"]) == 11));
                TestData.Field<UICommand>(form, "EditEntry").PerformClick();
                var voucher = SaveShownVoucher();
                Assert.DoesNotContain(data.MiddleLayer.MessageCenter.Shown, m => m.StartsWith("خطا"));
                Assert.Equal(2, Convert.ToInt32(data.MiddleLayer.Scalar("select VoucherTypeId from Acc_Voucher where Acc_VoucherID > 2")));
                foreach (var a in new[] { 3, 11, 17 })
                    Assert.Equal(0.0, Balance(data, 2, a));
                voucher.Close();

                var delete = TestData.Field<UICommand>(form, "_EditEntry").Commands.Cast<UICommand>().Single();
                delete.PerformClick();
                Assert.Equal(0L, data.MiddleLayer.Scalar("select count(*) from Acc_Voucher where Acc_VoucherID > 2"));
                Assert.Equal(0L, data.MiddleLayer.Scalar("select count(*) from Acc_VoucherDetail where Acc_VoucherID > 2"));
                Assert.Equal(700.0, Balance(data, 2, 3));
                form.Close();
            });
        }

        [Fact]
        public void CloseEndYear_SplitWithEveryRowOnOneSide_OpensOneVoucherWithTheRows_AndTheFormCloses()
        {
            var data = TestData.Create(text => true);
            Voucher(data, 1, 2, 1, (3, 1000, 0), (11, 0, 1000));
            Ui.Run(() =>
            {
                var form = (frmCloseEndYear)data.CreateForm("", "", "", 1100, false, null, 0, null, true, false);
                Ui.Pump();
                var account = TestData.Field<CustomControls.SearchBox>(form, "SearchBoxMoeen");
                account.Pick(account.MethodGetData("").Rows.Cast<DataRow>().First(r => Convert.ToInt32(r["AccountId"]) == 11));
                TestData.Field<CustomControls.CustomCheckBox>(form, "btn_Add").Checked = true;
                TestData.Field<UICommand>(form, "EditEntry").PerformClick();
                Ui.Pump();
                var voucher = Application.OpenForms.OfType<frmAccVoucherNew>().Last();
                var rows = (DataTable)TestData.Field<CustomControls.StringGridEX>(voucher, "DetailGrid").stringGrid.DataSource;
                Assert.Equal(new[] { 3, 11, 11 }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["AccountID"])));
                voucher.Close();
                form.Close();
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void OpeningYearVoucher_CarriesTheBalancesTheClosingVoucherZeroed()
        {
            var data = TestData.Create(text => true);
            Voucher(data, 1, 1, 1, (3, 1000, 0), (11, 0, 1000));
            Voucher(data, 2, 1, 2, (3, 0, 1000), (11, 1000, 0));
            Ui.Run(() =>
            {
                var form = (frmOpeningYearVoucher)data.CreateForm("", "", "", 1101, false, null, 0, null, true, false);
                Ui.Pump();
                TestData.Field<CustomControls.SearchBox>(form, "searchBox1").KeyValue = 1;
                var vouchers = TestData.Field<CustomControls.SearchBox>(form, "searchBox2");
                TestData.Call(form, "searchBox2_Showing", vouchers);
                var final = vouchers.MethodGetData("").Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["VoucherNo"]) == 2);
                Assert.Equal("قطعی", final["VoucherTypeText"]);
                vouchers.Pick(final);
                TestData.Field<UICommand>(form, "btnEdit").PerformClick();
                SaveShownVoucher().Close();
                Assert.DoesNotContain(data.MiddleLayer.MessageCenter.Shown, m => m.StartsWith("خطا"));
                Assert.Equal(1000.0, Balance(data, 2, 3));
                Assert.Equal(-1000.0, Balance(data, 2, 11));
                form.Close();
            });
        }
    }
}
