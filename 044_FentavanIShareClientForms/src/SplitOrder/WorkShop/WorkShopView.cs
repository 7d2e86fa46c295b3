/*
 * Lists workshops in a read-only grid and lets the user add, edit, delete and reload them through
 * the workshop service. On load, InitDataBindLoadAsync sets button texts, hides buttons whose
 * policy is not granted, adds customize buttons to the ribbon page, sets column captions and then
 * calls Reload. Reload fetches the list, maps the DTOs to
 * WorkShopWithNavigationPropertiesViewModel and replaces the grid's data source. Add and edit
 * share one WorkShopDialog instance: each puts a fresh WorkShopViewModel into the dialog's binding
 * source, and only an OK result sends it to the service, after which the grid is reloaded.
 */
using DevExpress.XtraGrid.Columns;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.WorkShop.ViewModels;
using Fentavan.SplitOrder.WorkShops;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.WorkShop
{
    public partial class WorkShopView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IWorkShopsAppService _workShopsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// A single dialog instance is reused by add and edit, so each handler must set
        /// bindingSource_workshop to its own model before showing the dialog.
        /// </summary>
        private WorkShopDialog _workShopDialog;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        public WorkShopView(IObjectMapper objectMapper,
                                      ILocalizationConfiguration l,
                                      IWorkShopsAppService workShopsAppService,
                                      IApplicationConfigurationProvider applicationConfigurationProvider,
                                      WorkShopDialog workShopDialog,
                                      IAddDynamicButtonService addDynamicButtonService
                                      )
        {
            _objectMapper = objectMapper;
            L = l;
            _workShopsAppService = workShopsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _workShopDialog = workShopDialog;
            _addDynamicButtonService = addDynamicButtonService;

            InitializeComponent();
        }
        async Task InitDataBindLoadAsync()
        {
            btnAdd.InitImageAndLanguage("SplitOrder::Permission:Create", L);
            btnedit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btndelete.InitImageAndLanguage("SplitOrder::Permission:Delete", L);
            btnreload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            // Each button is shown only when its policy check returns true and is hidden
            // otherwise.
            btnAdd.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("SplitOrder.WorkShops.Create") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnedit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("SplitOrder.WorkShops.Edit") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btndelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("SplitOrder.WorkShops.Delete") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnreload.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("SplitOrder.WorkShops.Reload") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            // Captions come from each column's field path: for Factory.FName the key is
            // SplitOrder::Factory:FName, and for WorkShop.WSCode it is SplitOrder::WSCode, because
            // only the last segment is kept for workshop fields.
            foreach (GridColumn item in gridView_workshop.Columns.ToList())
            {
                var itemName = item.FieldName.Split('.').LastOrDefault();
                if (item.FieldName.Split('.').FirstOrDefault() == "Factory")
                {
                    item.Caption = (string)L[$"SplitOrder::Factory:{itemName}"];
                }
                else
                {
                    item.Caption = (string)L[$"SplitOrder::{itemName}"];
                }
            }
            // The first data load runs only after captions and button visibility have been set.
            await Reload();
        }
        async Task Reload()
        {
            // Passes a GetWorkShopsInput with no values set here; the returned Items become the
            // grid rows.
            var list = (await _workShopsAppService.GetListAsync(new GetWorkShopsInput())).Items.ToList();
            var viewModels = _objectMapper.Map<List<WorkShopWithNavigationPropertiesDto>, List<WorkShopWithNavigationPropertiesViewModel>>(list);
            // Assigning a new list replaces every row, so row objects focused before the reload
            // are no longer in the grid.
            gridControl_workshop.DataSource = viewModels;
            gridView_workshop.LoadLayoutString("");
        }
        private async void btnreload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // FactoryId starts null, so a new workshop has no factory unless the dialog's bindings
            // set one.
            var viewModel = new WorkShopViewModel {FactoryId = null };
            _workShopDialog.bindingSource_workshop.DataSource = viewModel;
            if (_workShopDialog.ShowDialog() == DialogResult.OK)
            {
                // The result is read back from the binding source, which holds the model the
                // dialog edited.
                var vm = _workShopDialog.bindingSource_workshop.DataSource as WorkShopViewModel;
                var dto = _objectMapper.Map<WorkShopViewModel, WorkShopCreateDto>(vm);
                await _workShopsAppService.CreateAsync(dto);
                await Reload();
            }
        }

        private async void btnedit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The cast is null when no row is focused or the row is of another type, and the
            // handler then returns.
            var viewModelWithNavigationProperties = gridView_workshop.GetFocusedRow() as WorkShopWithNavigationPropertiesViewModel;

            if (viewModelWithNavigationProperties == null)
            {
                return;
            }
            // Fields are copied into a new model, so edits made in the dialog and then cancelled
            // leave the grid row unchanged.
            var viewModel = new WorkShopViewModel
            {
                Id = viewModelWithNavigationProperties.WorkShop.Id,
                WSCode= viewModelWithNavigationProperties.WorkShop.WSCode,
                WSName= viewModelWithNavigationProperties.WorkShop.WSName,
                WSWaterNumber= viewModelWithNavigationProperties.WorkShop.WSWaterNumber
            };
            // A row without a Factory gets Guid.Empty as its FactoryId; any other row gets the
            // factory's Id.
            viewModel.FactoryId = viewModelWithNavigationProperties.Factory == null ? Guid.Empty : viewModelWithNavigationProperties.Factory.Id;
            _workShopDialog.bindingSource_workshop.DataSource = viewModel;
            if (_workShopDialog.ShowDialog() == DialogResult.OK)
            {

                // viewModel is mapped directly because the dialog's binding source edited this
                // same object.
                var dto = _objectMapper.Map<WorkShopViewModel, WorkShopUpdateDto>(viewModel);
                await _workShopsAppService.UpdateAsync(viewModel.Id, dto);
                await Reload();
            }
        }

        private async void btndelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewModelWithNavigationProperties = gridView_workshop.GetFocusedRow() as WorkShopWithNavigationPropertiesViewModel;
            if (viewModelWithNavigationProperties == null)
            {
                return;
            }
            // Deletion goes ahead only when the user answers Yes; No leaves the row in place.
            if (viewModelWithNavigationProperties == null || DevExpress.XtraEditors.XtraMessageBox.Show((string)L["iShare::DeleteConfirmationMessage"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Deletes by the workshop's Id, then reloads so the removed row disappears.
            await _workShopsAppService.DeleteAsync(viewModelWithNavigationProperties.WorkShop.Id);
            await Reload();
        }

        private async void WorkShopView_Load(object sender, EventArgs e)
        {
            // Loading the control triggers the setup and the first data fetch.
            await InitDataBindLoadAsync();
        }
    }
}
