using Janus.Windows.EditControls;

namespace CustomControls
{
    /// <summary>A combo with a caption label, bound to a DataSource (DisplayMember / ValueMember).</summary>
    public class CustomComboBox : UIComboBox
    {
        public bool AllowChangeItem { get; set; }
        public Common.eLabelPosition LabelPosition { get; set; }
        public string LabelText { get; set; }
        public bool LabelVisable { get; set; }
    }
}
