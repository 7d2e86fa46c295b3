/*
 * Lists product quantitative data in a paged grid and lets the user search, add, edit and delete
 * rows through the app service. Load localizes the captions, hides the create, edit and delete
 * buttons whose policies the user lacks, then calls Reload. Every later action that changes data
 * or paging ends in Reload again. The paging state lives in _page, which the navigator, the query
 * button and each Reload share. One injected dialog instance serves both add and edit.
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
using Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.StandardOrder.ProductQuantitativeDatas;

namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    /// <summary>
    /// The product quantitative data (StandardOrder.ProductQuantitativeDatas), each part's quota with its operation and unit:
    /// listed a page at a time, queried by text, added and edited in ProductQuantitativeDataDialog, deleted.
    /// </summary>
    public partial class ProductQuantitativeDataView : XtraUserControl, ITransientDependency
    {
        private readonly IProductQuantitativeDatasAppService _appService;
        /// <summary>
        /// Because add and edit reuse this one dialog, each caller sets its binding source and
        /// title before showing it.
        /// </summary>
        private readonly ProductQuantitativeDataDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Holds the paging state across calls: the navigator changes it, the query button resets
        /// it to page 1, and Reload sends it with every request.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public ProductQuantitativeDataView(IProductQuantitativeDatasAppService appService, ProductQuantitativeDataDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void ProductQuantitativeDataView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Captions come from the key "StandardOrder::" plus each column's Name, taken over a
            // copied list of the columns present at load.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["StandardOrder::" + column.Name];
            }
            // Each permission is checked in turn, and a button whose policy is not granted is
            // hidden; the reload button has no policy and always shows.
            btnAdd.Visibility = await Granted("StandardOrder.ProductQuantitativeDatas.Create");
            btnEdit.Visibility = await Granted("StandardOrder.ProductQuantitativeDatas.Edit");
            btnDelete.Visibility = await Granted("StandardOrder.ProductQuantitativeDatas.Delete");
            await Reload();
        }

        /// <summary>
        /// Maps a granted policy to Always and a refused one to Never, for use as a bar item's
        /// Visibility.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        // The language code picks the language of the names that come back with the rows.
        private async Task Reload()
        {
            var localization = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
            // The filter and the paging state go in one request; an empty search box sends a null
            // filter (see Text).
            var result = await _appService.GetListAsync(new GetProductQuantitativeDatasInput { FilterText = Text(txtFilterText), LanguageCode = localization.CurrentCulture.CultureName }.Paged(_page));
            gridControl.DataSource = result.Items.ToList();
            // The total count from the server fills the record text, so it counts the whole
            // filtered set rather than the rows on this page.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        /// <summary>
        /// Turns an empty box into null so that no filter is sent; a box holding only spaces is
        /// passed on as it is.
        /// </summary>
        private static string Text(TextEdit edit) => string.IsNullOrEmpty(edit.Text) ? null : edit.Text;

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The navigator button's Tag names the paging action applied to _page before the list
            // is read again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new search starts from page 1. Otherwise, a filter that narrows the list to one
            // page while page 3 is shown would ask for page 3 and get no rows.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = new ProductQuantitativeDataViewModel();
            // The dialog edits a fresh, empty view model; nothing is sent unless the user confirms
            // with OK, and a cancel leaves the list untouched.
            _dialog.bindingSource.DataSource = model;
            _dialog.Text = L["iShare::Permission:Create"];
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // The confirmed view model is mapped to a create DTO, then the list is read again
                // so the new row appears with its server-side data.
                await _appService.CreateAsync(_objectMapper.Map<ProductQuantitativeDataViewModel, ProductQuantitativeDataCreateDto>(model));
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Grid rows are the service's DTOs with navigation properties; with no focused row or
            // no inner record, nothing happens.
            if (!(gridView.GetFocusedRow() is ProductQuantitativeDataWithNavigationPropertiesDto row) || row.ProductQuantitativeData == null)
            {
                return;
            }
            // Mapping into a new view model means the dialog edits a copy, so a cancel needs no
            // reload and the grid row stays as it was.
            var model = _objectMapper.Map<ProductQuantitativeDataDto, ProductQuantitativeDataViewModel>(row.ProductQuantitativeData);
            _dialog.bindingSource.DataSource = model;
            _dialog.Text = L["iShare::Permission:Edit"];
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // The Id carried over from the record picks the row to update.
                await _appService.UpdateAsync(model.Id, _objectMapper.Map<ProductQuantitativeDataViewModel, ProductQuantitativeDataUpdateDto>(model));
                await Reload();
            }
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The confirmation box is only shown once a row with a record is focused, since ||
            // stops at the first true test.
            if (!(gridView.GetFocusedRow() is ProductQuantitativeDataWithNavigationPropertiesDto row) || row.ProductQuantitativeData == null
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(row.ProductQuantitativeData.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
