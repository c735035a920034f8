using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace AccF
{
    /// <summary>The main window: its menu opens each registered form (Sys_Form) inside it.</summary>
    public class frmMain : Form
    {
        readonly DataApp.TData FData;

        public frmMain(DataApp.TData AData)
        {
            FData = AData;
            FData.MainForm = this;
            var info = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            Text = "حسابداری - " + info.YearDesc + " - " + info.PlaceDesc;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            Size = new System.Drawing.Size(1200, 850);
            var menu = new MenuStrip();
            var forms = new ToolStripMenuItem("فرم ها");
            foreach (DataRow r in FData.GetForms().Rows)
            {
                int formId = Convert.ToInt32(r["FormId"]);
                forms.DropDownItems.Add(Convert.ToString(r["Caption"]), null, (s, e) => OpenForm(formId, Convert.ToString(r["FormName"])));
            }
            menu.Items.Add(forms);
            MainMenuStrip = menu;
            Controls.Add(menu);
        }

        /// <summary>Opens a form; one that is opened for an account (its constructor takes one) asks for the account first.</summary>
        void OpenForm(int AFormId, string AFormName)
        {
            var type = typeof(frmMain).Assembly.GetType("AccF." + AFormName);
            int id = 0;
            if (type != null && type.GetConstructor(new[] { typeof(DataApp.TData) }) == null)
            {
                id = AskAccount();
                if (id == 0) return;
            }
            FData.CreateForm("", "", "", AFormId, false, null, id, null, true, false);
        }

        /// <summary>Lets the user pick a moeen account of the session's year; 0 when cancelled.</summary>
        int AskAccount()
        {
            var accounts = FData.MiddleLayer.Select("select AccountId, AccountCode || ' - ' || AccountDesc as Title from Acc_Account"
                + " where AccountLevel = 3 and YearId = @p0 order by AccountCode", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId);
            using (var dialog = new Form { Text = "انتخاب حساب", RightToLeft = RightToLeft.Yes, Width = 360, Height = 130, StartPosition = FormStartPosition.CenterParent })
            {
                var combo = new ComboBox { Name = "cmbAccount", DropDownStyle = ComboBoxStyle.DropDownList, DataSource = accounts, DisplayMember = "Title", ValueMember = "AccountId", Left = 10, Top = 10, Width = 320 };
                var ok = new Button { Text = "تایید", DialogResult = DialogResult.OK, Left = 10, Top = 45 };
                dialog.Controls.Add(combo);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                return dialog.ShowDialog(this) == DialogResult.OK && combo.SelectedValue != null ? Convert.ToInt32(combo.SelectedValue) : 0;
            }
        }
    }
}
