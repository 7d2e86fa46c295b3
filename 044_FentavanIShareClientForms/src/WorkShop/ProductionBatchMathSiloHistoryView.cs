/*
 * Lists production batches with their optimisation data in a read-only grid, one page at a time,
 * and lets a user holding the reject policy reject a batch's silo history. The query input is sent
 * with no properties set, so paging is the only narrowing done here. On load it localizes the
 * buttons, sets Reject's visibility from the policy and fetches the first page. Paging, rejecting
 * and reloading all refetch through Reload, which rebuilds the grid rows and captions.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// The silo history of the production batches (WorkShop.ProductionBatchMathSiloHistory): listed a page at a time
    /// with their optimisation totals, whatever their silo status, a batch's silo history rejected.
    /// </summary>
    public partial class ProductionBatchMathSiloHistoryView : XtraUserControl, ITransientDependency
    {
        private readonly IProductionBatchAppService _appService;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state kept across reloads. Only navigator clicks change it, since this screen has
        /// no query box to reset it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public ProductionBatchMathSiloHistoryView(IProductionBatchAppService appService, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // gridControl exists only after InitializeComponent, so the navigator is set up
            // afterwards.
            gridControl.SetNavigator();
        }

        private async void ProductionBatchMathSiloHistoryView_Load(object sender, EventArgs e)
        {
            btnReject.InitImageAndLanguage("iShare::Permission:Reject", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            // Reject is shown only when WorkShop.ProductionBatchMathSiloHistory.Reject is granted.
            // The check completes before the first fetch.
            btnReject.Visibility = await Granted("WorkShop.ProductionBatchMathSiloHistory.Reject");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // The input carries only the paging state; no flat-silo or other condition is set.
            var result = await _appService.GetProductionBatchWithOptimizeBatchBrowsesAsync(new GetProductionBatchWithOptimizeBatchBrowsesInput().Paged(_page));
            // MathSiloView.Rows turns the returned items into the grid's rows, with no object
            // mapper involved.
            gridControl.DataSource = MathSiloView.Rows(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions use the MathSiloView key prefix, so a field named PlanNo would look up
                // ProductionScheduling::MathSiloView:PlanNo.
                column.Caption = L["ProductionScheduling::MathSiloView:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The button's Tag string selects the paging move before the refetch.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focused row must be a MathSiloProductionBatchViewModel and the user must confirm
            // with Yes. Otherwise the handler returns without calling the service.
            if (!(gridView.GetFocusedRow() is MathSiloProductionBatchViewModel row)
                || XtraMessageBox.Show(L["iShare::Permission:Reject"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Rejects by the row's plan number, then refetches the current page.
            await _appService.RejectProductionBatchMathSiloHistoryAsync(row.PlanNo);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
