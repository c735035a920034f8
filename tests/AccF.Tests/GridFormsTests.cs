using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using Janus.Windows.EditControls;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace AccF.Tests
{
    /// <summary>frmElement's save and removals, the error grid's columns, required fields, Cancel, an empty end date, blank rows.</summary>
    public class GridFormsTests
    {
        static T F<T>(object AObject, string AName) { return TestData.Field<T>(AObject, AName); }
        static void Click(object AForm, string AName) { F<UICommand>(AForm, AName).PerformClick(); Ui.Pump(); }

        /// <summary>frmElement on its third tab, with element E1 saved and linked to the first two accounts listed.</summary>
        static frmElement ElementWithTwoAccounts(DataApp.TData data)
        {
            var form = (frmElement)data.CreateForm("", "", "", 402, false, null, 0, null, true, false);
            Ui.Pump();
            F<Janus.Windows.UI.Tab.UITab>(form, "tabReportTypes").SelectedIndex = 2;
            F<CustomEdit>(form, "txtReportCode").Text = "E1";
            for (int i = 0; i < 2; i++)
            {
                F<CustomGrid>(form, "gridAccounts").gridMain.MoveTo(0);
                F<UIButton>(form, "button1").PerformClick();
            }
            Click(form, "cmdSave");
            return form;
        }

        [Fact]
        public void Element_SaveWithALinkedAccountsCellScrolledTo_KeepsTheGrid()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = ElementWithTwoAccounts(data);
                var view = F<CustomGrid>(form, "gridReportAccounts").gridMain.Controls.OfType<DataGridView>().Single();
                view.CurrentCell = view.Rows[1].Cells.Cast<DataGridViewCell>().Last(c => c.Visible);
                Ui.Pump();
                Click(form, "cmdSave");
                Assert.Empty(data.MiddleLayer.MessageCenter.Shown);
                Assert.Equal(2, view.Rows.Count);
                form.Close();
            });
        }

        [Fact]
        public void Element_TwoSavedAccountsRemovedOneAfterTheOther_AreBothDeleted()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = ElementWithTwoAccounts(data);
                for (int i = 0; i < 2; i++)
                {
                    F<CustomGrid>(form, "gridReportAccounts").gridMain.MoveTo(0);
                    F<UIButton>(form, "button2").PerformClick();
                }
                Click(form, "cmdSave");
                Assert.Equal(0L, data.MiddleLayer.Scalar("select count(*) from Acc_ReportDefineAccount"));
                form.Close();
            });
        }

        [Fact]
        public void Element_AfterASave_TheListShowsTheOpenTabsTypeOnly()
        {
            var data = TestData.Create();
            data.MiddleLayer.Execute("insert into Acc_ReportDefine (ReportDefineCode, ReportDefineTypeID, YearID) values ('P1', 1, 2)");
            Ui.Run(() =>
            {
                var form = ElementWithTwoAccounts(data);
                Assert.Equal(new[] { "E1" }, F<CustomGrid>(form, "MainGrid").gridMain.GetRows().Select(r => r.Cells["ReportDefineCode"].Value));
                form.Close();
            });
        }

        [Fact]
        public void TransferErrorGrid_KeepsTheColumnsTheFormLaidOut()
        {
            var data = TestData.Create();
            TransferTests.SecondDataBase(data, "A1403");
            data.MiddleLayer.Execute("delete from Acc_Account where AccountCode = '3101'");
            Ui.Run(() =>
            {
                var form = (frmAccTransfetVouchers)data.CreateForm("", "", "", 700, false, null, 0, null, true, false);
                Ui.Pump();
                F<CustomGrid>(form, "gridSource").gridMain.MoveTo(0);
                F<UIButton>(form, "btnTransfer").PerformClick();
                var columns = F<CustomGrid>(form, "ErrorGrid").gridMain.RootTable.Columns;
                Assert.Equal(new[] { "شماره سند", "شماره سند جدید", "پیام انتقال" }, columns.Select(c => c.Caption));
                Assert.Equal(new[] { false, true, true }, columns.Select(c => c.Visible));
                form.Close();
            });
        }

        [Fact]
        public void TafsiliType_EmptyRequiredStartNumber_StopsTheSave_CaptionsKept()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = data.CreateForm("", "", "", 300, false, null, 0, null, true, false);
                Ui.Pump();
                Click(form, "cmdNew");
                F<CustomEdit>(form, "txtTafsiliDesc").Text = "بانک";
                Click(form, "cmdSave");
                Assert.Equal(0L, data.MiddleLayer.Scalar("select count(*) from Acc_TafsiliType where TafsiliTypeDesc = 'بانک'"));
                Assert.Contains("شماره شروع", Assert.Single(data.MiddleLayer.MessageCenter.Shown));
                Assert.Equal("شماره شروع", F<CustomGrid>(form, "MainGrid").gridMain.RootTable.Columns["Startnumber"].Caption);
                form.Close();
            });
        }

        [Fact]
        public void RpWaySetting_Cancel_ClosesWithoutStoring()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = data.CreateForm("", "", "", 401, false, null, 4, null, true, false);
                F<UIComboBox>(form, "uiCombo_RpWay").SelectedIndex = 1;
                F<UIButton>(form, "uiButton_Cancel").PerformClick();
                Assert.True(form.IsDisposed);
            });
            Assert.Equal(0L, data.MiddleLayer.Scalar("select count(*) from Trh_AccountRPWay"));
        }

        [Fact]
        public void GeneralReport_EmptyEndDate_IsTheStartDate()
        {
            var data = TestData.Create();
            foreach (var v in new[] { (1, "1405/02/01"), (2, "1405/03/01") })
            {
                data.MiddleLayer.Execute("insert into Acc_Voucher (Acc_VoucherID, VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, VoucherStat) values (@p0, @p0, @p1, 2, 1, 1, 2)", v.Item1, v.Item2);
                data.MiddleLayer.Execute("insert into Acc_VoucherDetail (Acc_VoucherID, RowNum, AccountID, Bed, Bes) values (@p0, 1, 3, 100, 0), (@p0, 2, 11, 0, 100)", v.Item1);
            }
            Ui.Run(() =>
            {
                var form = data.CreateForm("", "", "", 1200, false, null, 0, null, true, false);
                F<CustomComboBox>(form, "comboBox1").SelectedValue = 2; // moeen
                var filter = F<VisualFilter>(form, "visualFilter1");
                filter.AddDate().SetValue("1405/02/01", "");
                ((Button)filter.Controls.Find("btnConfirm", true)[0]).PerformClick();
                var rows = ((DataTable)F<CustomGrid>(form, "grdReport").DataSource).Rows.Cast<DataRow>();
                Assert.Equal(100m, rows.Single(r => (string)r["MoeenCode"] == "1101")["SumBed"]);
                F<UIButton>(form, "uiButton5").PerformClick();
                var report = Application.OpenForms.OfType<ReportViewer.ReportWindow>().Last();
                Assert.Equal("1405/02/01", report.Parameters["vparam_todate"]);
                report.Close();
                form.Close();
            });
        }

        [Fact]
        public void StatmentValue_BlankRowOfReport1_IsNotSaved()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = (frmStatment)data.CreateForm("", "", "", 1300, false, null, 0, null, true, false);
                F<CustomGrid>(form, "gridStatment").selectRow("AccountCode", "11");
                StatmentTests.OnValues(form, d =>
                {
                    var t = (DataTable)F<StringGridEX>(d, "stgList").stringGrid.DataSource;
                    t.Rows.Add("2", "5000");
                    t.Rows.Add();
                    F<UIButton>(d, "btnSave").PerformClick();
                });
                Assert.Equal(1L, data.MiddleLayer.Scalar("select count(*) from Acc_StatmentValue where ItemKey = 'AccRep01'"));
                form.Close();
            });
        }
    }
}
