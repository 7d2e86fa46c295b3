// Stand-in for DevExpress.XtraGrid.Views.Grid: the table view, with row clicks, hit information and context menus.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// The DevExpress enum also has CellSelect, which this stub lacks.
    /// </summary>
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridEditingMode { Default, Inplace, EditForm, EditFormInplaceHideCurrentRow }
    public enum EditFormModifiedAction { Default, Save, Cancel, Nothing }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMenuType { User, Summary, Column, Group, Row }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowGroupExpandAnimation { get; set; }
        public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public GridEditingMode EditingMode { get; set; }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool InvertSelection { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
        public string CheckBoxSelectorField { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class GridOptionsView : ColumnViewOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsEditForm
    {
        public int EditFormColumnCount { get; set; } = 3;
        public EditFormModifiedAction ActionOnModifiedRowChange { get; set; }
        public bool ShowUpdateCancelPanel { get; set; } = true;
        public int PopupEditFormWidth { get; set; }
        public bool AllowHtmlCaptions { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
    }

    /// <summary>The table view: rows under column headers.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        protected override ColumnViewOptionsBehavior CreateOptionsBehavior() => new GridOptionsBehavior();
        protected override ColumnViewOptionsSelection CreateOptionsSelection() => new GridOptionsSelection();
        public new GridOptionsBehavior OptionsBehavior => (GridOptionsBehavior)base.OptionsBehavior;
        public new GridOptionsSelection OptionsSelection => (GridOptionsSelection)base.OptionsSelection;
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public string GroupPanelText { get; set; }
        public string NewItemRowText { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public int FixedLineWidth { get; set; }
        public int IndicatorWidth { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public string GroupFormat { get; set; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        /// <summary>
        /// Each call returns a new, empty GridViewInfo with no layout, unlike DevExpress, which
        /// returns the view's own layout information.
        /// </summary>
        public GridViewInfo GetViewInfo() => new GridViewInfo();
        public void ExportToXlsx(string filePath) => Export.GridExporter.Export(this, filePath);
        public void ExportToXls(string filePath) => Export.GridExporter.Export(this, filePath);
        /// <summary>
        /// The options argument is ignored here, whereas DevExpress applies the export options it
        /// is given.
        /// </summary>
        public void ExportToXls(string filePath, object options) => Export.GridExporter.Export(this, filePath);

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowGroupRowCellEventHandler CustomDrawGroupRowCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CellMergeEventHandler CellMerge;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event ShowingPopupEditFormEventHandler ShowingPopupEditForm;
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;

        internal override bool ColumnEditable(GridColumn column) =>
            base.ColumnEditable(column) && OptionsBehavior.EditingMode != GridEditingMode.EditForm;

        /// <summary>What is under a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { View = this };
            var grid = GridControl;
            if (!IsShown) return info;
            var hit = grid.HitTest(pt);
            var column = hit.ColumnIndex >= 0 ? grid.Grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell: info.RowHandle = hit.RowIndex; info.Column = column; info.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader: info.RowHandle = hit.RowIndex; info.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: info.Column = column; info.HitTest = GridHitTest.Column; break;
                // Any point that is not a cell, row header or column header gives EmptyRow here,
                // such as a scroll bar or the top-left corner. DevExpress reports finer kinds for
                // those spots and uses EmptyRow only for the blank area below the rows.
                default: info.HitTest = GridHitTest.EmptyRow; break;
            }
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        internal override void WireMouse(DataGridView grid)
        {
            base.WireMouse(grid);
            grid.CellFormatting += (s, e) =>
            {
                if (!IsShown || e.RowIndex < 0 || !(grid.Columns[e.ColumnIndex].Tag is GridColumn column) || (RowStyle == null && RowCellStyle == null)) return;
                var row = new RowStyleEventArgs { RowHandle = e.RowIndex };
                RowStyle?.Invoke(this, row);
                var cell = new RowCellStyleEventArgs { RowHandle = e.RowIndex, Column = column, CellValue = GetRowCellValue(e.RowIndex, column) };
                RowCellStyle?.Invoke(this, cell);
                foreach (var appearance in new[] { row.Appearance, cell.Appearance })
                {
                    if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
                    if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
                }
            };
            grid.RowPostPaint += (s, e) =>
            {
                if (!IsShown || CustomDrawRowIndicator == null) return;
                // IndicatorWidth takes effect here only while a CustomDrawRowIndicator handler is
                // attached and after a row has painted. DevExpress applies it to the indicator in
                // any case.
                if (IndicatorWidth > 0 && grid.RowHeadersWidth != IndicatorWidth) grid.RowHeadersWidth = IndicatorWidth;
                // Bounds and Appearance are not filled in and Handled is never read, so a handler
                // cannot take over the painting as it can in DevExpress. Only Info.DisplayText is
                // drawn, centered in the row header.
                var args = new RowIndicatorCustomDrawEventArgs(e.RowIndex) { Graphics = e.Graphics };
                CustomDrawRowIndicator(this, args);
                if (!string.IsNullOrEmpty(args.Info.DisplayText))
                    TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, grid.Font, new Rectangle(e.RowBounds.X, e.RowBounds.Y, grid.RowHeadersWidth, e.RowBounds.Height),
                        grid.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            };
            grid.CellMouseClick += (s, e) =>
            {
                if (!IsShown || e.RowIndex < 0) return;
                var location = GridControl.PointToClient(grid.PointToScreen(new Point(e.X + grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X, e.Y + grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y)));
                var info = CalcHitInfo(location);
                RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, location.X, location.Y, e.Delta), e.RowIndex, info));
                if (e.ColumnIndex >= 0 && grid.Columns[e.ColumnIndex].Tag is GridColumn column)
                    RowCellClick?.Invoke(this, new RowCellClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, location.X, location.Y, e.Delta), e.RowIndex, column, GetRowCellValue(e.RowIndex, column)));
            };
            grid.MouseUp += (s, e) =>
            {
                if (!IsShown || e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
                var info = CalcHitInfo(e.Location);
                var menuType = info.InRow ? GridMenuType.Row : info.InColumn ? GridMenuType.Column : GridMenuType.User;
                var menu = menuType == GridMenuType.Column ? new GridViewColumnMenu(this, info.Column) : new GridViewMenu(this);
                var args = new PopupMenuShowingEventArgs(menuType, menu, info, e.Location);
                PopupMenuShowing(this, args);
                if (args.Allow && args.Menu != null && args.Menu.Items.Count > 0) args.Menu.Show(null, grid, e.Location);
            };
        }

        public void BestFitColumns()
        {
            if (IsShown) try { GridControl.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); } catch (InvalidOperationException) { }
        }

        /// <summary>
        /// Does nothing in this stub, whereas DevExpress expands every group row of a grouped view.
        /// </summary>
        public void ExpandAllGroups() { }

        /// <summary>Starts editing the focused row in place.</summary>
        public void ShowEditForm()
        {
            if (IsShown && GridControl.Grid.CurrentCell != null) GridControl.Grid.BeginEdit(true);
        }

        /// <summary>Filters are not applied by the stand-in; the filter editor is not shown.</summary>
        public void ShowFilterEditor(GridColumn column) { }
    }
}
