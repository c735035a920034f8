// Stand-in for the Janus Windows Forms controls: UIPanelManager / UIPanel / UIPanelGroup /
// UIPanelInnerContainer as plain WinForms panels. A panel docks in its form per its PanelDockStyle
// (set directly or through the manager's AddDockPanelInfo) and shows an optional caption above its
// inner container; a group tiles its child panels. Only what the AccF forms use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.UI.Dock
{
    public enum PanelDockStyle
    {
        Left = 0,
        Right,
        Top,
        Bottom,
        Fill
    }

    public enum PanelGroupStyle
    {
        HorizontalTiles = 0,
        VerticalTiles
    }

    public enum PanelInnerAreaStyle
    {
        Window = 0,
        ContainerPanel,
        UseFormStyles,
        UseTabStyle,
        Office2007OutlookBar
    }

    public enum PanelVisualStyle
    {
        Standard = 0,
        Office2010,
        VS2005,
        WhidbeyToolWindow
    }

    /// <summary>Back and fore colour of a panel part.</summary>
    public class PanelFormatStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public class PanelTabStateStyles
    {
        public PanelTabStateStyles()
        {
            SelectedFormatStyle = new PanelFormatStyle();
        }

        public PanelFormatStyle SelectedFormatStyle { get; private set; }
    }

    /// <summary>Colours every panel of a manager takes unless it has its own.</summary>
    public class PanelSettings
    {
        public PanelSettings()
        {
            CaptionFormatStyle = new PanelFormatStyle();
            InnerContainerFormatStyle = new PanelFormatStyle();
            TabStateStyles = new PanelTabStateStyles();
        }

        public PanelFormatStyle CaptionFormatStyle { get; private set; }
        public PanelFormatStyle InnerContainerFormatStyle { get; private set; }
        public PanelTabStateStyles TabStateStyles { get; private set; }
    }

    /// <summary>Padding around the docked panels; kept as given.</summary>
    public class PanelPadding
    {
        public int Top { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
    }

    /// <summary>The client area of a UIPanel, where the panel's controls go.</summary>
    public class UIPanelInnerContainer : Panel
    {
    }

    /// <summary>Common part of UIPanel and UIPanelGroup: id, caption, dock style, closed state.</summary>
    public abstract class UIPanelBase : Panel, ISupportInitialize
    {
        private readonly Label FCaption;
        private InheritableBoolean FCaptionVisible = InheritableBoolean.Default;
        private PanelDockStyle FDockStyle = PanelDockStyle.Left;
        private bool FDockStyleSet;
        private bool FClosed;

        protected UIPanelBase()
        {
            FCaption = new Label();
            FCaption.Dock = System.Windows.Forms.DockStyle.Top;
            FCaption.Height = 20;
            FCaption.TextAlign = ContentAlignment.MiddleLeft;
            FCaption.BackColor = SystemColors.ActiveCaption;
            FCaption.ForeColor = SystemColors.ActiveCaptionText;
            Controls.Add(FCaption);
        }

        public Guid Id { get; set; }

        /// <summary>The manager that lists this panel (set by UIPanelManager.Panels.Add).</summary>
        public UIPanelManager PanelManager { get; internal set; }

        /// <summary>The group holding this panel, if any.</summary>
        public UIPanelGroup PanelGroup { get; internal set; }

        /// <summary>Relative size inside a group (from AddDockPanelInfo).</summary>
        internal int TileSize;

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                FCaption.Text = value;
            }
        }

        public InheritableBoolean CaptionVisible
        {
            get { return FCaptionVisible; }
            set
            {
                FCaptionVisible = value;
                FCaption.Visible = value.IsNotFalse();
                PerformLayout();
            }
        }

        internal Label CaptionLabel
        {
            get { return FCaption; }
        }

        protected int CaptionHeight
        {
            get { return FCaption.Visible ? FCaption.Height : 0; }
        }

        public PanelDockStyle DockStyle
        {
            get { return FDockStyle; }
            set
            {
                FDockStyle = value;
                FDockStyleSet = true;
                ApplyDock();
            }
        }

        internal bool DockStyleSet
        {
            get { return FDockStyleSet; }
        }

        internal void ApplyDock()
        {
            if (PanelGroup != null)
            {
                Dock = System.Windows.Forms.DockStyle.None;
                PanelGroup.PerformLayout();
                return;
            }
            switch (FDockStyle)
            {
                case PanelDockStyle.Left: Dock = System.Windows.Forms.DockStyle.Left; break;
                case PanelDockStyle.Right: Dock = System.Windows.Forms.DockStyle.Right; break;
                case PanelDockStyle.Top: Dock = System.Windows.Forms.DockStyle.Top; break;
                case PanelDockStyle.Bottom: Dock = System.Windows.Forms.DockStyle.Bottom; break;
                default: Dock = System.Windows.Forms.DockStyle.Fill; break;
            }
        }

        /// <summary>A closed panel is hidden; opening it shows it again.</summary>
        public bool Closed
        {
            get { return FClosed; }
            set
            {
                FClosed = value;
                Visible = !value;
                if (PanelGroup != null) PanelGroup.PerformLayout();
            }
        }

        public InheritableBoolean AllowPanelDrag { get; set; }
        public InheritableBoolean AllowPanelDrop { get; set; }
        public InheritableBoolean AllowResize { get; set; }
        public InheritableBoolean CloseButtonVisible { get; set; }

        public void BeginInit()
        {
        }

        public virtual void EndInit()
        {
            PerformLayout();
        }

        internal virtual void ApplySettings(PanelSettings settings)
        {
            if (settings.CaptionFormatStyle.BackColor != Color.Empty)
                FCaption.BackColor = settings.CaptionFormatStyle.BackColor;
            if (settings.CaptionFormatStyle.ForeColor != Color.Empty)
                FCaption.ForeColor = settings.CaptionFormatStyle.ForeColor;
        }
    }

    /// <summary>A dockable panel: caption plus its inner container filling the rest.</summary>
    public class UIPanel : UIPanelBase
    {
        private UIPanelInnerContainer FInnerContainer;

        public UIPanelInnerContainer InnerContainer
        {
            get { return FInnerContainer; }
            set
            {
                if (FInnerContainer == value) return;
                if (FInnerContainer != null && FInnerContainer.Parent == this)
                    Controls.Remove(FInnerContainer);
                FInnerContainer = value;
                if (value != null)
                {
                    value.Dock = System.Windows.Forms.DockStyle.Fill;
                    Controls.Add(value);
                    // Docked last, so it fills what the caption leaves.
                    value.BringToFront();
                }
            }
        }

        public PanelInnerAreaStyle InnerAreaStyle { get; set; }

        public Image Image { get; set; }

        internal override void ApplySettings(PanelSettings settings)
        {
            base.ApplySettings(settings);
            if (FInnerContainer != null && settings.InnerContainerFormatStyle.BackColor != Color.Empty)
                FInnerContainer.BackColor = settings.InnerContainerFormatStyle.BackColor;
        }
    }

    /// <summary>A panel that tiles its child panels side by side (or one above the other).</summary>
    public class UIPanelGroup : UIPanelBase
    {
        public UIPanelGroup()
        {
            Panels = new UIPanelCollection(this);
        }

        public UIPanelCollection Panels { get; private set; }

        public PanelGroupStyle GroupStyle
        {
            get { return FGroupStyle; }
            set { FGroupStyle = value; PerformLayout(); }
        }

        private PanelGroupStyle FGroupStyle;

        public bool StaticGroup { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Panels == null) return; // laid out by the base constructor, before the panels exist
            List<UIPanelBase> shown = new List<UIPanelBase>();
            foreach (UIPanelBase p in Panels)
                if (!p.Closed && p.Visible) shown.Add(p);
            if (shown.Count == 0) return;

            Rectangle area = ClientRectangle;
            area.Y += CaptionHeight;
            area.Height -= CaptionHeight;
            bool horizontal = FGroupStyle == PanelGroupStyle.HorizontalTiles;
            int total = horizontal ? area.Width : area.Height;
            int weightSum = 0;
            foreach (UIPanelBase p in shown) weightSum += Math.Max(0, p.TileSize);

            bool rtl = horizontal && RightToLeft == RightToLeft.Yes;
            int offset = 0;
            for (int i = 0; i < shown.Count; i++)
            {
                UIPanelBase p = shown[i];
                int size = i == shown.Count - 1 ? total - offset
                    : weightSum > 0 ? total * Math.Max(0, p.TileSize) / weightSum : total / shown.Count;
                if (horizontal)
                {
                    int x = rtl ? area.Right - offset - size : area.X + offset;
                    p.SetBounds(x, area.Y, size, area.Height);
                }
                else
                {
                    p.SetBounds(area.X, area.Y + offset, area.Width, size);
                }
                offset += size;
            }
        }

        internal override void ApplySettings(PanelSettings settings)
        {
            base.ApplySettings(settings);
            foreach (UIPanelBase p in Panels)
                p.ApplySettings(settings);
        }
    }

    /// <summary>Panels of a manager (top level) or of a group (its tiles).</summary>
    public class UIPanelCollection : IEnumerable<UIPanelBase>
    {
        private readonly List<UIPanelBase> FList = new List<UIPanelBase>();
        private readonly object FOwner;

        internal UIPanelCollection(object owner)
        {
            FOwner = owner;
        }

        public int Count
        {
            get { return FList.Count; }
        }

        public UIPanelBase this[int index]
        {
            get { return FList[index]; }
        }

        public UIPanelBase this[Guid id]
        {
            get
            {
                foreach (UIPanelBase p in FList)
                    if (p.Id == id) return p;
                return null;
            }
        }

        public void Add(UIPanelBase panel)
        {
            if (panel == null || FList.Contains(panel)) return;
            FList.Add(panel);
            UIPanelGroup group = FOwner as UIPanelGroup;
            if (group != null)
            {
                panel.PanelGroup = group;
                panel.Dock = DockStyle.None;
                if (panel.Parent != group)
                    group.Controls.Add(panel);
                group.PerformLayout();
            }
            UIPanelManager manager = FOwner as UIPanelManager;
            if (manager != null)
                panel.PanelManager = manager;
        }

        public void Remove(UIPanelBase panel)
        {
            if (!FList.Remove(panel)) return;
            UIPanelGroup group = FOwner as UIPanelGroup;
            if (group != null && panel.Parent == group)
            {
                group.Controls.Remove(panel);
                panel.PanelGroup = null;
            }
        }

        public bool Contains(UIPanelBase panel)
        {
            return FList.Contains(panel);
        }

        public IEnumerator<UIPanelBase> GetEnumerator()
        {
            return FList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return FList.GetEnumerator();
        }
    }

    /// <summary>
    /// Lists a form's panels and docks them: the dock info given between BeginPanelInfo and
    /// EndPanelInfo (matched to the panels by Id) sets each panel's dock side, size and visibility. Floating
    /// info is accepted and ignored (panels never float here).
    /// </summary>
    public class UIPanelManager : Component, ISupportInitialize
    {
        private class DockInfo
        {
            public Guid Id;
            public Guid? ParentId;
            public PanelDockStyle? DockStyle;
            public PanelGroupStyle? GroupStyle;
            public Size? Size;
            public int TileSize;
            public bool? Visible;
        }

        private readonly List<DockInfo> FInfos = new List<DockInfo>();
        private bool FInitializing;
        private bool FInPanelInfo;

        public UIPanelManager()
        {
            Panels = new UIPanelCollection(this);
            PanelPadding = new PanelPadding();
            DefaultPanelSettings = new PanelSettings();
        }

        public UIPanelManager(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public UIPanelCollection Panels { get; private set; }

        /// <summary>The form the top-level panels dock in.</summary>
        public Control ContainerControl { get; set; }

        public PanelPadding PanelPadding { get; private set; }

        public int SplitterSize { get; set; }

        public PanelSettings DefaultPanelSettings { get; private set; }

        public VisualStyle VisualStyle { get; set; }

        public void BeginPanelInfo()
        {
            FInPanelInfo = true;
            FInfos.Clear();
        }

        public void EndPanelInfo()
        {
            FInPanelInfo = false;
            ApplyInfos();
            if (!FInitializing) ArrangePanels();
        }

        /// <summary>A top-level panel: its dock side and size.</summary>
        public void AddDockPanelInfo(Guid id, PanelDockStyle dockStyle, Size size, bool visible)
        {
            AddInfo(new DockInfo { Id = id, DockStyle = dockStyle, Size = size, Visible = visible });
        }

        /// <summary>A top-level group: how it tiles, its dock side and size.</summary>
        public void AddDockPanelInfo(Guid id, PanelGroupStyle groupStyle, PanelDockStyle dockStyle, bool visible, Size size, bool autoHide)
        {
            AddInfo(new DockInfo { Id = id, GroupStyle = groupStyle, DockStyle = dockStyle, Size = size, Visible = visible });
        }

        /// <summary>A group inside another group, with its share of the parent.</summary>
        public void AddDockPanelInfo(Guid id, Guid parentId, PanelGroupStyle groupStyle, bool visible, int size, bool autoHide)
        {
            AddInfo(new DockInfo { Id = id, ParentId = parentId, GroupStyle = groupStyle, TileSize = size });
        }

        /// <summary>A panel inside a group, with its share of the group.</summary>
        public void AddDockPanelInfo(Guid id, Guid parentId, int size, bool visible)
        {
            AddInfo(new DockInfo { Id = id, ParentId = parentId, TileSize = size });
        }

        public void AddFloatingPanelInfo(Guid id, Point location, Size size, bool visible)
        {
        }

        public void AddFloatingPanelInfo(Guid id, PanelGroupStyle groupStyle, bool visible, Point location, Size size, bool autoHide)
        {
        }

        public void AddFloatingPanelInfo(Guid id, Guid parentId, int size, bool visible)
        {
        }

        /// <summary>The panel (at any depth) with this id, or null.</summary>
        public UIPanelBase FindPanel(Guid id)
        {
            return Find(Panels, id);
        }

        private static UIPanelBase Find(UIPanelCollection panels, Guid id)
        {
            foreach (UIPanelBase p in panels)
            {
                if (p.Id == id) return p;
                UIPanelGroup g = p as UIPanelGroup;
                if (g != null)
                {
                    UIPanelBase inner = Find(g.Panels, id);
                    if (inner != null) return inner;
                }
            }
            return null;
        }

        private void AddInfo(DockInfo info)
        {
            FInfos.Add(info);
            if (!FInPanelInfo) ApplyInfos();
        }

        private void ApplyInfos()
        {
            foreach (DockInfo info in FInfos)
            {
                UIPanelBase panel = FindPanel(info.Id);
                if (panel == null) continue;
                UIPanelGroup group = panel as UIPanelGroup;
                if (info.GroupStyle.HasValue && group != null)
                    group.GroupStyle = info.GroupStyle.Value;
                panel.TileSize = info.TileSize;
                if (info.Size.HasValue && info.Size.Value.Width > 0 && info.Size.Value.Height > 0)
                    panel.Size = info.Size.Value;
                if (info.DockStyle.HasValue)
                    panel.DockStyle = info.DockStyle.Value;
                if (info.Visible.HasValue)
                    panel.Visible = info.Visible.Value;
                if (panel.PanelGroup != null)
                    panel.PanelGroup.PerformLayout();
            }
        }

        /// <summary>
        /// Puts the top-level panels on the form (if the designer did not) and makes the Fill
        /// panels dock last, so they take what the side panels and rebars leave.
        /// </summary>
        private void ArrangePanels()
        {
            foreach (UIPanelBase p in Panels)
            {
                if (p.Parent == null && ContainerControl != null)
                    ContainerControl.Controls.Add(p);
                if (!p.DockStyleSet)
                    p.DockStyle = PanelDockStyle.Fill;
                p.ApplySettings(DefaultPanelSettings);
            }
            foreach (UIPanelBase p in Panels)
                if (p.DockStyle == PanelDockStyle.Fill && p.Parent != null)
                    p.BringToFront();
        }

        public void BeginInit()
        {
            FInitializing = true;
        }

        public void EndInit()
        {
            FInitializing = false;
            ApplyInfos();
            ArrangePanels();
        }
    }
}
