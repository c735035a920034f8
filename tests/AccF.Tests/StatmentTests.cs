using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AccF.Tests
{
    /// <summary>The financial statements and the values given to their reports.</summary>
    public class StatmentTests
    {
        static void Voucher(DataApp.TData data, int id, int yearId, params object[] lines)
        {
            data.MiddleLayer.Execute("insert into Acc_Voucher (Acc_VoucherID, VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, VoucherStat) values (@p0, @p0, '1405/02/01', @p1, 1, 1, 2)", id, yearId);
            for (int i = 0; i < lines.Length; i += 3)
                data.MiddleLayer.Execute("insert into Acc_VoucherDetail (Acc_VoucherID, RowNum, AccountID, Bed, Bes) values (@p0, @p1, @p2, @p3, @p4)",
                    id, i / 3 + 1, lines[i], lines[i + 1], lines[i + 2]);
        }

        /// <summary>Types AText into the cell of the current row's AColumn, as the user does.</summary>
        static void Type(CustomControls.CustomGrid grid, int ARow, string AColumn, string AText)
        {
            var view = grid.gridMain.Controls.OfType<DataGridView>().First();
            var column = view.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == AColumn);
            view.CurrentCell = view.Rows[ARow].Cells[column.Index];
            view.BeginEdit(true);
            view.EditingControl.Text = AText;
            view.EndEdit();
            Ui.Pump();
        }

        [Fact]
        public void Statment_LinesFromBothYears_PageEditSaved_RunHandsLinesToReport()
        {
            var data = TestData.Create();
            Voucher(data, 1, 2, 3, 1000m, 0m, 11, 0m, 1000m, 5, 300m, 0m, 14, 0m, 300m); // 1405
            Voucher(data, 2, 1, 4, 700m, 0m, 11, 0m, 700m);                             // 1404
            Ui.Run(() =>
            {
                var form = (frmStatment)data.CreateForm("", "", "", 1300, false, null, 0, null, true, false);
                var grid = TestData.Field<CustomControls.CustomGrid>(form, "gridStatment");
                var lines = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().ToDictionary(r => (string)r["AccountCode"]);
                Assert.Equal(new[] { 1300m, 700m }, new[] { "CurYearAmount", "PreYearAmount" }.Select(c => Convert.ToDecimal(lines["11"][c])));
                Assert.Equal(new[] { 1000m, 700m }, new[] { "CurYearAmount", "PreYearAmount" }.Select(c => Convert.ToDecimal(lines["31"][c])));
                Assert.Equal(300m, Convert.ToDecimal(lines["41"]["CurYearAmount"]));
                Assert.Equal(1L, Convert.ToInt64(TestData.Field<CustomControls.SearchBox>(form, "sbPreYear").KeyValue));

                Type(grid, 0, "PageNum", "x");    // a page number takes numbers only
                Type(grid, 0, "PageNum", "3");    // page 1 -> 3: the later pages move by 2
                Assert.Equal(3, Convert.ToInt32(data.MiddleLayer.Scalar("select PageNum from Acc_StatmentDetail where StatmentDetailID = 1")));
                Assert.Equal(4, Convert.ToInt32(lines["41"]["PageNum"]));

                grid.selectRow("AccountCode", "1101");  // report 0: the form's lines
                TestData.Field<Janus.Windows.UI.CommandBars.UICommand>(form, "cmdRun").PerformClick();
                var report = Application.OpenForms.OfType<ReportViewer.ReportWindow>().Last();
                Assert.Equal(7, report.Rows.Rows.Count);
                Assert.Empty(data.MiddleLayer.MessageCenter.Shown);
                report.Close();
                form.Close();
            });
        }
        /// <summary>Opens the values of the current line's report from the statements form and runs AAct on the dialog.</summary>
        internal static void OnValues(frmStatment form, Action<frmStatmentValue> AAct)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<frmStatmentValue>().FirstOrDefault();
                if (dialog == null || !dialog.Visible) return;
                timer.Stop();
                AAct(dialog);
            };
            timer.Start();
            TestData.Field<Janus.Windows.UI.CommandBars.UICommand>(form, "cmdViewLayOutRpt").PerformClick();
        }

        [Fact]
        public void StatmentValue_Report1And8ValuesSaved_ComeBack()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = (frmStatment)data.CreateForm("", "", "", 1300, false, null, 0, null, true, false);
                var grid = TestData.Field<CustomControls.CustomGrid>(form, "gridStatment");
                grid.selectRow("AccountCode", "11");   // report 1
                OnValues(form, d =>
                {
                    Assert.False(TestData.Field<Janus.Windows.UI.Tab.UITabPage>(d, "tpRep08").TabVisible);
                    TestData.Field<CustomControls.CustomMaskEdit>(d, "Text_Name01").Text = "مدیر";
                    var t = (DataTable)TestData.Field<CustomControls.StringGridEX>(d, "stgList").stringGrid.DataSource;
                    t.Rows.Add("2", "5000");
                    TestData.Field<Janus.Windows.EditControls.UIButton>(d, "btnSave").PerformClick();
                });
                grid.selectRow("AccountCode", "1103");  // report 8
                OnValues(form, d =>
                {
                    Assert.False(TestData.Field<Janus.Windows.UI.Tab.UITabPage>(d, "tpRep01").TabVisible);
                    ((DataTable)TestData.Field<CustomControls.StringGridEX>(d, "stgList8").stringGrid.DataSource).Rows.Add("عنوان", "فرعی", "Status2");
                    TestData.Field<Janus.Windows.EditControls.UIButton>(d, "btnSave").PerformClick();
                });
                Assert.Equal(3L, data.MiddleLayer.Scalar("select count(*) from Acc_StatmentValue"));

                grid.selectRow("AccountCode", "11");
                OnValues(form, d =>
                {
                    Assert.Equal("مدیر", TestData.Field<CustomControls.CustomMaskEdit>(d, "Text_Name01").Text);
                    var t = (DataTable)TestData.Field<CustomControls.StringGridEX>(d, "stgList").stringGrid.DataSource;
                    Assert.Equal(new[] { "2:5000" }, t.Rows.Cast<DataRow>().Select(r => r["Col1"] + ":" + r["Col2"]));
                    d.Close();
                });
                grid.selectRow("AccountCode", "1103");
                OnValues(form, d =>
                {
                    var t = (DataTable)TestData.Field<CustomControls.StringGridEX>(d, "stgList8").stringGrid.DataSource;
                    Assert.Equal(new[] { "عنوان|فرعی|Status2" }, t.Rows.Cast<DataRow>().Select(r => r["Col1"] + "|" + r["Col2"] + "|" + r["Col3"]));
                    d.Close();
                });
                Assert.Empty(data.MiddleLayer.MessageCenter.Shown);
                form.Close();
            });
        }
    }
}
