using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MHMiddle;

namespace BaseOperationClass
{
    /// <summary>
    /// The base of the record classes: its FieldInfos map to the columns of one table and bind to
    /// the form's controls; it selects, filters, inserts, updates and deletes that table's rows.
    /// </summary>
    public abstract partial class TBaseOperation
    {
        #region Types

        /// <summary>One column of the record: its name in the table and in result grids, caption and value.</summary>
        public class FieldInfo
        {
            public string FieldName;
            public string GridFieldName;
            public string Caption;
            public int Width;
            public bool Visible;
            public object Value;
            public Control Control;
            /// <summary>The column's place in a report grid (set by the report forms; -1: after the placed ones).</summary>
            public int DisplayIndex = -1;
            /// <summary>A value the save needs (the control's descriptor in AddRealation ends in "Required").</summary>
            public bool Required;

            public FieldInfo(string AFieldName, string ACaption, int AWidth, bool AVisible)
            {
                FieldName = GridFieldName = AFieldName;
                Caption = ACaption;
                Width = AWidth;
                Visible = AVisible;
            }
        }

        /// <summary>The filters a query method runs with.</summary>
        public class TMethodInfo
        {
            public Filters Filters = new Filters();

            public TMethodInfo(TMiddleLayer AMiddleLayer)
            {
            }

            /// <summary>A search box's data method that holds only these filters: the box runs its record class's ShowForSearch with them.</summary>
            public DataTable GetData(string AFilter)
            {
                return null;
            }
        }

        #endregion

        #region Fields

        protected readonly TMiddleLayer FMiddleLayer;
        protected readonly string FTableName;
        protected readonly List<FieldInfo> FFields = new List<FieldInfo>();
        bool FBindingResumed;

        /// <summary>The rows the last query returned.</summary>
        public DataTable DataTable;

        /// <summary>The filters the last query ran with: the form's list reloads with them.</summary>
        public TMethodInfo MethodInfo;

        /// <summary>The key column: the first field declared.</summary>
        public FieldInfo KeyField { get { return FFields[0]; } }

        #endregion

        #region Ctor

        protected TBaseOperation(TMiddleLayer AMiddleLayer, string ATableName)
        {
            FMiddleLayer = AMiddleLayer;
            FTableName = ATableName;
        }

        protected FieldInfo NewField(string AFieldName, string ACaption = "", int AWidth = 100, bool AVisible = true)
        {
            var field = new FieldInfo(AFieldName, ACaption, AWidth, AVisible);
            FFields.Add(field);
            return field;
        }

        #endregion

        #region Select

        /// <summary>The query the list methods filter: the table itself unless a record class joins more.</summary>
        protected virtual string SelectSql
        {
            get { return "select * from " + FTableName; }
        }

        /// <summary>Runs ASql (a select, its own values as @p0… in AValues) under the method's filters, keeps the rows and returns them.</summary>
        protected DataTable ShowFiltered(string ASql, TMethodInfo AMethodInfo, string AOrderBy = null, params object[] AValues)
        {
            var parameters = new ArrayList(AValues);
            MethodInfo = AMethodInfo;
            string where = AMethodInfo == null ? "" : AMethodInfo.Filters.WhereClause(parameters);
            DataTable = FMiddleLayer.Select("select * from (" + ASql + ") q" + where
                + (AOrderBy == null ? "" : " order by " + AOrderBy), parameters.ToArray());
            return DataTable;
        }

        /// <summary>The rows a search box offers under the method's filters.</summary>
        public virtual DataTable ShowForSearch(TMethodInfo AMethodInfo)
        {
            return MainShow(0, AMethodInfo);
        }

        public virtual DataTable MainShow(int SessionId, TMethodInfo AMethodInfo)
        {
            return ShowFiltered(SelectSql, AMethodInfo);
        }

        /// <summary>
        /// The rows that no detail account links to yet: a detail account links a row of this table
        /// when its type's ReferTable names the table ("acc.baseperson" for acc_baseperson) and its
        /// FieldId is the row's key.
        /// </summary>
        public virtual DataTable MainShowWithoutTafsili(int SessionId, TMethodInfo AMethodInfo)
        {
            return ShowFiltered("select * from (" + SelectSql + ") s where not exists (select 1 from Acc_Tafsili t"
                + " join Acc_TafsiliType y on y.TafsiliTypeId = t.TafsiliTypeId where t.FieldId = s." + KeyField.FieldName
                + " and replace(lower(y.ReferTable), '.', '_') = @p0)", AMethodInfo, null, FTableName.ToLower());
        }

        #endregion

        #region Grid

        /// <summary>Binds the record's last rows to the grid, with the fields' captions and the saved column settings.</summary>
        public bool SetDataGrid1(CustomControls.CustomGrid AGrid, DataTable AColumnInfo, ref string AErrorMsg)
        {
            return SetDataGrid1(AGrid, AColumnInfo, ref AErrorMsg, DataTable);
        }

        public bool SetDataGrid1(CustomControls.CustomGrid AGrid, DataTable AColumnInfo, ref string AErrorMsg, DataTable ADataTable)
        {
            try
            {
                ADataTable = ADataTable ?? DataTable; // null: the record's own last rows
                if (ADataTable != null)
                    AGrid.DataSource = ADataTable;
                foreach (var field in FFields)
                    AGrid.SetColumn(field.GridFieldName, field.Caption, field.Width, field.Visible);
                if (AColumnInfo != null)
                    foreach (DataRow r in AColumnInfo.Select("GridName = '" + AGrid.Name.Replace("'", "''") + "'"))
                        AGrid.SetColumn(Convert.ToString(r["ColumnName"]), null, Convert.ToInt32(r["Width"]), Convert.ToBoolean(r["Visible"]));
                return true;
            }
            catch (Exception ex)
            {
                AErrorMsg = ex.Message;
                return false;
            }
        }

        public void SetFieldInfoVisible(FieldInfo AField, bool AVisible)
        {
            AField.Visible = AVisible;
        }

        /// <summary>Shows the listed fields in the grids and hides all others.</summary>
        public void SetFieldInfoVisible(List<FieldInfo> AFields)
        {
            foreach (var field in FFields)
                field.Visible = AFields.Contains(field);
        }

        public List<FieldInfo> GetFieldInfos()
        {
            return FFields;
        }

        /// <summary>The key column's name in the result rows.</summary>
        public string KeyFieldName { get { return KeyField.GridFieldName; } }

        #endregion

        #region Binding

        /// <summary>
        /// Binds a field to the control that edits it. ACaption is the field's caption, or the control's descriptor
        /// ("CustomEdit,txtName,Required"): then the field keeps its caption and its third part marks it Required.
        /// </summary>
        public void AddRealation(FieldInfo AField, Control AControl, string ACaption)
        {
            AField.Control = AControl;
            string[] descriptor = (ACaption ?? "").Split(',');
            if (descriptor.Length == 3)
                AField.Required = descriptor[2] == "Required";
            else if (!string.IsNullOrEmpty(ACaption))
                AField.Caption = ACaption;
        }

        public void ResumeBinding()
        {
            FBindingResumed = true;
        }

        /// <summary>Empties the fields and their bound controls.</summary>
        public void ResetBinding()
        {
            LoadRow(null);
        }

        /// <summary>Reads the bound controls into the fields.</summary>
        public void ReadControls()
        {
            if (!FBindingResumed) return;
            foreach (var field in FFields.Where(f => f.Control != null))
                field.Value = CustomControls.ControlValue.GetControlValue(field.Control);
        }

        /// <summary>Shows a row (or empty values, for null) in the bound controls and the fields.</summary>
        public void LoadRow(DataRow ARow)
        {
            foreach (var field in FFields)
            {
                field.Value = ARow != null && ARow.Table.Columns.Contains(field.GridFieldName) ? ARow[field.GridFieldName] : null;
                if (field.Control != null)
                    CustomControls.ControlValue.SetControlValue(field.Control, field.Value == DBNull.Value ? null : field.Value);
            }
        }

        #endregion

        #region Insert.Update.Delete

        IEnumerable<FieldInfo> StoredFields
        {
            get { return FFields.Skip(1).Where(f => f.Value != null); }
        }

        static object DbValue(object AValue)
        {
            return AValue is string s && s == "" ? DBNull.Value : AValue;
        }

        /// <summary>Inserts the fields' values as a new row; returns its id.</summary>
        public virtual int Insert()
        {
            var fields = StoredFields.ToList();
            int id = FMiddleLayer.Insert("insert into " + FTableName + " (" + string.Join(", ", fields.Select(f => f.FieldName))
                + ") values (" + string.Join(", ", fields.Select((f, i) => "@p" + i)) + ")",
                fields.Select(f => DbValue(f.Value)).ToArray());
            KeyField.Value = id;
            return id;
        }

        /// <summary>Writes the fields' values to the row of the key field's value.</summary>
        public virtual bool Update()
        {
            var fields = StoredFields.ToList();
            var values = fields.Select(f => DbValue(f.Value)).ToList();
            values.Add(KeyField.Value);
            return FMiddleLayer.Execute("update " + FTableName + " set " + string.Join(", ", fields.Select((f, i) => f.FieldName + " = @p" + i))
                + " where " + KeyField.FieldName + " = @p" + fields.Count, values.ToArray()) == 1;
        }

        public virtual bool Delete(object AId)
        {
            return FMiddleLayer.Execute("delete from " + FTableName + " where " + KeyField.FieldName + " = @p0", AId) == 1;
        }

        #endregion
    }
}
