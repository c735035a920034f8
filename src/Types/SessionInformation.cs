namespace Types
{
    /// <summary>The session as the forms read it: user, place and fiscal year (from TMiddleLayer.GetSessionInfo).</summary>
    public class SessionInformation
    {
        public int YearId, YearNum, PlaceId, UserId;
        public string YearDesc, YearStartDate, YearEndDate, PlaceDesc, DBName, ServerName;
        public eUserType UserType;

        public static implicit operator SessionInformation(MHMiddle.TSessionInfo AInfo)
        {
            return AInfo == null ? null : new SessionInformation
            {
                YearId = AInfo.YearId, YearNum = AInfo.YearNum, PlaceId = AInfo.PlaceId, UserId = AInfo.UserId, YearDesc = AInfo.YearDesc,
                YearStartDate = AInfo.YearStartDate, YearEndDate = AInfo.YearEndDate, PlaceDesc = AInfo.PlaceDesc, DBName = AInfo.DBName,
                ServerName = AInfo.ServerName, UserType = AInfo.UserType,
            };
        }
    }
}
