using Janus.Windows.EditControls;

namespace CustomControls
{
    /// <summary>The forms' check box.</summary>
    public class CustomCheckBox : UICheckBox
    {
    }

    /// <summary>The forms' radio button.</summary>
    public class CustomRadioButton : UIRadioButton
    {
    }
}
