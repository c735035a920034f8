using System.Data;

namespace BaseOperationClass.Accounting
{
    /// <summary>Issue 11: the moeen accounts as the year-end form lists them (no place).</summary>
    public partial class AccAccount
    {
        public DataTable MoeenShow(int SessionId, TMethodInfo AMethodInfo)
        {
            return MoeenShow(SessionId, AMethodInfo, null);
        }
    }
}
