/*
 * Derives from TreeView and adds no behaviour of its own.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace AccF
{
    /// <summary>
    /// Hides the control from the Windows Forms designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class NoHScrollTree : TreeView
    {
        public NoHScrollTree()
        {
        	
        }
    }
}
