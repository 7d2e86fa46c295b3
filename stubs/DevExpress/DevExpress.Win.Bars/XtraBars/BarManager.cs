// Stand-in for DevExpress.XtraBars: the bar manager, its bars (a ToolStrip each,
// placed in the manager's dock controls or on its form) and popup menus (a ContextMenuStrip).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// BarManager.ShowBars lays the bars out whenever Form is set, a bar is added, or the outermost
    /// EndInit or EndUpdate closes a BeginInit or BeginUpdate nesting, and it does nothing until
    /// Form is set. Each bar makes its ToolStrip once, then clears, disposes and rebuilds its items
    /// whenever its links change. A popup menu or popup container builds a new drop-down on each
    /// ShowPopup.
    /// </summary>
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    /// <summary>Shared paint settings of bars and docking; they only style.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BarAppearances AppearancesRibbon { get; } = new BarAppearances();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarPropertiesBarAndDockingController
    {
    }

    public class BarAppearances
    {
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject PageHeader { get; } = new AppearanceObject();
        public AppearanceObject PageGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject Panel { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Holds the items of a form's bars; each bar shows as a tool strip in the dock control of its side (or at the
    /// top of the form). ItemClick is raised for a click on any of its items.
    /// </summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        Control form;
        int initializing;

        public BarManager() { Items = new BarItems(OwnItem); Bars = new Bars(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarItems Items { get; }
        public Bars Bars { get; }
        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarAndDockingController Controller { get; set; }
        public object Images { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public Bar StatusBar { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ToolTipController ToolTipController { get; set; }

        /// <summary>The form or user control whose bars this manager shows.</summary>
        public Control Form { get => form; set { form = value; ShowBars(); } }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        void OwnItem(BarItem item) { if (item.Manager == null) item.Manager = this; }
        /// <summary>
        /// ItemPress is raised here just before ItemClick for the same click, whereas in DevExpress
        /// ItemPress comes when the item is pressed, ahead of the click.
        /// </summary>
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemPress?.Invoke(this, e); ItemClick?.Invoke(this, e); }

        public void BeginInit() => initializing++;
        public void EndInit() { initializing--; ShowBars(); }
        public void BeginUpdate() => initializing++;
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => ShowBars();

        /// <summary>Places each bar's strip in the dock control of its side (made when the designer made none), sized to fit them.</summary>
        internal void ShowBars()
        {
            if (initializing > 0 || form == null) return;
            // A bar whose DockStyle is None or Standalone lands in the top dock control here,
            // whereas DevExpress shows a None bar floating in its own window and a Standalone bar
            // in a standalone dock control.
            foreach (var side in Bars.GroupBy(b => b.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : b.DockStyle == BarDockStyle.Left ? DockStyle.Left : b.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top))
            {
                var dock = DockControls.FirstOrDefault(d => d.Dock == side.Key);
                if (dock == null)
                {
                    dock = new BarDockControl { Dock = side.Key, Manager = this };
                    DockControls.Add(dock);
                    form.Controls.Add(dock);
                }
                foreach (var bar in side) bar.Show(dock);
                var shown = side.Where(b => b.Visible).Select(b => b.Strip.PreferredSize).ToList();
                // Bars stack in collection order and their DockRow and DockCol are ignored,
                // whereas DevExpress places a docked bar by its row and column.
                if (side.Key == DockStyle.Top || side.Key == DockStyle.Bottom) dock.Height = shown.Sum(s => s.Height);
                else dock.Width = shown.Sum(s => s.Width);
            }
        }
    }

    public class Bars : Collection<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var bar in bars) Add(bar); }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
        protected override void InsertItem(int index, Bar item) { base.InsertItem(index, item); item.Manager = manager; manager.ShowBars(); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool Hidden { get; set; }
    }

    /// <summary>A toolbar, main menu or status bar; its links show on one tool strip (a MenuStrip for the main menu).</summary>
    public class Bar : Component
    {
        ToolStrip strip;
        bool visible = true;
        internal ToolStrip Strip => strip;

        public Bar() { ItemLinks = new BarItemLinkCollection(Rebuild); }
        public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; }

        public BarManager Manager { get; internal set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinkPersistInfoCollection LinksPersistInfo => ItemLinks.PersistInfo;
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public bool Visible { get => visible; set { visible = value; if (strip != null) strip.Visible = value; } }

        public void AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) => ItemLinks.AddRange(items);

        internal void Show(Control dock)
        {
            if (strip == null)
            {
                strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Visible = visible;
            }
            if (strip.Parent != dock)
            {
                strip.Dock = dock.Dock == System.Windows.Forms.DockStyle.Left || dock.Dock == System.Windows.Forms.DockStyle.Right ? dock.Dock : System.Windows.Forms.DockStyle.Top;
                dock.Controls.Add(strip);
            }
            Rebuild();
        }

        void Rebuild()
        {
            if (strip == null) return;
            strip.SuspendLayout();
            var old = strip.Items.Cast<ToolStripItem>().ToList();
            strip.Items.Clear();
            foreach (var item in old) item.Dispose();
            ItemLinks.AddTo(strip.Items, false);
            strip.ResumeLayout();
        }
    }

    /// <summary>The area on one side of a form that holds the bars docked there; it is sized to fit them.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>A popup menu of item links, shown as a ContextMenuStrip.</summary>
    public class PopupMenu : Component, IDXDropDownControl
    {
        ContextMenuStrip shown;

        public PopupMenu() { ItemLinks = new BarItemLinkCollection(null); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public BarManager Manager { get; set; }
        public object Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinkPersistInfoCollection LinksPersistInfo => ItemLinks.PersistInfo;
        public string Name { get; set; }
        public bool ShowCaption { get; set; }
        public bool Opened => shown != null && shown.Visible;
        public event EventHandler Popup;

        public void AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) => ItemLinks.AddRange(items);

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowPopup(Point point)
        {
            HidePopup();
            shown = new ContextMenuStrip();
            ItemLinks.AddTo(shown.Items, true);
            Popup?.Invoke(this, EventArgs.Empty);
            shown.Show(point);
        }

        public void ShowPopup(BarManager manager, Point point) { Manager = manager; ShowPopup(point); }
        public void HidePopup() { shown?.Close(); shown = null; }

        void IDXDropDownControl.Show(IDXMenuManager manager, Control control, Point pos) => ShowPopup(control == null ? pos : control.PointToScreen(pos));
    }

    /// <summary>A panel shown as a drop-down under a button.</summary>
    public class PopupControlContainer : Panel, IDXDropDownControl, ISupportInitialize
    {
        ToolStripDropDown dropDown;
        public PopupControlContainer() { }
        public void BeginInit() { }
        public void EndInit() { }
        public PopupControlContainer(IContainer container) { container?.Add(this); }
        public BarManager Manager { get; set; }
        public object Ribbon { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public event EventHandler Popup;

        public void ShowPopup(Point point)
        {
            HidePopup();
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            var size = Size;
            dropDown.Items.Add(new ToolStripControlHost(this) { AutoSize = false, Size = size, Margin = Padding.Empty });
            Visible = true;
            Popup?.Invoke(this, EventArgs.Empty);
            dropDown.Show(point);
        }

        public void ShowPopup(BarManager manager, Point point) { Manager = manager; ShowPopup(point); }
        public void HidePopup() => dropDown?.Close();

        void IDXDropDownControl.Show(IDXMenuManager manager, Control control, Point pos) => ShowPopup(control == null ? pos : control.PointToScreen(pos));
    }
}
