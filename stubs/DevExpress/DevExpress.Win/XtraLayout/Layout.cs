// Stand-in for DevExpress.XtraLayout: layout controls place their items' controls with their captions. Items keep
// the location and size the designer gave them; items added in code without a size are stacked (or flowed).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization }
    public enum LayoutMode { Regular, Flow, Table }
    public enum LayoutType { Horizontal, Vertical }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get => Left; set => Left = Right = Top = Bottom = value; }
    }

    /// <summary>Layout items; a CollectionBase that also enumerates as layout items.</summary>
    public class BaseItemCollection : CollectionBase, IEnumerable<BaseLayoutItem>
    {
        public BaseLayoutItem this[int index] => (BaseLayoutItem)InnerList[index];
        public void Add(BaseLayoutItem item) => List.Add(item);
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BaseLayoutItem item) => List.Remove(item);
        public bool Contains(BaseLayoutItem item) => InnerList.Contains(item);
        public int IndexOf(BaseLayoutItem item) => InnerList.IndexOf(item);
        public new IEnumerator<BaseLayoutItem> GetEnumerator() => InnerList.Cast<BaseLayoutItem>().GetEnumerator();
    }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { AutoSize, CustomSize, AlignInLayoutControl }
    public enum TextAlignModeGroup { AutoSize, CustomSize, AlignLocalToChildren }
    public enum SizeConstraintsType { Default, Custom }

    public class OptionsToolTip
    {
        public string ToolTip { get; set; }
        public DefaultBoolean IconAllowHtmlString { get; set; }
        public bool IconImmediateToolTip { get; set; }
        public ToolTipIconType IconToolTipIconType { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
    }

    public class OptionsTableLayoutItem
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
    }

    public class ColumnDefinition { public double Width { get; set; } public SizeType SizeType { get; set; } }
    public class RowDefinition { public double Height { get; set; } public SizeType SizeType { get; set; } }

    public class ColumnDefinitions : Collection<ColumnDefinition> { public void AddRange(ColumnDefinition[] items) { foreach (var i in items) Add(i); } }
    public class RowDefinitions : Collection<RowDefinition> { public void AddRange(RowDefinition[] items) { foreach (var i in items) Add(i); } }

    public class OptionsTableLayoutGroup
    {
        public ColumnDefinitions ColumnDefinitions { get; } = new ColumnDefinitions();
        public RowDefinitions RowDefinitions { get; } = new RowDefinitions();
    }

    public class ItemImageOptions
    {
        public ContentAlignment Alignment { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>An item of a layout: its place within its group, its caption and whether it shows.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        Point location; Size size; string text; LayoutVisibility visibility; bool textVisible = true;
        internal bool HasBounds;
        internal BaseLayoutItem ParentItem;
        internal LayoutControl OwnerControl;

        public string Name { get; set; }
        public virtual string Text { get => text ?? Name ?? ""; set { text = value; Changed(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get => location; set { location = value; HasBounds = true; Changed(); } }
        public Size Size { get => size; set { size = value; HasBounds = true; Changed(); } }
        public int Width { get => size.Width; set => Size = new Size(value, size.Height); }
        public int Height { get => size.Height; set => Size = new Size(size.Width, value); }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public Utils.Padding Spacing { get; set; }
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();
        public ItemImageOptions ImageOptions { get; } = new ItemImageOptions();
        public object Tag { get; set; }
        public LayoutControlGroup Parent => ParentItem as LayoutControlGroup;
        public LayoutControl Owner => OwnerControl ?? ParentItem?.Owner;
        internal bool IsHidden => Visibility == LayoutVisibility.Never || Visibility == LayoutVisibility.OnlyInCustomization || (Owner?.HiddenItems.Contains(this) ?? false);

        protected void Changed() => Owner?.PerformLayout();
        public void Update() => Changed();
        public AppearanceObject PaintAppearanceItemCaption => AppearanceItemCaption;
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public event ItemCustomDrawEventHandler CustomDraw;

        bool enabled = true;
        /// <summary>Enables or disables the item's control (all controls of a group).</summary>
        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                if (this is LayoutControlItem ci && ci.Control != null) ci.Control.Enabled = value;
                if (this is LayoutControlGroup g) foreach (var child in g.Items) child.Enabled = value;
            }
        }
        public void BeginInit() { }
        public void EndInit() => Changed();
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        internal Label Caption;
        public Control Control { get => control; set { control = value; Changed(); } }
        public ContentAlignment ControlAlignment { get; set; }
        public HorzAlignment ContentHorzAlignment { get; set; }
        public VertAlignment ContentVertAlignment { get; set; }
        /// <summary>
        /// MinSize, MaxSize and SizeConstraintsType are stored but never read when items are
        /// arranged here. DevExpress applies them when SizeConstraintsType is Custom.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool StartNewLine { get; set; }
    }

    /// <summary>An empty cell of the layout: a layout item without a control or caption, as DevExpress derives it.</summary>
    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }
    /// <summary>A separator line of the layout: a layout item without a control or caption, as DevExpress derives it.</summary>
    public class SimpleSeparator : LayoutControlItem
    {
        /// <summary>
        /// ArrangeItem draws no line for a separator, since it has no control and no caption, so it
        /// only takes up space. DevExpress paints a separator line.
        /// </summary>
        public SimpleSeparator() { TextVisible = false; }
    }
    /// <summary>
    /// Arrange has no case for a splitter, so it takes up stacked space but shows nothing and
    /// cannot be dragged. DevExpress draws a splitter that resizes the items beside it.
    /// </summary>
    public class SplitterItem : BaseLayoutItem { }

    public class SimpleLabelItem : BaseLayoutItem
    {
        internal Label Label;
    }

    /// <summary>Custom painting of an item; the stand-in paints nothing itself and does not raise it.</summary>
    public class ItemCustomDrawEventArgs : EventArgs
    {
        public BaseLayoutItem Item { get; set; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; set; }
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
        public BaseLayoutItemViewInfo ViewInfo { get; } = new BaseLayoutItemViewInfo();
        public bool Handled { get; set; }
        public void DefaultDraw() { }
    }
    public delegate void ItemCustomDrawEventHandler(object sender, ItemCustomDrawEventArgs e);

    public class BaseLayoutItemViewInfo
    {
        public Rectangle BoundsRelativeToControl { get; set; }
    }

    public class LayoutGroup : BaseLayoutItem
    {
        public GroupStyle GroupStyle { get; set; }
    }

    /// <summary>A group of items; its caption shows when its borders and text are visible.</summary>
    public class LayoutControlGroup : LayoutGroup
    {
        public LayoutType DefaultLayoutType { get; set; }
        internal Label Caption;
        Utils.Padding? padding;
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        public LayoutMode LayoutMode { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool AllowDrawBackground { get; set; } = true;
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();
        public TextAlignModeGroup TextAlignModeGroup { get; set; }
        public OptionsItemTextGroup OptionsItemText { get; } = new OptionsItemTextGroup();
        public new Utils.Padding Padding { get => padding ?? new Utils.Padding(GroupBordersVisible || EnableIndentsWithoutBorders == DefaultBoolean.True ? 5 : 0); set { padding = value; Changed(); } }

        public BaseLayoutItem Add(BaseLayoutItem item) { Items.Add(item); return item; }

        public LayoutControlItem AddItem() => (LayoutControlItem)Add(new LayoutControlItem());
        public BaseLayoutItem AddItem(BaseLayoutItem item) => Add(item);
        public LayoutControlItem AddItem(string text, Control control) => (LayoutControlItem)Add(new LayoutControlItem { Text = text, Control = control });

        public LayoutControlGroup AddGroup() => (LayoutControlGroup)Add(new LayoutControlGroup());
        public LayoutControlGroup AddGroup(string text) => (LayoutControlGroup)Add(new LayoutControlGroup { Text = text });
    }

    public class OptionsItemTextGroup
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
    }

    public class LayoutGroupItemCollection : BaseItemCollection
    {
        readonly BaseLayoutItem owner;
        internal LayoutGroupItemCollection(BaseLayoutItem owner) { this.owner = owner; }
        protected override void OnInsertComplete(int index, object value) { ((BaseLayoutItem)value).ParentItem = owner; owner.Owner?.PerformLayout(); }
        protected override void OnRemoveComplete(int index, object value) { ((BaseLayoutItem)value).ParentItem = null; owner.Owner?.PerformLayout(); }
    }

    /// <summary>Tabs of groups: the selected page's items show, under a strip of tab buttons.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        LayoutControlGroup selected;
        internal FlowLayoutPanel Header;
        public TabbedControlGroup() { TabPages = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection TabPages { get; }
        public LayoutControlGroup SelectedTabPage
        {
            get => selected ?? TabPages.OfType<LayoutControlGroup>().FirstOrDefault();
            set
            {
                var old = SelectedTabPage;
                selected = value;
                Changed();
                if (old != value) SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(value, old));
            }
        }
        public int SelectedTabPageIndex { get => TabPages.IndexOf(SelectedTabPage); set => SelectedTabPage = (LayoutControlGroup)TabPages[value]; }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
    }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutControlGroup page, LayoutControlGroup prevPage) { Page = page; PrevPage = prevPage; }
        public LayoutControlGroup Page { get; }
        public LayoutControlGroup PrevPage { get; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowPropertyGrid { get; set; }
    }

    /// <summary>Places the controls of its items (Root and below) with their captions.</summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        LayoutControlGroup root;
        int initializing;
        readonly HashSet<Control> hiddenByLayout = new HashSet<Control>();

        public LayoutControl()
        {
            AutoScroll = true;
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false, EnableIndentsWithoutBorders = DefaultBoolean.True };
        }

        public LayoutControlGroup Root
        {
            get => root;
            set { if (root != null) root.OwnerControl = null; root = value; if (value != null) value.OwnerControl = this; PerformLayout(); }
        }

        public BaseItemCollection HiddenItems { get; } = new BaseItemCollection();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        /// <summary>Every item under Root, Root included.</summary>
        public List<BaseLayoutItem> Items
        {
            get
            {
                var all = new List<BaseLayoutItem>();
                void Walk(BaseLayoutItem item)
                {
                    all.Add(item);
                    if (item is LayoutControlGroup g) foreach (var child in g.Items) Walk(child);
                    if (item is TabbedControlGroup t) foreach (var page in t.TabPages) Walk(page);
                }
                if (root != null) Walk(root);
                all.AddRange(HiddenItems.Where(h => !all.Contains(h)));
                return all;
            }
        }

        public LayoutControlItem AddItem(string text, Control control) => root.AddItem(text, control);

        public LayoutControlItem GetItemByControl(Control control) => Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);

        public void BeginInit() => initializing++;
        public void EndInit() { if (--initializing <= 0) { initializing = 0; PerformLayout(); } }
        public void BeginUpdate() => initializing++;
        public void EndUpdate() => EndInit();

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (initializing == 0 && root != null) ArrangeAll();
        }

        void ArrangeAll()
        {
            var shown = new HashSet<Control>();
            var size = root.HasBounds ? new Size(Math.Max(root.Width, ClientSize.Width), Math.Max(root.Height, ClientSize.Height)) : ClientSize;
            Arrange(root, new Rectangle(AutoScrollPosition, size), shown);
            foreach (var item in Items.OfType<LayoutControlItem>().Where(i => i.Control != null && !shown.Contains(i.Control)))
                if (item.Control.Visible) { item.Control.Visible = false; hiddenByLayout.Add(item.Control); }
            foreach (var label in Controls.OfType<Label>().Where(l => l.Tag is BaseLayoutItem && !shown.Contains(l)).ToList()) label.Visible = false;
            foreach (var header in Controls.OfType<FlowLayoutPanel>().Where(h => h.Tag is TabbedControlGroup && !shown.Contains(h)).ToList()) header.Visible = false;
        }

        static int PreferredHeight(BaseLayoutItem item)
        {
            if (item.HasBounds) return item.Height;
            switch (item)
            {
                case EmptySpaceItem _:
                    return 10;
                case LayoutControlItem ci:
                    var control = ci.Control?.Height ?? 20;
                    return control + item.Padding.Top + item.Padding.Bottom + (ci.TextVisible && ci.TextLocation == Locations.Top ? 16 : 0);
                case LayoutControlGroup g:
                    return g.Items.Where(i => !i.IsHidden).Sum(PreferredHeight) + g.Padding.Top + g.Padding.Bottom + (g.GroupBordersVisible && g.TextVisible ? 20 : 0);
                default: return 10;
            }
        }

        void Arrange(BaseLayoutItem item, Rectangle bounds, HashSet<Control> shown)
        {
            switch (item)
            {
                case LayoutControlGroup group:
                    var top = 0;
                    // Only a caption label is placed here; no group border or background is
                    // painted. DevExpress frames a group whose borders are visible.
                    if (group.GroupBordersVisible && group.TextVisible && group != root)
                    {
                        group.Caption = group.Caption ?? AddLabel(group);
                        group.Caption.Text = group.Text;
                        group.Caption.Bounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, 18);
                        group.Caption.Visible = true;
                        shown.Add(group.Caption);
                        top = 20;
                    }
                    var client = new Rectangle(bounds.X + group.Padding.Left, bounds.Y + top + group.Padding.Top,
                        Math.Max(0, bounds.Width - group.Padding.Left - group.Padding.Right), Math.Max(0, bounds.Height - top - group.Padding.Top - group.Padding.Bottom));
                    // Table mode is arranged like Regular stacking: OptionsTableLayoutGroup and
                    // each item's OptionsTableLayoutItem are never read. DevExpress places the
                    // items in the defined rows and columns.
                    ArrangeChildren(group.Items.Where(i => !i.IsHidden).ToList(), client, group.LayoutMode == LayoutMode.Flow, group == root, shown);
                    break;
                case TabbedControlGroup tabs:
                    tabs.Header = tabs.Header ?? AddHeader(tabs);
                    tabs.Header.Bounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, 26);
                    tabs.Header.Visible = true;
                    shown.Add(tabs.Header);
                    foreach (var button in tabs.Header.Controls.OfType<RadioButton>()) button.Checked = button.Tag == tabs.SelectedTabPage;
                    if (tabs.SelectedTabPage != null)
                        Arrange(tabs.SelectedTabPage, new Rectangle(bounds.X, bounds.Y + 28, bounds.Width, Math.Max(0, bounds.Height - 28)), shown);
                    break;
                case LayoutControlItem ci:
                    ArrangeItem(ci, bounds, shown);
                    break;
                case SimpleLabelItem label:
                    label.Label = label.Label ?? AddLabel(label);
                    label.Label.Text = label.Text;
                    label.Label.Bounds = Deflate(bounds, label.Padding);
                    label.Label.Visible = true;
                    shown.Add(label.Label);
                    break;
            }
        }

        /// <summary>Items with a designed place keep it; the others are stacked (flowed in a flow group); the root's last stacked item takes the rest.</summary>
        void ArrangeChildren(List<BaseLayoutItem> items, Rectangle client, bool flow, bool isRoot, HashSet<Control> shown)
        {
            var y = items.Where(i => i.HasBounds).Select(i => i.Location.Y + i.Height).DefaultIfEmpty(0).Max() + client.Y;
            var x = client.X;
            var rowHeight = 0;
            var auto = items.Where(i => !i.HasBounds).ToList();
            foreach (var item in items)
            {
                Rectangle r;
                if (item.HasBounds) r = new Rectangle(client.X + item.Location.X, client.Y + item.Location.Y, item.Width, item.Height);
                else if (flow)
                {
                    // Every flowed item gets the same width, at most 260 pixels, whatever its own
                    // size. DevExpress flows items at their own sizes.
                    var width = Math.Min(client.Width, 260);
                    var height = PreferredHeight(item);
                    if (x + width > client.Right && x > client.X) { x = client.X; y += rowHeight; rowHeight = 0; }
                    r = new Rectangle(x, y, width, height);
                    x += width;
                    rowHeight = Math.Max(rowHeight, height);
                }
                else
                {
                    var height = isRoot && item == auto.Last() ? Math.Max(PreferredHeight(item), client.Bottom - y) : PreferredHeight(item);
                    r = new Rectangle(client.X, y, client.Width, height);
                    y += height;
                }
                Arrange(item, r, shown);
            }
        }

        void ArrangeItem(LayoutControlItem item, Rectangle bounds, HashSet<Control> shown)
        {
            var inner = Deflate(Deflate(bounds, item.Spacing), item.Padding);
            var captionShown = item.TextVisible && !string.IsNullOrEmpty(item.Text);
            if (captionShown)
            {
                item.Caption = item.Caption ?? AddLabel(item);
                item.Caption.Text = item.Text;
                // TextAlignMode is never read, so each caption is sized from its own text or
                // TextSize alone. In DevExpress, AlignInLayoutControl gives captions a shared
                // width across the layout.
                var textSize = item.TextSize.IsEmpty ? TextRenderer.MeasureText(item.Text, Font) : item.TextSize;
                if (item.TextLocation == Locations.Top)
                {
                    item.Caption.Bounds = new Rectangle(inner.X, inner.Y, inner.Width, textSize.Height + 2);
                    inner = new Rectangle(inner.X, inner.Y + textSize.Height + 4, inner.Width, Math.Max(0, inner.Height - textSize.Height - 4));
                }
                else
                {
                    // Any TextLocation other than Top, Right and Bottom included, puts the caption
                    // on the left here. DevExpress places the caption on the side named.
                    item.Caption.Bounds = new Rectangle(inner.X, inner.Y, textSize.Width + 2, Math.Max(textSize.Height + 2, Math.Min(inner.Height, 22)));
                    var offset = textSize.Width + item.TextToControlDistance;
                    inner = new Rectangle(inner.X + offset, inner.Y, Math.Max(0, inner.Width - offset), inner.Height);
                }
                item.Caption.Visible = true;
                shown.Add(item.Caption);
            }
            var control = item.Control;
            if (control == null) return;
            if (control.Parent != this) Controls.Add(control);
            control.Bounds = inner;
            if (hiddenByLayout.Remove(control)) control.Visible = true;
            shown.Add(control);
        }

        static Rectangle Deflate(Rectangle r, Utils.Padding p) =>
            new Rectangle(r.X + p.Left, r.Y + p.Top, Math.Max(0, r.Width - p.Left - p.Right), Math.Max(0, r.Height - p.Top - p.Bottom));

        Label AddLabel(BaseLayoutItem item)
        {
            var label = new Label { Tag = item, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
            Controls.Add(label);
            return label;
        }

        FlowLayoutPanel AddHeader(TabbedControlGroup tabs)
        {
            var header = new FlowLayoutPanel { Tag = tabs, WrapContents = false };
            // Tab buttons are made only once, when the header is first needed, so pages added or
            // renamed later get no new or updated button. DevExpress keeps its tab headers in step
            // with TabPages.
            foreach (var page in tabs.TabPages.OfType<LayoutControlGroup>())
            {
                var button = new RadioButton { Appearance = Appearance.Button, Text = page.Text, Tag = page, AutoSize = true, Margin = new System.Windows.Forms.Padding(0, 0, 2, 0) };
                button.Click += (s, e) => tabs.SelectedTabPage = page;
                header.Controls.Add(button);
            }
            Controls.Add(header);
            return header;
        }

        /// <summary>Saves which items are hidden and where each item is, as XML.</summary>
        public void SaveLayoutToStream(Stream stream) =>
            new XElement("Layout", Items.Where(i => !string.IsNullOrEmpty(i.Name)).Select(i => new XElement("Item", new XAttribute("Name", i.Name), new XAttribute("Visibility", i.Visibility),
                new XAttribute("X", i.Location.X), new XAttribute("Y", i.Location.Y), new XAttribute("Width", i.Width), new XAttribute("Height", i.Height)))).Save(stream);

        public void RestoreLayoutFromStream(Stream stream)
        {
            var items = Items.Where(i => !string.IsNullOrEmpty(i.Name)).GroupBy(i => i.Name).ToDictionary(g => g.Key, g => g.First());
            BeginUpdate();
            try
            {
                foreach (var element in XElement.Load(stream).Elements("Item"))
                {
                    if (!items.TryGetValue((string)element.Attribute("Name"), out var item)) continue;
                    item.Visibility = (LayoutVisibility)Enum.Parse(typeof(LayoutVisibility), (string)element.Attribute("Visibility"));
                    item.Location = new Point((int)element.Attribute("X"), (int)element.Attribute("Y"));
                    item.Size = new Size((int)element.Attribute("Width"), (int)element.Attribute("Height"));
                }
            }
            finally { EndUpdate(); }
        }
    }
}

namespace DevExpress.XtraLayout.Converter
{
    /// <summary>Converts a form's controls into a layout at design time; nothing to do at run time.</summary>
    public class LayoutConverter : Component
    {
        public LayoutConverter() { }
        public LayoutConverter(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.XtraLayout.Customization
{
    public enum TreeViewRoles { Default }

    /// <summary>The window where users rearrange a layout; the stand-in places items as designed, so it only shows its parts.</summary>
    public class UserCustomizationForm : XtraForm { }
}

namespace DevExpress.XtraLayout.Customization.Controls
{
    /// <summary>The customization window's layout buttons; a click calls the matching virtual method.</summary>
    public class ButtonsPanel : FlowLayoutPanel
    {
        public ButtonsPanel()
        {
            var load = new Button { Text = "Load Layout", AutoSize = true };
            var save = new Button { Text = "Save Layout", AutoSize = true };
            load.Click += (s, e) => OnLoadLayoutButtonClick(s, e);
            save.Click += (s, e) => OnSaveLayoutButtonClick(s, e);
            Controls.AddRange(new Control[] { load, save });
        }

        protected virtual void OnLoadLayoutButtonClick(object sender, EventArgs e) { }
        protected virtual void OnSaveLayoutButtonClick(object sender, EventArgs e) { }
        public void Register() { }
        public void UnRegister() { }
    }

    public class LayoutTreeView : TreeView
    {
        public Customization.TreeViewRoles Role { get; set; }
        public bool ShowHiddenItemsInTreeView { get; set; }
    }

    public class HiddenItemsList : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
