// Stand-in for DevExpress.XtraBars.Ribbon: the ribbon, docked at the top of its parent, shows its page headers on
// one tool strip (as ShowPageHeadersMode tells) and the groups of the selected page on another (a separator between
// groups); the status bar is a tool strip at the bottom. Styles, skins and captions of groups only style.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, MacOffice, TabletOffice, TabletOfficeUltraCool, OfficeUniversal, OfficeUsingTabs }
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonPageGroupAlignment { Default, Near, Center, Far }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages, ShowOnPageRibbon, Select }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }

    /// <summary>The ribbon: pages of groups of item links. A click on an item raises its ItemClick and the ribbon's.</summary>
    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        readonly ToolStrip pageStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        readonly ToolStrip itemStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        RibbonPage selectedPage;
        ShowPageHeadersMode showPageHeadersMode;
        bool showHeaders;
        int updating;
        Control shownIn;

        public RibbonControl()
        {
            Items = new BarItems(item => { if (item.Ribbon == null) item.Ribbon = this; });
            Pages = new RibbonPageCollection(this);
            Toolbar = new RibbonQuickAccessToolbar(this);
            ExpandCollapseItem = new BarButtonItem { Visibility = BarItemVisibility.Never };
            SearchEditItem = new BarEditItem { Visibility = BarItemVisibility.Never };
            Dock = DockStyle.Top;
            itemStrip.SizeChanged += (s, e) => Height = PreferredHeight;
            Controls.Add(itemStrip);
            Controls.Add(pageStrip);
            Rebuild();
        }

        public BarItems Items { get; }
        public RibbonPageCollection Pages { get; }
        /// <summary>
        /// Categories and their pages are only kept: Rebuild lists Pages alone, while DevExpress
        /// shows the pages of a visible category as contextual pages.
        /// </summary>
        public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
        public Collection<RibbonMiniToolbar> MiniToolbars { get; } = new Collection<RibbonMiniToolbar>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonQuickAccessToolbar Toolbar { get; }
        public BarButtonItem ExpandCollapseItem { get; }
        public BarEditItem SearchEditItem { get; }
        public RibbonStatusBar StatusBar { get; set; }
        public BarAndDockingController Controller { get; set; }
        public object Images { get; set; }
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; } = RibbonControlStyle.Office2019;
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean DrawGroupCaptions { get; set; }
        public DefaultBoolean DrawGroupsBorderMode { get; set; }
        public DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        /// <summary>
        /// Only stored here; this stub never minimizes the ribbon, whereas DevExpress lets the user
        /// collapse it to its page headers.
        /// </summary>
        public bool AllowMinimizeRibbon { get; set; } = true;
        public bool AutoSizeItems { get; set; }
        /// <summary>
        /// Only stored here: Rebuild puts the quick access toolbar's links after the page headers
        /// even for Hidden, which in DevExpress hides that toolbar.
        /// </summary>
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// Gives null in this stub, unlike DevExpress, where a ribbon returns the bar manager it
        /// creates for its items.
        /// </summary>
        public BarManager Manager => null;

        public ShowPageHeadersMode ShowPageHeadersMode { get => showPageHeadersMode; set { showPageHeadersMode = value; Rebuild(); } }

        public RibbonPage SelectedPage
        {
            get => selectedPage ?? Pages.FirstOrDefault(p => p.Visible);
            set
            {
                if (selectedPage == value) return;
                var e = new RibbonPageChangingEventArgs(value);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel) return;
                selectedPage = value;
                Rebuild();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event EventHandler SelectedPageChanged;
        public event RibbonPageChangingEventHandler SelectedPageChanging;

        internal void RaiseItemClick(ItemClickEventArgs e) { ItemPress?.Invoke(this, e); ItemClick?.Invoke(this, e); }

        public void BeginInit() => updating++;
        public void EndInit() { updating--; Rebuild(); }
        public void BeginUpdate() => updating++;
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => Rebuild();

        /// <summary>Shows the page headers and the selected page's groups again.</summary>
        internal void Rebuild()
        {
            if (updating > 0) return;
            SuspendLayout();
            Clear(pageStrip);
            Clear(itemStrip);
            var selected = SelectedPage;
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var header = new ToolStripButton(page.Text) { Checked = page == selected, Tag = page };
                header.Click += (s, e) => SelectedPage = page;
                pageStrip.Items.Add(header);
            }
            Toolbar.ItemLinks.AddTo(pageStrip.Items, false);
            foreach (var group in selected?.Groups.Where(g => g.Visible) ?? Enumerable.Empty<RibbonPageGroup>())
            {
                if (itemStrip.Items.Count > 0) itemStrip.Items.Add(new ToolStripSeparator());
                group.ItemLinks.AddTo(itemStrip.Items, false);
            }
            // ShowOnMultiplePages shows the headers only while two or more pages show; Hide never.
            showHeaders = pageStrip.Items.Count > 0 && (showPageHeadersMode == ShowPageHeadersMode.ShowOnMultiplePages
                ? Pages.Count(p => p.Visible) > 1 : showPageHeadersMode != ShowPageHeadersMode.Hide);
            pageStrip.Visible = showHeaders;
            ResumeLayout();
            Height = PreferredHeight;
        }

        int PreferredHeight => (showHeaders ? pageStrip.PreferredSize.Height : 0) +
            (itemStrip.LayoutStyle == ToolStripLayoutStyle.Flow ? itemStrip.Height : itemStrip.PreferredSize.Height);

        /// <summary>
        /// A form's own ribbon (the main window's) wraps its items into as many rows as they take, as the form's docked
        /// content gives way: its page of 54 screens put most on the overflow button's menu, which Mono lays out in one
        /// column taller than the screen. A screen's ribbon keeps one row, what does not fit on its overflow button.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            var style = FindForm() is RibbonForm form && form.Ribbon == this ? ToolStripLayoutStyle.Flow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            if (itemStrip.LayoutStyle != style) itemStrip.LayoutStyle = style;
            base.OnLayout(levent);
        }

        /// <summary>The strips size themselves to their items: the scaling of a screen designed at another font leaves them be.</summary>
        protected override bool ScaleChildren => false;

        /// <summary>
        /// The part of the ribbon that its parent shows: the strips lie in it, so that the items that do not fit go on
        /// the overflow button at its right end, in sight, where a ribbon reaches past its parent.
        /// </summary>
        public override Rectangle DisplayRectangle =>
            new Rectangle(0, 0, Parent == null ? Width : Math.Max(0, Math.Min(Width, Parent.ClientSize.Width - Left)), Height);

        protected override void OnParentChanged(EventArgs e)
        {
            if (shownIn != null) shownIn.Resize -= ParentResized;
            shownIn = Parent;
            if (shownIn != null) shownIn.Resize += ParentResized;
            base.OnParentChanged(e);
        }

        void ParentResized(object sender, EventArgs e) => PerformLayout();

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) =>
            base.SetBoundsCore(x, y, width, PreferredHeight, specified);

        static void Clear(ToolStrip strip)
        {
            // Mono leaves an overflow menu open whose clicked item (a page header) is removed here.
            strip.OverflowButton.HideDropDown();
            var old = strip.Items.Cast<ToolStripItem>().ToList();
            strip.Items.Clear();
            foreach (var item in old) item.Dispose();
        }
    }

    public class RibbonOptionsTouch { public bool ShowTouchUISelectorInQAT { get; set; } public bool ShowTouchUISelectorVisibilityItemInQATMenu { get; set; } public DefaultBoolean TouchUI { get; set; } }
    public class RibbonOptionsPageCategories { public bool ShowCaptions { get; set; } = true; }
    public class RibbonOptionsExpandCollapseMenu { public bool ShowRibbonLayoutGroup { get; set; } }

    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPageChangingEventArgs(RibbonPage page) { Page = page; }
        public RibbonPage Page { get; }
    }
    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

    /// <summary>The quick access toolbar; its links show after the page headers.</summary>
    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar(RibbonControl ribbon) { ItemLinks = new BarItemLinkCollection(ribbon.Rebuild); }
        public BarItemLinkCollection ItemLinks { get; }
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var page in pages) Add(page); }
        public RibbonPage this[string text] => this.FirstOrDefault(p => p.Text == text);
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); item.Ribbon = ribbon; ribbon.Rebuild(); }
        protected override void RemoveItem(int index) { this[index].Ribbon = null; base.RemoveItem(index); ribbon.Rebuild(); }
        protected override void ClearItems() { foreach (var page in this) page.Ribbon = null; base.ClearItems(); ribbon.Rebuild(); }
    }

    public class RibbonPage : Component
    {
        string text = "";
        bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { this.text = text; }
        public RibbonControl Ribbon { get; internal set; }
        public RibbonPageGroupCollection Groups { get; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get => text; set { text = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public RibbonPageCategory Category { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int MergeOrder { get; set; }
        internal void Changed() => Ribbon?.Rebuild();
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var group in groups) Add(group); }
        public RibbonPageGroup this[string text] => this.FirstOrDefault(g => g.Text == text);
        protected override void InsertItem(int index, RibbonPageGroup item) { base.InsertItem(index, item); item.Page = page; page.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); page.Changed(); }
        protected override void ClearItems() { base.ClearItems(); page.Changed(); }
    }

    public class RibbonPageGroup : Component
    {
        bool visible = true;
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(() => Page?.Changed()); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public RibbonPage Page { get; internal set; }
        public BarItemLinkCollection ItemLinks { get; }
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; Page?.Changed(); } }
        public bool AllowTextClipping { get; set; } = true;
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public RibbonPageGroupAlignment Alignment { get; set; }
        public RibbonPageGroupState State { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
    }
    public enum RibbonPageGroupState { Auto, Expanded, Collapsed }

    public class RibbonPageCategoryCollection : Collection<RibbonPageCategory>
    {
        public void AddRange(RibbonPageCategory[] categories) { foreach (var c in categories) Add(c); }
    }

    public class RibbonPageCategory : Component
    {
        public RibbonPageCategory() { Pages = new Collection<RibbonPage>(); }
        public Collection<RibbonPage> Pages { get; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public Color Color { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>The ribbon's status bar: a tool strip docked at the bottom with its links.</summary>
    public class RibbonStatusBar : Control
    {
        readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill };
        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection(Rebuild);
            Dock = DockStyle.Bottom;
            Height = strip.PreferredSize.Height;
            Controls.Add(strip);
        }
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }

        void Rebuild()
        {
            var old = strip.Items.Cast<ToolStripItem>().ToList();
            strip.Items.Clear();
            foreach (var item in old) item.Dispose();
            ItemLinks.AddTo(strip.Items, false);
        }
    }

    /// <summary>A form that holds a ribbon (the ribbon docks at its top by itself).</summary>
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    /// <summary>A small toolbar shown beside the pointer; shown as a popup menu of its links.</summary>
    public class RibbonMiniToolbar : Component
    {
        readonly PopupMenu menu = new PopupMenu();
        public RibbonMiniToolbar() { }
        public RibbonMiniToolbar(IContainer container) { container?.Add(this); }
        public BarItemLinkCollection ItemLinks => menu.ItemLinks;
        public RibbonControl Ribbon { get; set; }
        public Control ParentControl { get; set; }
        public PopupMenu PopupMenu { get; set; }
        public void Show(Point point) => menu.ShowPopup(point);
        public void Hide() => menu.HidePopup();
    }

    /// <summary>A round menu; shown as a popup menu of its links.</summary>
    public class RadialMenu : PopupMenu, System.ComponentModel.ISupportInitialize
    {
        public RadialMenu() { }
        public RadialMenu(IContainer container) : base(container) { }
        public RadialMenu(BarManager manager) : base(manager) { }
        public void BeginInit() { }
        public void EndInit() { }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Image Glyph { get; set; }
        public bool PaintStyle { get; set; }
    }
}
