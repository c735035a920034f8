using System;
using System.Data;
using System.Linq;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace AccF.Tests
{
    /// <summary>The voucher form (issue 5), opened by FormId 202 as the menu opens it.</summary>
    public class VoucherTests
    {
        static frmAccVoucherNew Open(DataApp.TData data, int id = 0)
        {
            var form = (frmAccVoucherNew)data.CreateForm("", "", "", 202, false, null, id, null, true, false);
            Ui.Pump();
            return form;
        }

        static void Click(frmAccVoucherNew form, string command)
        {
            TestData.Field<UICommand>(form, command).PerformClick();
            Ui.Pump();
        }

        static DataTable Rows(frmAccVoucherNew form)
        {
            return (DataTable)TestData.Field<CustomControls.StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
        }

        /// <summary>Types the header and the rows (account id, debit, credit) of a voucher.</summary>
        static void Enter(frmAccVoucherNew form, string desc, params (int account, decimal bed, decimal bes)[] rows)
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
                Assert.Equal(3, Convert.ToInt32(data.MiddleLayer.Scalar("select VoucherStat from Acc_Voucher")));
                form.Close();
            });
        }
    }
}
