// Stand-in for DevExpress.XtraEditors.TableLayout and the tile enums: item templates of tile views and list boxes;
// they only arrange how an item is painted, so they are plain settings.
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// DevExpress also has TopRight and the three bottom alignments; this stub lacks them.
    /// </summary>
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, MiddleLeft, MiddleCenter, MiddleRight, Manual }
    public enum TileItemImageScaleMode { Default, Stretch, StretchVertical, ZoomInside, Squeeze }
    public enum TileControlScrollMode { Default, None, ScrollBar }

    public class TileItemElementImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Color ImageBorderColor { get; set; }
        public Image Image { get; set; }
    }

    public class TileItemElement : TableLayout.TemplatedItemElement { }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableDefinitionLength { public double Value { get; set; } }
    public class TableRowDefinition { public TableDefinitionLength Length { get; } = new TableDefinitionLength(); }
    public class TableColumnDefinition { public TableDefinitionLength Length { get; } = new TableDefinitionLength(); }

    public class TemplatedItemElement
    {
        public string Text { get; set; }
        public string FieldName { get; set; }
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
    }

    public class ItemTemplateBase
    {
        public string Name { get; set; }
        public Collection<TemplatedItemElement> Elements { get; } = new Collection<TemplatedItemElement>();
        public Collection<TableColumnDefinition> Columns { get; } = new Collection<TableColumnDefinition>();
        public Collection<TableRowDefinition> Rows { get; } = new Collection<TableRowDefinition>();
    }

    public class ItemTemplateBaseCollection : Collection<ItemTemplateBase> { }
}
