using System;
using System.Globalization;
using MHMiddle;

namespace BaseOperationClass.System
{
    /// <summary>Values of the server: its date.</summary>
    public class SysValue
    {
        readonly TMiddleLayer FMiddleLayer;

        public SysValue(TMiddleLayer AMiddleLayer)
        {
            FMiddleLayer = AMiddleLayer;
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
