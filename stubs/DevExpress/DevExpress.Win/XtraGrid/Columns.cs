// Stand-in for DevExpress.XtraGrid.Columns: grid columns and their collection; a change is shown by the grid at once.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool FixedWidth { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class OptionsColumnEditForm
    {
        public DefaultBoolean Visible { get; set; }
    }

    /// <summary>A column of a view: the field it shows, its caption, position, width, format and in-place editor.</summary>
    public class GridColumn : Component
    {
        string fieldName = "", caption; bool visible; int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        internal ColumnView ViewCore;

        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption ?? fieldName; set { caption = value; Changed(); } }

        /// <summary>Visible and VisibleIndex go together: a hidden column has VisibleIndex -1.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                visibleIndex = value ? (ViewCore?.Columns.Where(c => c != this).Select(c => c.VisibleIndex).DefaultIfEmpty(-1).Max() ?? -1) + 1 : -1;
                Changed();
            }
        }

        /// <summary>
        /// DevExpress shifts the other visible columns when VisibleIndex is set; this stub stores
        /// only this column's index, so two columns can share an index, and the visible columns are
        /// not renumbered.
        /// </summary>
        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        public int Width
        {
            get => width;
            set
            {
                if (width == value) return;
                width = value;
                // A shown column takes its width in place: rebuilding the columns while the grid paints (a display-text handler sets a width) left it painting removed cells.
                var shown = ViewCore?.GridControl?.Grid.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().FirstOrDefault(c => c.Tag == this);
                if (shown != null) shown.Width = Math.Max(value, 20); else Changed();
            }
        }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ColumnSortOrder SortOrder { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public ColumnGroupInterval GroupInterval { get; set; }
        public int GroupIndex { get; set; } = -1;
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public string CustomizationSearchCaption { get; set; }
        public bool ShowUnboundExpressionMenu { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ColumnView View => ViewCore;
        public string GetCaption() => Caption;

        /// <summary>The type of the field in the view's data source (object when the field is unknown).</summary>
        public Type ColumnType
        {
            get
            {
                var pd = ViewCore?.FindProperty(fieldName);
                if (pd != null) return pd.PropertyType;
                switch (UnboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                    default: return typeof(object);
                }
            }
        }

        public GridColumn() { SummaryItem = new GridColumnSummaryItem { Column = this }; }
        public GridColumnSummaryItem SummaryItem { get; }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        void Changed() => ViewCore?.OnColumnsChanged();
        public override string ToString() => Caption;
    }

    /// <summary>The columns of a view; columns are also found by field name.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) { c.ViewCore = view; Items.Add(c); }
            view.OnColumnsChanged();
        }

        public GridColumn Add()
        {
            var c = new GridColumn();
            Add(c);
            return c;
        }

        public GridColumn AddField(string fieldName)
        {
            var c = new GridColumn { FieldName = fieldName };
            Add(c);
            return c;
        }

        public GridColumn AddVisible(string fieldName) => AddVisible(fieldName, fieldName);

        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = AddField(fieldName);
            c.Caption = caption;
            c.Visible = true;
            return c;
        }

        protected override void InsertItem(int index, GridColumn item) { item.ViewCore = view; base.InsertItem(index, item); view.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { this[index].ViewCore = null; base.RemoveItem(index); view.OnColumnsChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.ViewCore = null; base.ClearItems(); view.OnColumnsChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        public event CollectionChangeEventHandler CollectionChanged;
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Add(i); }
        protected override void InsertItem(int index, GridColumnSortInfo item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, item)); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null)); }
    }

    public class TileViewColumn : GridColumn { }
}
