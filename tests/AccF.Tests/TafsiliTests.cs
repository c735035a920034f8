using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace AccF.Tests
{
    /// <summary>Detail-account types (frmTafsiliType) and detail accounts (frmTafsili).</summary>
    public class TafsiliTests
    {
        static T F<T>(object form, string name) { return TestData.Field<T>(form, name); }

        static void Click(object form, string name) { F<UICommand>(form, name).PerformClick(); }

        [Fact]
        public void TafsiliType_DefineEditDelete()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = (frmTafsiliType)data.CreateForm("", "", "", 300, false, null, 0, null, true, false);
                Ui.Pump();
                Click(form, "cmdNew");
                F<CustomControls.CustomEdit>(form, "txtTafsiliDesc").Text = "مراکز";
                F<CustomControls.CustomEdit>(form, "txtStart").Text = "3001";
                F<CustomControls.CustomCheckBox>(form, "chkAuto").Checked = true;
                Click(form, "cmdSave");
                var row = data.MiddleLayer.Select("select * from Acc_TafsiliType where TafsiliTypeDesc = 'مراکز'").Rows[0];
                Assert.Equal("3001", row["Startnumber"]);
                Assert.Equal(1, Convert.ToInt32(row["Autonumber"]));

                var grid = F<CustomControls.CustomGrid>(form, "MainGrid");
                grid.gridMain.MoveTo(2);
                F<CustomControls.CustomEdit>(form, "txtTafsiliDesc").Text = "مراکز هزینه";
                F<CustomControls.CustomRadioButton>(form, "rbKind2").Checked = true;
                Click(form, "cmdSave");
                Assert.Equal(2, Convert.ToInt32(data.MiddleLayer.Scalar("select TafsiliKindId from Acc_TafsiliType where TafsiliTypeDesc = 'مراکز هزینه'")));

                grid.gridMain.MoveTo(2);
                Click(form, "cmdDelete");
                Assert.Equal(2L, data.MiddleLayer.Scalar("select count(*) from Acc_TafsiliType"));
                form.Close();
            });
        }

        static DataTable Rows(object form, string grid) { return (DataTable)F<CustomControls.CustomGrid>(form, grid).DataSource; }

        /// <summary>Picks the row at AIndex in the search window that the next action opens.</summary>
        internal static void PickInSearchWindow(int AIndex)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var search = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name.StartsWith("frmSearch_"));
                if (search == null) return;
                timer.Stop();
                ((CustomControls.CustomGrid)search.Controls.Find("gridSearch", true)[0]).gridMain.MoveTo(AIndex);
                search.DialogResult = DialogResult.OK;
            };
            timer.Start();
        }

        [Fact]
        public void Tafsili_AddEditDeactivateDelete_OfTheChosenType()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = (frmTafsili)data.CreateForm("", "", "", 301, false, null, 0, null, true, false);
                Ui.Pump();
                F<CustomControls.CustomGrid>(form, "TafsiliTypeGrid").gridMain.MoveTo(1);
                foreach (var desc in new[] { "الف", "ب" })
                {
                    Click(form, "cmdNew");
                    F<CustomControls.CustomEdit>(form, "TXT_TafsiliDesc").Text = desc;
                    Click(form, "cmdSave");
                }
                var saved = data.MiddleLayer.Select("select TafsiliCode, TafsiliDesc, TafsiliTypeId, FieldId from Acc_Tafsili order by TafsiliId");
                Assert.Equal(new[] { "2001", "2002" }, saved.Rows.Cast<DataRow>().Select(r => (string)r["TafsiliCode"]));
                Assert.All(saved.Rows.Cast<DataRow>(), r => { Assert.Equal(2, Convert.ToInt32(r["TafsiliTypeId"])); Assert.Equal(DBNull.Value, r["FieldId"]); });
                Assert.Equal(2, Rows(form, "MainGrid").Rows.Count);

                F<CustomControls.CustomGrid>(form, "MainGrid").gridMain.MoveTo(0);
                F<CustomControls.CustomCheckBox>(form, "CHK_InActive").Checked = true;
                F<CustomControls.CustomEdit>(form, "TXT_Info1").Text = "بسته شد";
                Click(form, "cmdSave");
                Assert.Equal(1L, data.MiddleLayer.Scalar("select count(*) from Acc_Tafsili where InActive = 1 and Info1 = 'بسته شد' and TafsiliCode = '2001'"));

                F<CustomControls.CustomGrid>(form, "MainGrid").gridMain.MoveTo(1);
                Click(form, "cmdDelete");
                Assert.Equal(1L, data.MiddleLayer.Scalar("select count(*) from Acc_Tafsili"));
                form.Close();
            });
        }

        [Fact]
        public void Tafsili_InActiveFiltersAndAllTypes()
        {
            var data = TestData.Create();
            data.MiddleLayer.Execute("insert into Acc_Tafsili (TafsiliCode, TafsiliDesc, InActive, TafsiliTypeId) values ('2001', 'a', 0, 2), ('2002', 'b', 1, 2), ('1001', 'c', 0, 1)");
            Ui.Run(() =>
            {
                var form = (frmTafsili)data.CreateForm("", "", "", 301, false, null, 0, null, true, false);
                Ui.Pump();
                F<CustomControls.CustomGrid>(form, "TafsiliTypeGrid").gridMain.MoveTo(1);
                Func<string[]> codes = () => Rows(form, "MainGrid").Rows.Cast<DataRow>().Select(r => (string)r["TafsiliCode"]).ToArray();
                Assert.Equal(new[] { "2001", "2002" }, codes());
                F<CustomControls.CustomCheckBox>(form, "CHK_InActiveFull").Checked = false;
                Assert.Equal(new[] { "2001" }, codes());
                F<CustomControls.CustomCheckBox>(form, "CHK_InActiveNone").Checked = false;
                Assert.Empty(codes());
                F<CustomControls.CustomCheckBox>(form, "CHK_InActiveFull").Checked = true;
                Assert.Equal(new[] { "2002" }, codes());
                F<CustomControls.CustomCheckBox>(form, "CHK_InActiveNone").Checked = true;
                F<CustomControls.CustomCheckBox>(form, "CHK_ShowTafsiliType").Checked = true;
                Assert.Equal(new[] { "1001", "2001", "2002" }, codes());
                form.Close();
            });
        }

        [Fact]
        public void Tafsili_LinkedType_PicksThePersonThroughTheSearch()
        {
            var data = TestData.Create();
            data.MiddleLayer.Execute("update Acc_TafsiliType set ReferTable = 'fin.baseacccollectedhead', FieldName = 'BankAccountID' where TafsiliTypeId = 2");
            data.MiddleLayer.Execute("insert into fin_baseacccollectedhead values (7, 'ملی', 'مرکزی', '0101', 'جاری', 'یک')");
            data.MiddleLayer.Execute("insert into Acc_TafsiliType (TafsiliTypeId, TafsiliTypeDesc, ReferTable, FieldName) values (3, 'پروژه', 'com.baseproject', 'ProjectId')");
            data.MiddleLayer.Execute("insert into com_baseproject (ProjectId, ProjectCode, ProjectDesc) values (5, 'P5', 'پل')");
            Ui.Run(() =>
            {
                var form = (frmTafsili)data.CreateForm("", "", "", 301, false, null, 0, null, true, false);
                Ui.Pump();
                F<CustomControls.CustomGrid>(form, "TafsiliTypeGrid").gridMain.MoveTo(0);
                Assert.True(F<CustomControls.CustomEdit>(form, "TXT_TafsiliDesc").ReadOnly);
                PickInSearchWindow(1);
                F<Janus.Windows.EditControls.UIButton>(form, "btn_Find_Person").PerformClick();
                Click(form, "cmdSave");
                var row = data.MiddleLayer.Select("select * from Acc_Tafsili").Rows[0];
                Assert.Equal("مریم احمدی -", row["TafsiliDesc"]);
                Assert.Equal(2, Convert.ToInt32(row["FieldId"]));
                Assert.Equal("1001", row["TafsiliCode"]);

                // The bank account type, chosen after the person type, lists the bank accounts.
                F<CustomControls.CustomGrid>(form, "TafsiliTypeGrid").gridMain.MoveTo(1);
                PickInSearchWindow(0);
                F<Janus.Windows.EditControls.UIButton>(form, "btn_Find_Person").PerformClick();
                Click(form, "cmdSave");
                Assert.Equal(7, Convert.ToInt32(data.MiddleLayer.Scalar("select FieldId from Acc_Tafsili where TafsiliTypeId = 2")));

                // The project type lists the projects.
                F<CustomControls.CustomGrid>(form, "TafsiliTypeGrid").gridMain.MoveTo(2);
                PickInSearchWindow(0);
                F<Janus.Windows.EditControls.UIButton>(form, "btn_Find_Person").PerformClick();
                Click(form, "cmdSave");
                Assert.Equal(5, Convert.ToInt32(data.MiddleLayer.Scalar("select FieldId from Acc_Tafsili where TafsiliTypeId = 3")));
                form.Close();
            });
        }

        [Fact]
        public void Tafsili_CompactForm_HidesTypesAndListAndOpensTheSearch()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                var form = new frmTafsili(data, true);
                PickInSearchWindow(0);
                form.Show();
                Ui.Pump();
                Assert.True(F<Janus.Windows.UI.Dock.UIPanel>(form, "pnlHirerchi").Closed);
                Assert.True(F<Janus.Windows.UI.Dock.UIPanel>(form, "pnlJanusBaseGrid").Closed);
                Assert.Equal("علی رضایی -", F<CustomControls.CustomEdit>(form, "TXT_TafsiliDesc").Text);
                form.Close();
            });
        }
    }
}
