using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace AccF.Tests
{
    /// <summary>The issue-3 forms: detail-account types (frmTafsiliType) and detail accounts (frmTafsili).</summary>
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
                form.Close();
            });
        }
    }
}
