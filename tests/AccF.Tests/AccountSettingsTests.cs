using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace AccF.Tests
{
    /// <summary>The issue-4 forms: account detail-types, the account's receive/pay way, report elements.</summary>
    public class AccountSettingsTests
    {
        [Fact]
        public void Smoke_OpenAll()
        {
            var data = TestData.Create();
            Ui.Run(() =>
            {
                foreach (var id in new[] { 400, 402 })
                {
                    var f = data.CreateForm("", "", "", id, false, null, 0, null, true, false);
                    Ui.Pump();
                    f.Close();
                }
                var rp = data.CreateForm("", "", "", 401, false, null, 3, null, true, false);
                Ui.Pump();
                rp.Close();
            });
            Assert.Empty(data.MiddleLayer.MessageCenter.Shown);
        }
    }
}
