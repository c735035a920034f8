using System;
using System.Linq;

namespace Types
{
    /// <summary>Small conversions the forms call on values that may be DBNull or null.</summary>
    public static class ObjectExtensions
    {
        /// <summary>The value as an int; 0 (or ADefault) for null, DBNull or text that is not a number.</summary>
        public static int ToInt(this object AValue, int ADefault = 0)
        {
            if (AValue == null || AValue == DBNull.Value) return ADefault;
            int result;
            return int.TryParse(Convert.ToString(AValue), out result) ? result : ADefault;
        }

        /// <summary>True when the value is one of the given ones.</summary>
        public static bool ExistIN<T>(this T AValue, params T[] AValues)
        {
            return AValues.Contains(AValue);
        }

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
        /// <summary>The form whose lists the search boxes fill (the voucher form, 202).</summary>
        public int FormId;
    }
}
