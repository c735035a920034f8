using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>The forms' plain caption label.</summary>
    public class InterNalLabel : Label
    {
    }
}
