using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AccF.Tests
{
    /// <summary>Documents of other systems into accounting, opened by FormId 800 as the menu opens it.</summary>
    public class TransferOtherVouchersTests
    {
        /// <summary>Clicks the filter bar's confirm button, which lists both sides.</summary>
        static void Confirm(Control AParent)
        {
            foreach (Control c in AParent.Controls)
                if (c is Button b && b.Name == "btnConfirm") b.PerformClick(); else Confirm(c);
        }

        [Fact]
        public void SaleDocuments_BecomeVouchers_AndTheOneWithoutAccountsIsListedAsError()
        {
            var data = TestData.Create(text => true);
            Ui.Run(() =>
            {
                var form = (frmAccTransfetOtherVouchers)data.CreateForm("", "", "", 800, false, null, 0, null, true, false);
                Ui.Pump();
                TestData.Field<CustomControls.CustomComboBox>(form, "cboShowType").SelectedIndex = 0; // sale invoices (covers 1, 2)
                Confirm(TestData.Field<CustomControls.VisualFilter>(form, "tbl"));
                Ui.Pump();
                var source = TestData.Field<CustomControls.CustomGrid>(form, "cGrid1");
                var view = source.gridMain.Controls.OfType<DataGridView>().First();
                Assert.Equal(3, source.gridMain.RowCount); // documents 101, 102, 103; 104 is a return cover
                foreach (DataGridViewRow r in view.Rows) r.Selected = true;

                TestData.Field<Janus.Windows.EditControls.UIButton>(form, "Cmd1").PerformClick();
                Ui.Pump();

                var vouchers = data.MiddleLayer.Select("select Acc_VoucherID, VoucherHeaderID from Acc_Voucher where SystemId = 11 order by VoucherHeaderID");
                Assert.Equal(new[] { 1, 2 }, vouchers.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["VoucherHeaderID"])).ToArray());
                Assert.Equal(2, TestData.Field<CustomControls.CustomGrid>(form, "CustomGridDest").gridMain.RowCount);
                Assert.Equal(1, source.gridMain.RowCount); // 103 stays in the source list
                var errors = TestData.Field<CustomControls.CustomGrid>(form, "ErrorGrid");
                Assert.True(errors.Visible);
                var error = errors.gridMain.GetRows().Single();
                Assert.Contains("103", Convert.ToString(error.Cells["Msg"].Value));
                form.Close();

                var voucher = (frmAccVoucherNew)data.CreateForm("", "", "", 202, false, null, Convert.ToInt32(vouchers.Rows[0]["Acc_VoucherID"]), null, true, false);
                Ui.Pump();
                var rows = (DataTable)TestData.Field<CustomControls.StringGridEX>(voucher, "DetailGrid").stringGrid.DataSource;
                Assert.Equal(4, rows.Rows.Count);
                Assert.Equal(3000000m, rows.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Bed"])));
                voucher.Close();
            });
        }
    
        [Fact]
        public void DocumentsOfEachDatabaseAndCommissions_AreKeptApartFromOtherVouchers()
        {
            var data = TestData.Create(text => true);
            data.MiddleLayer.Execute("insert into Acc_Voucher (VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, SystemId, VoucherHeaderID) values (1, '1405/01/05', 2, 1, 1, 5, 1)");
            System.IO.File.Copy(data.MiddleLayer.DataBasePath, System.IO.Path.Combine(System.IO.Path.GetDirectoryName(data.MiddleLayer.DataBasePath), "Other.db"));
            Ui.Run(() =>
            {
                var form = (frmAccTransfetOtherVouchers)data.CreateForm("", "", "", 800, false, null, 0, null, true, false);
                Ui.Pump();
                var source = TestData.Field<CustomControls.CustomGrid>(form, "cGrid1");
                var dest = TestData.Field<CustomControls.CustomGrid>(form, "CustomGridDest");
                Action<string, int, int, int> transfer = (db, type, listed, transferred) =>
                {
                    TestData.Field<CustomControls.CustomComboBox>(form, "cmbDBName").Text = db;
                    TestData.Field<CustomControls.CustomComboBox>(form, "cboShowType").SelectedIndex = type;
                    Confirm(TestData.Field<CustomControls.VisualFilter>(form, "tbl"));
                    Ui.Pump();
                    Assert.Equal(listed, source.gridMain.RowCount);
                    Assert.Equal(0, dest.gridMain.RowCount);
                    foreach (DataGridViewRow r in source.gridMain.Controls.OfType<DataGridView>().First().Rows) r.Selected = true;
                    TestData.Field<Janus.Windows.EditControls.UIButton>(form, "Cmd1").PerformClick();
                    Ui.Pump();
                    Assert.Equal(transferred, dest.gridMain.RowCount);
                };
                transfer("Other", 0, 3, 2); // sale covers 1, 2 of the other database
                transfer("AccF", 0, 3, 2);  // the same ids of this database
                transfer("AccF", 5, 1, 1);  // commission cover 1, though hand voucher 1 exists
                form.Close();
            });
            Assert.Equal(5L, data.MiddleLayer.Scalar("select count(*) from Acc_Voucher where SystemId in (11, 15)"));
        }

        [Fact]
        public void InTheMainWindow_TheSourceGridStaysRightOfTheVouchersWhenTheErrorGridShows()
        {
            var data = TestData.Create(text => true);
            Ui.Run(() =>
            {
                var main = new frmMain(data);
                main.Show();
                var form = (frmAccTransfetOtherVouchers)data.CreateForm("", "", "", 800, false, null, 0, null, true, false);
                Ui.Pump();
                TestData.Field<CustomControls.CustomComboBox>(form, "cboShowType").SelectedIndex = 0;
                Confirm(TestData.Field<CustomControls.VisualFilter>(form, "tbl"));
                Ui.Pump();
                var source = TestData.Field<CustomControls.CustomGrid>(form, "cGrid1");
                source.gridMain.Controls.OfType<DataGridView>().First().SelectAll();
                TestData.Field<Janus.Windows.EditControls.UIButton>(form, "Cmd1").PerformClick();
                Ui.Pump();
                Assert.True(TestData.Field<CustomControls.CustomGrid>(form, "ErrorGrid").Visible);
                Assert.True(source.Left > TestData.Field<CustomControls.CustomGrid>(form, "CustomGridDest").Right);
                main.Close();
            });
        }

        [Fact]
        public void SyncTableButton_OpensTheTableComparison()
        {
            var data = TestData.Create(text => true);
            Ui.Run(() =>
            {
                var form = (frmAccTransfetOtherVouchers)data.CreateForm("", "", "", 800, false, null, 0, null, true, false);
                Ui.Pump();
                var button = TestData.Field<Janus.Windows.EditControls.UIButton>(form, "btnSyncTable");
                Assert.True(button.Visible); // the seeded user is an admin
                button.PerformClick();
                Ui.Pump();
                var sync = Application.OpenForms.OfType<FrmSyncTable>().Single();
                var tables = (DataTable)TestData.Field<CustomControls.CustomGrid>(sync, "grdTables").DataSource;
                Assert.Equal("یکسان", tables.Select("TableName = 'SaleVoucherCover'")[0]["State"]);
                sync.Close();
                form.Close();
            });
        }
    }
}
