using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace AccF.Tests
{
    /// <summary>Lifting voucher restrictions, swapping the day order and merging vouchers, on vouchers entered in the voucher form.</summary>
    public class VoucherHousekeepingTests
    {
        static void Click(object form, string command)
        {
            TestData.Field<UICommand>(form, command).PerformClick();
            Ui.Pump();
        }

        /// <summary>Enters a two-row voucher of type 1 on 1405/01/10 in the voucher form; returns its id.</summary>
        static int Enter(DataApp.TData data, string desc, decimal amount)
        {
            var form = (frmAccVoucherNew)data.CreateForm("", "", "", 202, false, null, 0, null, true, false);
            Ui.Pump();
            TestData.Field<CustomControls.CustomMaskEdit>(form, "dpVoucherDate").Text = "1405/01/10";
            TestData.Field<CustomControls.CustomEdit>(form, "txtEdit1").Text = desc;
            TestData.Field<CustomControls.SearchBox>(form, "sbVoucherType").KeyValue = 1;
            var table = (DataTable)TestData.Field<CustomControls.StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
            foreach (var r in new[] { (3, amount, 0m), (4, 0m, amount) })
            {
                var row = table.NewRow();
                row["AccountID"] = r.Item1; row["Bed"] = r.Item2; row["Bes"] = r.Item3; row["HasTafsili"] = false;
                table.Rows.Add(row);
            }
            Click(form, "btnSave");
            form.Close();
            return Convert.ToInt32(data.MiddleLayer.Scalar("select max(Acc_VoucherID) from Acc_Voucher"));
        }

        static T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Selects the grid's rows at the given indexes.</summary>
        static void Select(CustomControls.CustomGrid grid, params int[] rows)
        {
            var view = TestData.Field<DataGridView>(grid.gridMain, "FView");
            grid.gridMain.MoveTo(rows[0]);
            foreach (int i in rows) view.Rows[i].Selected = true;
        }

        [Fact]
        public void VoucherPass_RestrictionOfTheSelectedVoucherIsLifted()
        {
            var data = TestData.Create(text => true);
            Ui.Run(() =>
            {
                int id = Enter(data, "سند محدود", 500);
                data.MiddleLayer.Execute("insert into Acc_VoucherPass (VoucherId, PassDesc) values (@p0, 'محدودیت')", id);
                var voucher = (frmAccVoucherNew)data.CreateForm("", "", "", 202, false, null, id, null, true, false);
                Ui.Pump();
                Click(voucher, "cmdCommand2");
                var form = Opened<frmVoucherPass>();
                Ui.Pump();
                var grid = TestData.Field<CustomControls.CustomGrid>(form, "BaseGrid");
                Assert.Equal(1, grid.GetDataTable().Rows.Count);
                Select(grid, 0);
                Click(form, "btnPass");
                Assert.Equal(0L, data.MiddleLayer.Scalar("select count(*) from Acc_VoucherPass"));
                Assert.Equal(0, grid.GetDataTable().Rows.Count);

                Click(form, "btnPass");
                Assert.Contains("هیچ سندی جهت پاس کردن انتخاب نشده است", data.MiddleLayer.MessageCenter.Shown);
                form.Close(); voucher.Close();
            });
        }

        [Fact]
        public void SwapVoucher_RenumbersTheDateSwapsTheVoucherUpAndOpensIt()
        {
            var data = TestData.Create(text => true);
            Ui.Run(() =>
            {
                int first = Enter(data, "اول", 100), second = Enter(data, "دوم", 200);
                var form = data.CreateForm("", "", "", 600, false, null, 0, null, true, false);
                Ui.Pump();
                var dates = TestData.Field<CustomControls.CustomGrid>(form, "customGridMain");
                var vouchers = TestData.Field<CustomControls.CustomGrid>(form, "CustomGridInnerArea");
                Assert.Equal("1405/01/10", dates.GetDataTable().Rows[0]["VoucherDate"]);
                dates.gridMain.MoveTo(0);
                Click(form, "Cmd_RenumberDayNum");
                Assert.Equal(2, Convert.ToInt32(data.MiddleLayer.Scalar("select DayNum from Acc_Voucher where Acc_VoucherID = @p0", second)));

                vouchers.selectRow("VoucherHeaderID", (object)second);
                Click(form, "Cmd_OmomiSwap");
                Assert.Equal(1, Convert.ToInt32(data.MiddleLayer.Scalar("select DayNum from Acc_Voucher where Acc_VoucherID = @p0", second)));
                Assert.Equal(1, Convert.ToInt32(data.MiddleLayer.Scalar("select VoucherNo from Acc_Voucher where Acc_VoucherID = @p0", second)));
                Assert.Equal(2, Convert.ToInt32(data.MiddleLayer.Scalar("select VoucherNo from Acc_Voucher where Acc_VoucherID = @p0", first)));

                // The voucher is now the first of its date: it cannot move up (message 106001, a hidden string).
                vouchers.selectRow("VoucherHeaderID", (object)second);
                Click(form, "Cmd_OmomiSwap");
                Assert.Contains("106001", data.MiddleLayer.MessageCenter.Shown);

                Click(form, "CmdShowVoucher");
                var voucher = Opened<frmAccVoucherNew>();
                Assert.Equal("دوم", TestData.Field<CustomControls.CustomEdit>(voucher, "txtEdit1").Text);
                voucher.Close(); form.Close();
            });
        }

        [Fact]
        public void MergeVoucher_SelectedVouchersBecomeTheFirstWithAllRows()
        {
            var data = TestData.Create(text => true);
            Ui.Run(() =>
            {
                int first = Enter(data, "اول", 100), second = Enter(data, "دوم", 200);
                var form = data.CreateForm("", "", "", 601, false, null, 0, null, true, false);
                Ui.Pump();
                var vouchers = TestData.Field<CustomControls.CustomGrid>(form, "CustomGrid2");
                Assert.Equal(2, vouchers.GetDataTable().Rows.Count);

                Select(vouchers, 0);
                Click(form, "CommandDoMerge");
                Assert.Contains("خطا \n تعداد سند های روزنامه برای ادغام حداقل باید 2 عدد باشند", data.MiddleLayer.MessageCenter.Shown);

                Select(vouchers, 0, 1);
                Click(form, "CommandDoMerge");
                Assert.Equal(4L, data.MiddleLayer.Scalar("select count(*) from Acc_VoucherDetail where Acc_VoucherID = @p0", first));
                Assert.Equal(300.0, Convert.ToDouble(data.MiddleLayer.Scalar("select sum(Bed) from Acc_VoucherDetail where Acc_VoucherID = @p0", first)));
                Assert.Equal(1, Convert.ToInt32(data.MiddleLayer.Scalar("select IsDeleted from Acc_Voucher where Acc_VoucherID = @p0", second)));
                Assert.Equal(first, Convert.ToInt32(data.MiddleLayer.Scalar("select MergedVoucherId from Acc_Voucher where Acc_VoucherID = @p0", second)));
                Assert.Equal(1, vouchers.GetDataTable().Rows.Count);

                vouchers.gridMain.MoveTo(0);
                Click(form, "CommandNew");
                var voucher = Opened<frmAccVoucherNew>();
                Assert.Equal("اول", TestData.Field<CustomControls.CustomEdit>(voucher, "txtEdit1").Text);
                voucher.Close(); form.Close();
            });
        }
    }
}
