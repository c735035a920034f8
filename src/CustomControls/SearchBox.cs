using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>The lookup box: picks a row of a record class's list; KeyValue is the picked key.</summary>
    public partial class SearchBox : UserControl
    {
        public object KeyValue { get; set; }
    }
}
