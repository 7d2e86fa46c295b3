/*
 * Lists catalogue order packages in a read-only, multi-select grid and starts tray delivery plans
 * from the selected rows. Load localizes the captions, shows the Add button only when the Create
 * policy is granted, and then calls Reload. Reload sends the text filter and the shared _page
 * state to the packages service and binds the mapped view models. Add hands the selected rows and
 * a fresh plan model to the injected dialog, and reloads only when the dialog returns OK.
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
using Fentavan.SplitOrder.CatalogOrderPackages;
using Fentavan.iShare.Client.Forms.Shipment.TrayDeliveryPlans;
using Fentavan.iShare.Client.Forms.Shipment.TrayDeliveryPlans.ViewModels;

namespace Fentavan.iShare.Client.Forms.Shipment
{
    /// <summary>
    /// The catalogue order packages waiting to be shipped on trays (Shipment.TrayDeliveryPlans): listed a page at a time, queried by text;
    /// the chosen packages go on a new tray delivery plan made in CreateTrayDeliveryPlanDialog, which stores it.
    /// </summary>
    public partial class CatalogOrderPackageView : XtraUserControl, ITransientDependency
    {
        private readonly ICatalogOrderPackagesAppService _appService;
        /// <summary>
        /// One dialog instance is injected and reused, so each Add overwrites its Type, models and
        /// data source.
        /// </summary>
        private readonly CreateTrayDeliveryPlanDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly PagedModel _page = new PagedModel();

        public CatalogOrderPackageView(ICatalogOrderPackagesAppService appService, CreateTrayDeliveryPlanDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void CatalogOrderPackageView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            btnAdd.Visibility = await Granted("Shipment.TrayDeliveryPlans.Create");
            await Reload();
        }

        /// <summary>
        /// A granted policy maps to Always and a refused one to Never; there is no disabled state
        /// in between.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            var result = await _appService.GetListAsync(new GetCatalogOrderPackagesInput { FilterText = FilterText }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<CatalogOrderPackageDto>, BindingList<CatalogOrderPackageViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions here use the "SplitOrder::" prefix; for example, field Foo looks up
                // "SplitOrder::Foo".
                column.Caption = L["SplitOrder::" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        /// <summary>
        /// Blank text is sent as null, meaning no filter.
        /// </summary>
        private string FilterText => string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text;

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The navigator button's Tag is passed to _page.Actions before reloading.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            _page.PageIndex = 1;
            // A new query starts again at page 1, since the old index could lie past the filtered
            // results.
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = new TrayDeliveryPlanViewModel();
            _dialog.Type = "Add";
            // GetSelectedRows returns row handles, which GetRow turns back into the bound view
            // models; because MultiSelect is on, several packages can go on one plan.
            _dialog.models = gridView.GetSelectedRows().Select(r => (CatalogOrderPackageViewModel)gridView.GetRow(r)).ToList();
            _dialog.bindingSource.DataSource = model;
            // Only an OK result triggers a reload, so a cancelled dialog leaves the grid as it
            // was.
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Keeps the current page and whatever filter text is now in the box.
            await Reload();
        }
    }
}
