/*
 * Carries one button's definition together with the grid, tile or tree view whose focused row
 * supplies its parameter value; usually only one view is set.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraTreeList;
using Fentavan.BasicSetup.CustomizeButtons;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.ViewModels
{
    public class CustomizeButtonLoadingViewModel

    {
        public CustomizeButtonDto CustomizeButtonDto { get; set; }
        public TileView TileView { get; set; } = null;
        public GridView GridView { get; set; } = null;
        public TreeList TreeList { get; set; } = null;
    }
}
