using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>A masked text box (dates, times, names) with a caption label; its Text is the value.</summary>
    public class CustomMaskEdit : TextBox
    {
        public enum eBehaviorMonthButton { Normal, ToPrevMonth, ToNextMonth, Miladi, Shamsi, Default }
        public enum eTextType { Any, String, Number, Date, Time, DateTime }

        public eBehaviorMonthButton BehaviorMonthButton { get; set; }
        public Janus.Windows.GridEX.EditControls.EditButtonStyle ButtonStyle { get; set; }
        public Common.eCalendarType CalendarType { get; set; }
        public object FuncMiladyToShamsi { get; set; }
        public object FuncShamsiToMiladi { get; set; }
        public object GetDate { get; set; }
        public object GetTime { get; set; }
        public int HourLenght { get; set; }
        public Common.eLabelPosition LabelPosition { get; set; }
        public string LabelText { get; set; }
        public bool LabelVisable { get; set; }
        public CustomMaskEdit LinkMaskEdit { get; set; }
        public string Mask { get; set; }
        public bool ShowMonthButton { get; set; }
        public eTextType TextType { get; set; }
        public Janus.Windows.GridEX.VisualStyle VisualStyle { get; set; }

        public object Value
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }
    }
}
