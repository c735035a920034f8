// Stand-in for the Janus Windows Forms controls: UITab / UITabPage as a plain WinForms TabControl /
// TabPage. A page with TabVisible = false is taken off the strip and put back in its place when
// shown again. Only what the AccF forms use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.UI.Tab
{
    public enum TabVisualStyle
    {
        Standard = 0,
        Office2010
    }

    public delegate void TabEventHandler(object sender, TabEventArgs e);

    public class TabEventArgs : EventArgs
    {
        public TabEventArgs(UITabPage page)
        {
            Page = page;
        }

        public UITabPage Page { get; private set; }
    }

    public class UITabPage : TabPage
    {
        private bool FTabVisible = true;

        public UITabPage()
        {
        }

        public UITabPage(string text) : base(text)
        {
        }

        internal UITab OwnerTab;

        /// <summary>False takes the page off the tab strip (it stays in UITab.TabPages).</summary>
        public bool TabVisible
        {
            get { return FTabVisible; }
            set
            {
                if (FTabVisible == value) return;
                FTabVisible = value;
                if (OwnerTab != null) OwnerTab.ShowPage(this, value);
            }
        }
    }

    /// <summary>All pages of a UITab, shown or not, in their order.</summary>
    public class UITabPageCollection : IEnumerable<UITabPage>
    {
        private readonly List<UITabPage> FList = new List<UITabPage>();
        private readonly UITab FOwner;

        internal UITabPageCollection(UITab owner)
        {
            FOwner = owner;
        }

        public int Count
        {
            get { return FList.Count; }
        }

        public UITabPage this[int index]
        {
            get { return FList[index]; }
        }

        public void Add(UITabPage page)
        {
            if (page == null || FList.Contains(page)) return;
            FList.Add(page);
            FOwner.Adopt(page);
        }

        public void AddRange(UITabPage[] pages)
        {
            foreach (UITabPage p in pages) Add(p);
        }

        public void Remove(UITabPage page)
        {
            if (!FList.Remove(page)) return;
            page.OwnerTab = null;
            FOwner.BaseTabPages.Remove(page);
        }

        public void Clear()
        {
            foreach (UITabPage p in FList.ToArray()) Remove(p);
        }

        public int IndexOf(UITabPage page)
        {
            return page == null ? -1 : FList.IndexOf(page);
        }

        public bool Contains(UITabPage page)
        {
            return FList.Contains(page);
        }

        internal void Register(UITabPage page)
        {
            if (!FList.Contains(page)) FList.Add(page);
        }

        public IEnumerator<UITabPage> GetEnumerator()
        {
            return FList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return FList.GetEnumerator();
        }
    }

    public class UITab : TabControl, ISupportInitialize
    {
        private bool FChangingPages;

        public UITab()
        {
            TabPages = new UITabPageCollection(this);
        }

        public event TabEventHandler SelectedTabChanged;

        public new UITabPageCollection TabPages { get; private set; }

        internal TabPageCollection BaseTabPages
        {
            get { return base.TabPages; }
        }

        public new UITabPage SelectedTab
        {
            get { return base.SelectedTab as UITabPage; }
            set
            {
                if (value == null || !value.TabVisible || !base.TabPages.Contains(value)) return;
                UITabPage before = SelectedTab;
                int raised = FRaisedCount;
                base.SelectedTab = value;
                // Before the handle exists the base control does not report the change.
                if (raised == FRaisedCount && before != value)
                    OnSelectedIndexChanged(EventArgs.Empty);
            }
        }

        /// <summary>Index in TabPages (hidden pages counted) of the selected page.</summary>
        public new int SelectedIndex
        {
            get { return TabPages.IndexOf(SelectedTab); }
            set
            {
                if (value >= 0 && value < TabPages.Count)
                    SelectedTab = TabPages[value];
            }
        }

        public int FirstTabOffset { get; set; }
        public TabVisualStyle VisualStyle { get; set; }

        internal void Adopt(UITabPage page)
        {
            page.OwnerTab = this;
            if (page.TabVisible && !base.TabPages.Contains(page))
                ShowPage(page, true);
        }

        internal void ShowPage(UITabPage page, bool show)
        {
            FChangingPages = true;
            try
            {
                if (!show)
                {
                    base.TabPages.Remove(page);
                    return;
                }
                if (base.TabPages.Contains(page)) return;
                int position = 0;
                foreach (UITabPage p in TabPages)
                {
                    if (p == page) break;
                    if (base.TabPages.Contains(p)) position++;
                }
                base.TabPages.Insert(position, page);
            }
            finally
            {
                FChangingPages = false;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UITabPage page = e.Control as UITabPage;
            if (page != null && !FChangingPages)
            {
                page.OwnerTab = this;
                TabPages.Register(page);
            }
        }

        private int FRaisedCount;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            FRaisedCount++;
            base.OnSelectedIndexChanged(e);
            if (SelectedTabChanged != null)
                SelectedTabChanged(this, new TabEventArgs(SelectedTab));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
