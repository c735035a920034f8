using System.Collections.Generic;
using System.Data;
using BaseOperationClass;

namespace BaseF2
{
    /// <summary>Export mode: a record prepared by another form is saved through that form's handler (ExportSave).</summary>
    public partial class frmMasterDetail
    {
        public delegate bool OnExportSave(TBaseMasterDetailOperation Operation, List<TAccInfo> AccInfo);
        public delegate void OnAfterSuccessFullSave();

        /// <summary>Stores the prepared record (its rows are handed to it first); true when it was stored.</summary>
        public event OnExportSave ExportSave;

        /// <summary>Raised after a record has been saved.</summary>
        public event OnAfterSuccessFullSave AfterSuccessFullSave;

        /// <summary>The form the record belongs to (its FormId).</summary>
        public void SetFormId(int AFormId)
        {
            var operation = _operationclass ?? _ExportOperation;
            foreach (var f in operation.GetFieldInfos())
                if (f.FieldName == "FormId") f.Value = AFormId;
        }

        /// <summary>Saves the prepared record through ExportSave; its key, or 0 with AError.</summary>
        int ExportSaveChange(DataTable ADetail, ref string AError)
        {
            _operationclass.ReadHeaderControls();
            _operationclass.SetCommitDetail(FData.SessionId, ADetail);
            if (!ExportSave(_operationclass, FAccInfo))
            {
                AError = _operationclass.CommitError;
                return 0;
            }
            return _operationclass.CommitId;
        }

        /// <summary>The prepared header's values (without its key), which a new record in export mode starts with.</summary>
        DataRow ExportHeaderRow()
        {
            var table = new DataTable();
            var fields = _operationclass.GetFieldInfos();
            foreach (var f in fields)
                if (!table.Columns.Contains(f.GridFieldName)) table.Columns.Add(f.GridFieldName, typeof(object));
            var row = table.NewRow();
            foreach (var f in fields)
                if (f != _operationclass.KeyField && f.Value != null) row[f.GridFieldName] = f.Value;
            table.Rows.Add(row);
            return row;
        }

        /// <summary>Shows the handed rows before the form's load handler reads them.</summary>
        void BindExportDetail()
        {
            // The voucher form's export path disables the 17th entry of the rows menu (12 base entries, then its own);
            // the base entries are not written here, so empty places stand for them.
            while (menuStringGrid1.Items.Count < 17)
                menuStringGrid1.Items.Insert(0, new System.Windows.Forms.ToolStripMenuItem { Visible = false });
            BindDetail(NewDetailWithDefaults(_ExportOperation));
        }

        void RaiseAfterSuccessFullSave()
        {
            if (AfterSuccessFullSave != null) AfterSuccessFullSave();
        }
    }
}
