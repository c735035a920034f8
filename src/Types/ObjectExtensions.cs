using System;

namespace Types
{
    /// <summary>Conversions of cell values that may be DBNull or null.</summary>
    public static class ObjectExtensions
    {
        public static decimal ToDecimalDBNULL(this object AValue, decimal ADefault)
        {
            if (AValue == null || AValue == DBNull.Value || Convert.ToString(AValue) == "") return ADefault;
            return Convert.ToDecimal(AValue);
        }

        public static bool ToBoolDBNULL(this object AValue, bool ADefault)
        {
            return AValue == null || AValue == DBNull.Value ? ADefault : Convert.ToBoolean(AValue);
        }
    }

    /// <summary>The places whose rows a query shows (null: the session's place alone).</summary>
    public class PlaceInfo
    {
        public int[] PlaceIds;
    }

    /// <summary>The session's user, place and fiscal year, as the forms read them.</summary>
    public class SessionInformation
    {
        public int YearId, YearNum, PlaceId, UserId;
        public string YearDesc, YearStartDate, YearEndDate, PlaceDesc;
    }
}
