using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MHMiddle;

namespace BaseOperationClass
{
    /// <summary>A record class whose rows are shown in a report grid: the fields chosen visible show, in their DisplayIndex order.</summary>
    public abstract class TBaseMasterDetailOperation : TBaseOperation
    {
        protected TBaseMasterDetailOperation(TMiddleLayer AMiddleLayer, string ATableName)
            : base(AMiddleLayer, ATableName)
        {
        }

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
    }
}
