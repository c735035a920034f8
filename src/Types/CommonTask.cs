using System;
using System.Diagnostics;

namespace Types
{
    /// <summary>Small helpers the forms share.</summary>
    public static class CommonTask
    {
        /// <summary>The name of the calling method, to head an error message.</summary>
        public static string GetCurrentMethodName()
        {
            var method = new StackFrame(1).GetMethod();
            return method == null ? "" : method.Name + ": ";
        }
    }

    public static class BoolExtensions
    {
        /// <summary>The value as a bool; null for null and DBNull.</summary>
        public static bool? ToBoolDBNULL(this object AValue)
        {
            if (AValue == null || AValue == DBNull.Value) return null;
            return Convert.ToBoolean(AValue);
        }
    }
}
