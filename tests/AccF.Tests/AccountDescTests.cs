using System;
using System.Data;
using System.Linq;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace AccF.Tests
{
    /// <summary>The account descriptions, the accounts without a detail type and the voucher lists, opened as the main window and the other forms open them.</summary>
    public class AccountDescTests
    {
        [Fact]
        public void AccountDesc_SavesAndListsOnlyItsAccountsDescriptions()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = (frmAccountDesc)data.CreateForm("", "", "", 1, false, null, 3, null, true, false);
                var edit = TestData.Field<CustomControls.CustomEdit>(form, "customEdit1");
                var grid = TestData.Field<CustomControls.CustomGrid>(form, "MainGrid");
                var cmdNew = TestData.Field<UICommand>(form, "cmdNew");
                var cmdSave = TestData.Field<UICommand>(form, "cmdSave");
                foreach (var text in new[] { "first note", "second note" })
                {
                    cmdNew.PerformClick();
                    edit.Text = text;
                    cmdSave.PerformClick();
                }
                var rows = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { "first note", "second note" }, rows.Select(r => (string)r["AccountDescValue"]).OrderBy(s => s));
                Assert.All(rows, r => Assert.Equal(3, Convert.ToInt32(r["AccountId"])));
                form.Close();

                var other = (frmAccountDesc)data.CreateForm("", "", "", 1, false, null, 4, null, true, false);
                Assert.Empty(((DataTable)TestData.Field<CustomControls.CustomGrid>(other, "MainGrid").DataSource).Rows);
                other.Close();
            });
        }

        [Fact]
        public void AccountDesc_EditAndDeleteChangeTheStoredRow()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = (frmAccountDesc)data.CreateForm("", "", "", 1, false, null, 3, null, true, false);
                var edit = TestData.Field<CustomControls.CustomEdit>(form, "customEdit1");
                var grid = TestData.Field<CustomControls.CustomGrid>(form, "MainGrid");
                TestData.Field<UICommand>(form, "cmdNew").PerformClick();
                edit.Text = "draft";
                TestData.Field<UICommand>(form, "cmdSave").PerformClick();
                grid.gridMain.MoveTo(0);
                Assert.Equal("draft", edit.Text);
                edit.Text = "final";
                TestData.Field<UICommand>(form, "cmdSave").PerformClick();
                Assert.Equal("final", data.MiddleLayer.Scalar("select AccountDescValue from Acc_AccountDesc"));
                grid.gridMain.MoveTo(0);
                TestData.Field<UICommand>(form, "cmdDelete").PerformClick();
                Assert.Equal(0L, data.MiddleLayer.Scalar("select count(*) from Acc_AccountDesc"));
                form.Close();
            });
        }

        [Fact]
        public void AccountInvalid_ListsMoeenAccountsWithoutDetailAccounts_AndSavesColumns()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = (FrmAccountInvalid)data.CreateForm("", "", "", 2, false, null, 0, null, true, false);
                Ui.Pump();
                var grid = TestData.Field<CustomControls.CustomGrid>(form, "MainGrid");
                var codes = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["AccountCode"]).ToList();
                Assert.Equal(new[] { "1101", "1102", "3101", "4101", "5101" }, codes);
                grid.gridMain.RootTable.Columns["AccountDesc"].Width = 321;
                grid.RaiseColumnSetting(CustomControls.SelectColumnSettingItemEventArgs.eAction.DoSaveWidthGrid);
                Assert.Equal(321, Convert.ToInt32(data.MiddleLayer.Scalar("select Width from Sys_GridColumn where FormName = 'FrmAccountInvalid' and ColumnName = 'AccountDesc'")));
                form.Close();
            });
        }

        [Fact]
        public void ThisIdVouchers_ListsTheHeadersVouchers_AndVoucherCheckColoursSelectedDocuments()
        {
            var data = TestData.Create();
            data.MiddleLayer.Execute("insert into Acc_Voucher (Acc_VoucherID, VoucherNo, VoucherDate, YearId, VoucherHeaderID) values (10, 1, '1405/01/05', 2, 7), (11, 2, '1405/01/06', 2, 8)");
            Ui.Run(() =>
            {
                var form = new FrmShowThisIdVouchers(data, 7);
                var grid = TestData.Field<CustomControls.CustomGrid>(form, "custGridManagerMain");
                var rows = ((DataTable)grid.DataSource).Rows;
                Assert.Single(rows);
                Assert.Equal(10, Convert.ToInt32(rows[0]["Id"]));
                form.Dispose();

                var check = new DataTable();
                check.Columns.Add("Id", typeof(int));
                check.Columns.Add("DocTypeName", typeof(string));
                check.Columns.Add("Select", typeof(bool));
                check.Rows.Add(10, "فروش", true);
                check.Rows.Add(11, "فروش", false);
                var checkForm = new FrmShowVoucherCheck(data, check);
                checkForm.Show();
                Ui.Pump();
                var checkGrid = TestData.Field<CustomControls.CustomGrid>(checkForm, "custGridManagerMain");
                var styles = checkGrid.gridMain.GetRows().Select(r => r.RowStyle).ToList();
                Assert.Equal(System.Drawing.Color.Red, styles[0].ForeColor);
                Assert.Null(styles[1]);
                checkForm.Close();
                Assert.Equal(0, check.Rows.Count);
            });
        }
    }
}
