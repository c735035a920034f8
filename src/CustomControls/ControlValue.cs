using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>Reads and writes the value a bound control edits.</summary>
    public static class ControlValue
    {
        public static object GetControlValue(Control AControl)
        {
            if (AControl is CustomEdit edit) return edit.Value;
            if (AControl is CheckBox check) return check.Checked;
            if (AControl is NumericUpDown number) return (int)number.Value;
            if (AControl is Janus.Windows.EditControls.UIComboBox combo) return combo.SelectedValue;
            return AControl.Text;
        }

        public static void SetControlValue(Control AControl, object AValue)
        {
            if (AControl is CustomEdit edit) edit.Value = AValue;
            else if (AControl is CheckBox check) check.Checked = AValue != null && System.Convert.ToBoolean(AValue);
            else if (AControl is NumericUpDown number) number.Value = AValue == null ? number.Minimum : System.Convert.ToDecimal(AValue);
            else if (AControl is Janus.Windows.EditControls.UIComboBox combo) combo.SelectedValue = AValue;
            else AControl.Text = AValue == null ? "" : AValue.ToString();
        }
    }
}
