using System.Data;
using Types;

namespace BaseOperationClass
{
    /// <summary>The lists of the transfer of other systems' documents into accounting.</summary>
    public abstract partial class TBaseOperation
    {
        /// <summary>
        /// With ASourceDb: the documents of this record's system in that database that no voucher is made from yet;
        /// else the vouchers made from the documents of AExtraDb. A record with no documents of its own lists nothing (null).
        /// </summary>
        public virtual DataTable MainShow_ForTransferVouchers(long SessionId, TMethodInfo AMethodInfo, string ASourceDb, int AShowMode,
            PlaceInfo APlaceInfo, int AUserId, int? APlaceId, string AExtraDb, bool AInpTransfer)
        {
            return null;
        }

        /// <summary>Lets go of the last rows.</summary>
        public void Dispose()
        {
            DataTable = null;
        }
    }

    public abstract partial class TBaseMasterDetailOperation
    {
        /// <summary>The transfer lists of a record with rows: as MainShow_ForTransferVouchers, by the header.</summary>
        public virtual DataTable MainShowForTransferVouchers(long SessionId, TMethodInfo AMethodInfo, string ASourceDb, string AExtraDb,
            int AShowMode, PlaceInfo APlaceInfo, int AKind, string AExtraWhere, int AUserId, int? APlaceId, bool AInpTransfer)
        {
            return MainShow_ForTransferVouchers(SessionId, AMethodInfo, ASourceDb, AShowMode, APlaceInfo, AUserId, APlaceId, AExtraDb, AInpTransfer);
        }
    }
}
