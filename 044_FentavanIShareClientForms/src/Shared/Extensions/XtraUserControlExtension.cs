/*
 * Exports a DataTable to an xlsx file by building a grid at run time with a visible column for
 * each table column, then saving its view to the path taken from a save dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class XtraUserControlExtension
    {
        /// <summary>
        /// 普通导出:将dt结果集转到Xlsx格式的excle文件数据（数据用Grid列表显示出来）
        /// </summary>
        /// <param name="xtraUserControl"></param>
        /// <param name="dt"></param>
        /// <param name="saveFileDialog"></param>
        public static void ExportXlsx(this XtraUserControl xtraUserControl, DataTable dt, SaveFileDialog saveFileDialog)
        {
            // The dialog is not shown here, so its FileName must already hold the target path.
            GridControl grid = new GridControl();
            GridView view = new GridView();

            grid.ViewCollection.Add(view);
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsView.ColumnAutoWidth = false;
            foreach (DataColumn column in dt.Columns)
            {
                view.Columns.AddVisible(column.ColumnName).FieldName = column.ColumnName;
            }
            grid.DataSource = dt;

            // The grid stays in the control's Controls after the export, and each call adds
            // another one.
            xtraUserControl.Controls.Add(grid);

            view.BestFitColumns();
            //导出格式一定要时xlsx
            view.ExportToXlsx(saveFileDialog.FileName);
        }
    }
}
