// Stand-in for the Janus Windows Forms controls: the Janus.Windows.GridEX.EditControls names that the
// AccF forms use (the button style of the project's own edit boxes).
namespace Janus.Windows.GridEX.EditControls
{
    public enum EditButtonStyle
    {
        NoButton = 0,
        Calendar,
        Custom,
        Image
    }
}
