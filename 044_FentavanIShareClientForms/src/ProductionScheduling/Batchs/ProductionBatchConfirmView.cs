/*
 * Shows production solution batches in a read-only grid one page at a time, and deletes the
 * focused batch after a Yes/No confirmation. The shared _page object carries the paging state: the
 * navigator buttons change it, and every Reload reads it to request the page, bind the rows,
 * caption the columns and set the record text. Load sets the button captions and the Delete
 * button's visibility before the first Reload. Delete and Reload both end in a fresh Reload, so
 * the grid follows the server.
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
using Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs
{
    /// <summary>
    /// The production solutions' batches (ProductionScheduling.Basic.ProductionSolutionBatchs): listed a page at a time,
    /// deleted.
    /// </summary>
    public partial class ProductionBatchConfirmView : XtraUserControl, ITransientDependency
    {
        private readonly IProductionSolutionBatchBrowsesAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state kept for the life of the view and never reset here, so Delete and Reload
        /// fetch again the page the navigator last moved to.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public ProductionBatchConfirmView(IProductionSolutionBatchBrowsesAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // Runs after InitializeComponent because gridControl is only created there.
            gridControl.SetNavigator();
        }

        private async void ProductionBatchConfirmView_Load(object sender, EventArgs e)
        {
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            // Always when the delete policy is granted, Never otherwise, so without the grant
            // there is no button to reach the delete handler.
            btnDelete.Visibility = await Granted("ProductionScheduling.Basic.ProductionSolutionBatchs.Delete");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            var result = await _appService.GetListAsync(new GetProductionSolutionBatchBrowsesInput ().Paged(_page));
            // The list holds each batch with its production solution; the grid shows the batches.
            gridControl.DataSource = _objectMapper.Map<List<ProductionSolutionBatchBrowseDto>, BindingList<ProductionSolutionBatchBrowseViewModel>>(result.Items.Select(i => i.ProductionSolutionBatchBrowse).ToList());
            // Captions are keyed by field name: a column with FieldName "Id" gets the
            // ProductionScheduling::ProductionSolutionBatchBrowse:Id entry. This runs again after
            // each binding.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::ProductionSolutionBatchBrowse:" + column.FieldName];
            }
            // The record text comes from the page state and the server's TotalCount, not from the
            // rows on screen.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag string tells the page model which move to make before the
            // data is fetched again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stops when no row is focused, when the focused row is not a batch view model, or
            // when the answer is anything but Yes.
            if (!(gridView.GetFocusedRow() is ProductionSolutionBatchBrowseViewModel row)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(row.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
