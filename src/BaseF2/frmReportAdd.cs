using System;
using System.Windows.Forms;
using DataApp;

namespace BaseF2
{
    /// <summary>Adds a report layout (its path) for a form and a report state (Sys_Report).</summary>
    public class frmReportAdd : Form
    {
        readonly TextBox txtPath = new TextBox { Dock = DockStyle.Top };
        readonly TextBox txtDesc = new TextBox { Dock = DockStyle.Top };

        public frmReportAdd(TData AData, string AReportPath, int AFormId, string AState, bool AIsSystem)
        {
            Text = "افزودن گزارش";
            RightToLeft = RightToLeft.Yes;
            Width = 400;
            Height = 150;
            txtPath.Text = AReportPath;
            var btnOk = new Button { Text = "تایید", Dock = DockStyle.Bottom };
            btnOk.Click += (s, e) =>
            {
                AData.MiddleLayer.Execute("insert into Sys_Report (FormId, State, ReportPath, ReportDesc, Params) values (@p0, @p1, @p2, @p3, @p4)",
                    AFormId, AState, txtPath.Text, txtDesc.Text, "placeids,vparam_type,vparam_level,vparam_fromdate,vparam_todate,vparam_date");
                Close();
            };
            Controls.Add(txtDesc);
            Controls.Add(txtPath);
            Controls.Add(btnOk);
        }
    }
}
