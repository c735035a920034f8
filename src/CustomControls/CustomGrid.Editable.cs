using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Janus.Windows.GridEX;

namespace CustomControls
{
    /// <summary>A grid column the user may edit, and the kind of value it takes.</summary>
    public class EditableColumnItem
    {
        public enum eColumnType { Text, Number, Boolean }

        public string FieldName;
        public string Caption;
        public eColumnType ColumnType;

        public EditableColumnItem(string AFieldName, string ACaption, eColumnType AColumnType)
        {
            FieldName = AFieldName;
            Caption = ACaption;
            ColumnType = AColumnType;
        }
    }

    /// <summary>The columns the user may edit; adding one opens it for editing and keeps the others read only.</summary>
    public class EditableColumnCollection : List<EditableColumnItem>
    {
        readonly CustomGrid FGrid;

        public EditableColumnCollection(CustomGrid AGrid)
        {
            FGrid = AGrid;
        }

        public new void Add(EditableColumnItem AItem)
        {
            base.Add(AItem);
            FGrid.ApplyEditableColumns();
        }
    }

    /// <summary>A cell edit of the grid: New before the value is taken (the row still holds the old one), Update after.</summary>
    public class RowAndCellValidaEventArgs : EventArgs
    {
        public enum eType { New, Update }

        public eType Type;
        public int RowIndex;
        public int ColIndex;
    }

    public class RowAndCellValidatingEventArgs : RowAndCellValidaEventArgs
    {
        public bool Cancel;
        public object Value;
    }

    public class RowAndCellValidatedEventArgs : RowAndCellValidaEventArgs
    {
    }

    public partial class CustomGrid
    {
        public delegate void OnRowAndCellValidating(object sender, RowAndCellValidatingEventArgs e);
        public delegate void OnRowAndCellValidated(object sender, RowAndCellValidatedEventArgs e);

        public event OnRowAndCellValidating RowAndCellValidating;
        public event OnRowAndCellValidated RowAndCellValidated;

        EditableColumnCollection FEditableColumn;

        public EditableColumnCollection EditableColumn
        {
            get
            {
                if (FEditableColumn == null)
                {
                    FEditableColumn = new EditableColumnCollection(this);
                    gridMain.UpdatingCell += GridMain_UpdatingCell;
                    gridMain.CellValueChanged += GridMain_CellValueChanged;
                }
                return FEditableColumn;
            }
        }

        /// <summary>Opens the editable columns (a check box for Boolean ones) and closes the rest.</summary>
        internal void ApplyEditableColumns()
        {
            foreach (GridEXColumn column in gridMain.RootTable.Columns)
            {
                var item = FEditableColumn.Find(c => c.FieldName == column.DataMember);
                column.EditType = item == null ? EditType.NoEdit
                    : item.ColumnType == EditableColumnItem.eColumnType.Boolean ? EditType.CheckBox : EditType.TextBox;
            }
        }

        /// <summary>The data row at the grid row index.</summary>
        public DataRow GetRowWithRowIndex(int ARowIndex)
        {
            var row = gridMain.GetRow(ARowIndex);
            return row == null ? null : (row.DataRow as DataRowView)?.Row;
        }

        /// <summary>A number column takes numbers only; the form's handler sees the edit before the row takes it.</summary>
        void GridMain_UpdatingCell(object sender, UpdatingCellEventArgs e)
        {
            var item = FEditableColumn.Find(c => c.FieldName == e.Column.DataMember);
            decimal number;
            if (item != null && item.ColumnType == EditableColumnItem.eColumnType.Number
                && Convert.ToString(e.Value).Trim() != ""
                && !decimal.TryParse(Convert.ToString(e.Value), NumberStyles.Number, CultureInfo.CurrentCulture, out number))
            {
                e.Cancel = true;
                return;
            }
            var args = new RowAndCellValidatingEventArgs { Type = RowAndCellValidaEventArgs.eType.New, RowIndex = gridMain.Row, ColIndex = e.Column.Index, Value = e.Value };
            if (RowAndCellValidating != null) RowAndCellValidating(this, args);
            e.Cancel = args.Cancel;
        }

        void GridMain_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (RowAndCellValidated != null)
                RowAndCellValidated(this, new RowAndCellValidatedEventArgs { Type = RowAndCellValidaEventArgs.eType.Update, RowIndex = gridMain.Row, ColIndex = e.Column.Index });
        }
    }
}
