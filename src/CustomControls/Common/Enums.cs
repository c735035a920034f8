namespace CustomControls.Common
{
    public enum eDesignMode { normal, design }
}
