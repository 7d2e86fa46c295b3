using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    /// <summary>
    /// The list options the screens set on their grid views: a read-only list, and row numbers in the
    /// row indicator.
    /// </summary>
    public static class GridViewOptionsExtension
    {
        /// <summary>The rows can be read, chosen and copied, not edited.</summary>
        public static void OptionsReadOnly(this GridView gridView)
        {
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
        }

        /// <summary>
        /// Numbers the rows from 1 in a row indicator of the given width (45 when none is given); calling it again keeps one numbering.
        /// </summary>
        public static void DrawRowIndicator(this GridView gridView, int width = 45)
        {
            gridView.IndicatorWidth = width;
            gridView.CustomDrawRowIndicator -= NumberRow;
            gridView.CustomDrawRowIndicator += NumberRow;
        }

        /// <summary>Restores the layout saved with no text given: the designer's, with the columns fitted.</summary>
        public static void LoadLayoutString(this GridView gridView) => gridView.LoadLayoutString(string.Empty);

        /// <summary>
        /// No find panel, filter editor or auto-filter row (the list is queried from the server), rows read only.
        /// </summary>
        public static void OptionsNotAllow(this GridView gridView)
        {
            gridView.OptionsFind.AllowFindPanel = false;
            gridView.OptionsFilter.AllowFilterEditor = false;
            gridView.OptionsView.ShowAutoFilterRow = false;
            gridView.OptionsBehavior.ReadOnly = true;
        }

        /// <summary>
        /// The grid's sorting as a query's Sorting text ("Field asc, Other desc"), or null when it is not sorted.
        /// </summary>
        public static string GetSortExpression(this GridView gridView)
        {
            var parts = gridView.SortInfo.Select(s => s.Column.FieldName + (s.SortOrder == ColumnSortOrder.Ascending ? " asc" : " desc")).ToList();
            return parts.Count == 0 ? null : string.Join(", ", parts);
        }

        /// <summary>
        /// The grid's active filter as a query's FilterText, or null when it is not filtered.
        /// </summary>
        /// <summary>The grid's filter as an MS SQL where clause (null when nothing is filtered).</summary>
        public static string GetFilterSqlExpression(this GridView gridView)
        {
            var where = DevExpress.Data.Filtering.CriteriaToWhereClauseHelper.GetMsSqlWhere(gridView.ActiveFilterCriteria);
            return string.IsNullOrEmpty(where) ? null : where;
        }

        public static string GetFilterExpression(this GridView gridView)
        {
            return string.IsNullOrEmpty(gridView.ActiveFilterString) ? null : gridView.ActiveFilterString;
        }

        private static void NumberRow(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
