/*
 * Declares a transient service that adds customized buttons to a DevExpress ribbon page. Overloads
 * bind the buttons to a GridView, TreeList or TileView under a permission key, and one overload
 * takes only the ribbon page.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraTreeList;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services
{
    public interface IAddDynamicButtonService: ITransientDependency
    {
        /// <summary>
        /// This overload and the next two share the permission key and ribbon page, and differ only
        /// in the bound view type.
        /// </summary>
        Task AddDynamicCustomizeButtonAsync(string permissionKey, RibbonPage ribbonPage, GridView gridView);

        Task AddDynamicCustomizeButtonAsync(string permissionKey, RibbonPage ribbonPage, TreeList treeList);

        Task AddDynamicCustomizeButtonAsync(string permissionKey, RibbonPage ribbonPage, TileView titleView);

        Task AddDynamicCustomizeButtonAsync(RibbonPage ribbonPage);
    }
}
