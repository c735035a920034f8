using MHMiddle;

namespace BaseOperationClass.Common
{
    /// <summary>Fiscal years (Com_Year), with their start and end dates as StartDate / EndDate.</summary>
    public class ComYear : TBaseOperation
    {
        public readonly FieldInfo YearId, YearNum, YearDesc;

        public ComYear(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Com_Year")
        {
            YearId = NewField("YearId", "", 50, false);
            YearNum = NewField("YearNum", "سال", 60);
            YearDesc = NewField("YearDesc", "شرح سال", 150);
        }

        protected override string SelectSql
        {
            get { return "select y.*, y.YearStartDate as StartDate, y.YearEndDate as EndDate from Com_Year y"; }
        }
    }
}
