using System.Data;
using MHMiddle;

namespace BaseOperationClass.Common
{
    /// <summary>The fiscal years (Com_Year).</summary>
    public class ComYear : TBaseOperation, global::System.IDisposable
    {
        public readonly FieldInfo YearID, YearNum, YearDesc, YearStartDate, YearEndDate;

        public ComYear(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Com_Year")
        {
            YearID = NewField("YearId", "شناسه", 60, false);
            YearNum = NewField("YearNum", "سال", 60);
            YearDesc = NewField("YearDesc", "شرح", 150);
            YearStartDate = NewField("YearStartDate", "از تاریخ", 90);
            YearEndDate = NewField("YearEndDate", "تا تاریخ", 90);
        }

        /// <summary>The year's id, as the voucher form names it.</summary>
        public FieldInfo YearId { get { return YearID; } }

        /// <summary>The years with their start and end dates also as StartDate / EndDate.</summary>
        protected override string SelectSql
        {
            get { return "select y.*, y.YearStartDate as StartDate, y.YearEndDate as EndDate from Com_Year y"; }
        }

        /// <summary>The year's end date (the statements name it FinishDate).</summary>
        public FieldInfo FinishDate { get { return YearEndDate; } }

        /// <summary>
        /// The fiscal year that ended last before ADate (yyyy/mm/dd): its columns, with its id and
        /// description also under the hidden column names the statements form reads them by.
        /// </summary>
        public DataTable GetPreYearByDate(int SessionId, string ADate)
        {
            return FMiddleLayer.Select("select y.*, y.YearId as \"" + Types.Language.ibbE4NM5a1PvU340NP(61832) + "\", y.YearDesc as \""
                + Types.Language.ibbE4NM5a1PvU340NP(61848) + "\" from Com_Year y where y.YearEndDate < @p0 order by y.YearEndDate desc limit 1", ADate);
        }

        /// <summary>All the fiscal years, newest first.</summary>
        public DataTable MainShowSelect(int SessionId, TMethodInfo AMethodInfo)
        {
            return ShowFiltered(SelectSql, AMethodInfo, "YearEndDate desc");
        }

        public void Dispose()
        {
        }
    }
}
