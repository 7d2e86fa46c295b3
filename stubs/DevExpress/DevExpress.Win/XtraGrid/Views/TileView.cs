// Stand-in for DevExpress.XtraGrid.Views.Tile: the tile view. The stand-in shows its rows like a column view and
// raises ItemClick with the clicked row; tile templates only arrange painting.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List, Kanban }
    public enum DrawItemSeparatorsMode { None, Default }

    public class TileViewItemElement : TileItemElement
    {
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int MaxWidth { get; set; }
        public int ZIndex { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool StretchVertical { get; set; }
        public Point TextLocation { get; set; }
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
    }

    public class TileViewItemElementCollection : Collection<TileViewItemElement> { }

    public class TileViewItem
    {
        internal TileViewItem(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public TileViewItemElementCollection Elements { get; } = new TileViewItemElementCollection();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public TileViewItemElement this[string name] => System.Linq.Enumerable.FirstOrDefault(Elements, e => e.Name == name || e.Column?.FieldName == name);
    }

    public class TileViewOptionsTiles
    {
        public TileControlScrollMode ScrollMode { get; set; }
        public System.Windows.Forms.Padding Padding { get; set; }
        public TileViewLayoutMode LayoutMode { get; set; }
        public Size ItemSize { get; set; }
        public System.Windows.Forms.Padding ItemPadding { get; set; }
        public int IndentBetweenItems { get; set; }
        public int IndentBetweenGroups { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public int RowCount { get; set; }
        public Orientation Orientation { get; set; }
        public System.Windows.Forms.Padding GroupTextPadding { get; set; }
    }

    public class TileViewColumnSet { public GridColumn GroupColumn { get; set; } }
    public class TileViewOptionsDragDrop { public bool AllowDrag { get; set; } }
    public class TileViewOptionsList { public DrawItemSeparatorsMode DrawItemSeparators { get; set; } }
    public class TileViewOptionsBehavior : ColumnViewOptionsBehavior { public bool AllowMousePanning { get; set; } }

    public class TileViewOptionsEditForm
    {
        public XtraGrid.Views.Grid.EditFormModifiedAction ActionOnModifiedRowChange { get; set; }
        public bool AllowHtmlCaptions { get; set; }
        public int PopupEditFormWidth { get; set; }
        public DefaultBoolean ShowUpdateCancelPanel { get; set; }
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    /// <summary>Per-item styling; not raised by the stand-in.</summary>
    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public TileViewItem Item { get; set; }
    }
    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

    /// <summary>Per-item templates; not raised by the stand-in.</summary>
    public class TileViewCustomItemTemplateEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
    }
    public delegate void TileViewCustomItemTemplateEventHandler(object sender, TileViewCustomItemTemplateEventArgs e);

    /// <summary>Dragging tiles between groups; not raised by the stand-in.</summary>
    public class ItemDropEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public object GroupColumnValue { get; set; }
        public object PrevGroupColumnValue { get; set; }
    }
    public delegate void TileViewItemDropEventHandler(object sender, ItemDropEventArgs e);

    public class BeforeItemDragEventArgs : CancelEventArgs
    {
        public int RowHandle { get; set; }
    }
    public delegate void TileViewBeforeItemDragEventHandler(object sender, BeforeItemDragEventArgs e);

    public class TileView : ColumnView
    {
        protected override ColumnViewOptionsBehavior CreateOptionsBehavior() => new TileViewOptionsBehavior();
        public new TileViewOptionsBehavior OptionsBehavior => (TileViewOptionsBehavior)base.OptionsBehavior;
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewColumnSet ColumnSet { get; } = new TileViewColumnSet();
        public TileViewOptionsDragDrop OptionsDragDrop { get; } = new TileViewOptionsDragDrop();
        public TileViewOptionsList OptionsList { get; } = new TileViewOptionsList();
        public TileViewOptionsEditForm OptionsEditForm { get; } = new TileViewOptionsEditForm();
        public TileViewItemElementCollection TileTemplate { get; } = new TileViewItemElementCollection();
        public Collection<TableRowDefinition> TileRows { get; } = new Collection<TableRowDefinition>();
        public Collection<TableColumnDefinition> TileColumns { get; } = new Collection<TableColumnDefinition>();

        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemClickEventHandler ItemRightClick;
        public event TileViewItemCustomizeEventHandler ItemCustomize;
        public event TileViewCustomItemTemplateEventHandler CustomItemTemplate;
        public event TileViewItemDropEventHandler ItemDrop;
        public event TileViewBeforeItemDragEventHandler BeforeItemDrag;

        internal override void WireMouse(DataGridView grid)
        {
            base.WireMouse(grid);
            grid.CellMouseClick += (s, e) =>
            {
                if (!IsShown || e.RowIndex < 0) return;
                // Each click builds a new item whose Elements collection is empty, so its name
                // indexer gives null. In DevExpress, the clicked item carries the elements built
                // from the tile template.
                var args = new TileViewItemClickEventArgs(new TileViewItem(e.RowIndex));
                if (e.Button == MouseButtons.Right) ItemRightClick?.Invoke(this, args); else ItemClick?.Invoke(this, args);
            };
        }
    }
}
