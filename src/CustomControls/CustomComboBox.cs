using System.Windows.Forms;
using Janus.Windows.EditControls;

namespace CustomControls
{
    /// <summary>The forms' combo box of items (text and value), with an optional caption label.</summary>
    public class CustomComboBox : UIComboBox
    {
        public bool AllowChangeItem { get; set; }
        public Common.eLabelPosition LabelPosition { get; set; }
        public string LabelText { get; set; }
        public bool LabelVisable { get; set; }
    }
}
