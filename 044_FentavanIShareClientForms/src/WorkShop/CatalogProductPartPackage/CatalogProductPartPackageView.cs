/*
 * Lists catalogue product part packages in a read-only grid, one page at a time. Loading the
 * control, the Query button, the ribbon Reload button and the grid's navigator buttons all end in
 * Reload. Reload sends the filter text and the shared _page state to the app service, maps the
 * returned DTOs into grid rows, localizes each column caption and sets the record counter text.
 * Only Query resets _page to page 1; the other paths keep the current page.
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
using Fentavan.SplitOrder.CatalogProductPartPackages;
using Fentavan.iShare.Client.Forms.WorkShop.CatalogProductPartPackage.ViewModels;

namespace Fentavan.iShare.Client.Forms.WorkShop.CatalogProductPartPackage
{
    /// <summary>
    /// The catalogue products' part packages (Catalog.CatalogProductPartPackages), each package's order, plan, part counts and stock areas: listed a page at a time, queried by text.
    /// </summary>
    public partial class CatalogProductPartPackageView : XtraUserControl, ITransientDependency
    {
        private readonly ICatalogProductPartPackagesAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Lives as long as the control, so the page position carries over between reloads until
        /// Query resets it or a navigator button changes it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public CatalogProductPartPackageView(ICatalogProductPartPackagesAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void CatalogProductPartPackageView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            await Reload();
        }

        private async Task Reload()
        {
            // The filter passes through Text, so an empty box sends a null filter instead of an
            // empty string.
            var result = await _appService.GetListAsync(new GetCatalogProductPartPackagesInput { FilterText = Text(txtFilterText) }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<CatalogProductPartPackageDto>, BindingList<CatalogProductPartPackageModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Each caption key is built from the column's field name; for example, field
                // PackageCode looks up "SplitOrder::CatalogProductPartPackage:PackageCode".
                column.Caption = L["SplitOrder::CatalogProductPartPackage:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        /// <summary>
        /// Whitespace-only text is not turned into null and is sent as typed.
        /// </summary>
        private static string Text(TextEdit edit) => string.IsNullOrEmpty(edit.Text) ? null : edit.Text;

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag, read as a string, tells _page which paging step to apply
            // before the reload.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new filter starts again from page 1, so an old page index cannot point past the
            // filtered results.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
