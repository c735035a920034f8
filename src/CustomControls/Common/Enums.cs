namespace CustomControls.Common
{
    public enum eDesignMode { normal, design }

    public enum eLabelPosition { Right, Left, Top }
}
