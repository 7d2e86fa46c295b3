// Stand-in for DevExpress.XtraGrid: the grid control. It shows its main view's visible columns of the DataSource rows
// in a DataGridView, with an optional navigator strip under it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>
        /// This is int.MinValue + 1 here; DevExpress's public GridControl.InvalidRowHandle is
        /// int.MinValue.
        /// </summary>
        internal const int InvalidRowHandle = int.MinValue + 1;

        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24, ReadOnly = false,
        };
        readonly GridControlNavigator navigator;
        object dataSource; string dataMember = "";
        BaseView mainView;
        int initializing;

        public GridControl()
        {
            navigator = new GridControlNavigator(this) { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(Grid);
            Controls.Add(navigator);
            Size = new Size(400, 200);
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseClick += (s, e) => OnClick(DXMouseEventArgs.GetMouseArgs(e));
            Grid.MouseDoubleClick += (s, e) => OnDoubleClick(DXMouseEventArgs.GetMouseArgs(e));
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; shown = null; Rebind(); OnDataSourceChanged(); }
        }

        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Rebind(); } }
        public event EventHandler DataSourceChanged;

        /// <summary>Raised once the control is created.</summary>
        public event EventHandler Load;
        protected override void OnCreateControl() { base.OnCreateControl(); Load?.Invoke(this, EventArgs.Empty); }

        void OnDataSourceChanged()
        {
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
            (mainView as ColumnView)?.RaiseDataSourceChanged();
        }

        /// <summary>The view shown by this grid.</summary>
        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
                Rebind();
            }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public ViewRepositoryCollection Views => ViewCollection;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public IDXMenuManager MenuManager { get; set; }
        public ToolTipController ToolTipController { get; set; }

        public bool UseEmbeddedNavigator { get => navigator.Visible; set => navigator.Visible = value; }
        public GridControlNavigator EmbeddedNavigator => navigator;

        public void BeginInit() => initializing++;
        public void EndInit() { if (--initializing <= 0) { initializing = 0; Rebind(); } }
        public void BeginUpdate() => initializing++;
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => Rebind();

        /// <summary>Reads the data source again (for lists that do not report their changes).</summary>
        public void RefreshDataSource()
        {
            itemProperties = null;
            if (dataSource != null && Grid.BindingContext != null && Grid.DataSource != null)
                (Grid.BindingContext[Shown, dataMember] as CurrencyManager)?.Refresh();
            (mainView as ColumnView)?.OnDataLoaded();
            navigator.UpdateText();
        }

        /// <summary>The rows of the data source, in the order they are shown.</summary>
        internal IList List => dataSource == null ? null : LookUpHelper.GetList(Shown, dataMember);

        object shown;

        /// <summary>What the rows are bound to: the data source, or the rows of a sequence (a query) read once into a list of its item type.</summary>
        object Shown => shown ?? (shown = dataSource is IList rows && typeof(IDictionary<string, object>).IsAssignableFrom(LookUpHelper.GetItemType(rows)) ? new DictionaryRows(rows)
            : !(dataSource is IEnumerable sequence) || dataSource is IList || dataSource is IListSource || dataSource is string ? dataSource
            : LookUpHelper.GetItemType(dataSource) is var type && type != typeof(object) ? Activator.CreateInstance(typeof(List<>).MakeGenericType(type), sequence) : sequence.Cast<object>().ToList());

        PropertyDescriptorCollection itemProperties;

        /// <summary>The fields of the rows (kept until the data source is set or refreshed again).</summary>
        internal PropertyDescriptorCollection ItemProperties => itemProperties ?? (itemProperties =
            dataSource == null ? PropertyDescriptorCollection.Empty : LookUpHelper.GetItemProperties(string.IsNullOrEmpty(dataMember) ? Shown : LookUpHelper.GetList(dataSource, dataMember)));

        /// <summary>Builds the shown columns from the main view and binds the DataGridView to the data source.</summary>
        internal void Rebind()
        {
            itemProperties = null;
            if (initializing > 0) return;
            var view = mainView as ColumnView;
            if (view == null) return;
            view.BuildGridColumns(Grid);
            if (Grid.BindingContext == null) Grid.BindingContext = new BindingContext();
            if (!ReferenceEquals(Grid.DataSource, Shown) || Grid.DataMember != dataMember)
            {
                Grid.DataSource = null;
                Grid.DataMember = dataMember;
                Grid.DataSource = Shown;
            }
            view.OnDataLoaded();
            navigator.UpdateText();
        }

        /// <summary>Row hit information for a point in this control's coordinates.</summary>
        internal DataGridView.HitTestInfo HitTest(Point pt) => Grid.HitTest(pt.X - Grid.Left, pt.Y - Grid.Top);

        public void ExportToXlsx(string filePath) => Export.GridExporter.Export(this, filePath);
        public void ExportToXls(string filePath) => Export.GridExporter.Export(this, filePath);
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>Master-detail levels; details are not shown by the stand-in.</summary>
    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
    }

    /// <summary>
    /// The strip under a grid: visible standard buttons move the focused row, custom buttons only raise
    /// ButtonClick; the text shows TextStringFormat with the focused row and the row count.
    /// </summary>
    public class GridControlNavigator : FlowLayoutPanel
    {
        readonly GridControl grid;
        readonly Label text = new Label { AutoSize = true, Margin = new Padding(6, 6, 6, 0) };

        internal GridControlNavigator(GridControl grid)
        {
            this.grid = grid;
            Height = 28;
            WrapContents = false;
            Buttons = new NavigatorButtons(Rebuild);
            Rebuild();
        }

        public NavigatorButtons Buttons { get; }
        public NavigatorCustomButtons CustomButtons => Buttons.CustomButtons;
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        string textStringFormat = "Record {0} of {1}";
        public string TextStringFormat { get => textStringFormat; set { textStringFormat = value; UpdateText(); } }
        public event NavigatorButtonClickEventHandler ButtonClick;

        void Rebuild()
        {
            Controls.Clear();
            foreach (var b in Buttons.All.Cast<NavigatorButtonBase>().Concat(CustomButtons).Where(b => b.Visible))
            {
                var button = new Button { Text = b.DisplayText, Enabled = b.Enabled, AutoSize = true, Margin = new Padding(1), Tag = b };
                var navButton = b;
                button.Click += (s, e) => PerformClick(navButton);
                Controls.Add(button);
            }
            Controls.Add(text);
            UpdateText();
        }

        internal void UpdateText()
        {
            var view = grid.MainView as ColumnView;
            var count = view?.RowCount ?? 0;
            var position = view == null || view.FocusedRowHandle < 0 ? 0 : view.FocusedRowHandle + 1;
            try { text.Text = string.Format(TextStringFormat ?? "", position, count); } catch (FormatException) { text.Text = TextStringFormat; }
        }

        public void PerformClick(NavigatorButtonBase button)
        {
            var e = new NavigatorButtonClickEventArgs(button);
            ButtonClick?.Invoke(this, e);
            var view = grid.MainView as ColumnView;
            if (e.Handled || view == null || !(button is NavigatorButton standard)) return;
            var rows = view.RowCount;
            if (rows == 0) return;
            var h = view.FocusedRowHandle;
            switch (standard.ButtonType)
            {
                case NavigatorButtonType.First: h = 0; break;
                case NavigatorButtonType.Prev: h = Math.Max(0, h - 1); break;
                case NavigatorButtonType.Next: h = Math.Min(rows - 1, h + 1); break;
                case NavigatorButtonType.Last: h = rows - 1; break;
                // A page here is a fixed 10 rows; DevExpress moves by the rows that fit in the
                // view.
                case NavigatorButtonType.PrevPage: h = Math.Max(0, h - 10); break;
                case NavigatorButtonType.NextPage: h = Math.Min(rows - 1, h + 10); break;
                case NavigatorButtonType.Remove: view.DeleteRow(h); return;
                // Any other standard button leaves the rows as they are here, whereas in
                // DevExpress the edit buttons append, edit, post or cancel rows.
                default: return;
            }
            view.FocusedRowHandle = h;
        }
    }

    /// <summary>
    /// Rows that are dictionaries of their fields (ExpandoObject rows, as DevExpress grids show them): the same rows,
    /// with a field for each key that the rows hold.
    /// </summary>
    internal class DictionaryRows : List<object>, ITypedList
    {
        public DictionaryRows(IList rows) : base(rows.Cast<object>()) { }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) =>
            new PropertyDescriptorCollection(this.OfType<IDictionary<string, object>>().SelectMany(r => r.Keys).Distinct()
                .Select(k => (PropertyDescriptor)new KeyDescriptor(k)).ToArray());

        public string GetListName(PropertyDescriptor[] listAccessors) => "";

        class KeyDescriptor : PropertyDescriptor
        {
            public KeyDescriptor(string key) : base(key, null) { }
            public override Type ComponentType => typeof(IDictionary<string, object>);
            public override bool IsReadOnly => false;
            public override Type PropertyType => typeof(object);
            public override bool CanResetValue(object component) => false;
            public override object GetValue(object component) => (component as IDictionary<string, object>) is { } row && row.TryGetValue(Name, out var value) ? value : null;
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { if (component is IDictionary<string, object> row) row[Name] = value; }
            public override bool ShouldSerializeValue(object component) => false;
        }
    }
}
