using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>A check box bound to a bit field.</summary>
    public class CustomCheckBox : CheckBox
    {
        public Janus.Windows.UI.VisualStyle VisualStyle { get; set; }
    }

    /// <summary>A radio button of the forms.</summary>
    public class CustomRadioButton : RadioButton
    {
        public Janus.Windows.UI.VisualStyle VisualStyle { get; set; }
    }
}
