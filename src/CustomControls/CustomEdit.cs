using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>A text box with a caption label; Value is its text.</summary>
    public class CustomEdit : TextBox
    {
        public enum eTextType { String, Number, Float, Date, None, Text, Any, Money, Integer, Numeric, Normal, AllString }

        public bool AllowNewline { get; set; }
        public bool IsCurency { get; set; }
        public string LabelText { get; set; }
        public bool LabelVisable { get; set; }
        public eTextType TextType { get; set; }
        public bool AllowNegative { get; set; }
        public bool CanShowBigTextEdit { get; set; }
        public bool CanShowCalculate { get; set; }
        public new Common.eDesignMode DesignMode { get; set; }
        public long FloatCount { get; set; }
        public string Formul { get; set; }
        public Common.eLabelPosition LabelPosition { get; set; }

        public object Value
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }
    }
}
