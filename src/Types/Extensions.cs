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
    }
}
