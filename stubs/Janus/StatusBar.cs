// Stand-in for the Janus Windows Forms controls: UIStatusBar as a plain WinForms StatusStrip whose
// panels (found by index or Key) show their Text. Only what the AccF forms use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.UI.StatusBar
{
    public delegate void StatusBarEventHandler(object sender, StatusBarEventArgs e);

    public class StatusBarEventArgs : EventArgs
    {
        public StatusBarEventArgs(UIStatusBarPanel panel)
        {
            Panel = panel;
        }

        public UIStatusBarPanel Panel { get; private set; }
    }

    /// <summary>One panel of the status bar (a label on the strip).</summary>
    public class UIStatusBarPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();
        private StatusBarPanelAutoSize FAutoSize = StatusBarPanelAutoSize.None;
        private HorizontalAlignment FAlignment = HorizontalAlignment.Left;
        private bool FDrawBorder = true;
        private int FWidth = 100;

        public UIStatusBarPanel()
        {
            Key = "";
            Label.AutoSize = false;
            Label.Width = FWidth;
            Label.BorderSides = ToolStripStatusLabelBorderSides.All;
            Label.Tag = this;
        }

        public string Key { get; set; }

        public string Text
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }

        public int Width
        {
            get { return FWidth; }
            set { FWidth = value; Label.Width = Math.Max(value, MinWidth); }
        }

        public int MinWidth { get; set; }

        public StatusBarPanelAutoSize AutoSize
        {
            get { return FAutoSize; }
            set
            {
                FAutoSize = value;
                Label.Spring = value == StatusBarPanelAutoSize.Spring;
                Label.AutoSize = value == StatusBarPanelAutoSize.Contents;
            }
        }

        public HorizontalAlignment Alignment
        {
            get { return FAlignment; }
            set
            {
                FAlignment = value;
                Label.TextAlign = value == HorizontalAlignment.Right ? ContentAlignment.MiddleRight
                    : value == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            }
        }

        public bool DrawBorder
        {
            get { return FDrawBorder; }
            set
            {
                FDrawBorder = value;
                Label.BorderSides = value ? ToolStripStatusLabelBorderSides.All : ToolStripStatusLabelBorderSides.None;
            }
        }

        public Color BorderColor { get; set; }

        public int ProgressBarValue { get; set; }
    }

    public class UIStatusBarPanelCollection : IEnumerable<UIStatusBarPanel>
    {
        private readonly List<UIStatusBarPanel> FList = new List<UIStatusBarPanel>();
        private readonly UIStatusBar FOwner;

        internal UIStatusBarPanelCollection(UIStatusBar owner)
        {
            FOwner = owner;
        }

        public int Count
        {
            get { return FList.Count; }
        }

        public UIStatusBarPanel this[int index]
        {
            get { return FList[index]; }
        }

        /// <summary>The panel with this Key, or null.</summary>
        public UIStatusBarPanel this[string key]
        {
            get
            {
                foreach (UIStatusBarPanel p in FList)
                    if (string.Equals(p.Key, key, StringComparison.Ordinal))
                        return p;
                return null;
            }
        }

        public void Add(UIStatusBarPanel panel)
        {
            FList.Add(panel);
            FOwner.Items.Add(panel.Label);
        }

        public void AddRange(UIStatusBarPanel[] panels)
        {
            foreach (UIStatusBarPanel p in panels) Add(p);
        }

        public void Clear()
        {
            foreach (UIStatusBarPanel p in FList) FOwner.Items.Remove(p.Label);
            FList.Clear();
        }

        public IEnumerator<UIStatusBarPanel> GetEnumerator()
        {
            return FList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return FList.GetEnumerator();
        }
    }

    public class UIStatusBar : StatusStrip
    {
        public UIStatusBar()
        {
            SizingGrip = false;
            Panels = new UIStatusBarPanelCollection(this);
        }

        public event StatusBarEventHandler PanelClick;

        public UIStatusBarPanelCollection Panels { get; private set; }

        public VisualStyle VisualStyle { get; set; }

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            base.OnItemClicked(e);
            UIStatusBarPanel panel = e.ClickedItem == null ? null : e.ClickedItem.Tag as UIStatusBarPanel;
            if (panel != null && PanelClick != null)
                PanelClick(this, new StatusBarEventArgs(panel));
        }
    }
}
