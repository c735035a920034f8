using System.Data;
using System.Linq;

namespace BaseOperationClass.Accounting
{
    /// <summary>The moeen accounts as the closing forms pick them (with the dimension columns a closing row copies).</summary>
    public partial class AccAccount
    {
        /// <summary>The filter name of the account's id.</summary>
        public string Moein_Kol_ID { get { return AccountId.FieldName; } }

        string CloseSql
        {
            get { return "select m.*" + string.Concat(AccVoucher.DimensionColumns.Select(c => ", null as " + c)) + " from (" + MoeenSql + ") m"; }
        }

        /// <summary>The moeen accounts of the session's year.</summary>
        public DataTable MoeenShow(int SessionId, TMethodInfo AMethodInfo)
        {
            return ShowFiltered(CloseSql, AMethodInfo, "AccountFullCode");
        }

        /// <summary>The moeen accounts under the method's filters (e.g. one by its id).</summary>
        public DataTable MainShowSelect(int SessionId, TMethodInfo AMethodInfo)
        {
            return ShowFiltered(CloseSql, AMethodInfo, "AccountFullCode");
        }
    }
}
