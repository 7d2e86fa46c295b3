// Stand-in for DevExpress.XtraTab: a tab control on TabControl; a page hidden with PageVisible leaves the tab strip.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;
        public string TooltipTitle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool PageVisible
        {
            get => pageVisible;
            set { pageVisible = value; (Owner ?? Parent as XtraTabControl)?.UpdatePageVisibility(this); }
        }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        readonly System.Collections.Generic.List<XtraTabPage> allPages = new System.Collections.Generic.List<XtraTabPage>();
        XtraTabPage lastSelected;

        public XtraTabControl()
        {
            ControlAdded += (s, e) => { if (e.Control is XtraTabPage p && !allPages.Contains(p)) { allPages.Add(p); p.Owner = this; } };
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event CustomHeaderButtonEventHandler CustomHeaderButtonClick;
        /// <summary>
        /// Stored only: the tab headers stay shown, while DevExpress hides them when this is False.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; }

        XtraTabPageCollection tabPages;
        /// <summary>The pages, to which Add() adds a new empty page.</summary>
        public new XtraTabPageCollection TabPages => tabPages ?? (tabPages = new XtraTabPageCollection(this));

        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == lastSelected) return;
            var prev = lastSelected;
            lastSelected = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        /// <summary>Removes a hidden page from the tab strip or puts a shown one back in its place.</summary>
        internal void UpdatePageVisibility(XtraTabPage page)
        {
            if (!allPages.Contains(page)) allPages.Add(page);
            // A hidden page leaves TabPages here, so their count and indexes shift; in DevExpress
            // a hidden page stays in TabPages. Shown again, it goes back at its place among the
            // visible pages in the order they were added.
            if (!page.PageVisible) { if (TabPages.Contains(page)) TabPages.Remove(page); return; }
            if (TabPages.Contains(page)) return;
            var index = allPages.Where(p => p.PageVisible).ToList().IndexOf(page);
            TabPages.Insert(Math.Min(index, TabPages.Count), page);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPageCollection : TabControl.TabPageCollection
    {
        public XtraTabPageCollection(TabControl owner) : base(owner) { }

        public XtraTabPage Add()
        {
            var page = new XtraTabPage();
            Add(page);
            return page;
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    /// <summary>Header buttons are not shown by the stand-in, so this is not raised.</summary>
    public class CustomHeaderButtonEventArgs : EventArgs { }
    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);
}
