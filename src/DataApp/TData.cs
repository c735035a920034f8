using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MHMiddle;

namespace DataApp
{
    /// <summary>
    /// The application's data: the middle layer on the database, the session of the logged-in
    /// user, and the opening of forms by FormId.
    /// </summary>
    public partial class TData
    {
        #region Fields

        public readonly TMiddleLayer MiddleLayer;
        public readonly int SessionId;

        /// <summary>The window the forms open inside (the main window), when there is one.</summary>
        public Form MainForm;


        /// <summary>The info of the form that works with the data now (the print form reads its FormId).</summary>
        readonly BaseF2.FormInfo FFormInfo = new BaseF2.FormInfo();

        public BaseF2.FormInfo GetFormInfo()
        {
            return FFormInfo;
        }

        /// <summary>The folder of the exe, ending with a slash.</summary>
        public string ExePath_EndedWithSlash
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar; }
        }

        /// <summary>The program's settings (accounting: currency, shown descriptions).</summary>
        public readonly TSysSetting SysSetting = new TSysSetting();

        /// <summary>Ids handed from a list to the form it opens (column ID).</summary>
        public DataTable SelectedIds
        {
            get { var dt = new DataTable(); dt.Columns.Add("ID", typeof(int)); return dt; }
        }

        /// <summary>The code shown in a level that the row's account does not use.</summary>
        public string _MoeenUndefinedCode = "--";

        #endregion

        #region Ctor

        /// <summary>Opens the database (creating it from the schema on first run) and logs the seeded user in to the fiscal year AYear (its number; the newest when empty).</summary>
        public TData(string ADataBasePath, string AYear = null)
        {
            string exeDir = AppDomain.CurrentDomain.BaseDirectory;
            MiddleLayer = new TMiddleLayer(ADataBasePath, Path.Combine(exeDir, "db", "schema.sql"));
            var user = MiddleLayer.Select("select UserId from Com_User order by UserId limit 1").Rows[0];
            var place = MiddleLayer.Select("select PlaceId from Com_Place order by PlaceId limit 1").Rows[0];
            var year = MiddleLayer.Select("select YearId from Com_Year where ifnull(@p0, '') = '' or YearNum = @p0 order by YearNum desc limit 1", AYear).Rows[0];
            SessionId = MiddleLayer.Login(Convert.ToInt32(user[0]), Convert.ToInt32(place[0]), Convert.ToInt32(year[0]));
        }

        #endregion

        /// <summary>How many account levels the company uses: group, col, moeen and its detail levels (up to 7).</summary>
        public int PlaceCount
        {
            get { return Math.Min(7, 3 + Convert.ToInt32(MiddleLayer.Scalar("select ifnull(max(TafsiliLevel), 1) from Acc_AccountTafsiliType"))); }
        }

        #region Forms

        /// <summary>The forms registered by FormId (Sys_Form).</summary>
        public DataTable GetForms()
        {
            return MiddleLayer.Select("select FormId, FormName, Caption from Sys_Form order by MenuOrder, FormId");
        }

        /// <summary>
        /// Opens the form registered under AFormId: with the record id AId when it is given and the form
        /// takes one, else with the data alone. Returns the form, or null when no such form is built in.
        /// </summary>
        public Form CreateForm(string AMenuName, string ACaption, string AParams, int AFormId, bool AModal, object AOwner,
            int AId, object ATag, bool AShow, bool AMaximize, object AExtra = null)
        {
            var rows = MiddleLayer.Select("select FormName from Sys_Form where FormId = @p0", AFormId).Rows;
            Type type = rows.Count == 0 ? null : typeof(TData).Assembly.GetType("AccF." + rows[0]["FormName"]);
            if (type == null)
            {
                MiddleLayer.MessageCenter.ShowMessageError("فرم " + AFormId + " در برنامه نیست");
                return null;
            }
            var withId = type.GetConstructor(new[] { typeof(TData), typeof(int) });
            var form = (Form)(withId != null && AId != 0 ? withId.Invoke(new object[] { this, AId })
                : Activator.CreateInstance(type, this));
            if (form is BaseF2.frmBase frm)
                frm.FFormInfo.FormId = AFormId;
            // A form that closed itself while it was made (e.g. a closing form whose voucher check failed) is not shown.
            if (AShow && !form.IsDisposed)
            {
                if (AModal)
                    form.ShowDialog();
                else
                {
                    SetParentForm(form.Handle.ToInt32());
                    form.Show();
                }
            }
            return form;
        }

        /// <summary>Makes the form of the handle a child of the main window.</summary>
        public void SetParentForm(int AHandle)
        {
            var form = Control.FromHandle(new IntPtr(AHandle)) as Form;
            if (form != null && MainForm != null && MainForm.IsMdiContainer && form != MainForm)
                form.MdiParent = MainForm;
        }

        #endregion
    }
}
