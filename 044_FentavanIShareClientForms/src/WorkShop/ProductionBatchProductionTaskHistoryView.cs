/*
 * Read-only list of production batches marked as sent to the flat silo, with their optimisation
 * data, shown a page at a time. Paging and reload are its only actions, and it checks no
 * permission, so its constructor takes only the batch service and localization. Each fetch goes
 * through Reload, which rebuilds rows and captions with the same MathSiloView helpers as the silo
 * history screen.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// The production task history (WorkShop.ProductionBatchProductionTaskHistory): the production batches sent to the
    /// flat silo, listed a page at a time with their optimisation totals.
    /// </summary>
    public partial class ProductionBatchProductionTaskHistoryView : XtraUserControl, ITransientDependency
    {
        private readonly IProductionBatchAppService _appService;
        private readonly ILocalizationConfiguration L;
        private readonly PagedModel _page = new PagedModel();

        public ProductionBatchProductionTaskHistoryView(IProductionBatchAppService appService, ILocalizationConfiguration l)
        {
            _appService = appService;
            L = l;
            InitializeComponent();
            // SetNavigator runs after InitializeComponent, which is where gridControl is created.
            gridControl.SetNavigator();
        }

        private async void ProductionBatchProductionTaskHistoryView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            // The first fetch starts right after localizing the one button, since this screen has
            // no permission check.
            await Reload();
        }

        private async Task Reload()
        {
            // The same browse call as the silo history screen, narrowed here by IsSendFlatSilo =
            // true.
            var result = await _appService.GetProductionBatchWithOptimizeBatchBrowsesAsync(new GetProductionBatchWithOptimizeBatchBrowsesInput { IsSendFlatSilo = true }.Paged(_page));
            gridControl.DataSource = MathSiloView.Rows(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions share the MathSiloView key prefix with the silo history screen, so one
                // set of translations serves both.
                column.Caption = L["ProductionScheduling::MathSiloView:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The Tag string picks the paging move, then the page is refetched with the flat-silo
            // condition still set.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
