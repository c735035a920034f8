using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Xunit;
using static AccF.Tests.VoucherTests;

namespace AccF.Tests
{
    /// <summary>Reopening any voucher, the second command bar, copy, day order.</summary>
    public class VoucherFormTests
    {
        /// <summary>Enters and saves in the open form a two-row voucher of 1405/01/10; returns its id.</summary>
        static int Save(DataApp.TData data, frmAccVoucherNew form, decimal amount)
        {
            Click(form, "btnNew");
            TestData.Field<CustomControls.CustomMaskEdit>(form, "dpVoucherDate").Text = "1405/01/10";
            TestData.Field<CustomControls.SearchBox>(form, "sbVoucherType").KeyValue = 1;
            var table = Rows(form);
            foreach (var r in new[] { (3, amount, 0m), (4, 0m, amount) })
            {
                var row = table.NewRow();
                row["AccountID"] = r.Item1; row["Bed"] = r.Item2; row["Bes"] = r.Item3; row["HasTafsili"] = false;
                table.Rows.Add(row);
            }
            Click(form, "btnSave");
            return Convert.ToInt32(data.MiddleLayer.Scalar("select max(Acc_VoucherID) from Acc_Voucher"));
        }

        [Fact]
        public void FourVouchers_EachReopensByNumber_WithItsRowCurrentInTheList()
        {
            var data = TestData.Create(text => true);
            Ui.Run(() =>
            {
                var form = Open(data);
                var ids = Enumerable.Range(1, 4).Select(i => Save(data, form, 100 * i)).ToList();
                var list = TestData.Field<CustomControls.CustomGrid>(form, "GridTop");
                for (int i = 1; i <= 4; i++)
                {
                    Assert.True(form.OpenByNumber(i.ToString()));
                    Assert.Equal(100m * i, Convert.ToDecimal(Rows(form).Rows[0]["Bed"]));
                    Assert.Equal(ids[i - 1], Convert.ToInt32(list.GetCurrentRow(false)["Acc_VoucherID"]));
                }
                form.Close();
            });
        }

        [Fact]
        public void SecondCommandBar_BothCommandsLieOnScreen()
        {
            var data = TestData.Create(text => true);
            Ui.Run(() =>
            {
                var form = Open(data);
                var rebar = TestData.Field<UIRebar>(form, "TopRebar1");
                var bar = TestData.Field<UICommandBar>(form, "cbOtherInfo");
                foreach (var command in new[] { "cmdCommand1", "cmdCommand2" })
                {
                    var item = bar.Items.Cast<ToolStripItem>().Single(i => i.Tag == TestData.Field<UICommand>(form, command));
                    var center = rebar.PointToClient(bar.PointToScreen(new Point(item.Bounds.X + item.Width / 2, item.Bounds.Y + item.Height / 2)));
                    Assert.True(rebar.ClientRectangle.Contains(center));
                    Assert.Same(bar, rebar.GetChildAtPoint(center));
                }
                form.Close();
            });
        }

        [Fact]
        public void Copy_IsItsOwnHeader()
        {
            var data = TestData.Create(text => true);
            Ui.Run(() =>
            {
                var form = Open(data);
                int source = Save(data, form, 500);
                Click(form, "btnCopy");
                Click(form, "btnSave");
                int copy = Convert.ToInt32(data.MiddleLayer.Scalar("select max(Acc_VoucherID) from Acc_Voucher"));
                Assert.NotEqual(source, copy);
                Assert.Equal(copy, Convert.ToInt32(data.MiddleLayer.Scalar("select VoucherHeaderID from Acc_Voucher where Acc_VoucherID = @p0", copy)));
                form.Close();
            });
        }

        [Fact]
        public void NewVoucher_TakesTheNextDayOrder_AndIsMovedUp()
        {
            var data = TestData.Create(text => true);
            Ui.Run(() =>
            {
                var voucher = Open(data);
                int first = Save(data, voucher, 100), second = Save(data, voucher, 200);
                voucher.Close();
                Assert.Equal(2, Convert.ToInt32(data.MiddleLayer.Scalar("select DayNum from Acc_Voucher where Acc_VoucherID = @p0", second)));
                var form = data.CreateForm("", "", "", 600, false, null, 0, null, true, false);
                Ui.Pump();
                TestData.Field<CustomControls.CustomGrid>(form, "customGridMain").gridMain.MoveTo(0);
                TestData.Field<CustomControls.CustomGrid>(form, "CustomGridInnerArea").selectRow("VoucherHeaderID", (object)second);
                TestData.Field<UICommand>(form, "Cmd_OmomiSwap").PerformClick();
                Ui.Pump();
                Assert.Equal(1, Convert.ToInt32(data.MiddleLayer.Scalar("select DayNum from Acc_Voucher where Acc_VoucherID = @p0", second)));
                Assert.Equal(2, Convert.ToInt32(data.MiddleLayer.Scalar("select DayNum from Acc_Voucher where Acc_VoucherID = @p0", first)));
                form.Close();
            });
        }
    }
}
