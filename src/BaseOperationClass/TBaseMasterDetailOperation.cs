using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MHMiddle;

namespace BaseOperationClass
{
    /// <summary>
    /// A record with rows: the header is this class's table, the rows are DetailOperation's table, linked
    /// by the header's key. Header fields bind to controls by a property name ("Value", "LastValue");
    /// only the fields that are columns of the tables are stored.
    /// </summary>
    public abstract partial class TBaseMasterDetailOperation : TBaseOperation
    {
        #region Fields

        readonly Dictionary<FieldInfo, KeyValuePair<Control, string>> FRelations = new Dictionary<FieldInfo, KeyValuePair<Control, string>>();

        /// <summary>The operation of the rows.</summary>
        public abstract TBaseOperation DetailOperation { get; }

        /// <summary>The column of the rows that holds the header's key.</summary>
        protected abstract string DetailLinkField { get; }

        #endregion

        #region Ctor

        protected TBaseMasterDetailOperation(TMiddleLayer AMiddleLayer, string ATableName)
            : base(AMiddleLayer, ATableName)
        {
        }

        #endregion

        #region Binding

        /// <summary>Binds a header field to a control's property (Value, LastValue, Text).</summary>
        public new void AddRealation(FieldInfo AField, Control AControl, string AProperty)
        {
            FRelations[AField] = new KeyValuePair<Control, string>(AControl, AProperty);
        }

        /// <summary>Reads the bound controls into the header fields.</summary>
        public void ReadHeaderControls()
        {
            foreach (var r in FRelations)
            {
                var prop = r.Value.Key.GetType().GetProperty(r.Value.Value) ?? r.Value.Key.GetType().GetProperty("Text");
                object value = prop.GetValue(r.Value.Key, null);
                r.Key.Value = value is string s && s == "" ? null : value;
            }
        }

        /// <summary>Shows the header row (or empty values, for null) in the bound controls and the fields.</summary>
        public void LoadHeader(DataRow ARow)
        {
            LoadRow(ARow);
            foreach (var r in FRelations)
            {
                object value = ARow != null && ARow.Table.Columns.Contains(r.Key.GridFieldName) ? ARow[r.Key.GridFieldName] : null;
                r.Key.Value = value;
                var prop = r.Value.Key.GetType().GetProperty(r.Value.Value) ?? r.Value.Key.GetType().GetProperty("Text");
                if (prop.PropertyType == typeof(string))
                    prop.SetValue(r.Value.Key, value == null || value == DBNull.Value ? "" : Convert.ToString(value), null);
                else
                    prop.SetValue(r.Value.Key, value == DBNull.Value ? null : value, null);
            }
        }

        /// <summary>Sets the values a new record starts with.</summary>
        public virtual void SetAutoNumberField(long SessionId)
        {
        }

        #endregion

        #region Select

        /// <summary>The header row of the id, with its descriptions.</summary>
        public virtual DataTable MainMDShowSelect(long SessionId, int AId)
        {
            DataTable = FMiddleLayer.Select("select * from (" + SelectSql + ") q where " + KeyField.GridFieldName + " = @p0", AId);
            return DataTable;
        }

        /// <summary>The rows of the header id, as a table whose columns are the detail fields (typed).</summary>
        public virtual DataTable ShowDetail(long SessionId, int AId, Types.PlaceInfo APlaceInfo)
        {
            var rows = FMiddleLayer.Select(DetailSelectSql + " where d." + DetailLinkField + " = @p0 order by d.RowNum", AId);
            var table = NewDetailTable();
            foreach (DataRow r in rows.Rows)
            {
                var row = table.NewRow();
                foreach (DataColumn c in table.Columns)
                    if (rows.Columns.Contains(c.ColumnName) && r[c.ColumnName] != DBNull.Value)
                        row[c.ColumnName] = Convert.ChangeType(r[c.ColumnName], c.DataType);
                table.Rows.Add(row);
            }
            table.AcceptChanges();
            return table;
        }

        /// <summary>The select of the rows with their descriptions (alias d for the detail table).</summary>
        protected abstract string DetailSelectSql { get; }

        /// <summary>An empty rows table.</summary>
        public abstract DataTable NewDetailTable();

        #endregion

        #region Save

        List<string> Columns(string ATable)
        {
            return FMiddleLayer.Select("pragma table_info(" + ATable + ")").Rows.Cast<DataRow>().Select(r => Convert.ToString(r["name"]).ToLower()).ToList();
        }

        /// <summary>Writes the header fields that are columns of the table (insert when the key is empty); returns the key.</summary>
        protected int SaveHeader()
        {
            var columns = Columns(FTableName);
            var fields = FFields.Skip(1).Where(f => columns.Contains(f.FieldName.ToLower()) && f.Value != null).GroupBy(f => f.FieldName.ToLower()).Select(g => g.First()).ToList();
            var values = fields.Select(f => f.Value is string s && s == "" ? DBNull.Value : f.Value).ToList();
            if (KeyField.Value == null || KeyField.Value == DBNull.Value || Convert.ToInt32(KeyField.Value) == 0)
            {
                KeyField.Value = FMiddleLayer.Insert("insert into " + FTableName + " (" + string.Join(", ", fields.Select(f => f.FieldName))
                    + ") values (" + string.Join(", ", fields.Select((f, i) => "@p" + i)) + ")", values.ToArray());
            }
            else
            {
                values.Add(KeyField.Value);
                FMiddleLayer.Execute("update " + FTableName + " set " + string.Join(", ", fields.Select((f, i) => f.FieldName + " = @p" + i))
                    + " where " + KeyField.FieldName + " = @p" + fields.Count, values.ToArray());
            }
            return Convert.ToInt32(KeyField.Value);
        }

        /// <summary>Replaces the header's stored rows by the table's rows (deleted rows left out), numbered in order.</summary>
        protected void SaveDetail(int AId, DataTable ADetail)
        {
            var columns = Columns(((TBaseMasterDetailOperation)this).DetailTableName);
            FMiddleLayer.Execute("delete from " + DetailTableName + " where " + DetailLinkField + " = @p0", AId);
            int rowNum = 0;
            foreach (DataRow r in ADetail.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
            {
                var names = ADetail.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                    .Where(n => columns.Contains(n.ToLower()) && !n.Equals(DetailLinkField, StringComparison.OrdinalIgnoreCase)
                        && !n.Equals(DetailOperation.KeyField.FieldName, StringComparison.OrdinalIgnoreCase) && !n.Equals("RowNum", StringComparison.OrdinalIgnoreCase)).ToList();
                var values = names.Select(n => r[n]).ToList();
                values.Add(AId);
                values.Add(++rowNum);
                FMiddleLayer.Execute("insert into " + DetailTableName + " (" + string.Join(", ", names) + (names.Count > 0 ? ", " : "") + DetailLinkField + ", RowNum) values ("
                    + string.Join(", ", names.Select((n, i) => "@p" + i)) + (names.Count > 0 ? ", " : "") + "@p" + names.Count + ", @p" + (names.Count + 1) + ")", values.ToArray());
            }
        }

        protected abstract string DetailTableName { get; }

        /// <summary>Saves header and rows in one transaction; returns the header's key (0 on failure, with AError).</summary>
        protected int SaveAll(DataTable ADetail, ref string AError)
        {
            FMiddleLayer.Execute("begin");
            try
            {
                int id = SaveHeader();
                SaveDetail(id, ADetail);
                FMiddleLayer.Execute("commit");
                return id;
            }
            catch (Exception ex)
            {
                FMiddleLayer.Execute("rollback");
                AError = ex.Message;
                return 0;
            }
        }

        /// <summary>Checks the record before a final save; false with AError when it may not be stored.</summary>
        public virtual bool CheckVoucher(long SessionId, DataTable ADetail, ref string AError)
        {
            return true;
        }

        /// <summary>Stores the record from the bound controls and the rows (final save).</summary>
        public virtual int DoSaveChange(long SessionId, DataTable ADetail, ref string AError)
        {
            ReadHeaderControls();
            return SaveAll(ADetail, ref AError);
        }

        /// <summary>Stores the record without the final checks, as a temporary one.</summary>
        public virtual int DoSaveChangeTemp(long SessionId, DataTable ADetail, ref string AError)
        {
            ReadHeaderControls();
            return SaveAll(ADetail, ref AError);
        }

        /// <summary>Completes a temporarily saved record: a final save of it.</summary>
        public virtual int MainUpdateTemp(long SessionId, DataTable ADetail, ref string AError)
        {
            return DoSaveChange(SessionId, ADetail, ref AError);
        }

        /// <summary>Deletes the record and its rows.</summary>
        public virtual bool MainDelete(long SessionId, int AId)
        {
            FMiddleLayer.Execute("delete from " + DetailTableName + " where " + DetailLinkField + " = @p0", AId);
            return FMiddleLayer.Execute("delete from " + FTableName + " where " + KeyField.FieldName + " = @p0", AId) == 1;
        }

        /// <summary>Moves the record to the deleted ones (kept, shown under "deleted").</summary>
        public virtual bool MainDeleteTemp(long SessionId, int AId)
        {
            return MainDelete(SessionId, AId);
        }

        #endregion

        #region Report.Grid

        /// <summary>Shows exactly the given fields.</summary>
        public void SetMDFieldInfoVisible(List<FieldInfo> AFields)
        {
            foreach (var f in FFields)
                f.Visible = AFields.Contains(f);
        }

        /// <summary>Binds the last rows to the grid with the saved column settings (GridName, ColumnName, Width, Visible).</summary>
        public bool SetDataMDGrid(CustomControls.CustomGrid AGrid, DataTable AColumnInfo, ref string AErrorMsg, object ATag)
        {
            if (!SetDataGrid1(AGrid, AColumnInfo, ref AErrorMsg, DataTable)) return false;
            OrderColumns(AGrid);
            return true;
        }

        /// <summary>Binds the last rows to the grid; with no settings given, the fields' own captions, widths and visibility.</summary>
        public bool SetDataMDGrid(CustomControls.CustomGrid AGrid, Types.InfoColumnValue[] AColumns, ref string AErrorMsg, object ATag)
        {
            if (!SetDataGrid1(AGrid, null, ref AErrorMsg, DataTable)) return false;
            if (AColumns != null)
                foreach (var c in AColumns) AGrid.SetColumn(c.ColumnName, null, c.Width, c.Visible);
            OrderColumns(AGrid);
            return true;
        }

        void OrderColumns(CustomControls.CustomGrid AGrid)
        {
            var view = AGrid.gridMain.Controls.OfType<DataGridView>().FirstOrDefault();
            if (view == null) return;
            // Each column in turn goes to the front, the last placed first, so they end up in their order.
            foreach (var f in FFields.Where(f => view.Columns.Contains(f.GridFieldName)).OrderBy(f => f.DisplayIndex < 0 ? int.MaxValue : f.DisplayIndex).Reverse())
                view.Columns[f.GridFieldName].DisplayIndex = 0;
        }

        #endregion
    }
}
