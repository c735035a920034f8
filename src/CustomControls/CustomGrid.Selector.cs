using System.Data;

namespace CustomControls
{
    /// <summary>The row selector for picking several rows, and the bound rows.</summary>
    public partial class CustomGrid
    {
        public void btnShowSelector_Click(bool AShow)
        {
            ShowSelectorButton = AShow;
        }

        public void ShowSelectorForMultiSelect(object AColumns)
        {
            ShowSelectorButton = true;
        }

        /// <summary>The table the grid shows.</summary>
        public DataTable GetDataTable()
        {
            return DataSource as DataTable ?? (DataSource as DataView)?.Table;
        }
    }
}
