using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace AccF.Tests
{
    /// <summary>Account detail-types, the account's receive/pay way, report elements.</summary>
    public class AccountSettingsTests
    {
        static object Scalar(DataApp.TData data, string sql, params object[] args)
        {
            var v = data.MiddleLayer.Scalar(sql, args);
            return v is int || v is long ? (object)Convert.ToInt64(v) : v;
        }

        [Fact]
        public void AccountTafsiliType_LinksAndUnlinksTypesPerLevel_ShowsPlaceAndSavesColumns()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = (frmAccountTafsiliType)data.CreateForm("", "", "", 400, false, null, 0, null, true, false);
                Ui.Pump();
                var grid = TestData.Field<CustomControls.CustomGrid>(form, "CustomGrid_Main");
                var rows = grid.gridMain.GetRows();
                Assert.Equal(new[] { "1101", "1102", "1103", "2101", "3101", "4101", "5101" }, rows.Select(r => (string)r.Cells["AccountCode"].Value));
                rows.First(r => (string)r.Cells["AccountCode"].Value == "1101").Cells["TafsiliLevel2"].Value = 2;
                rows.First(r => (string)r.Cells["AccountCode"].Value == "1103").Cells["TafsiliLevel1"].Value = DBNull.Value;
                Assert.Equal(2L, Scalar(data, "select TafsiliTypeId from Acc_AccountTafsiliType where AccountId = 3 and TafsiliLevel = 2"));
                Assert.Equal(0L, Scalar(data, "select count(*) from Acc_AccountTafsiliType where AccountId = 5"));

                Assert.False(((DataTable)grid.DataSource).Columns.Contains("PlaceDesc"));
                TestData.Field<CustomControls.CustomCheckBox>(form, "checkBox_ShowVoucherInfo").Checked = true;
                Assert.Equal("دفتر مرکزی", ((DataTable)grid.DataSource).Rows[0]["PlaceDesc"]);

                grid.gridMain.RootTable.Columns["AccountDesc"].Width = 222;
                grid.RaiseColumnSetting(CustomControls.SelectColumnSettingItemEventArgs.eAction.SaveColumnSetting);
                Assert.Equal(222L, Scalar(data, "select Width from Sys_GridColumn where FormName = 'frmAccountTafsiliType' and ColumnName = 'AccountDesc'"));
                form.Close();
            });
        }

        [Fact]
        public void AccountTafsiliType_PrintHandsTheSelectedRowsToTheReportViewer()
        {
            var data = TestData.Create();
            DataTable printed = null;
            Ui.Run(() =>
            {
                var form = (frmAccountTafsiliType)data.CreateForm("", "", "", 400, false, null, 0, null, true, false);
                Ui.Pump();
                var grid = TestData.Field<CustomControls.CustomGrid>(form, "CustomGrid_Main");
                grid.gridMain.MoveTo(2);
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var print = Application.OpenForms.OfType<BaseF2.FrmPrintReport>().FirstOrDefault();
                    if (print == null) return;
                    timer.Stop();
                    printed = ((ReportViewer.ReportWindow)print.Preview()).Rows;
                    print.Close();
                };
                timer.Start();
                grid.PrintButtonClick();
                form.Close();
            });
            Assert.Equal("1103", Assert.Single(printed.Rows.Cast<DataRow>())["AccountCode"]);
            Assert.Equal(400, data.GetFormInfo().FormId);
        }

        [Fact]
        public void RpWaySetting_OkStoresTheWay_AndItIsPreselectedNextTime()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = data.CreateForm("", "", "", 401, false, null, 4, null, true, false);
                var combo = TestData.Field<Janus.Windows.EditControls.UIComboBox>(form, "uiCombo_RpWay");
                var ok = TestData.Field<Janus.Windows.EditControls.UIButton>(form, "uiButton_OK");
                Assert.Null(combo.SelectedValue);
                ok.PerformClick();
                Assert.True(form.Visible);
                Assert.Single(data.MiddleLayer.MessageCenter.Shown);
                combo.SelectedIndex = 2;
                ok.PerformClick();
                Assert.True(form.IsDisposed);
                Assert.Equal(3L, Scalar(data, "select RPWayRefer from Trh_AccountRPWay where AccountId = 4"));

                var again = data.CreateForm("", "", "", 401, false, null, 4, null, true, false);
                Assert.Equal(3, TestData.Field<Janus.Windows.EditControls.UIComboBox>(again, "uiCombo_RpWay").SelectedValue);
                again.Close();
            });
        }

        [Fact]
        public void Element_AddsEditsAndDeletesElementsWithTheirAccounts_PerReportType()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = (frmElement)data.CreateForm("", "", "", 402, false, null, 0, null, true, false);
                Ui.Pump();
                var tabs = TestData.Field<Janus.Windows.UI.Tab.UITab>(form, "tabReportTypes");
                Assert.Equal(3, tabs.TabPages.Count);
                tabs.SelectedIndex = 2;
                TestData.Field<CustomControls.CustomEdit>(form, "txtReportCode").Text = "E1";
                TestData.Field<CustomControls.CustomEdit>(form, "txtReportDesc").Text = "نقد پایان دوره";
                TestData.Field<NumericUpDown>(form, "numRunPriority").Value = 5;
                var accounts = TestData.Field<CustomControls.CustomGrid>(form, "gridAccounts");
                accounts.gridMain.MoveTo(0);
                string code = (string)accounts.gridMain.CurrentRow.Cells["AccountCode"].Value;
                TestData.Field<Janus.Windows.EditControls.UIButton>(form, "button1").PerformClick();
                TestData.Field<UICommand>(form, "cmdSave").PerformClick();
                Assert.Empty(data.MiddleLayer.MessageCenter.Shown);
                var row = data.MiddleLayer.Select("select * from Acc_ReportDefine").Rows.Cast<DataRow>().Single();
                Assert.Equal("E1", row["ReportDefineCode"]);
                Assert.Equal(3, row["ReportDefineTypeID"]);
                Assert.Equal(5, row["RunPriority"]);
                Assert.Equal(code, Scalar(data, "select a.AccountCode from Acc_ReportDefineAccount r join Acc_Account a on a.AccountId = r.AccountId"));

                var main = TestData.Field<CustomControls.CustomGrid>(form, "MainGrid");
                Assert.Equal(1, main.gridMain.RowCount);
                TestData.Field<CustomControls.CustomEdit>(form, "txtReportDesc").Text = "نقد";
                TestData.Field<CustomControls.CustomGrid>(form, "gridReportAccounts").gridMain.MoveTo(0);
                TestData.Field<Janus.Windows.EditControls.UIButton>(form, "button2").PerformClick();
                TestData.Field<UICommand>(form, "cmdSave").PerformClick();
                Assert.Equal("نقد", Scalar(data, "select ReportDefineDesc from Acc_ReportDefine"));
                Assert.Equal(0L, Scalar(data, "select count(*) from Acc_ReportDefineAccount"));

                tabs.SelectedIndex = 1;
                Assert.Equal(0, main.gridMain.RowCount);
                tabs.SelectedIndex = 2;
                main.gridMain.MoveTo(0);
                TestData.Field<UICommand>(form, "cmdDelete").PerformClick();
                Assert.Equal(0L, Scalar(data, "select count(*) from Acc_ReportDefine"));
                form.Close();
            });
        }
    }
}
