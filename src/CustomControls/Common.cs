namespace CustomControls.Common
{
    public enum eLabelPosition { Left, Right, Top }

    /// <summary>The column names a filter bar's date and year filters run on, where they differ from the defaults.</summary>
    public class DateFilterSettingClass
    {
        public string DateAlias { get; set; }
        public string YearIdAlias { get; set; }
    }
}
