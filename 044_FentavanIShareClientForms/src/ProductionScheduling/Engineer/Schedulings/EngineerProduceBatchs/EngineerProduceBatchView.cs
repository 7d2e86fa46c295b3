/*
 * Lists engineering production batches one page at a time in a read-only grid. The _page field
 * holds the paging state shared by the navigator buttons, the query button and Reload. Every path
 * ends in Reload, which sends the filter text and current page to the app service, rebinds the
 * grid with mapped view models, localizes the column captions and writes the record position into
 * the navigator. The load handler localizes the button and label captions and shows ToWorkOrder
 * only when its policy is granted, all before the first Reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.ViewModels;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs
{
    /// <summary>
    /// The engineering production batches (EngineeringOrder.EngineerProductionBatchs): listed a page at a time, queried by
    /// text; ToWorkOrder shows the batches' work orders in EngineerWorkOrderDialog.
    /// </summary>
    public partial class EngineerProduceBatchView : XtraUserControl, ITransientDependency
    {
        private readonly IEngineerProductionBatchesAppService _appService;
        private readonly IServiceProvider _serviceProvider;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// The single paging state for this view; navigator clicks change it, a new query resets it
        /// to page 1, and each request is built from it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public EngineerProduceBatchView(IEngineerProductionBatchesAppService appService, IServiceProvider serviceProvider, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _serviceProvider = serviceProvider;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void EngineerProduceBatchView_Load(object sender, EventArgs e)
        {
            btnToWorkOrder.InitImageAndLanguage("ProductionScheduling::Permission:ToWorkOrder", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            btnToWorkOrder.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionBatchs.ToWorkOrder") ? BarItemVisibility.Always : BarItemVisibility.Never;
            await Reload();
        }

        private async Task Reload()
        {
            // An empty filter box sends null rather than an empty string, and Paged attaches the
            // current page of _page to the request.
            var result = await _appService.GetListAsync(new GetEngineerProductionBatchesInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<EngineerProductionBatchDto>, BindingList<EngineerProductionBatchViewModel>>(result.Items);
            // The column collection is copied before the loop. A column with field name F gets the
            // caption key "ProductionScheduling::ProductionBatch:F", and this is redone after
            // every rebind.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::ProductionBatch:" + column.FieldName];
            }
            // The localized record format and the total count go through _page.ToString, and that
            // text is looked up once more through L before the navigator shows it.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked navigator button's Tag names the paging action applied to _page before
            // the list is fetched again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query starts again at page 1, so the new filter's results are shown from their
            // first page.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnToWorkOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Resolved when asked for: the dialog starts loading its batches and layouts as it is made.
            _serviceProvider.GetRequiredService<EngineerWorkOrderDialog>().ShowDialog();
            // ShowDialog blocks until the dialog closes, so this reload shows batches as they
            // stand after any work done there.
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Keeps the current filter text and page.
            await Reload();
        }
    }
}
