namespace CustomControls.Common
{
    public enum eCalendarType { Shamsi, Miladi, Farsi }
}
