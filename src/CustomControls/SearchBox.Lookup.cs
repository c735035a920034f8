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

        public object Tag1 { get; set; }
        public string TagSaveColumn { get; set; }
    }
}
