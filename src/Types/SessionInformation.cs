namespace Types
{
    /// <summary>The session's user, place and fiscal year, as the forms read them.</summary>
    public class SessionInformation
    {
        public int YearId, YearNum, PlaceId, UserId;
        public string YearDesc, YearStartDate, YearEndDate, PlaceDesc;

        public static implicit operator SessionInformation(MHMiddle.TSessionInfo AInfo)
        {
            return new SessionInformation
            {
                YearId = AInfo.YearId, YearNum = AInfo.YearNum, PlaceId = AInfo.PlaceId, UserId = AInfo.UserId,
                YearDesc = AInfo.YearDesc, YearStartDate = AInfo.YearStartDate, YearEndDate = AInfo.YearEndDate, PlaceDesc = AInfo.PlaceDesc
            };
        }
    }
}
