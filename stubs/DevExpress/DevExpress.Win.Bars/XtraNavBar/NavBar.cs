// Stand-in for DevExpress.XtraNavBar: the navigation bar shows its groups and their item links in a tree; a click
// on a link selects it and raises the item's LinkClicked and LinkPressed.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarDragDrop { Default, None, AllowDrag, AllowDrop }
    public enum LinkSelectionModeType { None, OneInGroup, OneInControl }
    public enum NavBarViewKind { Default, ExplorerBar, NavigationPane, SideBar }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem : Component
    {
        string caption = "";
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        /// <summary>
        /// Only stored: a link of a disabled item can still be selected here and still raises
        /// LinkPressed, while in DevExpress a disabled link does not respond to clicks.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        internal NavBarControl NavBar { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; NavBar?.Rebuild(); } }
        public event NavBarLinkEventHandler LinkPressed;

        internal void Raise(NavBarItemLink link)
        {
            LinkPressed?.Invoke(this, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item, NavBarGroup group) { Item = item; Group = group; }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; }
        public string Caption => Item.Caption;
    }

    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup group;
        internal NavBarItemLinkCollection(NavBarGroup group) { this.group = group; }
        public NavBarItemLink Add(NavBarItem item) { var link = new NavBarItemLink(item, group); Add(link); return link; }
        protected override void InsertItem(int index, NavBarItemLink item) { base.InsertItem(index, item); group.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); group.Changed(); }
        protected override void ClearItems() { base.ClearItems(); group.Changed(); }
    }

    public class NavBarGroup : Component
    {
        int selectedLinkIndex = -1;
        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        internal NavBarControl NavBar { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; }
        public string Caption { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Only stored: Rebuild expands every group, while in DevExpress a group with Expanded
        /// false shows collapsed.
        /// </summary>
        public bool Expanded { get; set; }
        public bool Visible { get; set; } = true;
        public XtraBars.BarItemImageOptions ImageOptions { get; } = new XtraBars.BarItemImageOptions();

        /// <summary>Selects the link at the index (shown as the selected node); -1 for none.</summary>
        public int SelectedLinkIndex
        {
            get => selectedLinkIndex;
            set { selectedLinkIndex = value; NavBar?.Rebuild(); }
        }

        /// <summary>Adds a new item to the control and a link of it to this group.</summary>
        public NavBarItemLink AddItem()
        {
            var item = new NavBarItem { NavBar = NavBar };
            NavBar?.Items.Add(item);
            return ItemLinks.Add(item);
        }

        internal void Changed() => NavBar?.Rebuild();
        internal void Select(int index) => selectedLinkIndex = index;
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowOverflowButton { get; set; }
        public bool ShowOverflowPanel { get; set; }
        public bool ShowSplitter { get; set; }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, NavBarGroup item) { base.InsertItem(index, item); item.NavBar = owner; owner.Rebuild(); }
    }

    public class NavBarControl : Control, ISupportInitialize
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
        bool rebuilding;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Controls.Add(tree);
            tree.AfterSelect += (s, e) =>
            {
                if (rebuilding || !(e.Node?.Tag is NavBarItemLink link)) return;
                link.Group.Select(link.Group.ItemLinks.IndexOf(link));
                link.Item.Raise(link);
            };
        }

        public NavBarGroupCollection Groups { get; }
        public Collection<NavBarItem> Items { get; } = new Collection<NavBarItem>();
        public NavBarGroup ActiveGroup { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public NavBarViewKind PaintStyleKind { get; set; }

        public NavBarItemLink SelectedLink =>
            Groups.Select(g => g.SelectedLinkIndex >= 0 && g.SelectedLinkIndex < g.ItemLinks.Count ? g.ItemLinks[g.SelectedLinkIndex] : null).FirstOrDefault(l => l != null);

        internal void Rebuild()
        {
            rebuilding = true;
            tree.BeginUpdate();
            tree.Nodes.Clear();
            foreach (var group in Groups.Where(g => g.Visible))
            {
                var groupNode = tree.Nodes.Add(group.Caption ?? "");
                foreach (var link in group.ItemLinks.Where(l => l.Item.Visible))
                {
                    var node = groupNode.Nodes.Add(link.Caption);
                    node.Tag = link;
                    if (group.ItemLinks.IndexOf(link) == group.SelectedLinkIndex) tree.SelectedNode = node;
                }
            }
            tree.ExpandAll();
            tree.EndUpdate();
            rebuilding = false;
        }

        public void BeginInit() { }
        public void EndInit() => Rebuild();
    }
}
