namespace Types
{
    /// <summary>A saved grid column setting: the column, its width and whether it shows.</summary>
    public class InfoColumnValue
    {
        public string ColumnName;
        public int Width;
        public bool Visible;
    }
}
