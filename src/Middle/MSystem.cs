using System.Globalization;

namespace Middle.System
{
    /// <summary>System services of the middle layer.</summary>
    public static class MSystem
    {
        /// <summary>Today's date on the server, in the Persian calendar (yyyy/MM/dd).</summary>
        public static string GetServerDate(int SessionId)
        {
            var pc = new PersianCalendar();
            var now = global::System.DateTime.Now;
            return pc.GetYear(now).ToString("0000") + "/" + pc.GetMonth(now).ToString("00") + "/" + pc.GetDayOfMonth(now).ToString("00");
        }
    }
}
