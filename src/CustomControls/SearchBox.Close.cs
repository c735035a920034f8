using System.Data;

namespace CustomControls
{
    /// <summary>The row picked last (Pick keeps it), as a table of one row.</summary>
    public partial class SearchBox
    {
        DataTable FSelectRows;

        public DataTable GetSelectRows()
        {
            return FSelectRows;
        }

        public void SetSelectRows(DataTable ARows)
        {
            FSelectRows = ARows;
        }
    }
}
