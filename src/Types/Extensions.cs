using System;

namespace Types
{
    /// <summary>Conversions the forms apply to values read from rows.</summary>
    public static class Extensions
    {
        /// <summary>The value as text; "" for null and DBNull.</summary>
        public static string ToStringDBNULL(this object AValue)
        {
            return AValue == null || AValue == DBNull.Value ? "" : AValue.ToString();
        }

        /// <summary>The value as an int; ADefault when it is empty or not a number.</summary>
        public static int ToInt(this object AValue, int ADefault)
        {
            int result;
            return AValue == null || AValue == DBNull.Value || !int.TryParse(AValue.ToString(), out result) ? ADefault : result;
        }
    }
}
