// Stand-in for DevExpress.Utils.Menu: menu items and popup menus, shown as a ContextMenuStrip.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    /// <summary>What shows popup menus for a control (bar managers and ribbons).</summary>
    public interface IDXMenuManager { }

    /// <summary>A control shown as a drop-down under a button.</summary>
    public interface IDXDropDownControl
    {
        void Show(IDXMenuManager manager, Control control, Point pos);
    }

    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public event EventHandler Click;
        internal void OnClick() => Click?.Invoke(this, EventArgs.Empty);

        internal virtual ToolStripItem ToToolStripItem()
        {
            // SvgImage is dropped here, so only Image shows, unlike DevExpress.
            var item = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            item.Click += (s, e) => OnClick();
            return item;
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem> { }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        internal override ToolStripItem ToToolStripItem()
        {
            var item = (ToolStripMenuItem)base.ToToolStripItem();
            AddItems(item.DropDownItems);
            return item;
        }

        internal void AddItems(ToolStripItemCollection target)
        {
            foreach (var child in Items) target.Add(child.ToToolStripItem());
        }
    }

    /// <summary>A popup menu; shown as a ContextMenuStrip.</summary>
    public class DXPopupMenu : DXSubMenuItem, IDXDropDownControl
    {
        /// <summary>
        /// Ignores manager and shows a plain ContextMenuStrip, unlike DevExpress, where a given
        /// menu manager shows the menu in its own style.
        /// </summary>
        public void Show(IDXMenuManager manager, Control control, Point pos)
        {
            var strip = new ContextMenuStrip();
            AddItems(strip.Items);
            strip.Show(control, pos);
        }
    }
}
