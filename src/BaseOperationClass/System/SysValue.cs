using System;
using System.Data;
using System.Globalization;
using MHMiddle;

namespace BaseOperationClass.System
{
    /// <summary>
    /// Values of the server (its date), and a list of values (field name and caption) that a form
    /// fills itself and shows in a search box.
    /// </summary>
    public class SysValue : TBaseOperation
    {
        public readonly FieldInfo FieldName, Caption;

        public SysValue(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Sys_Value")
        {
            FieldName = NewField("FieldName", "فیلد", 120);
            Caption = NewField("Caption", "عنوان", 200);
        }

        /// <summary>The rows the list shows.</summary>
        public DataTable MainTable
        {
            get { return DataTable; }
            set { DataTable = value; }
        }

        /// <summary>Today's date on the Shamsi calendar, as the vouchers hold dates (yyyy/MM/dd).</summary>
        public string GetServerDate(int SessionId)
        {
            var pc = new PersianCalendar();
            DateTime now = DateTime.Now;
            return string.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(now), pc.GetMonth(now), pc.GetDayOfMonth(now));
        }
    }
}
