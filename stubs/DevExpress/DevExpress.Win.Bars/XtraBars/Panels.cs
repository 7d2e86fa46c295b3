// Stand-in for DevExpress.XtraBars.Docking, Navigation, FluentDesignSystem and ToolbarForm: dock panels are plain
// panels, navigation frames and tab panes show one page at a time, the accordion lists its elements as buttons and
// the fluent form hosts its container control.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A dock panel: a plain panel docked at its side.</summary>
    public class DockPanel : Panel
    {
        DockingStyle dock;
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                // DockingStyle.Float maps to DockStyle.None, so a floating panel stays inside its
                // parent at its own bounds. In DevExpress, a Float panel moves into a floating
                // window of its own.
                base.Dock = value == DockingStyle.Fill ? DockStyle.Fill : value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom
                    : value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right : DockStyle.None;
            }
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ScrollBarMode { Default, Auto, Touch, Hidden }
    public enum AccordionControlViewType { Standard, HamburgerMenu }
    public enum ElementStyle { Group, Item }

    public interface INavigationPage { }

    public class ElementClickEventArgs : EventArgs
    {
        public ElementClickEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
    }
    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);

    public class AccordionControlElement : Component
    {
        string text;
        internal Func<AccordionControl> Accordion = () => null;
        public AccordionControlElement() { Elements = new AccordionElementCollection(() => Accordion()); }
        public AccordionControlElement(ElementStyle style) : this() { Style = style; }
        public AccordionElementCollection Elements { get; }
        public string Text { get => text; set { text = value; Accordion()?.Rebuild(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public ElementStyle Style { get; set; }
        public bool Expanded { get; set; }
        /// <summary>
        /// Setting Visible does not rebuild the tree. The change shows only after the next Text
        /// change, collection change or EndInit, whereas the DevExpress accordion updates at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Elements of the accordion or of an element; a change shows the accordion again.</summary>
    public class AccordionElementCollection : Collection<AccordionControlElement>
    {
        readonly Func<AccordionControl> accordion;
        internal AccordionElementCollection(Func<AccordionControl> accordion) { this.accordion = accordion; }
        public void AddRange(AccordionControlElement[] elements) { foreach (var e in elements) Add(e); }
        protected override void InsertItem(int index, AccordionControlElement item) { base.InsertItem(index, item); item.Accordion = accordion; accordion()?.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); accordion()?.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); accordion()?.Rebuild(); }
    }

    /// <summary>The accordion: its elements (groups and their items) as a tree; a click on an element raises ElementClick.</summary>
    public class AccordionControl : Control, ISupportInitialize
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        public AccordionControl()
        {
            Elements = new AccordionElementCollection(() => this);
            Controls.Add(tree);
            tree.NodeMouseClick += (s, e) =>
            {
                var element = (AccordionControlElement)e.Node.Tag;
                element.RaiseClick();
                ElementClick?.Invoke(this, new ElementClickEventArgs(element));
            };
        }
        public AccordionElementCollection Elements { get; }
        public ScrollBarMode ScrollBarMode { get; set; }
        /// <summary>
        /// ViewType is stored but ignored, so HamburgerMenu still shows the plain tree rather than
        /// the hamburger menu DevExpress draws.
        /// </summary>
        public AccordionControlViewType ViewType { get; set; }
        public event ElementClickEventHandler ElementClick;

        /// <summary>Adds a group element at the end.</summary>
        public AccordionControlElement AddGroup()
        {
            var group = new AccordionControlElement(ElementStyle.Group);
            Elements.Add(group);
            return group;
        }

        public void Clear() => Elements.Clear();

        internal void Rebuild()
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            Add(tree.Nodes, Elements);
            // ExpandAll opens every node whatever each element's Expanded holds. In the DevExpress
            // accordion, a group with Expanded false stays collapsed.
            tree.ExpandAll();
            tree.EndUpdate();
        }

        static void Add(TreeNodeCollection nodes, Collection<AccordionControlElement> elements)
        {
            foreach (var element in elements.Where(e => e.Visible))
            {
                // A node carries only the element's text, so Image and ImageOptions never show,
                // unlike DevExpress, which draws element images.
                var node = new TreeNode(element.Text ?? "") { Tag = element };
                nodes.Add(node);
                Add(node.Nodes, element.Elements);
            }
        }

        public void BeginInit() { }
        public void EndInit() => Rebuild();
    }

    public class SelectedPageChangingEventArgs : CancelEventArgs
    {
        public SelectedPageChangingEventArgs(INavigationPage oldPage, INavigationPage page) { OldPage = oldPage; Page = page; }
        public INavigationPage OldPage { get; }
        public INavigationPage Page { get; }
    }
    public delegate void SelectedPageChangingEventHandler(object sender, SelectedPageChangingEventArgs e);

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(INavigationPage oldPage, INavigationPage page) { OldPage = oldPage; Page = page; }
        public INavigationPage OldPage { get; }
        public INavigationPage Page { get; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class NavigationPageBase : Panel, INavigationPage
    {
        bool pageVisible = true;
        public string Caption { get; set; }
        public string PageText { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        /// <summary>Whether the page (and its header in a tab pane) shows.</summary>
        public bool PageVisible { get => pageVisible; set { pageVisible = value; (Parent as NavigationFrame)?.ShowSelected(); } }
    }

    public class NavigationPage : NavigationPageBase { }
    public class TabNavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        readonly NavigationFrame frame;
        internal NavigationPageCollection(NavigationFrame frame) { this.frame = frame; }
        public void AddRange(NavigationPageBase[] pages) { foreach (var page in pages) Add(page); }
        protected override void InsertItem(int index, NavigationPageBase item)
        {
            base.InsertItem(index, item);
            if (!frame.Controls.Contains(item)) frame.Controls.Add(item);
            frame.ShowSelected();
        }
    }

    /// <summary>Settings of the page change animation; pages change at once here.</summary>
    public class TransitionAnimationProperties
    {
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
    }

    /// <summary>Pages on top of each other; only the selected page shows.</summary>
    public class NavigationFrame : Control, ISupportInitialize
    {
        NavigationPageBase selected;
        public NavigationFrame() { Pages = new NavigationPageCollection(this); }
        public NavigationPageCollection Pages { get; }
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public TransitionAnimationProperties TransitionAnimationProperties { get; } = new TransitionAnimationProperties();

        public INavigationPage SelectedPage
        {
            get => selected ?? Pages.FirstOrDefault(p => p.PageVisible);
            set
            {
                var old = SelectedPage;
                if (old == value) return;
                var e = new SelectedPageChangingEventArgs(old, value);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel) return;
                selected = (NavigationPageBase)value;
                ShowSelected();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
            }
        }

        public int SelectedPageIndex { get => Pages.IndexOf((NavigationPageBase)SelectedPage); set => SelectedPage = Pages[value]; }
        public event SelectedPageChangingEventHandler SelectedPageChanging;
        public event SelectedPageChangedEventHandler SelectedPageChanged;

        /// <summary>Adds a page that shows the control.</summary>
        public NavigationPage AddPage(Control control)
        {
            var page = new NavigationPage { Caption = control.Text };
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            Pages.Add(page);
            return page;
        }

        internal virtual void ShowSelected()
        {
            var page = SelectedPage;
            foreach (var p in Pages) { p.Dock = DockStyle.Fill; p.Visible = p == page && p.PageVisible; }
        }

        public void BeginInit() { }
        public void EndInit() => ShowSelected();
    }

    /// <summary>A navigation frame with a header strip: a button a visible page.</summary>
    public class TabPane : NavigationFrame
    {
        readonly ToolStrip headers = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        public TabPane() { Controls.Add(headers); }
        public Size RegularSize { get; set; }

        internal override void ShowSelected()
        {
            base.ShowSelected();
            headers.Items.Clear();
            foreach (var page in Pages.Where(p => p.PageVisible))
            {
                var button = new ToolStripButton(page.Caption ?? page.Text) { Checked = page == SelectedPage };
                button.Click += (s, e) => SelectedPage = page;
                headers.Items.Add(button);
            }
            headers.SendToBack();
        }
    }
}

namespace DevExpress.XtraBars.FluentDesignSystem
{
    /// <summary>A form with a title bar control, a navigation control and a container for its content.</summary>
    public class FluentDesignForm : XtraForm
    {
        public FluentDesignFormContainer ControlContainer { get; set; }
        public FluentDesignFormControl FluentDesignFormControl { get; set; }
        public Control NavigationControl { get; set; }
    }

    public class FluentDesignFormContainer : Panel { }

    /// <summary>The title bar of a fluent form: its title links on a tool strip.</summary>
    public class FluentDesignFormControl : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill };
        public FluentDesignFormControl()
        {
            Items = new BarItems(item => { });
            TitleItemLinks = new BarItemLinkCollection(Rebuild);
            Dock = DockStyle.Top;
            Controls.Add(strip);
        }
        public FluentDesignForm FluentDesignForm { get; set; }
        public BarItems Items { get; }
        public BarItemLinkCollection TitleItemLinks { get; }
        public BarManager Manager { get; set; }

        void Rebuild()
        {
            strip.Items.Clear();
            TitleItemLinks.AddTo(strip.Items, false);
            Height = strip.PreferredSize.Height;
        }
        public void BeginInit() { }
        public void EndInit() { foreach (var item in Items) if (item.Manager == null) item.Manager = Manager; }
    }

    public class FluentFormDefaultManager : BarManager
    {
        public FluentFormDefaultManager() { }
        public FluentFormDefaultManager(IContainer container) : base(container) { }
        public bool DockingEnabled { get; set; } = true;
    }
}

namespace DevExpress.XtraBars.ToolbarForm
{
    /// <summary>A form with a toolbar in its title: the toolbar shows at its top.</summary>
    public class ToolbarForm : XtraForm
    {
    }

    public class ToolbarFormControl : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill };
        public ToolbarFormControl()
        {
            TitleItemLinks = new BarItemLinkCollection(() => { strip.Items.Clear(); TitleItemLinks.AddTo(strip.Items, false); });
            Dock = DockStyle.Top;
            Height = strip.PreferredSize.Height;
            Controls.Add(strip);
        }
        public ToolbarForm ToolbarForm { get; set; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection TitleItemLinks { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ToolbarFormManager : BarManager
    {
        public ToolbarFormManager() { }
        public ToolbarFormManager(IContainer container) : base(container) { }
    }
}

namespace DevExpress.XtraBars.Controls { internal static class NamespaceMarker { } }
