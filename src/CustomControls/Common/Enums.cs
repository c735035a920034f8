namespace CustomControls.Common
{
    public enum eDesignMode { Normal, normal, Design, design, General, Code, None, Percent, Percent_float, String, Default }
}
