using System.Data;

namespace BaseOperationClass.Accounting
{
    /// <summary>The account descriptions as the voucher rows store and pick them.</summary>
    public partial class AccAccountDesc
    {
        FieldInfo FPlaceID;

        /// <summary>The place the description was written in.</summary>
        public FieldInfo PlaceID { get { return FPlaceID ?? (FPlaceID = NewField("PlaceID", "", 60, false)); } }

        /// <summary>Stores the fields as a new description; returns its id.</summary>
        public int MainInsert(int SessionId)
        {
            return Insert();
        }

        /// <summary>The descriptions of the account.</summary>
        public DataTable ShowAccountDesc(int SessionId, TMethodInfo AMethodInfo, int AAccountId)
        {
            var mi = AMethodInfo ?? new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters("AccountId", AAccountId, Types.FilterInfo.eOperationType.Equal);
            return ShowFiltered(SelectSql, mi, "AccountDescId");
        }
    }
}
