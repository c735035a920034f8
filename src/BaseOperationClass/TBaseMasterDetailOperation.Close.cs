using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass
{
    /// <summary>
    /// A save handed to a caller (a form that built the record, e.g. a closing voucher): the form prepares
    /// it, the caller's handler may change header values (Operations[0].ChangeInfo) and stores it with Commit.
    /// </summary>
    public abstract partial class TBaseMasterDetailOperation
    {
        /// <summary>One prepared save: the header values to change before it is stored.</summary>
        public class TOperationInfo
        {
            readonly TBaseMasterDetailOperation FOwner;
            internal readonly Dictionary<FieldInfo, object> Changes = new Dictionary<FieldInfo, object>();

            internal TOperationInfo(TBaseMasterDetailOperation AOwner)
            {
                FOwner = AOwner;
            }

            /// <summary>Sets the header field of the name to the value at Commit; false (with the message) when there is no such field.</summary>
            public bool ChangeInfo(string AName, object AValue, out string AMessage)
            {
                var field = FOwner.GetFieldInfos().FirstOrDefault(f => f.FieldName.Equals(AName, StringComparison.OrdinalIgnoreCase));
                if (field == null)
                {
                    AMessage = AName + " is not a field of " + FOwner.FTableName;
                    return false;
                }
                Changes[field] = AValue;
                AMessage = "";
                return true;
            }
        }

        readonly List<TOperationInfo> FOperations = new List<TOperationInfo>();
        long FPrepareSession;
        DataTable FPrepareDetail;

        /// <summary>The prepared saves (one: the record shown).</summary>
        public List<TOperationInfo> Operations { get { return FOperations; } }

        /// <summary>The key stored by the last Commit (0 when it failed), and its error.</summary>
        public int LastCommitId { get; private set; }
        public string LastCommitError { get; private set; }

        /// <summary>Prepares the save of the header and the rows for Commit.</summary>
        public void PrepareCommit(long SessionId, DataTable ADetail)
        {
            FOperations.Clear();
            FOperations.Add(new TOperationInfo(this));
            FPrepareSession = SessionId;
            FPrepareDetail = ADetail;
            LastCommitId = 0;
        }

        /// <summary>Stores the prepared record with the changed values (ConstKey.USER_ACCOUNT_ID stands for the session's user).</summary>
        public bool Commit()
        {
            string error = "";
            ReadHeaderControls();
            foreach (var change in FOperations.SelectMany(o => o.Changes))
                change.Key.Value = Equals(change.Value, Types.ConstKey.USER_ACCOUNT_ID)
                    ? FMiddleLayer.GetSessionInfo(FPrepareSession).UserId : change.Value;
            LastCommitId = DoSaveChange(FPrepareSession, FPrepareDetail, ref error);
            LastCommitError = error;
            return LastCommitId != 0;
        }

        /// <summary>The rows a caller hands to the form, in the form's row columns (as given unless a class maps them).</summary>
        public virtual DataTable ImportDetail(DataTable ATable)
        {
            return ATable;
        }
    }
}
