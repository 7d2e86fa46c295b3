// Stand-in for DevExpress.XtraBars.Ribbon galleries and backstage view: a gallery control shows its groups' items
// as image tiles with captions (a click raises ItemClick, a right click ItemRightClick); the backstage view is a
// plain panel of its tab items' client controls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(object gallery, GalleryItem item) { Gallery = gallery; Item = item; }
        public object Gallery { get; }
        public GalleryItem Item { get; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemImageOptions
    {
        public Image Image { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { ImageOptions.Image = image; Caption = caption; Description = description; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
        public GalleryItemImageOptions ImageOptions { get; } = new GalleryItemImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        readonly Action changed;
        internal GalleryItemCollection(Action changed) { this.changed = changed; }
        public void AddRange(GalleryItem[] items) { foreach (var item in items) Add(item); }
        protected override void InsertItem(int index, GalleryItem item) { base.InsertItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    public class GalleryItemGroup
    {
        public GalleryItemGroup() { Items = new GalleryItemCollection(() => Changed?.Invoke()); }
        internal Action Changed;
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public GalleryItemCollection Items { get; }
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        readonly Action changed;
        internal GalleryItemGroupCollection(Action changed) { this.changed = changed; }
        public void AddRange(GalleryItemGroup[] groups) { foreach (var group in groups) Add(group); }
        protected override void InsertItem(int index, GalleryItemGroup item) { base.InsertItem(index, item); item.Changed = changed; changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    public class GalleryAppearances
    {
        public BarItemAppearance ItemCaptionAppearance { get; } = new BarItemAppearance();
    }

    /// <summary>The gallery of a gallery control: groups of items and how they show.</summary>
    public class GalleryControlGallery : Gallery.BaseGallery
    {
        internal GalleryControlGallery(GalleryControl owner) { Owner = owner; Groups = new GalleryItemGroupCollection(owner.Rebuild); }
        internal GalleryControl Owner { get; }
        public override GalleryItemGroupCollection Groups { get; }
        public GalleryAppearances Appearance { get; } = new GalleryAppearances();
        public Size ImageSize { get; set; } = new Size(64, 64);
        public Size HoverImageSize { get; set; }
        public Size ItemSize { get; set; }
        public bool FixedImageSize { get; set; } = true;
        /// <summary>
        /// ShowItemText is ignored, because Rebuild always puts the caption on each tile.
        /// DevExpress shows item captions only when ShowItemText is true.
        /// </summary>
        public bool ShowItemText { get; set; }
        public bool AllowHoverImages { get; set; }
        public DevExpress.Utils.Drawing.ImageLayoutMode ItemImageLayout { get; set; }
        public event GalleryItemClickEventHandler ItemClick;
        public event GalleryItemClickEventHandler ItemDoubleClick;
        public event GalleryItemClickEventHandler ItemRightClick;
        internal void Raise(GalleryItem item, MouseEventArgs m)
        {
            var e = new GalleryItemClickEventArgs(this, item);
            if (m.Button == MouseButtons.Right) ItemRightClick?.Invoke(Owner, e);
            else if (m.Clicks > 1) ItemDoubleClick?.Invoke(Owner, e);
            else ItemClick?.Invoke(Owner, e);
        }
    }

    /// <summary>Shows the gallery's items as tiles (image above caption), group by group.</summary>
    public class GalleryControl : BaseControl, ISupportInitialize
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        public GalleryControl()
        {
            Gallery = new GalleryControlGallery(this);
            Controls.Add(panel);
        }
        public GalleryControlGallery Gallery { get; }

        internal void Rebuild()
        {
            panel.SuspendLayout();
            foreach (var old in panel.Controls.Cast<Control>().ToList()) old.Dispose();
            foreach (var group in Gallery.Groups.Where(g => g.Visible))
            {
                if (Gallery.ShowGroupCaption && !string.IsNullOrEmpty(group.Caption))
                    panel.SetFlowBreak(AddLabel(group.Caption), true);
                foreach (var item in group.Items.Where(i => i.Visible))
                {
                    // The bitmap is always stretched to exactly ImageSize, ignoring
                    // ItemImageLayout and FixedImageSize, and an item with only an SvgImage shows
                    // no image. DevExpress draws SVG images and honours the layout mode.
                    var tile = new Label
                    {
                        Image = item.ImageOptions.Image == null ? null : new Bitmap(item.ImageOptions.Image, Gallery.ImageSize),
                        Text = item.Caption,
                        ImageAlign = ContentAlignment.TopCenter,
                        TextAlign = ContentAlignment.BottomCenter,
                        Size = new Size(Gallery.ImageSize.Width + 8, Gallery.ImageSize.Height + 24),
                    };
                    tile.MouseClick += (s, e) => Gallery.Raise(item, e);
                    tile.MouseDoubleClick += (s, e) => Gallery.Raise(item, e);
                    panel.Controls.Add(tile);
                }
            }
            panel.ResumeLayout();
        }

        Label AddLabel(string text)
        {
            var label = new Label { Text = text, AutoSize = true };
            panel.Controls.Add(label);
            return label;
        }

        public void BeginInit() { }
        public void EndInit() => Rebuild();
    }

    /// <summary>The client area the designer gives a gallery control; the gallery shows its own tiles.</summary>
    public class GalleryControlClient : Control
    {
        public GalleryControl GalleryControl { get; set; }
    }

    public class BackstageViewControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Tab items and their ContentControl are only stored and nothing is added to Controls, so
        /// the view shows empty, and SelectedTab and SelectedTabIndex are not kept in step.
        /// DevExpress lists the tabs, shows the selected tab's content and keeps both properties in
        /// step.
        /// </summary>
        public BackstageViewControl() { Items = new Collection<BackstageViewTabItem>(); }
        public Collection<BackstageViewTabItem> Items { get; }
        public RibbonControl Ribbon { get; set; }
        public BackstageViewTabItem SelectedTab { get; set; }
        public int SelectedTabIndex { get; set; }
        public bool VisibleInDesignTime { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BackstageViewTabItem : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Selected { get; set; }
        public BackstageViewClientControl ContentControl { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
    }

    public class BackstageViewClientControl : Panel { }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    /// <summary>What every gallery has: its groups, and whether their captions show.</summary>
    public abstract class BaseGallery
    {
        public abstract GalleryItemGroupCollection Groups { get; }
        public bool ShowGroupCaption { get; set; } = true;
    }
}
namespace DevExpress.XtraBars.Ribbon.ViewInfo { internal static class NamespaceMarker { } }

namespace DevExpress.XtraBars.Ribbon.Internal
{
    /// <summary>Settings of the ribbon's search box editor.</summary>
    public class RepositoryItemRibbonSearchEdit : XtraEditors.Repository.RepositoryItemButtonEdit { }
}

namespace DevExpress.XtraBars
{
    /// <summary>A gallery in a ribbon; it shows as a drop-down of its items' captions.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGalleryBarItem() { Gallery = new Ribbon.GalleryControlGallery(new Ribbon.GalleryControl()); }
        public Ribbon.GalleryControlGallery Gallery { get; }
    }
}
