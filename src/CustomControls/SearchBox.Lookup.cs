using System.Data;
using System.Drawing;

namespace CustomControls
{
    /// <summary>
    /// The lookup members the report forms set: where the rows come from (MethodGetData), how the
    /// grid is laid out (SetDataGrid), which columns give the key and the shown text.
    /// </summary>
    public partial class SearchBox
    {
        public enum eGridShowMode { Normal, Tree }
        public enum eMultiSelectShowMode { Both, Grid, Text }

        public delegate DataTable OnMethodGetData(string AFilter);
        public delegate bool OnSetDataGrid(CustomGrid AGrid, DataTable AColumnInfo, ref string AErrorMsg);
        public delegate void OnSelected(object sender, System.EventArgs e);

        public OnMethodGetData MethodGetData;
        public OnSetDataGrid SetDataGrid;
        public event OnSelected Selected;

        public string KeyFieldName { get; set; }
        public string Desc1FieldName { get; set; }
        public object Desc1Value { get; set; }
        public string Desc2FieldName { get; set; }
        public object Desc2Value { get; set; }
        public int Desc1With { get; set; }
        public bool AllowChangeHeight { get; set; }
        public bool AllowOnlineSearch { get; set; }
        public object ColorScheme { get; set; }
        public Font GridFont { get; set; }
        public eGridShowMode GridShowMode { get; set; }
        public object InfoColumnValue { get; set; }
        public Common.eLabelPosition LabelPosition { get; set; }
        public string LabelText { get; set; }
        public bool LabelVisable { get; set; }
        public bool MultiSelect { get; set; }
        public eMultiSelectShowMode MultiSelectShowMode { get; set; }
        public object NewRecordClass { get; set; }
        public bool ReadOnly { get; set; }
        public bool ReOpenDataTable { get; set; }
        public object SaveGridInfo { get; set; }
        public bool ShowDesc2 { get; set; }
        public bool ShowOpenFormButton { get; set; }
        public bool SpecifySelectedRow { get; set; }
        public object Tag1 { get; set; }
        public string TagSaveColumn { get; set; }
        public Common.TreeModeOptionClass TreeModeOption { get; set; }
    }
}
