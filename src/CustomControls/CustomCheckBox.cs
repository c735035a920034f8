using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>A check box of the forms.</summary>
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
