using System.Windows.Forms;
using Janus.Windows.EditControls;

namespace CustomControls
{
    /// <summary>A combo with an optional caption label; its items are UIComboBoxItems or a bound list.</summary>
    public class CustomComboBox : UIComboBox
    {
        public bool AllowChangeItem { get; set; }
        public Common.eLabelPosition LabelPosition { get; set; }
        public string LabelText { get; set; }
        public bool LabelVisable { get; set; }
    }

    /// <summary>A radio button of the AccF forms.</summary>
    public class CustomRadioButton : UIRadioButton
    {
    }

    /// <summary>A check box of the AccF forms.</summary>
    public class CustomCheckBox : UICheckBox
    {
    }

    /// <summary>The confirm button of a visual filter was clicked.</summary>
    public class ButtonConfirmClickEventArgs : System.EventArgs
    {
    }
}
