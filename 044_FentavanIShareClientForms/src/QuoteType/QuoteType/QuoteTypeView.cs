/*
 * Shows a paged grid of quote types fetched through the app service, with a single PagedModel
 * keeping the page position across reloads. Every data action finishes with Reload, which fetches
 * the current page with the filter text and maps the DTOs into a BindingList of view models.
 * Reload also localizes the column captions by field name and refreshes the navigator's record
 * text. Add and Edit reuse one injected QuoteTypeDialog by pointing its binding source at a view
 * model, then map that view model to a create or update DTO. Ribbon buttons are hidden per policy
 * on load.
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
using Fentavan.SplitOrder.QuoteTypes;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType
{
    /// <summary>
    /// The quote types (QuoteType.QuoteTypes): listed a page at a time, queried by text, added and edited in QuoteTypeDialog, deleted,
    /// their result columns laid out in QuoteResultHeaderDialog.
    /// </summary>
    public partial class QuoteTypeView : XtraUserControl, ITransientDependency
    {
        private readonly IQuoteTypesAppService _appService;
        private readonly QuoteTypeDialog _dialog;
        private readonly QuoteResultHeaderDialog _resultHeaderDialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Outlives each reload, so navigator clicks and Query change the page first and Reload
        /// then fetches that page.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public QuoteTypeView(IQuoteTypesAppService appService, QuoteTypeDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider, QuoteResultHeaderDialog resultHeaderDialog)
        {
            _resultHeaderDialog = resultHeaderDialog;
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void QuoteTypeView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnQuoteResultHeader.InitImageAndLanguage("SplitOrder::Quote:QuoteResultHeader", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // The four policy checks are awaited one after another, and the first Reload runs only
            // after all of them.
            btnAdd.Visibility = await Granted("QuoteType.QuoteTypes.Create");
            btnEdit.Visibility = await Granted("QuoteType.QuoteTypes.Edit");
            btnDelete.Visibility = await Granted("QuoteType.QuoteTypes.Delete");
            btnQuoteResultHeader.Visibility = await Granted("QuoteType.QuoteTypes.QuoteResultHeader");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // The request carries the current page through Paged(_page) and the filter text, which
            // is null when the box is empty.
            var result = await _appService.GetListAsync(new GetQuoteTypesInput { FilterText = FilterText }.Paged(_page));
            // Each reload replaces the data source with new view model instances, so rows edited
            // earlier are dropped in favour of the server's data.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<QuoteTypeDto>, BindingList<QuoteTypeViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions are reapplied after each reload; for a field named Name the key is
                // "SplitOrder::QuoteType:Name".
                column.Caption = L["SplitOrder::QuoteType:" + column.FieldName];
            }
            // The record text is built from the page state and the result's total count, not from
            // the number of rows shown.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        /// <summary>
        /// An empty box becomes null, so the query then carries no filter text instead of an empty
        /// string.
        /// </summary>
        private string FilterText => string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text;

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The button's Tag string tells _page which move to make, and the reload then fetches
            // the page that move lands on.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // Back to page 1, so a new filter does not start on a page beyond its results.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A fresh view model, which the dialog fills through its binding source; nothing is
            // sent when the dialog is cancelled.
            var model = new QuoteTypeViewModel();
            _dialog.bindingSource1.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.CreateAsync(_objectMapper.Map<QuoteTypeViewModel, QuoteTypeCreateDto>(model));
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With an empty grid or no focused row there is nothing to edit, so the click does
            // nothing.
            if (!(gridView.GetFocusedRow() is QuoteTypeViewModel model))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the list again.
            _dialog.bindingSource1.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // The id comes from the row itself, and the update DTO is mapped from the row the
                // dialog just edited.
                await _appService.UpdateAsync(model.Id, _objectMapper.Map<QuoteTypeViewModel, QuoteTypeUpdateDto>(model));
            }
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Short-circuits: the confirmation box appears only when a row is focused, and
            // anything but Yes stops the delete.
            if (!(gridView.GetFocusedRow() is QuoteTypeViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnQuoteResultHeader_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is QuoteTypeViewModel model))
            {
                return;
            }
            // Fetches the full quote type by id instead of using the grid row and hands it to the
            // dialog before showing it; the list reloads only on OK.
            _resultHeaderDialog.QuoteTypeDto = await _appService.GetAsync(model.Id);
            if (_resultHeaderDialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Keeps the current page and filter text and fetches them again.
            await Reload();
        }
    }
}
