using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass
{
    /// <summary>
    /// A record prepared by another form (export mode): the voucher form hands it the rows to store
    /// (SetCommitDetail), the preparing form's save handler changes what it needs (Operations, ChangeInfo) and
    /// stores it (Commit).
    /// </summary>
    public abstract partial class TBaseMasterDetailOperation
    {
        long FCommitSessionId;
        DataTable FCommitDetail;

        /// <summary>The key of the record the last Commit stored (0 when it failed).</summary>
        public int CommitId { get; private set; }

        /// <summary>Why the last Commit failed.</summary>
        public string CommitError = "";

        /// <summary>The operations a commit stores: this record.</summary>
        public List<TBaseMasterDetailOperation> Operations
        {
            get { return new List<TBaseMasterDetailOperation> { this }; }
        }

        /// <summary>The rows (and session) the next Commit stores.</summary>
        public void SetCommitDetail(long SessionId, DataTable ADetail)
        {
            FCommitSessionId = SessionId;
            FCommitDetail = ADetail;
        }

        /// <summary>Sets the header field named AFieldName; a name that is no field of the record changes nothing.</summary>
        public bool ChangeInfo(string AFieldName, object AValue, out string AResult)
        {
            AResult = "";
            foreach (var f in FFields)
                if (f.FieldName == AFieldName)
                {
                    f.Value = AValue;
                    return true;
                }
            return false;
        }

        /// <summary>Stores the header and the rows handed by SetCommitDetail (a final save); false with CommitError on failure.</summary>
        public bool Commit()
        {
            string error = "";
            CommitId = DoSaveChange(FCommitSessionId, FCommitDetail, ref error);
            CommitError = error;
            return CommitId != 0;
        }
    }
}
