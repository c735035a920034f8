using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseOperationClass;

namespace BaseF2
{
    /// <summary>
    /// Export mode (a record built by another form, e.g. a closing voucher): the save goes through the
    /// caller's ExportSave handler, which stores it (Commit); AfterSuccessFullSave tells the caller.
    /// </summary>
    public partial class frmMasterDetail
    {
        public delegate bool OnExportSave(TBaseMasterDetailOperation MDO, List<TAccInfo> AditionalInfo);
        public delegate void OnAfterSuccessFullSave();

        public event OnExportSave ExportSave;
        public event OnAfterSuccessFullSave AfterSuccessFullSave;

        /// <summary>The form that the record's FormId names (the one that opens it again).</summary>
        public void SetFormId(int AFormId)
        {
            var field = (_ExportOperation ?? _operationclass)?.GetFieldInfos().FirstOrDefault(f => f.FieldName == "FormId");
            if (field != null) field.Value = AFormId;
        }

        /// <summary>Hands the prepared save to ExportSave; the stored key, or 0 with AError.</summary>
        int ExportCommit(DataTable ADetail, ref string AError)
        {
            _operationclass.PrepareCommit(FData.SessionId, ADetail);
            if (!ExportSave(_operationclass, FAccInfo))
            {
                AError = _operationclass.LastCommitError;
                return 0;
            }
            if (AfterSuccessFullSave != null) AfterSuccessFullSave();
            return _operationclass.LastCommitId;
        }
    }
}
