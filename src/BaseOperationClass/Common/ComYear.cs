using MHMiddle;

namespace BaseOperationClass.Common
{
    /// <summary>The fiscal years (Com_Year).</summary>
    public class ComYear : TBaseOperation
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
    }
}
