/*
 * Helpers for DevExpress grid views on the scheduling screens. One handler undoes any column
 * filter right away while keeping the focused record selected. Other helpers collect selected rows
 * as typed objects, size columns and rows, and build columns from a DataTable before binding it.
 * The service keeps no state of its own, so each call acts only on the view passed in.
 * InitColumnAttribute at the end only stores a flag and an optional column string.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Volo.Abp.DependencyInjection;
using GridColumn = DevExpress.XtraGrid.Columns.GridColumn;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services
{
    public class GridViewHelpService : IGridViewHelpService, ITransientDependency
    {
        /// <summary>
        /// 绑定筛选框改变事件
        /// </summary>
        public void BindFilterChangeAsync(GridView gridView)
        {
            // A null view subscribes nothing. Each call adds another pair of handlers, so binding
            // the same view twice runs the filter handler twice for each change.
            if (gridView == null) return;
            gridView.ShowFilterPopupListBox += new FilterPopupListBoxEventHandler(gridView_ShowFilterPopupListBox);
            gridView.ColumnFilterChanged += new EventHandler(gridView_ColumnFilterChanged);
        }


        private void gridView_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {
        }

        private async void gridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            var gridView = sender as GridView;
            // The focused row is taken as a data-source index before the filter is cleared. Row
            // handles shift when filtering changes, but the data-source index stays tied to the
            // record, and it is turned back into a handle once the filter is gone.
            var rowIndex = gridView.GetFocusedDataSourceRowIndex();
            gridView.ActiveFilterCriteria = null; //清空过滤
            gridView.SelectRow(gridView.GetRowHandle(rowIndex)); //选中筛选前的选中行
            gridView.ResetAutoFilterConditions();    //将所有列恢复到自动匹配模式
        }

        public List<T> GetSelectRows<T>(GridView gridView) where T : class
        {
            // A null view gives null, while a view with nothing selected gives an empty list. Each
            // selected handle is read with GetRow and cast with as, so a row that is not a T is
            // added as null.
            if (gridView == null) return null;
            List<T> datalist = new List<T>();
            var selelctRows = gridView.GetSelectedRows();
            if (selelctRows != null && selelctRows.ToList().Any())
            {
                foreach (var rows in selelctRows.ToList())
                {
                    var ser = gridView.GetRow(rows) as T;
                    datalist.Add(ser);
                }
            }

            return datalist;
        }

        public void InitAutoColumn(GridView gridView)
        {
            if (gridView == null) return;
            // Auto width is turned off first so that BestFitColumns can give each column its
            // content width instead of squeezing every column into the view's width.
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.BestFitColumns();
        }

        public void AddColumn(GridView gridView, string columnName, DataTable dataTable, int type = 0,
            Dictionary<string, string> dic = null)
        {
            if (gridView == null) return;
            GridColumn gridColumn = null;
            gridColumn = new GridColumn();
            gridColumn.Name = columnName;
            gridColumn.Caption = columnName;
            gridColumn.FieldName = columnName;
            gridColumn.Visible = true;
            // Type 0 makes the column read-only and type 2 attaches a lookup editor. Any other
            // value, such as 1, leaves the column editable with its default editor.
            if (type == 0)
            {
                gridColumn.OptionsColumn.AllowEdit = false;
            }

            if (type == 2)
            {
                RepositoryItemLookUpEdit res = new RepositoryItemLookUpEdit();
                // The lookup binds to the dictionary's KeyValuePair entries, so each cell stores
                // the Key and shows the Value.
                res.DataSource = dic;
                res.ValueMember = "Key"; // 设定保存数据的字段
                res.DisplayMember = "Value"; // 设定显示的字段
                gridColumn.ColumnEdit = res;
            }

            gridView.Columns.Add(gridColumn);
            // The table is bound again on every call, and a cell shows data only when columnName
            // matches a column of dataTable.
            gridView.GridControl.DataSource = dataTable;
        }

        public void InitColumn(GridView gridview, DataTable dt)
        {
            // Existing columns are dropped first, so the view ends with exactly one visible column
            // per DataTable column, named, captioned and bound by that column's name.
            gridview.Columns.Clear();
            foreach (DataColumn dtCol in dt.Columns)
            {
                GridColumn gridColumn = null;
                gridColumn = new GridColumn();
                gridColumn.Name = dtCol.ColumnName;
                gridColumn.Caption = dtCol.ColumnName;
                gridColumn.FieldName = dtCol.ColumnName;
                gridColumn.Visible = true;
                gridview.Columns.Add(gridColumn);
            }

            gridview.GridControl.DataSource = dt;
        }

        public void SetRowHeight(GridView
            gridview, int headHeight, int rowHeight)
        {
            gridview.ColumnPanelRowHeight = headHeight;
            gridview.RowHeight = rowHeight;
        }
    }

    /// <summary>
    /// Stores a bool and an optional string given to the constructor; the string defaults to null.
    /// </summary>
    public class InitColumnAttribute : Attribute
    {
        public InitColumnAttribute(bool isdep, string column = null)
        {
            this.Isdep = isdep;
            this.ColumnZhanx = column;
        }

        /// <summary>
        /// 是否添加
        /// </summary>
        public bool Isdep { get; set; }


        /// <summary>
        /// 委托添加
        /// </summary>
        public string ColumnZhanx { get; set; }
    }
}
