using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AccF.Tests.VoucherTests;

namespace AccF.Tests
{
    /// <summary>The voucher form's rows: detail accounts, deleting a row, the remainder (F7), the turnover (F12).</summary>
    public class VoucherRowsTests
    {
        static CustomControls.StringGrid Grid(frmAccVoucherNew form)
        {
            return TestData.Field<CustomControls.StringGridEX>(form, "DetailGrid").stringGrid;
        }

        static DataGridView Cell(frmAccVoucherNew form, int row, string column)
        {
            var view = Grid(form).Controls.OfType<DataGridView>().Single();
            view.CurrentCell = view.Rows[row].Cells["Column" + column];
            return view;
        }

        /// <summary>Types a value into a cell of the rows grid as the user does: the grid commits the edit.</summary>
        static void Type(frmAccVoucherNew form, int row, string column, string text)
        {
            var view = Cell(form, row, column);
            view.BeginEdit(true);
            view.EditingControl.Text = text;
            view.EndEdit();
            Ui.Pump();
        }

        static void Key(frmAccVoucherNew form, Keys key)
        {
            TestData.Call(Grid(form), "ProcessCmdKey", new Message(), key);
            Ui.Pump();
        }

        static void Menu(frmAccVoucherNew form, string text)
        {
            TestData.Field<ContextMenuStrip>(form, "menuStringGrid1").Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
            Ui.Pump();
        }

        static int Voucher(DataApp.TData data, string rows)
        {
            int id = data.MiddleLayer.Insert("insert into Acc_Voucher (VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, VoucherStat, SystemId, VoucherHeaderID)"
                + " values (1, '1405/01/10', 2, 1, 1, 2, 5, 1)");
            data.MiddleLayer.Execute("insert into Acc_VoucherDetail (Acc_VoucherID, RowNum, AccountID, Bed, Bes) values " + rows.Replace("@id", id.ToString()));
            return id;
        }

        [Fact]
        public void Row_ItsLastColumnReached_TheFirstColumnsStayInSight()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = Open(data);
                var row = Rows(form).NewRow();
                row["AccountID"] = 3;
                Rows(form).Rows.Add(row);
                Ui.Pump();
                var view = Cell(form, 0, "Bes");
                Ui.Pump();
                var first = view.Columns["ColumnRowNum"];
                Assert.Equal(first.Width, view.GetColumnDisplayRectangle(first.Index, true).Width);
                form.Close();
            });
        }

        [Fact]
        public void DetailAccount_ByTypedCodeAndFromItsList_IsSavedAndReopened()
        {
            var data = TestData.Create();
            data.MiddleLayer.Execute("insert into Acc_Tafsili (TafsiliId, TafsiliCode, TafsiliDesc, TafsiliTypeId) values (1, '1001', 'علی رضایی', 1), (2, '1002', 'مریم احمدی', 1)");
            int id = Voucher(data, "(@id, 1, 3, 700, 0), (@id, 2, 11, 0, 700)");
            Ui.Run(() =>
            {
                var form = Open(data, id);
                Type(form, 0, "MoeenCode", "1103");
                Type(form, 0, "TafsiliCode", "1001");
                Type(form, 1, "MoeenCode", "2101");
                Cell(form, 1, "TafsiliCode");
                TafsiliTests.PickInSearchWindow(1);
                Key(form, Keys.F3);
                Click(form, "btnSave");
                Assert.Equal(new[] { "5:1", "8:2" }, data.MiddleLayer.Select("select AccountID, TafsilID from Acc_VoucherDetail order by RowNum").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
                form.Close();

                form = Open(data, id);
                Assert.Equal(new[] { "1001", "1002" }, Rows(form).Rows.Cast<DataRow>().Select(r => (string)r["TafsiliCode"]));
                form.Close();
            });
        }

        [Fact]
        public void Row_DeletedFromTheRowMenu_IsNotSaved()
        {
            var data = TestData.Create();
            int id = Voucher(data, "(@id, 1, 3, 700, 0), (@id, 2, 11, 0, 700), (@id, 3, 4, 300, 0)");
            Ui.Run(() =>
            {
                var form = Open(data, id);
                Grid(form).MoveTo(2);
                Menu(form, "حذف سطر");
                Click(form, "btnSave");
                Assert.Equal(new[] { 3L, 11L }, data.MiddleLayer.Select("select AccountID from Acc_VoucherDetail order by RowNum").Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])));
                form.Close();
            });
        }

        [Fact]
        public void VoucherRemain_F7_BalancesTheVoucher()
        {
            var data = TestData.Create();
            int id = Voucher(data, "(@id, 1, 3, 500, 0), (@id, 2, 4, 0, 200), (@id, 3, 11, 0, 0)");
            Ui.Run(() =>
            {
                var form = Open(data, id);
                Grid(form).MoveTo(2);
                Key(form, Keys.F7);
                Assert.Equal(300m, Convert.ToDecimal(Rows(form).Rows[2]["Bes"]));
                Click(form, "btnSave");
                Assert.Equal(500.0, Convert.ToDouble(data.MiddleLayer.Scalar("select sum(Bes) from Acc_VoucherDetail")));
                form.Close();
            });
        }

        [Fact]
        public void Turnover_OnARowWithoutAccount_OpensNothingLikeTheReport()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = Open(data);
                Rows(form).Rows.Add(Rows(form).NewRow());
                Grid(form).MoveTo(0);
                foreach (var text in new[] { "ترازهای معلق", "گزارش حساب" })
                    Menu(form, text);
                Assert.Empty(Application.OpenForms.OfType<ReportForm.frmAccGardesh>());
                Assert.Empty(Application.OpenForms.OfType<ReportForm.frmAccReport>());
                form.Close();
            });
        }
    }
}
