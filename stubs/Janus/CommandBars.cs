// Stand-in for the Janus Windows Forms controls: UICommandManager / UICommandBar / UIRebar / UICommand
// as plain WinForms pieces. A command bar is a ToolStrip showing its commands as buttons (drop-down
// buttons for commands with sub-commands); clicking one raises the command's Click and the bar's
// CommandClick. Only what the AccF forms use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.UI.CommandBars
{
    public enum CommandType
    {
        Command = 0,
        Separator
    }

    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(UICommand command)
        {
            Command = command;
        }

        /// <summary>The command that was clicked (the bar's or menu's own instance).</summary>
        public UICommand Command { get; private set; }
    }

    /// <summary>Drop-down settings of a command; cosmetic.</summary>
    public class PopupSettings
    {
        public int SidebarWidth { get; set; }
    }

    /// <summary>
    /// A clickable toolbar / menu item. The same Key can stand twice: once in the manager's
    /// Commands (the definition) and once in a bar's Commands (the instance shown). The instance
    /// takes Text, Image, sub-commands… from the definition where it has none of its own, and is
    /// disabled/hidden when either one is.
    /// </summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public class UICommand : Component
    {
        private string FText = "";
        private string FToolTipText = "";
        private Image FImage;
        private InheritableBoolean FEnabled = InheritableBoolean.Default;
        private InheritableBoolean FVisible = InheritableBoolean.Default;
        private InheritableBoolean FChecked = InheritableBoolean.Default;
        private CommandType FCommandType = CommandType.Command;

        internal UICommandBar OwnerBar;
        internal UICommand ParentCommand;
        internal UICommandManager Manager;

        public UICommand() : this("")
        {
        }

        public UICommand(string key)
        {
            Key = key ?? "";
            Name = Key;
            Commands = new UICommandCollection(this);
            PopupSettings = new PopupSettings();
        }

        public UICommand(string key, string text) : this(key)
        {
            FText = text ?? "";
        }

        public event CommandEventHandler Click;

        public string Key { get; set; }

        public string Name { get; set; }

        public string TagString { get; set; }

        public object Tag { get; set; }

        public PopupSettings PopupSettings { get; private set; }

        /// <summary>Sub-commands, shown as the drop-down menu of this command.</summary>
        public UICommandCollection Commands { get; private set; }

        public string Text
        {
            get { return FText; }
            set { FText = value ?? ""; NotifyChanged(); }
        }

        public string ToolTipText
        {
            get { return FToolTipText; }
            set { FToolTipText = value ?? ""; NotifyChanged(); }
        }

        public Image Image
        {
            get { return FImage; }
            set { FImage = value; NotifyChanged(); }
        }

        public InheritableBoolean Enabled
        {
            get { return FEnabled; }
            set { FEnabled = value; NotifyChanged(); }
        }

        public InheritableBoolean Visible
        {
            get { return FVisible; }
            set { FVisible = value; NotifyChanged(); }
        }

        public InheritableBoolean Checked
        {
            get { return FChecked; }
            set { FChecked = value; NotifyChanged(); }
        }

        public CommandType CommandType
        {
            get { return FCommandType; }
            set { FCommandType = value; NotifyChanged(); }
        }

        /// <summary>
        /// Clicks the command as the user would: raises its Click (and the definition's) and the
        /// CommandClick of the bar that shows it. Does nothing while the command is disabled.
        /// Called on a manager definition, it clicks the bar's instance of the same key.
        /// </summary>
        public void PerformClick()
        {
            UICommand top = this;
            while (top.ParentCommand != null)
                top = top.ParentCommand;

            UICommandBar bar = top.OwnerBar;
            UICommand clicked = this;
            if (bar == null)
            {
                UICommandManager manager = top.Manager;
                if (manager != null)
                {
                    UICommand instance;
                    bar = manager.FindBarShowing(top.Key, top, out instance);
                    if (bar != null && top == this && instance != null)
                        clicked = instance;
                }
            }
            if (!clicked.IsEnabledIn(bar))
                return;
            clicked.RaiseClick(bar);
        }

        internal void RaiseClick(UICommandBar bar)
        {
            CommandEventArgs args = new CommandEventArgs(this);
            if (Click != null)
                Click(this, args);
            UICommand definition = DefinitionIn(bar);
            if (definition != null && definition.Click != null)
                definition.Click(definition, args);
            if (bar != null)
                bar.RaiseCommandClick(args);
        }

        internal UICommandManager ManagerOf(UICommandBar bar)
        {
            if (bar != null && bar.CommandManager != null)
                return bar.CommandManager;
            UICommand c = this;
            while (c != null)
            {
                if (c.Manager != null) return c.Manager;
                if (c.OwnerBar != null && c.OwnerBar.CommandManager != null) return c.OwnerBar.CommandManager;
                c = c.ParentCommand;
            }
            return null;
        }

        /// <summary>The manager's command with the same key, when that is another object.</summary>
        internal UICommand DefinitionIn(UICommandBar bar)
        {
            UICommandManager manager = ManagerOf(bar);
            if (manager == null || string.IsNullOrEmpty(Key))
                return null;
            UICommand definition = manager.Commands[Key];
            return definition == this ? null : definition;
        }

        internal bool IsEnabledIn(UICommandBar bar)
        {
            UICommand definition = DefinitionIn(bar);
            return FEnabled.IsNotFalse() && (definition == null || definition.FEnabled.IsNotFalse());
        }

        internal bool IsVisibleIn(UICommandBar bar)
        {
            UICommand definition = DefinitionIn(bar);
            return FVisible.IsNotFalse() && (definition == null || definition.FVisible.IsNotFalse());
        }

        internal bool IsCheckedIn(UICommandBar bar)
        {
            UICommand definition = DefinitionIn(bar);
            if (FChecked != InheritableBoolean.Default)
                return FChecked == InheritableBoolean.True;
            return definition != null && definition.FChecked == InheritableBoolean.True;
        }

        internal string TextIn(UICommandBar bar)
        {
            if (FText.Length > 0) return FText;
            UICommand definition = DefinitionIn(bar);
            return definition != null ? definition.FText : "";
        }

        internal string ToolTipIn(UICommandBar bar)
        {
            if (FToolTipText.Length > 0) return FToolTipText;
            UICommand definition = DefinitionIn(bar);
            return definition != null ? definition.FToolTipText : "";
        }

        internal Image ImageIn(UICommandBar bar)
        {
            if (FImage != null) return FImage;
            UICommand definition = DefinitionIn(bar);
            return definition != null ? definition.FImage : null;
        }

        internal bool IsSeparatorIn(UICommandBar bar)
        {
            if (FCommandType == CommandType.Separator) return true;
            UICommand definition = DefinitionIn(bar);
            return definition != null && definition.FCommandType == CommandType.Separator;
        }

        /// <summary>Own sub-commands, or the definition's when this instance has none.</summary>
        internal UICommandCollection SubCommandsIn(UICommandBar bar)
        {
            if (Commands.Count > 0) return Commands;
            UICommand definition = DefinitionIn(bar);
            return definition != null ? definition.Commands : Commands;
        }

        /// <summary>Redraws every bar that may show this command.</summary>
        internal void NotifyChanged()
        {
            if (OwnerBar != null)
                OwnerBar.RefreshItems();
            if (ParentCommand != null)
                ParentCommand.NotifyChanged();
            if (Manager != null)
                Manager.RefreshBars();
        }

        public override string ToString()
        {
            return Key;
        }
    }

    /// <summary>Commands of a manager, a bar or a parent command.</summary>
    public class UICommandCollection : IEnumerable<UICommand>
    {
        private readonly List<UICommand> FList = new List<UICommand>();
        private readonly object FOwner;

        internal UICommandCollection(object owner)
        {
            FOwner = owner;
        }

        public int Count
        {
            get { return FList.Count; }
        }

        public UICommand this[int index]
        {
            get { return FList[index]; }
        }

        /// <summary>The command with this key, or null.</summary>
        public UICommand this[string key]
        {
            get
            {
                foreach (UICommand c in FList)
                    if (string.Equals(c.Key, key, StringComparison.Ordinal))
                        return c;
                return null;
            }
        }

        public UICommand Add(UICommand command)
        {
            if (command == null) throw new ArgumentNullException("command");
            Attach(command);
            FList.Add(command);
            Changed(command);
            return command;
        }

        public void AddRange(UICommand[] commands)
        {
            foreach (UICommand c in commands)
            {
                Attach(c);
                FList.Add(c);
            }
            Changed(null);
        }

        public void Remove(UICommand command)
        {
            if (FList.Remove(command))
            {
                Detach(command);
                Changed(null);
            }
        }

        public void Clear()
        {
            foreach (UICommand c in FList)
                Detach(c);
            FList.Clear();
            Changed(null);
        }

        public bool Contains(UICommand command)
        {
            return FList.Contains(command);
        }

        public bool Contains(string key)
        {
            return this[key] != null;
        }

        public int IndexOf(UICommand command)
        {
            return FList.IndexOf(command);
        }

        private void Attach(UICommand c)
        {
            if (FOwner is UICommandManager) c.Manager = (UICommandManager)FOwner;
            else if (FOwner is UICommandBar) c.OwnerBar = (UICommandBar)FOwner;
            else if (FOwner is UICommand) c.ParentCommand = (UICommand)FOwner;
        }

        private void Detach(UICommand c)
        {
            if (FOwner is UICommandManager && c.Manager == FOwner) c.Manager = null;
            else if (FOwner is UICommandBar && c.OwnerBar == FOwner) c.OwnerBar = null;
            else if (FOwner is UICommand && c.ParentCommand == FOwner) c.ParentCommand = null;
        }

        private void Changed(UICommand added)
        {
            UICommandManager manager = FOwner as UICommandManager;
            if (manager != null) { manager.RefreshBars(); return; }
            UICommandBar bar = FOwner as UICommandBar;
            if (bar != null) { bar.RefreshItems(); return; }
            UICommand parent = FOwner as UICommand;
            if (parent != null) parent.NotifyChanged();
        }

        public IEnumerator<UICommand> GetEnumerator()
        {
            return FList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return FList.GetEnumerator();
        }
    }

    public class UICommandBarCollection : IEnumerable<UICommandBar>
    {
        private readonly List<UICommandBar> FList = new List<UICommandBar>();
        private readonly Action<UICommandBar> FOnAdd;

        internal UICommandBarCollection(Action<UICommandBar> onAdd)
        {
            FOnAdd = onAdd;
        }

        public int Count
        {
            get { return FList.Count; }
        }

        public UICommandBar this[int index]
        {
            get { return FList[index]; }
        }

        public UICommandBar this[string key]
        {
            get
            {
                foreach (UICommandBar b in FList)
                    if (string.Equals(b.Key, key, StringComparison.Ordinal))
                        return b;
                return null;
            }
        }

        public void Add(UICommandBar bar)
        {
            if (FList.Contains(bar)) return;
            FList.Add(bar);
            if (FOnAdd != null) FOnAdd(bar);
        }

        public void AddRange(UICommandBar[] bars)
        {
            foreach (UICommandBar b in bars)
                Add(b);
        }

        public bool Contains(UICommandBar bar)
        {
            return FList.Contains(bar);
        }

        public IEnumerator<UICommandBar> GetEnumerator()
        {
            return FList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return FList.GetEnumerator();
        }
    }

    /// <summary>
    /// Holds the command definitions and the command bars of a form, and the four rebars the
    /// bars are docked in.
    /// </summary>
    public class UICommandManager : Component, ISupportInitialize
    {
        private bool FInitializing;
        private readonly List<UICommandBar> FLinkedBars = new List<UICommandBar>();

        public UICommandManager()
        {
            Commands = new UICommandCollection(this);
            CommandBars = new UICommandBarCollection(bar =>
            {
                if (bar.CommandManager == null) bar.CommandManager = this;
                Link(bar);
            });
        }

        public UICommandManager(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public UICommandCollection Commands { get; private set; }

        public UICommandBarCollection CommandBars { get; private set; }

        /// <summary>The form whose rebars this manager fills.</summary>
        public Control ContainerControl { get; set; }

        public UIRebar TopRebar { get; set; }
        public UIRebar BottomRebar { get; set; }
        public UIRebar LeftRebar { get; set; }
        public UIRebar RightRebar { get; set; }

        public Guid Id { get; set; }
        public InheritableBoolean AllowClose { get; set; }
        public InheritableBoolean AllowCustomize { get; set; }
        public bool AllowMerge { get; set; }
        public bool LockCommandBars { get; set; }
        public InheritableBoolean ShowCustomizeButton { get; set; }
        public VisualStyle VisualStyle { get; set; }

        internal void Link(UICommandBar bar)
        {
            if (!FLinkedBars.Contains(bar))
                FLinkedBars.Add(bar);
        }

        internal IEnumerable<UICommandBar> AllBars()
        {
            List<UICommandBar> all = new List<UICommandBar>(CommandBars);
            foreach (UICommandBar b in FLinkedBars)
                if (!all.Contains(b)) all.Add(b);
            return all;
        }

        internal void RefreshBars()
        {
            if (FInitializing) return;
            foreach (UICommandBar b in AllBars())
                b.RefreshItems();
        }

        /// <summary>The bar showing a command of this key (other than the definition itself).</summary>
        internal UICommandBar FindBarShowing(string key, UICommand definition, out UICommand instance)
        {
            instance = null;
            foreach (UICommandBar b in AllBars())
            {
                foreach (UICommand c in b.Commands)
                {
                    if (c != definition && string.Equals(c.Key, key, StringComparison.Ordinal))
                    {
                        instance = c;
                        return b;
                    }
                }
            }
            return null;
        }

        public void BeginInit()
        {
            FInitializing = true;
        }

        public void EndInit()
        {
            FInitializing = false;
            // Bars that no rebar took yet go to the top rebar, and a top rebar that holds bars
            // goes onto the form.
            if (TopRebar != null)
            {
                foreach (UICommandBar b in CommandBars)
                {
                    if (b.Parent == null)
                        TopRebar.CommandBars.Add(b);
                }
                if (TopRebar.Parent == null && ContainerControl != null && TopRebar.CommandBars.Count > 0)
                    ContainerControl.Controls.Add(TopRebar);
            }
            RefreshBars();
        }
    }

    /// <summary>A strip docked at one side of the form that holds command bars side by side.</summary>
    public class UIRebar : Panel, ISupportInitialize
    {
        private bool FInLayout;

        public UIRebar()
        {
            CommandBars = new UICommandBarCollection(bar =>
            {
                if (bar.Parent != this)
                    Controls.Add(bar);
                PerformLayout();
            });
        }

        public UICommandManager CommandManager { get; set; }

        public UICommandBarCollection CommandBars { get; private set; }

        public VisualStyle VisualStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (FInLayout) return;
            FInLayout = true;
            try
            {
                int rowHeight = 0;
                foreach (UICommandBar b in CommandBars)
                    if (b.Visible) rowHeight = Math.Max(rowHeight, b.Height);
                bool rtl = RightToLeft == RightToLeft.Yes;
                Dictionary<int, int> next = new Dictionary<int, int>();
                foreach (UICommandBar b in CommandBars)
                {
                    if (!b.Visible) continue;
                    int x;
                    if (!next.TryGetValue(b.RowIndex, out x)) x = 0;
                    int y = Math.Max(0, b.RowIndex) * rowHeight;
                    int width = b.FullRow ? ClientSize.Width : b.Width;
                    if (b.FullRow) b.Width = width;
                    b.Location = rtl ? new Point(ClientSize.Width - x - width, y) : new Point(x, y);
                    next[b.RowIndex] = x + width;
                }
                if ((Dock == DockStyle.Top || Dock == DockStyle.Bottom) && rowHeight > 0)
                {
                    int rows = 1;
                    foreach (int row in next.Keys) rows = Math.Max(rows, row + 1);
                    if (Height < rows * rowHeight) Height = rows * rowHeight;
                }
            }
            finally
            {
                FInLayout = false;
            }
        }
    }

    /// <summary>A toolbar: a ToolStrip that shows its commands and raises CommandClick.</summary>
    public class UICommandBar : ToolStrip, ISupportInitialize
    {
        private UICommandManager FCommandManager;
        private bool FInitializing;
        private bool FFullRow;

        public UICommandBar()
        {
            Commands = new UICommandCollection(this);
            Dock = DockStyle.None;
            GripStyle = ToolStripGripStyle.Hidden;
            AutoSize = true;
            Key = "";
        }

        /// <summary>Raised when any command shown on this bar (or in its drop-downs) is clicked.</summary>
        public event CommandEventHandler CommandClick;

        public UICommandCollection Commands { get; private set; }

        public UICommandManager CommandManager
        {
            get { return FCommandManager; }
            set
            {
                FCommandManager = value;
                if (value != null) value.Link(this);
                RefreshItems();
            }
        }

        public string Key { get; set; }
        public int RowIndex { get; set; }

        public bool FullRow
        {
            get { return FFullRow; }
            set { FFullRow = value; if (Parent != null) Parent.PerformLayout(); }
        }

        public InheritableBoolean AllowClose { get; set; }
        public InheritableBoolean AllowCustomize { get; set; }
        public new InheritableBoolean AllowMerge { get; set; }
        public InheritableBoolean LockCommandBar { get; set; }
        public InheritableBoolean ShowAddRemoveButton { get; set; }
        public InheritableBoolean ShowCustomizeButton { get; set; }
        public InheritableBoolean Wrappable { get; set; }
        public VisualStyle VisualStyle { get; set; }

        public InheritableBoolean ShowToolTips
        {
            get { return ShowItemToolTips ? InheritableBoolean.True : InheritableBoolean.False; }
            set { ShowItemToolTips = value.IsNotFalse(); }
        }

        public void BeginInit()
        {
            FInitializing = true;
        }

        public void EndInit()
        {
            FInitializing = false;
            RefreshItems();
        }

        internal void RaiseCommandClick(CommandEventArgs args)
        {
            if (CommandClick != null)
                CommandClick(this, args);
        }

        /// <summary>Rebuilds the buttons from Commands (and their definitions).</summary>
        internal void RefreshItems()
        {
            if (FInitializing || IsDisposed) return;
            SuspendLayout();
            try
            {
                List<ToolStripItem> old = new List<ToolStripItem>();
                foreach (ToolStripItem i in Items) old.Add(i);
                Items.Clear();
                foreach (ToolStripItem i in old) i.Dispose();
                foreach (UICommand c in Commands)
                    Items.Add(CreateItem(c, false));
            }
            finally
            {
                ResumeLayout(true);
            }
            if (Parent != null) Parent.PerformLayout();
        }

        private ToolStripItem CreateItem(UICommand command, bool inMenu)
        {
            if (command.IsSeparatorIn(this))
            {
                ToolStripSeparator separator = new ToolStripSeparator();
                separator.Tag = command;
                return separator;
            }

            UICommandCollection subs = command.SubCommandsIn(this);
            string text = command.TextIn(this);
            Image image = command.ImageIn(this);
            ToolStripItem item;
            if (inMenu)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                menuItem.Checked = command.IsCheckedIn(this);
                if (subs.Count > 0)
                    FillDropDown(menuItem.DropDownItems, subs);
                item = menuItem;
            }
            else if (subs.Count > 0)
            {
                ToolStripDropDownButton dropDown = new ToolStripDropDownButton();
                FillDropDown(dropDown.DropDownItems, subs);
                // Sub-commands can be added at run time: refill on every opening.
                dropDown.DropDownOpening += (s, e) => FillDropDown(dropDown.DropDownItems, command.SubCommandsIn(this));
                item = dropDown;
            }
            else
            {
                ToolStripButton button = new ToolStripButton();
                button.Checked = command.IsCheckedIn(this);
                item = button;
            }

            item.Text = text;
            item.Image = image;
            item.ToolTipText = command.ToolTipIn(this);
            item.DisplayStyle = image != null && text.Length == 0 ? ToolStripItemDisplayStyle.Image
                : image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            item.Enabled = command.IsEnabledIn(this);
            item.Available = command.IsVisibleIn(this);
            item.Tag = command;
            if (!(item is ToolStripDropDownButton) && !(item is ToolStripMenuItem && subs.Count > 0))
                item.Click += (s, e) => command.RaiseClick(this);
            return item;
        }

        private void FillDropDown(ToolStripItemCollection items, UICommandCollection subs)
        {
            List<ToolStripItem> old = new List<ToolStripItem>();
            foreach (ToolStripItem i in items) old.Add(i);
            items.Clear();
            foreach (ToolStripItem i in old) i.Dispose();
            foreach (UICommand sub in subs)
                items.Add(CreateItem(sub, true));
        }
    }
}
