// Stand-in for DevExpress.XtraVerticalGrid: a vertical grid on DataGridView: one grid row per editor row (field),
// one column per record of the DataSource; an edited cell sets the record's field and raises CellValueChanged.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ColumnHeadersVisible = false, RowHeadersWidth = 120 };
        object dataSource;
        bool filling;

        public VGridControl()
        {
            Rows = new VGridRows(Fill);
            Controls.Add(grid);
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CellValueChanged += (s, e) =>
            {
                if (filling || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var row = Rows[e.RowIndex];
                var record = GetRecordObject(e.ColumnIndex);
                var pd = record == null ? null : TypeDescriptor.GetProperties(record).Find(row.Properties.FieldName, true);
                var value = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (pd != null && !pd.IsReadOnly)
                    try { pd.SetValue(record, value == null || pd.PropertyType.IsInstanceOfType(value) ? value : TypeDescriptor.GetConverter(pd.PropertyType).ConvertFrom(value)); } catch (Exception ex) when (ex is FormatException || ex is NotSupportedException) { }
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, e.ColumnIndex, pd?.GetValue(record) ?? value));
            };
            grid.CurrentCellDirtyStateChanged += (s, e) => { if (grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
        }

        public VGridRows Rows { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// BorderStyle is only stored in this stub and never reaches the grid, whereas the
        /// DevExpress control draws its border by it.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public event CellValueChangedEventHandler CellValueChanged;
        public object DataSource { get => dataSource; set { dataSource = value; Fill(); } }
        IList Records => LookUpHelper.GetList(dataSource);
        int RecordCount => Records.Count;
        public int FocusedRecord { get => grid.CurrentCell?.ColumnIndex ?? (RecordCount > 0 ? 0 : -1); set { if (value >= 0 && value < grid.ColumnCount && grid.RowCount > 0) grid.CurrentCell = grid.Rows[0].Cells[value]; } }
        public object GetRecordObject(int recordIndex) => recordIndex >= 0 && recordIndex < RecordCount ? Records[recordIndex] : null;
        public void PostEditor() => grid.EndEdit();
        public void BeginInit() => filling = true;
        public void EndInit() { filling = false; Fill(); }

        void Fill()
        {
            filling = true;
            try
            {
                var records = Records.Cast<object>().ToList();
                grid.Rows.Clear();
                grid.Columns.Clear();
                for (var i = 0; i < records.Count; i++) grid.Columns.Add("r" + i, "");
                if (records.Count == 0) return;
                foreach (var row in Rows)
                {
                    var index = grid.Rows.Add();
                    grid.Rows[index].HeaderCell.Value = row.Properties.Caption;
                    for (var i = 0; i < records.Count; i++)
                    {
                        var value = LookUpHelper.GetMemberValue(records[i], row.Properties.FieldName);
                        if (value is bool) grid.Rows[index].Cells[i] = new DataGridViewCheckBoxCell();
                        grid.Rows[index].Cells[i].Value = value;
                    }
                }
            }
            finally { filling = false; }
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        internal Action Changed;
        string caption, fieldName;
        public string Caption { get => caption ?? fieldName; set { caption = value; Changed?.Invoke(); } }
        public string FieldName { get => fieldName; set { fieldName = value; Changed?.Invoke(); } }
        /// <summary>
        /// RowEdit is kept but never read here: each cell is a plain DataGridView text cell, or a
        /// check box cell when the field value is a bool, while DevExpress edits the row with the
        /// repository item it is given.
        /// </summary>
        public RepositoryItem RowEdit { get; set; }
    }

    public class BaseRow : Component
    {
        public string Name { get; set; }
        /// <summary>
        /// Height is ignored in this stub, so rows keep the DataGridView's default height, whereas
        /// DevExpress sizes the row by it.
        /// </summary>
        public int Height { get; set; }
        public RowProperties Properties { get; } = new RowProperties();
    }

    public class EditorRow : BaseRow { }

    public class VGridRows : Collection<BaseRow>
    {
        readonly Action changed;
        internal VGridRows(Action changed) { this.changed = changed; }
        public void AddRange(BaseRow[] rows) { foreach (var r in rows) { r.Properties.Changed = changed; Items.Add(r); } changed(); }
        protected override void InsertItem(int index, BaseRow item) { item.Properties.Changed = changed; base.InsertItem(index, item); changed(); }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value) { Row = row; RecordIndex = recordIndex; Value = value; }
        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
