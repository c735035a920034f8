using System;

namespace CustomControls.Common
{
    public enum eLabelPosition { Right, Left, Top }

    /// <summary>An error a control raises: the text for the user and the technical one.</summary>
    public class RaisedErrorEventArg : EventArgs
    {
        public string FMessage;
        public string EMessage;

        public RaisedErrorEventArg(string AFMessage, string AEMessage)
        {
            FMessage = AFMessage;
            EMessage = AEMessage;
        }
    }

    /// <summary>The aliases a visual filter's date filter uses (set by designer code).</summary>
    public class DateFilterSettingClass
    {
        public string DateAlias { get; set; }
        public string YearIdAlias { get; set; }
    }

    /// <summary>How a search box shows its rows as a tree (set by designer code).</summary>
    public class TreeModeOptionClass
    {
        public string ChildDataMember { get; set; }
        public string ExpandColumnDataMember { get; set; }
        public string ParentDataMember { get; set; }
    }
}

namespace CustomControls
{
    /// <summary>What a search form hands back: the rows checked or picked.</summary>
    public class SearchFormOutputData : EventArgs
    {
        public System.Data.DataRow[] Rows;
    }
}
