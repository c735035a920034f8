using System;
using System.Data;
using System.Linq;
using Janus.Windows.UI.CommandBars;
using Xunit;
using static AccF.Tests.VoucherTests;

namespace AccF.Tests
{
    /// <summary>The voucher form, opened by FormId 202 as the menu opens it.</summary>
    public class VoucherTests
    {
        internal static frmAccVoucherNew Open(DataApp.TData data, int id = 0)
        {
            var form = (frmAccVoucherNew)data.CreateForm("", "", "", 202, false, null, id, null, true, false);
            Ui.Pump();
            return form;
        }

        internal static void Click(frmAccVoucherNew form, string command)
        {
            TestData.Field<UICommand>(form, command).PerformClick();
            Ui.Pump();
        }

        internal static DataTable Rows(frmAccVoucherNew form)
        {
            return (DataTable)TestData.Field<CustomControls.StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
        }

        /// <summary>Types the header and the rows (account id, debit, credit) of a voucher.</summary>
        internal static void Enter(frmAccVoucherNew form, string desc, params (int account, decimal bed, decimal bes)[] rows)
        {
            TestData.Field<CustomControls.CustomMaskEdit>(form, "dpVoucherDate").Text = "1405/01/10";
            TestData.Field<CustomControls.CustomEdit>(form, "txtEdit1").Text = desc;
            TestData.Field<CustomControls.SearchBox>(form, "sbVoucherType").KeyValue = 1;
            var table = Rows(form);
            foreach (var r in rows)
                table.Rows.Add(table.Rows.Cast<DataRow>().ToDictionary(x => 0, x => 0).Count == -1 ? null : NewRow(table, r.account, r.bed, r.bes));
        }

        static object[] NewRow(DataTable table, int account, decimal bed, decimal bes)
        {
            var row = table.NewRow();
            row["AccountID"] = account;
            row["Bed"] = bed;
            row["Bes"] = bes;
            row["HasTafsili"] = false;
            return row.ItemArray;
        }

        [Fact]
        public void Voucher_EnteredSavedReopenedEditedAndDeleted()
        {
            var data = TestData.Create(text => true);
            Ui.Run(() =>
            {
                var form = Open(data);
                Enter(form, "خرید نقدی", (3, 1500, 0), (4, 0, 1500));
                Assert.Equal("0", TestData.Field<CustomControls.CustomEdit>(form, "txtRemain").Text);
                Click(form, "btnSave");
                Assert.DoesNotContain(data.MiddleLayer.MessageCenter.Shown, m => m.StartsWith("خطا"));
                var id = Convert.ToInt32(data.MiddleLayer.Scalar("select Acc_VoucherID from Acc_Voucher"));
                Assert.Equal(1, Convert.ToInt32(data.MiddleLayer.Scalar("select VoucherNo from Acc_Voucher")));
                Assert.Equal("خرید نقدی", data.MiddleLayer.Scalar("select VoucherDesc from Acc_Voucher"));
                Assert.Equal(2L, data.MiddleLayer.Scalar("select count(*) from Acc_VoucherDetail where Acc_VoucherID = @p0", id));
                form.Close();

                form = Open(data, id);
                Assert.Equal(2, Rows(form).Rows.Count);
                Assert.Equal("1", TestData.Field<CustomControls.CustomEdit>(form, "txtVoucherNumber").Text);
                TestData.Field<CustomControls.CustomEdit>(form, "txtEdit1").Text = "خرید نقدی اصلاح شده";
                Rows(form).Rows[0]["Bed"] = 2000m;
                Rows(form).Rows[1]["Bes"] = 2000m;
                Click(form, "btnSave");
                Assert.Equal("خرید نقدی اصلاح شده", data.MiddleLayer.Scalar("select VoucherDesc from Acc_Voucher"));
                Assert.Equal(2000.0, Convert.ToDouble(data.MiddleLayer.Scalar("select sum(Bed) from Acc_VoucherDetail")));

                Click(form, "btnDelete");
                Assert.Equal(1, Convert.ToInt32(data.MiddleLayer.Scalar("select IsDeleted from Acc_Voucher")));
                form.Close();
            });
        }
    }
}
namespace AccF.Tests
{
    public class VoucherJobTests
    {
        static int Voucher(DataApp.TData data, int system, int stat = 2)
        {
            int id = data.MiddleLayer.Insert("insert into Acc_Voucher (VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, VoucherDesc, VoucherStat, SystemId, VoucherHeaderID)"
                + " values (7, '1405/02/01', 2, 1, 1, 'از سیستم دیگر', @p1, @p0, 40)", system, stat);
            data.MiddleLayer.Execute("insert into Acc_VoucherDetail (Acc_VoucherID, RowNum, AccountID, TafsilID, DetailDesc, Bed, Bes) values (@p0, 1, 5, 1, 'ردیف یک', 700, 0), (@p0, 2, 8, 1, 'ردیف دو', 0, 700)", id);
            data.MiddleLayer.Execute("insert into Acc_Tafsili (TafsiliId, TafsiliCode, TafsiliDesc, TafsiliTypeId) values (1, '1001', 'علی رضایی', 1)");
            return id;
        }

        [Fact]
        public void OtherSystemsVoucher_IsNotChangedOrDeleted()
        {
            var data = TestData.Create(text => true);
            int id = Voucher(data, 7);
            Ui.Run(() =>
            {
                var form = Open(data, id);
                Rows(form).Rows[0]["Bed"] = 900m;
                Rows(form).Rows[1]["Bes"] = 900m;
                Click(form, "btnSave");
                Assert.Contains("سندی که از سیستم های دیگر ثبت شده است تغییر پیدا نمی کند.", data.MiddleLayer.MessageCenter.Shown);
                Click(form, "btnDelete");
                Assert.Contains("سندی که از سیستم های دیگر ثبت شده است، حذف نمی شود.", data.MiddleLayer.MessageCenter.Shown);
                Assert.Equal(700.0, Convert.ToDouble(data.MiddleLayer.Scalar("select sum(Bed) from Acc_VoucherDetail")));
                Assert.Equal(1L, data.MiddleLayer.Scalar("select count(*) from Acc_Voucher"));
                form.Close();
            });
        }

        [Fact]
        public void LockedVoucher_IsNotChanged()
        {
            var data = TestData.Create(text => true);
            int id = Voucher(data, 5);
            Ui.Run(() =>
            {
                var form = new frmAccVoucherNew(data, id, true, false);
                form.Show();
                Ui.Pump();
                Rows(form).Rows[0]["Bed"] = 900m;
                Rows(form).Rows[1]["Bes"] = 900m;
                Click(form, "btnSave");
                Assert.Contains("سندی که تایید شده است، تغییر پیدا نمی کند.", data.MiddleLayer.MessageCenter.Shown);
                Assert.Equal(700.0, Convert.ToDouble(data.MiddleLayer.Scalar("select sum(Bed) from Acc_VoucherDetail")));
                form.Close();
            });
        }

        [Fact]
        public void UnbalancedVoucher_IsRefusedByCheckVoucher_ButSavedTemporarilyAndCompletedLater()
        {
            var data = TestData.Create(text => true);
            Ui.Run(() =>
            {
                var form = Open(data);
                var rows = Rows(form);
                rows.Rows.Add(rows.NewRow().ItemArray);
                rows.Rows[0]["AccountID"] = 3; rows.Rows[0]["Bed"] = 500m;
                Click(form, "btnSave");
                Assert.Contains("سند تراز نیست", data.MiddleLayer.MessageCenter.Shown);
                Assert.Equal(0L, data.MiddleLayer.Scalar("select count(*) from Acc_Voucher"));

                Click(form, "btnSaveTemp");
                Assert.Equal(1, Convert.ToInt32(data.MiddleLayer.Scalar("select VoucherStat from Acc_Voucher")));
                rows = Rows(form);
                var row = rows.NewRow();
                row["AccountID"] = 4; row["Bes"] = 500m;
                rows.Rows.Add(row);
                Click(form, "btnSave");
                Assert.Equal(2, Convert.ToInt32(data.MiddleLayer.Scalar("select VoucherStat from Acc_Voucher")));
                Assert.Equal(2L, data.MiddleLayer.Scalar("select count(*) from Acc_VoucherDetail"));
                form.Close();
            });
        }

        [Fact]
        public void Copy_MakesANewVoucherWithTheSameRows_AndNumberOpensIt()
        {
            var data = TestData.Create(text => true);
            int id = Voucher(data, 5);
            Ui.Run(() =>
            {
                var form = Open(data);
                Assert.True(form.OpenByNumber("7"));
                Assert.Equal(2, Rows(form).Rows.Count);
                Click(form, "btnCopy");
                Click(form, "btnSave");
                Assert.Equal(2L, data.MiddleLayer.Scalar("select count(*) from Acc_Voucher"));
                Assert.Equal(8, Convert.ToInt32(data.MiddleLayer.Scalar("select max(VoucherNo) from Acc_Voucher")));
                Assert.Equal(4L, data.MiddleLayer.Scalar("select count(*) from Acc_VoucherDetail"));

                // A closing voucher is not copied.
                data.MiddleLayer.Execute("update Acc_Voucher set LgFinished = 1 where Acc_VoucherID = @p0", id);
                Click(form, "btnRefresh");
                Assert.True(form.OpenByNumber("7"));
                Click(form, "btnCopy");
                Click(form, "btnSave");
                Assert.Equal(2L, data.MiddleLayer.Scalar("select count(*) from Acc_Voucher"));
                form.Close();
            });
        }

        [Fact]
        public void DetailRowCommands_OpenTurnoverAndReport_AndStoreTheRowsDescription()
        {
            var data = TestData.Create(text => true);
            int id = Voucher(data, 5);
            Ui.Run(() =>
            {
                var form = Open(data, id);
                var grid = TestData.Field<CustomControls.StringGridEX>(form, "DetailGrid").stringGrid;
                grid.MoveTo(0);
                var menu = TestData.Field<System.Windows.Forms.ContextMenuStrip>(form, "menuStringGrid1");
                foreach (var text in new[] { "ترازهای معلق", "گزارش حساب", "درج مستقیم در شرح سطر ها" })
                    menu.Items.Cast<System.Windows.Forms.ToolStripItem>().First(i => i.Text == text).PerformClick();
                Ui.Pump();
                var gardesh = System.Windows.Forms.Application.OpenForms.OfType<ReportForm.frmAccGardesh>().Single();
                Assert.Equal(700m, Convert.ToDecimal(gardesh.Viewer.Rows.Rows[0]["Remain"]));
                var report = System.Windows.Forms.Application.OpenForms.OfType<ReportForm.frmAccReport>().Single();
                Assert.Single(report.Viewer.Rows.Rows);
                Assert.Equal("ردیف یک", data.MiddleLayer.Scalar("select AccountDescValue from Acc_AccountDesc where AccountId = 5"));
                gardesh.Close();
                report.Close();

                TestData.Field<UICommand>(form, "cmdCommand1").PerformClick();
                TestData.Field<UICommand>(form, "cmdCommand2").PerformClick();
                Ui.Pump();
                Assert.Single(System.Windows.Forms.Application.OpenForms.OfType<FrmShowThisIdVouchers>());
                Assert.Single(System.Windows.Forms.Application.OpenForms.OfType<frmVoucherPass>());
                foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList()) f.Close();
            });
        }
    }
}
