/*
 * Shows the standard-order factories in a paged grid, with a text query and a delete button. Load
 * localizes the buttons and column captions, shows Delete only when its policy is granted, then
 * makes the first Reload. The navigator buttons, Query, Delete and Reload all end in Reload too.
 * Reload fetches the current page, maps it to view models and rewrites the navigator's record
 * text. _page is the paging state these handlers share.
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
using Fentavan.StandardOrder.StandardOrderFactories;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    /// <summary>
    /// The standard-order factories (StandardOrder.StandardOrderFactories), each one's code, name, water number and whether it is the default: listed a page at a time, queried by text, deleted.
    /// </summary>
    public partial class FactoriesView : XtraUserControl, ITransientDependency
    {
        private readonly IStandardOrderFactoriesAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Which page Reload asks for: the navigator buttons move it and Query resets it to page 1.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public FactoriesView(IStandardOrderFactoriesAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void FactoriesView_Load(object sender, EventArgs e)
        {
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Captions are looked up by each column's Name, not its field name, and are set once,
            // before the first Reload.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["StandardOrder::StandardOrderFactory:" + column.Name];
            }
            // Awaited before the first Reload; Granted maps a missing policy to Never, which hides
            // the button.
            btnDelete.Visibility = await Granted("StandardOrder.StandardOrderFactories.Delete");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        // The language code picks the language of the names that come back with the rows.
        private async Task Reload()
        {
            var localization = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
            // The filter box is read again on each reload, so paging uses whatever text is in it
            // at that moment, not the text from the last Query.
            var result = await _appService.GetListAsync(new GetStandardOrderFactoriesInput { FilterText = Text(txtFilterText), LanguageCode = localization.CurrentCulture.CultureName }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<FactoryiesDtoWithNavigationProperties>, BindingList<FactoriesWithNavigationPropertiesViewModel>>(result.Items);
            // _page fills the localized record format with the server's total count to make the
            // navigator text.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        /// <summary>
        /// An empty box gives null rather than an empty string.
        /// </summary>
        private static string Text(TextEdit edit) => string.IsNullOrEmpty(edit.Text) ? null : edit.Text;

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag string tells _page where to move before the list is fetched
            // again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query restarts at page 1, so the filtered list is not requested from a later
            // page.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens when no row is focused, the row carries no factory, or the user does
            // not answer Yes; the delete uses the nested factory's Id, not the row's.
            if (!(gridView.GetFocusedRow() is FactoriesWithNavigationPropertiesViewModel model) || model.StandardOrderFactory == null
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(model.StandardOrderFactory.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
