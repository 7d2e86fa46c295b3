// Stand-in for DevExpress.XtraGrid.Views.Base: the view base and the column view. A view holds the columns, the
// focused row and the selection of its grid's rows and raises the row and cell events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>The rows of a view that meet its active filter (ActiveFilterString), as a list of the row type.</summary>
    public class ViewDataController
    {
        readonly ColumnView view;
        internal ViewDataController(ColumnView view) { this.view = view; }

        /// <summary>
        /// Rows come back in data source order, because neither SortInfo nor grouping is applied
        /// here. The DevExpress method returns them in the view's sort order.
        /// </summary>
        public IList GetAllFilteredAndSortedRows()
        {
            var criteria = view.ActiveFilterCriteria;
            var type = view.DataSource == null ? typeof(object) : LookUpHelper.GetItemType(view.DataSource);
            var rows = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
            foreach (var row in view.List)
                if (ReferenceEquals(criteria, null) || criteria.Fit(row)) rows.Add(row);
            return rows;
        }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public GridControl GridControl { get => gridControl; set { gridControl = value; } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public int DetailHeight { get; set; }

        /// <summary>True when this view is the one its grid shows.</summary>
        internal bool IsShown => gridControl != null && gridControl.MainView == this;
        internal DataGridView Grid => IsShown ? gridControl.Grid : null;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);

        int initializing;
        protected bool Initializing => initializing > 0;
        public void BeginInit() => initializing++;
        public void EndInit() { if (--initializing <= 0) { initializing = 0; OnColumnsChanged(); } }
        public void BeginUpdate() => initializing++;
        public void EndUpdate() => EndInit();
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() => EndUpdate();
        internal virtual void OnColumnsChanged() { }

        /// <summary>
        /// Only the grid's wait cursor is switched here, whereas DevExpress draws a loading panel
        /// over the view.
        /// </summary>
        public void ShowLoadingPanel() { if (gridControl != null) gridControl.UseWaitCursor = true; }
        public void HideLoadingPanel() { if (gridControl != null) gridControl.UseWaitCursor = false; }
        public virtual void RefreshData() => gridControl?.RefreshDataSource();
    }

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        bool editable = true, readOnly;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class ColumnViewOptionsSelection
    {
        internal Action Changed;
        bool multiSelect;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Changed?.Invoke(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class ColumnViewOptionsView
    {
        public bool ShowFooter { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public FilterCondition Condition { get; set; }
        public FindPanelParserKind ParserKind { get; set; }
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }

    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
        public bool StoreAllOptions { get; set; }
    }

    public class OptionsLayoutGrid
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
        public bool StoreAllOptions { get; set; }
    }

    /// <summary>
    /// A view of columns over the grid's rows. A row handle is the row's position in the data source list.
    /// </summary>
    public class ColumnView : BaseView
    {
        int focusedRowHandle = GridControl.InvalidRowHandle;
        object focusedRowObject;
        bool settingFocus;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior = CreateOptionsBehavior();
            OptionsSelection = CreateOptionsSelection();
            OptionsBehavior.Changed = OnColumnsChanged;
            OptionsSelection.Changed = ApplySelectionMode;
        }

        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() => new ColumnViewOptionsBehavior();
        protected virtual ColumnViewOptionsSelection CreateOptionsSelection() => new ColumnViewOptionsSelection();
        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; }
        public ColumnViewOptionsSelection OptionsSelection { get; }
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        string activeFilterString = "";
        public string ActiveFilterString
        {
            get => activeFilterString;
            set { activeFilterString = value ?? ""; ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        }
        public CriteriaOperator ActiveFilterCriteria { get => CriteriaOperator.Parse(activeFilterString); set => ActiveFilterString = CriteriaOperator.ToString(value); }
        public bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        public IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        public bool IsShowFilterPanel => !string.IsNullOrEmpty(ActiveFilterString);

        /// <summary>The rows that meet the active filter.</summary>
        public ViewDataController DataController => new ViewDataController(this);

        /// <summary>The stand-in does not filter rows by a find text.</summary>
        public void ApplyFindFilter(string text) { }
        /// <summary>
        /// Does nothing here, whereas in DevExpress it closes the find panel.
        /// </summary>
        public void HideFindPanel() { }
        /// <summary>
        /// Does nothing here, whereas in DevExpress it clears the conditions entered in the auto
        /// filter row.
        /// </summary>
        public void ResetAutoFilterConditions() { }
        public void CancelUpdateCurrentRow() => Grid?.CancelEdit();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler DataSourceChanged;
        public event EventHandler ColumnFilterChanged;
        public event RowObjectEventHandler RowUpdated;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event CancelEventHandler ShowingEditor;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        /// <summary>Raised when the columns the rows are sorted by change (SortInfo).</summary>
        public event CollectionChangeEventHandler ColumnSortInfoCollectionChanged
        {
            add => SortInfo.CollectionChanged += value;
            remove => SortInfo.CollectionChanged -= value;
        }

        internal void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>The rows of the grid's data source.</summary>
        internal IList List => GridControl?.List ?? new object[0];
        public object DataSource => GridControl?.DataSource;
        internal PropertyDescriptor FindProperty(string fieldName) =>
            string.IsNullOrEmpty(fieldName) || GridControl == null ? null : GridControl.ItemProperties.Find(fieldName, true);

        /// <summary>
        /// Counts every row of the data source list and ignores ActiveFilterString. In DevExpress,
        /// RowCount and DataRowCount count only the rows that meet the view's filter.
        /// </summary>
        public int RowCount => List.Count;
        public int DataRowCount => List.Count;
        internal bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        /// <summary>
        /// Gives false for every handle because this stub never groups rows. In a grouped
        /// DevExpress view, group rows have negative handles and give true.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        /// <summary>
        /// A row handle and its data source index are the same number here, and GetRowHandle
        /// likewise returns its argument. In DevExpress they differ as soon as the view is sorted,
        /// filtered or grouped.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle) => rowHandle;
        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? List[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public int GetFocusedDataSourceRowIndex() => FocusedRowHandle;
        public int FindRow(object row) => row == null ? GridControl.InvalidRowHandle : List.IndexOf(row);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            var pd = FindProperty(fieldName) ?? TypeDescriptor.GetProperties(row).Find(fieldName, true);
            if (pd != null) return pd.GetValue(row);
            // A field of a related object, such as "Order.Code".
            if (fieldName != null && fieldName.Contains("."))
                return fieldName.Split('.').Aggregate(row, (o, name) => o == null ? null : TypeDescriptor.GetProperties(o).Find(name, true)?.GetValue(o));
            var column = Columns[fieldName];
            if (column == null || CustomUnboundColumnData == null) return null;
            var e = new CustomColumnDataEventArgs(column, rowHandle, row, null, true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        /// <summary>The text a cell shows: the column's editor or display format, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            return GetDisplayText(rowHandle, column, GetRowCellValue(rowHandle, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName });
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);

        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            var text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value) : column.DisplayFormat.GetDisplayText(value);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        /// <summary>Sets a field of a row and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            var pd = FindProperty(fieldName) ?? TypeDescriptor.GetProperties(row).Find(fieldName, true);
            if (pd == null) return;
            pd.SetValue(row, ConvertTo(value, pd.PropertyType));
            Grid?.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns[fieldName], value));
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column.FieldName, value);

        static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull) return type.IsValueType && Nullable.GetUnderlyingType(type) == null && type != typeof(DBNull) ? Activator.CreateInstance(type) : value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            if (target.IsEnum) return Enum.ToObject(target, value);
            return value is IConvertible ? Convert.ChangeType(value, target) : value;
        }

        internal void RaiseCellValueChanged(int rowHandle, GridColumn column, object value) =>
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));

        /// <summary>The focused row; setting it moves the grid's current row and raises FocusedRowChanged.</summary>
        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set => SetFocusedRow(value, true);
        }

        /// <summary>Leaves no row focused.</summary>
        public void FocusInvalidRow() => FocusedRowHandle = GridControl.InvalidRowHandle;

        public GridColumn FocusedColumn
        {
            get => Grid?.CurrentCell == null ? Columns.FirstOrDefault(c => c.Visible) : Grid.Columns[Grid.CurrentCell.ColumnIndex].Tag as GridColumn;
            set
            {
                var grid = Grid;
                if (grid == null || !IsValidRowHandle(focusedRowHandle) || focusedRowHandle >= grid.Rows.Count) return;
                var cell = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (cell != null) try { grid.CurrentCell = grid.Rows[focusedRowHandle].Cells[cell.Index]; } catch (InvalidOperationException) { }
            }
        }

        internal void SetFocusedRow(int rowHandle, bool moveGrid)
        {
            if (settingFocus) return;
            var prev = focusedRowHandle;
            if (BeforeLeaveRow != null && prev != rowHandle && IsValidRowHandle(prev))
            {
                var allow = new RowAllowEventArgs(prev, true);
                BeforeLeaveRow(this, allow);
                if (!allow.Allow) { MoveGridTo(prev); return; }
            }
            focusedRowHandle = rowHandle;
            if (moveGrid) MoveGridTo(rowHandle);
            if (prev != rowHandle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(rowHandle));
            var row = GetRow(rowHandle);
            if (prev != rowHandle || !ReferenceEquals(row, focusedRowObject))
            {
                focusedRowObject = row;
                FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(rowHandle, row));
            }
            GridControl?.EmbeddedNavigator.UpdateText();
        }

        void MoveGridTo(int rowHandle)
        {
            var grid = Grid;
            if (grid == null || grid.Columns.Count == 0) return;
            settingFocus = true;
            try
            {
                if (rowHandle < 0 || rowHandle >= grid.Rows.Count) grid.CurrentCell = null;
                else
                {
                    var column = grid.CurrentCell?.ColumnIndex ?? grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index).DefaultIfEmpty(0).First();
                    grid.CurrentCell = grid.Rows[rowHandle].Cells[column];
                    if (!OptionsSelection.MultiSelect) grid.Rows[rowHandle].Selected = true;
                }
            }
            catch (InvalidOperationException) { }
            finally { settingFocus = false; }
        }

        /// <summary>After the rows changed: keeps the focused row within the rows (the first row when there was none).</summary>
        internal virtual void OnDataLoaded()
        {
            var count = RowCount;
            var handle = count == 0 ? GridControl.InvalidRowHandle : focusedRowHandle < 0 ? 0 : Math.Min(focusedRowHandle, count - 1);
            SetFocusedRow(handle, true);
        }

        // ---- selection ----

        void ApplySelectionMode()
        {
            if (Grid != null) Grid.MultiSelect = OptionsSelection.MultiSelect;
        }

        /// <summary>The selected rows, ascending; without multi-selection the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect || Grid == null)
                return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            return Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public int SelectedRowsCount => GetSelectedRows().Length;
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
        public void SelectRow(int rowHandle) => SetSelected(rowHandle, true);
        public void UnselectRow(int rowHandle) => SetSelected(rowHandle, false);
        public void ClearSelection() { Grid?.ClearSelection(); RaiseSelectionChanged(); }
        public void SelectAll() { if (OptionsSelection.MultiSelect) Grid?.SelectAll(); RaiseSelectionChanged(); }

        public void InvertRowSelection(int rowHandle)
        {
            if (Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count) SetSelected(rowHandle, !Grid.Rows[rowHandle].Selected);
        }

        void SetSelected(int rowHandle, bool selected)
        {
            var grid = Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count) return;
            if (!OptionsSelection.MultiSelect) { if (selected) FocusedRowHandle = rowHandle; return; }
            grid.Rows[rowHandle].Selected = selected;
        }

        internal void RaiseSelectionChanged() =>
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));

        // ---- rows ----

        /// <summary>Adds a new item to the data source list and focuses it.</summary>
        public void AddNewRow()
        {
            var list = List;
            // The new item is appended to the data source at once and is focused as the last
            // handle. DevExpress instead focuses a new item row with its own special handle and
            // adds the item to the data source only when that row is posted.
            if (list is IBindingList bindingList && bindingList.AllowNew) bindingList.AddNew();
            else if (!list.IsReadOnly && !list.IsFixedSize)
            {
                var type = LookUpHelper.GetItemType(DataSource);
                list.Add(Activator.CreateInstance(type));
            }
            else return;
            RefreshData();
            FocusedRowHandle = RowCount - 1;
        }

        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            var list = List;
            if (list.IsReadOnly || list.IsFixedSize) return;
            list.RemoveAt(rowHandle);
            RefreshData();
        }

        public void DeleteSelectedRows()
        {
            foreach (var h in GetSelectedRows().OrderByDescending(h => h)) DeleteRow(h);
        }

        public bool CloseEditor() => Grid?.EndEdit() ?? true;
        /// <summary>
        /// Does the same as CloseEditor here. In DevExpress, PostEditor saves the edited value but
        /// leaves the editor open.
        /// </summary>
        public bool PostEditor() => CloseEditor();

        public bool UpdateCurrentRow()
        {
            CloseEditor();
            if (IsValidRowHandle(focusedRowHandle)) RowUpdated?.Invoke(this, new RowObjectEventArgs(focusedRowHandle, GetRow(focusedRowHandle)));
            return true;
        }

        public void RefreshRow(int rowHandle) { if (Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count) Grid.InvalidateRow(rowHandle); }

        public void PopulateColumns()
        {
            BeginUpdate();
            try
            {
                Columns.Clear();
                if (GridControl != null)
                    foreach (PropertyDescriptor pd in GridControl.ItemProperties)
                        if (pd.IsBrowsable) Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, Visible = true });
            }
            finally { EndUpdate(); }
        }


        // ---- layout ----

        /// <summary>Saves the columns' visibility, order and width as XML.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // Only these four attributes per column are written, in the stub's own XML, so
            // sorting, grouping, the filter and view options are not kept. The output is not the
            // layout format that DevExpress writes or reads.
            new XElement("Layout", Columns.Select(c => new XElement("Column", new XAttribute("FieldName", c.FieldName), new XAttribute("Name", c.Name ?? ""),
                new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(stream);
        }

        /// <summary>Restores what SaveLayoutToStream saved, for the columns that still exist.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            var layout = XElement.Load(stream);
            BeginUpdate();
            try
            {
                foreach (var element in layout.Elements("Column"))
                {
                    var column = Columns.ColumnByFieldName((string)element.Attribute("FieldName"));
                    if (column == null) continue;
                    column.Width = (int)element.Attribute("Width");
                    column.VisibleIndex = (int)element.Attribute("VisibleIndex");
                }
            }
            finally { EndUpdate(); }
        }

        // ---- the shown grid ----

        internal override void OnColumnsChanged()
        {
            if (!Initializing && IsShown) GridControl.Rebind();
        }

        internal virtual bool ColumnEditable(GridColumn column) => Editable && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;

        /// <summary>Makes the DataGridView's columns: the visible columns in VisibleIndex order.</summary>
        internal void BuildGridColumns(DataGridView grid)
        {
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && GridControl.DataSource != null && GridControl.ItemProperties.Count > 0) PopulateColumns();
            if (!wired) Wire(grid);
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.Columns.Clear();
            foreach (var column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var type = column.ColumnType;
                DataGridViewColumn gridColumn = type == typeof(bool) || type == typeof(bool?) || column.ColumnEdit is RepositoryItemCheckEdit
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                gridColumn.DataPropertyName = column.FieldName;
                gridColumn.HeaderText = column.Caption;
                gridColumn.Name = column.Name ?? column.FieldName;
                gridColumn.Width = Math.Max(column.Width, 20);
                gridColumn.ReadOnly = !ColumnEditable(column);
                gridColumn.Tag = column;
                grid.Columns.Add(gridColumn);
            }
        }

        bool wired;
        void Wire(DataGridView grid)
        {
            wired = true;
            grid.CurrentCellChanged += (s, e) => { if (IsShown && !settingFocus && grid.CurrentCell != null) SetFocusedRow(grid.CurrentCell.RowIndex, false); };
            grid.SelectionChanged += (s, e) => { if (IsShown && !settingFocus) RaiseSelectionChanged(); };
            grid.CellFormatting += (s, e) =>
            {
                if (!IsShown || e.RowIndex < 0 || !(grid.Columns[e.ColumnIndex].Tag is GridColumn column) || grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
                e.Value = GetDisplayText(e.RowIndex, column, column.FieldName != null && column.FieldName.Contains(".") ? GetRowCellValue(e.RowIndex, column) : e.Value);
                e.FormattingApplied = true;
            };
            grid.CellParsing += (s, e) =>
            {
                if (!IsShown || !(grid.Columns[e.ColumnIndex].Tag is GridColumn column) || column.ColumnEdit == null) return;
                e.Value = ConvertTo(column.ColumnEdit.ParseText(Convert.ToString(e.Value)), e.DesiredType);
                e.ParsingApplied = true;
            };
            grid.CellValueChanged += (s, e) =>
            {
                if (IsShown && e.RowIndex >= 0 && grid.Columns[e.ColumnIndex].Tag is GridColumn column)
                    RaiseCellValueChanged(e.RowIndex, column, GetRowCellValue(e.RowIndex, column));
            };
            grid.CurrentCellDirtyStateChanged += (s, e) => { if (grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            grid.CellBeginEdit += (s, e) =>
            {
                if (!IsShown || ShowingEditor == null) return;
                var c = new CancelEventArgs();
                ShowingEditor(this, c);
                e.Cancel = c.Cancel;
            };
            grid.DataBindingComplete += (s, e) => { if (IsShown) OnDataLoaded(); };
            WireMouse(grid);
        }

        internal virtual void WireMouse(DataGridView grid)
        {
            grid.MouseClick += (s, e) => { if (IsShown) RaiseClick(DXMouseEventArgs.GetMouseArgs(e)); };
            grid.MouseDoubleClick += (s, e) => { if (IsShown) RaiseDoubleClick(DXMouseEventArgs.GetMouseArgs(e)); };
            grid.MouseDown += (s, e) => { if (IsShown) RaiseMouseDown(e); };
            grid.KeyDown += (s, e) => { if (IsShown) RaiseKeyDown(e); };
            grid.KeyPress += (s, e) => { if (IsShown) RaiseKeyPress(e); };
        }

        // ---- summaries ----

        /// <summary>The total of a column over all rows for a summary type; a custom one asks CustomSummaryCalculate.</summary>
        internal object CalculateSummary(GridSummaryItem item)
        {
            // The values come from all rows of the data source list, with the filter ignored.
            // DevExpress totals cover only the rows that meet the view's filter.
            var values = Enumerable.Range(0, RowCount).Select(h => GetRowCellValue(h, item.FieldName)).Where(v => v != null && !(v is DBNull)).ToList();
            switch (item.SummaryType)
            {
                case SummaryItemType.Count: return RowCount;
                case SummaryItemType.Sum: return values.Sum(v => Convert.ToDecimal(v));
                case SummaryItemType.Average: return values.Count == 0 ? (object)null : values.Average(v => Convert.ToDecimal(v));
                case SummaryItemType.Min: return values.Count == 0 ? null : values.Min();
                case SummaryItemType.Max: return values.Count == 0 ? null : values.Max();
                case SummaryItemType.Custom:
                    if (CustomSummaryCalculate == null) return null;
                    var e = new CustomSummaryEventArgs(item, CustomSummaryProcess.Start, GridControl.InvalidRowHandle, null, null);
                    CustomSummaryCalculate(this, e);
                    for (var h = 0; h < RowCount; h++)
                    {
                        e.Set(CustomSummaryProcess.Calculate, h, GetRow(h), GetRowCellValue(h, item.FieldName));
                        CustomSummaryCalculate(this, e);
                    }
                    e.Set(CustomSummaryProcess.Finalize, GridControl.InvalidRowHandle, null, null);
                    CustomSummaryCalculate(this, e);
                    return e.TotalValue;
                default: return null;
            }
        }
    }
}
