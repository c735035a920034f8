// Stand-in for the Janus Windows Forms controls: the shared enums (Janus.Windows.UI), the
// Janus.Windows.Common and Janus.Data namespaces that the forms import, kept to what the callers name.
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.UI
{
    /// <summary>A three-state flag: Default means "take the value from the owner/definition".</summary>
    public enum InheritableBoolean
    {
        Default = 0,
        True = 1,
        False = 2
    }

    /// <summary>Look of the UI controls; cosmetic in this stand-in.</summary>
    public enum VisualStyle
    {
        Standard = 0,
        Office2003,
        Office2007,
        Office2010,
        Office2016,
        VS2005
    }

    internal static class InheritableBooleanExtensions
    {
        /// <summary>True unless the flag is explicitly False.</summary>
        internal static bool IsNotFalse(this InheritableBoolean value)
        {
            return value != InheritableBoolean.False;
        }
    }
}

namespace Janus.Windows.Common
{
    /// <summary>
    /// Tool-tip provider component (the grids of the project hold one as a property). It shows a
    /// plain WinForms tool tip for a control.
    /// </summary>
    public class SuperTipComponent : Component
    {
        private readonly ToolTip FToolTip = new ToolTip();

        public SuperTipComponent()
        {
        }

        public SuperTipComponent(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public void SetSuperTip(Control control, string text)
        {
            FToolTip.SetToolTip(control, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                FToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace Janus.Data
{
    /// <summary>Comparison operator of a grid filter condition.</summary>
    public enum ConditionOperator
    {
        Equal = 0,
        NotEqual,
        Contains,
        GreaterThan,
        LessThan
    }
}
