using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass
{
    /// <summary>
    /// A record prepared by another form (export mode): the voucher form hands it the rows to store
    /// (SetCommitDetail: the first of its Operations), the preparing form's save handler changes what it needs (ChangeInfo) and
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

        /// <summary>The rows (and session) the next Commit stores.</summary>
        public void SetCommitDetail(long SessionId, DataTable ADetail)
        {
            FCommitSessionId = SessionId;
            FCommitDetail = ADetail;
            Operations.Clear();
            Operations.Add(new TOperation { Record = this });
        }

        /// <summary>Sets a header field; the key ConstKey.USER_ACCOUNT_ID stands for the user of the session handed to SetCommitDetail.</summary>
        public override bool ChangeInfo(string AFieldName, object AValue, out string AResult)
        {
            if (Types.ConstKey.USER_ACCOUNT_ID.Equals(AValue)) AValue = FMiddleLayer.GetSessionInfo(FCommitSessionId).UserId;
            return base.ChangeInfo(AFieldName, AValue, out AResult);
        }

        /// <summary>Stores the header and the rows handed by SetCommitDetail (a final save); false with CommitError on failure.</summary>
        public virtual bool Commit()
        {
            string error = "";
            CommitId = DoSaveChange(FCommitSessionId, FCommitDetail, ref error);
            CommitError = error;
            return CommitId != 0;
        }

        /// <summary>The rows a caller hands to the form, in the form's row columns (as given unless a class maps them).</summary>
        public virtual DataTable ImportDetail(DataTable ATable)
        {
            return ATable;
        }
    }
}
