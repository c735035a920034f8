using System;

namespace BaseF2
{
    /// <summary>A record class made by its name (the rows that refer to a voucher name their class).</summary>
    public partial class frmBase
    {
        /// <summary>A new instance of the named record class over the session's middle layer; null when there is no such class.</summary>
        protected object CreateClass(string AClassName, string AOperationName, object AArgs)
        {
            Type type = typeof(frmBase).Assembly.GetType(AClassName);
            return type == null ? null : Activator.CreateInstance(type, FData.MiddleLayer);
        }
    }
}
