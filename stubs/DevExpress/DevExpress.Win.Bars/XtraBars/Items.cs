// Stand-in for DevExpress.XtraBars: bar items and their links. Each link shows as a tool strip item (a button, a
// check button, a drop-down, a label or a hosted editor) in the bar, ribbon group or menu that holds it; a click
// raises ItemClick with the item.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarCheckStyles { Standard, Radio }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, KeyTip = 8 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemCancelEventArgs : ItemClickEventArgs
    {
        public ItemCancelEventArgs(BarItem item, BarItemLink link) : base(item, link) { }
        public bool Cancel { get; set; }
    }
    public delegate void ItemCancelEventHandler(object sender, ItemCancelEventArgs e);

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DxImageUri ImageUri { get; } = new DxImageUri();
    }

    public class BarItemAppearance : AppearanceObject
    {
        public AppearanceObject Normal => this;
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>
    /// A command of a bar manager or a ribbon. Its links show it; changing Caption, Enabled or Visibility changes
    /// the tool strip items already shown.
    /// </summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        readonly List<ToolStripItem> shown = new List<ToolStripItem>();

        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public BarManager Manager { get; set; }
        internal RibbonControl Ribbon { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public SuperToolTip SuperTip { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public int Width { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }

        public virtual string Caption { get => caption; set { caption = value ?? ""; Sync(); } }
        public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Sync(); } }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;
        public event ItemClickEventHandler ItemPress;

        /// <summary>Raises ItemClick, then the manager's or ribbon's ItemClick.</summary>
        public void PerformClick() => OnClick(null);

        internal virtual void OnClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            object sender = (object)Manager ?? Ribbon;
            ItemPress?.Invoke(sender, e);
            ItemClick?.Invoke(sender, e);
            Manager?.RaiseItemClick(e);
            Ribbon?.RaiseItemClick(e);
        }

        internal bool IsVisible => Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;

        /// <summary>The tool strip items that show this item through one link.</summary>
        internal IEnumerable<ToolStripItem> CreateStripItems(BarItemLink link, bool inMenu)
        {
            var items = CreateItems(link, inMenu).ToArray();
            foreach (var item in items)
            {
                shown.Add(item);
                item.Disposed += (s, e) => shown.Remove(item);
                if (item is ToolStripControlHost) continue;
                item.ToolTipText = Hint;
                item.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            }
            SyncItems(items);
            return items;
        }

        protected virtual IEnumerable<ToolStripItem> CreateItems(BarItemLink link, bool inMenu)
        {
            ToolStripItem item = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            item.Image = ImageOptions.Image ?? ImageOptions.LargeImage;
            item.Click += (s, e) => OnClick(link);
            yield return item;
        }

        protected void Sync() => SyncItems(shown.ToArray());

        protected virtual void SyncItems(IEnumerable<ToolStripItem> items)
        {
            foreach (var item in items)
            {
                if (!(item is ToolStripControlHost)) item.Text = Caption;
                item.Enabled = Enabled;
                item.Visible = IsVisible;
            }
        }

        protected IEnumerable<ToolStripItem> Shown => shown;

        public void Refresh() => Sync();
    }

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public Utils.Menu.IDXDropDownControl DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public int GroupIndex { get; set; }
        bool down;

        /// <summary>Whether a check button (ButtonStyle Check) is pressed; a change raises DownChanged.</summary>
        public bool Down
        {
            get => down;
            set
            {
                if (down == value) return;
                down = value;
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public event ItemClickEventHandler DownChanged;

        internal override void OnClick(BarItemLink link)
        {
            if ((ActAsDropDown || ButtonStyle == BarButtonStyle.DropDown) && DropDownControl != null)
                DropDownControl.Show(null, null, Control.MousePosition);
            // A check button is pressed by a click (one of its GroupIndex stays pressed), or released.
            if (ButtonStyle == BarButtonStyle.Check)
                Down = GroupIndex != 0 || !Down;
            base.OnClick(link);
        }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        public Size MinSize { get; set; }
    }

    /// <summary>A button that toggles Checked on each click (raising CheckedChanged), then raises ItemClick.</summary>
    public class BarCheckItem : BarItem
    {
        bool check;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool check) { Manager = manager; this.check = check; }
        public BarCheckStyles CheckStyle { get; set; }
        public int GroupIndex { get; set; }

        public bool Checked
        {
            get => check;
            set
            {
                if (check == value) return;
                check = value;
                Sync();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        internal override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }

        protected override void SyncItems(IEnumerable<ToolStripItem> items)
        {
            base.SyncItems(items);
            foreach (var item in items)
            {
                if (item is ToolStripButton b) b.Checked = check;
                if (item is ToolStripMenuItem m) m.Checked = check;
            }
        }
    }

    /// <summary>An on/off switch; shown as a check button.</summary>
    public class BarToggleSwitchItem : BarCheckItem
    {
        public bool BindableChecked { get => Checked; set => Checked = value; }
    }

    /// <summary>A caption, shown as a label.</summary>
    public class BarStaticItem : BarItem
    {
        public bool AutoSize { get; set; }
        public StringAlignment TextAlignment { get; set; }

        protected override IEnumerable<ToolStripItem> CreateItems(BarItemLink link, bool inMenu)
        {
            var label = new ToolStripLabel { Image = ImageOptions.Image };
            label.Click += (s, e) => OnClick(link);
            yield return label;
        }
    }

    public class BarHeaderItem : BarStaticItem
    {
    }

    /// <summary>Items shown side by side (their links stand in place of the group).</summary>
    public class BarButtonGroup : BarItem
    {
        public BarButtonGroup() { ItemLinks = new BarItemLinkCollection(null); }
        public BarItemLinkCollection ItemLinks { get; }
        public Guid CategoryGuid { get; set; }

        protected override IEnumerable<ToolStripItem> CreateItems(BarItemLink link, bool inMenu) =>
            ItemLinks.Where(l => l.Visible).SelectMany(l => l.Item.CreateStripItems(l, inMenu)).ToList();
        protected override void SyncItems(IEnumerable<ToolStripItem> items) { }
    }

    /// <summary>A drop-down that shows its links as menu items; its menu is built each time it opens.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(null); }
        public BarSubItem(BarManager manager, string caption) : this() { Manager = manager; Caption = caption; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinkPersistInfoCollection LinksPersistInfo => ItemLinks.PersistInfo;
        public event EventHandler Popup;

        public void AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var item in items) ItemLinks.Add(item); }

        protected override IEnumerable<ToolStripItem> CreateItems(BarItemLink link, bool inMenu)
        {
            var item = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            item.Image = ImageOptions.Image ?? ImageOptions.LargeImage;
            item.DropDownItems.Add(new ToolStripSeparator());
            item.DropDownOpening += (s, e) =>
            {
                Popup?.Invoke(this, EventArgs.Empty);
                item.DropDownItems.Clear();
                ItemLinks.AddTo(item.DropDownItems, true);
            };
            yield return item;
        }
    }

    public class BarMenuAppearance
    {
        public AppearanceObject Menu { get; } = new AppearanceObject();
    }

    /// <summary>Skin choices; skins only style, so the menu stays empty.</summary>
    public class SkinBarSubItem : BarSubItem { }

    /// <summary>A drop-down of a list of strings (none are listed here).</summary>
    public class BarListItem : BarSubItem { }

    /// <summary>
    /// An editor in a bar: each link hosts an editor made for Edit (its RepositoryItem, shared by them) and keeps
    /// EditValue in step with it. EditValueChanged is raised with the item as sender.
    /// </summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        RepositoryItem edit;
        public BarEditItem() { }
        public BarEditItem(BarManager manager, RepositoryItem edit) { Manager = manager; Edit = edit; }

        public RepositoryItem Edit { get => edit; set { edit = value; foreach (var host in Shown.OfType<ToolStripControlHost>().ToList()) host.Control.Enabled = false; } }
        public int EditWidth { get => Width; set => Width = value; }
        public event EventHandler EditValueChanged;
        public event ItemCancelEventHandler ShowingEditor;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var host in Shown.OfType<ToolStripControlHost>())
                    if (host.Control is BaseEdit editor && !Equals(editor.EditValue, value)) editor.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override IEnumerable<ToolStripItem> CreateItems(BarItemLink link, bool inMenu)
        {
            if (!string.IsNullOrEmpty(Caption)) yield return new ToolStripLabel(Caption);
            var editor = EditorFactory.Create(edit);
            editor.Width = Width > 0 ? Width : 120;
            editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
            editor.Click += (s, e) => OnClick(link);
            editor.Enter += (s, e) => ShowingEditor?.Invoke(Manager ?? (object)Ribbon, new ItemCancelEventArgs(this, link));
            yield return new ToolStripControlHost(editor) { AutoSize = false, Width = editor.Width };
        }

        protected override void SyncItems(IEnumerable<ToolStripItem> items)
        {
            foreach (var item in items)
            {
                item.Enabled = Enabled;
                item.Visible = IsVisible;
                if (!(item is ToolStripControlHost)) item.Text = Caption;
            }
        }
    }

    /// <summary>Makes the editor that shows a repository item: the editor class whose Properties are of that item's type.</summary>
    static class EditorFactory
    {
        static readonly Dictionary<Type, Type> editors = typeof(BaseEdit).Assembly.GetTypes()
            .Where(t => typeof(BaseEdit).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
            .Select(t => new { t, p = t.GetProperty("Properties", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)?.PropertyType })
            .Where(x => x.p != null)
            .GroupBy(x => x.p).ToDictionary(g => g.Key, g => g.First().t);

        /// <summary>
        /// An editor on the given settings: the editor is made with its own settings, which are then replaced by
        /// the shared ones (the editor base keeps them in a private field), so that changes made later to the
        /// repository item (data source, items) and its events reach the editor.
        /// </summary>
        internal static BaseEdit Create(RepositoryItem properties)
        {
            var type = properties?.GetType();
            while (type != null && !editors.ContainsKey(type)) type = type.BaseType;
            var editor = type == null ? new TextEdit() : (BaseEdit)Activator.CreateInstance(editors[type]);
            if (properties == null || !editor.Properties.GetType().IsInstanceOfType(properties)) return editor;
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            typeof(BaseEdit).GetField("properties", flags)?.SetValue(editor, properties);
            typeof(RepositoryItem).GetField("OwnerEdit", flags)?.SetValue(properties, editor);
            typeof(BaseEdit).GetMethod("OnPropertiesChanged", flags)?.Invoke(editor, null);
            return editor;
        }
    }

    /// <summary>A link of an item in a bar, group, menu or sub item.</summary>
    public class BarItemLink
    {
        bool visible = true;
        internal BarItemLink(BarItem item, BarItemLinkCollection owner) { Item = item; Owner = owner; }
        internal BarItemLinkCollection Owner { get; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get => visible; set { visible = value; Owner?.Changed(); } }
        public string Caption { get => Item.Caption; set => Item.Caption = value; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public int Width { get; set; }
    }

    /// <summary>The links of a container; a change tells the container to show them again.</summary>
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        readonly Action changed;
        int updating;
        internal BarItemLinkCollection(Action changed) { this.changed = changed; PersistInfo = new LinkPersistInfoCollection(this); }
        internal LinkPersistInfoCollection PersistInfo { get; }

        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, this) { BeginGroup = beginGroup };
            Add(link);
            return link;
        }
        public void AddRange(BarItem[] items) { updating++; try { foreach (var item in items) Add(item); } finally { updating--; } Changed(); }
        public BarItemLink Insert(int index, BarItem item) { var link = new BarItemLink(item, this); Insert(index, link); return link; }
        public void Remove(BarItem item) { foreach (var link in this.Where(l => l.Item == item).ToList()) Remove(link); }
        public bool Contains(BarItem item) => this.Any(l => l.Item == item);

        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void SetItem(int index, BarItemLink item) { base.SetItem(index, item); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }

        internal void Changed() { if (updating == 0) changed?.Invoke(); }

        /// <summary>Adds the tool strip items of the visible links, with a separator before a link that begins a group.</summary>
        internal void AddTo(ToolStripItemCollection target, bool inMenu)
        {
            foreach (var link in this.Where(l => l.Visible))
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.AddRange(link.Item.CreateStripItems(link, inMenu).ToArray());
            }
        }
    }

    /// <summary>The designer's description of a link: its item (and paint style).</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    /// <summary>Persisted links: each one added becomes a link of the owner.</summary>
    public class LinkPersistInfoCollection
    {
        readonly BarItemLinkCollection links;
        internal LinkPersistInfoCollection(BarItemLinkCollection links) { this.links = links; }
        public void Add(LinkPersistInfo info) => links.Add(info.Item).PaintStyle = info.PaintStyle;
        public void AddRange(LinkPersistInfo[] infos) { foreach (var info in infos) Add(info); }
    }

    /// <summary>All the items of a manager or ribbon; an added item learns its owner.</summary>
    public class BarItems : Collection<BarItem>
    {
        readonly Action<BarItem> owned;
        internal BarItems(Action<BarItem> owned) { this.owned = owned; }
        public void AddRange(BarItem[] items) { foreach (var item in items) Add(item); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); owned(item); }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
    }
}
