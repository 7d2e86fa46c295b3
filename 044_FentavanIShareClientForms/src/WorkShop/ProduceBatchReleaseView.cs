/*
 * Shows released production batches in a read-only grid, one page at a time, with an optional text
 * filter and a reject action. On load it localizes the buttons, shows or hides Reject by the audit
 * policy, then fetches the first page. Every later fetch goes through Reload, which reads the
 * filter box and the shared paging state each time. Paging, querying, rejecting and reloading all
 * end in a fresh Reload.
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
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// The released production batches (WorkShop.ProduceBatchRelease): listed a page at a time, queried by text, their
    /// release rejected by the screen's audit right.
    /// </summary>
    public partial class ProduceBatchReleaseView : XtraUserControl, ITransientDependency
    {
        private readonly IProductionBatchAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state shared by every Reload call. Only navigator clicks and the query button
        /// change it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public ProduceBatchReleaseView(IProductionBatchAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            // InitializeComponent creates gridControl, so it has to run before SetNavigator
            // touches the grid.
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void ProduceBatchReleaseView_Load(object sender, EventArgs e)
        {
            btnReject.InitImageAndLanguage("iShare::Permission:Reject", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // The permission check is awaited before the first Reload, so the data fetch starts
            // only once the policy answer is back.
            btnReject.Visibility = await Granted("WorkShop.ProduceBatchRelease.Audit");
            await Reload();
        }

        /// <summary>
        /// Turns a policy check into ribbon visibility: granted gives Always, denied gives Never,
        /// which hides the button entirely.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // Only released batches are requested, and an empty filter box is sent as null rather
            // than an empty string. The box is read on every Reload, so text typed but not queried
            // also applies when paging or reloading, without going back to page 1.
            var result = await _appService.GetListAsync(new GetProductionBatchsInput { IsRelease = true, FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            // The DTO list is mapped into a BindingList of view models. That list is what the grid
            // binds, and what the reject handler expects as the focused row.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<ProductionBatchDto>, BindingList<ProductionBatchViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions come from localization keys built from each field name, so a PlanNo
                // field looks up ProductionScheduling::ProductionBatch:PlanNo. This runs after
                // every rebinding.
                column.Caption = L["ProductionScheduling::ProductionBatch:" + column.FieldName];
            }
            // The localized record-format text and the server's total count go through the paging
            // model, and its result is localized again before it becomes the navigator text.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked navigator button's Tag string tells the paging model which move to make,
            // then the page is refetched.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // Resetting to page 1 makes a new filter show from its first page.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens if no row is focused, if the focused row is not a batch view model,
            // or if the user answers anything but Yes.
            if (!(gridView.GetFocusedRow() is ProductionBatchViewModel row)
                || XtraMessageBox.Show(L["iShare::Permission:Reject"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The rejection is sent by the batch's plan number, then the current page is
            // refetched.
            await _appService.RealeaseBatchRejectAsync(row.PlanNo);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
