// Stand-in for DevExpress.XtraGrid.Views.Grid: table view event arguments and hit information.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle, GridHitInfo hitInfo) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; HitInfo = hitInfo; }
        public int RowHandle { get; }
        public GridHitInfo HitInfo { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : DXMouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    /// <summary>Row styling: the back and fore colors a handler sets are applied to the row's cells.</summary>
    public class RowStyleEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>Cell styling: the back and fore colors a handler sets are applied to the cell.</summary>
    public class RowCellStyleEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public object CellValue { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>Painting of a row header: a handler may set Info.DisplayText (such as the row number).</summary>
    public class RowIndicatorCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; Info = new IndicatorObjectInfoArgs { RowHandle = rowHandle, IsRowIndicator = true }; }
        public IndicatorObjectInfoArgs Info { get; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public int RowHandle { get; set; }
        public string DisplayText { get; set; }
        public bool IsRowIndicator { get; set; }
        public Utils.Drawing.IndicatorKind Kind { get; set; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo, Point point)
        {
            MenuType = menuType; Menu = menu; HitInfo = hitInfo; Point = point;
        }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>Cell merging; the stand-in does not merge cells and does not raise it.</summary>
    public class CellMergeEventArgs : EventArgs
    {
        public int RowHandle1 { get; set; }
        public int RowHandle2 { get; set; }
        public GridColumn Column { get; set; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    /// <summary>Per-cell editors; the stand-in edits cells as text and does not raise it.</summary>
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Row drag and drop over a grid; the stand-in does not drag rows, so handlers get these only from the designer's wiring.</summary>
    public class DragGridEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public class DragOverGridEventArgs : DragGridEventArgs
    {
        public static DragOverGridEventArgs GetDragOverGridEventArgs(Utils.DragDrop.DragOverEventArgs e) => new DragOverGridEventArgs();
    }

    /// <summary>The popup edit form; the stand-in edits in place and does not raise it.</summary>
    public class ShowingPopupEditFormEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public bool Allow { get; set; } = true;
        public Form EditForm { get; set; }
    }
    public delegate void ShowingPopupEditFormEventHandler(object sender, ShowingPopupEditFormEventArgs e);

    /// <summary>A column's filter drop-down; the stand-in has none and does not raise it.</summary>
    public class FilterPopupListBoxEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public System.Collections.ArrayList ComboBox { get; } = new System.Collections.ArrayList();
    }
    public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>Layout information of a table view; the stand-in keeps none.</summary>
    public class GridViewInfo { }

    public enum GridHitTest { None, EmptyRow, RowCell, Row, RowIndicator, Column, ColumnPanel }

    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public GridView View { get; internal set; }
        public bool InRow => RowHandle >= 0 && (HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator);
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        internal bool InColumn => HitTest == GridHitTest.Column;
    }
}
