namespace CustomControls.Common
{
    public enum eDesignMode { Normal, Design, General }

    public enum eLabelPosition { Right, Left, Top }

    /// <summary>How a search box shows its list as a tree (designer settings).</summary>
    public class TreeModeOptionClass
    {
        public string ChildDataMember { get; set; }
        public string ExpandColumnDataMember { get; set; }
        public string ParentDataMember { get; set; }
    }
}
