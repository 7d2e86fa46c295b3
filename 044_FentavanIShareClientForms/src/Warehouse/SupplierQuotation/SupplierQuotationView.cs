/*
 * Shows supplier quotations in a read-only grid and lets the user add, edit, delete and reload
 * them, and save or clear the grid layout. When the control loads, InitDataBindLoadAsync sets
 * captions, buttons and permissions, fetches the stored page configuration and calls Reload.
 * Reload fetches the quotations, maps them to view models, binds them to the grid and applies the
 * stored layout. Add and edit share one injected dialog. Before each save they check that the item
 * is not audited and that the purchase proportions for the item stay at or below 100, and then
 * reload the grid. The stored page configuration is state shared by Reload and the two layout
 * handlers.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using System;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation.ViewModels;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.Warehouse.Supplier;
using Fentavan.Warehouse.SupplierQuotation;
using Fentavan.Warehouse.SettlementMode;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Properties;
using Fentavan.Warehouse.BaseMateriel;

namespace Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation
{
    public partial class SupplierQuotationView : XtraUserControl, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ISupplierQuotationAppService _supplierQuotationAppService;
        private readonly ISupplierAppService _supplierAppService;
        private readonly IBaseMaterielAppService _baseMaterielAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IWarehouseSettlementModeAppService _warehouseSettlementModeAppService;
        /// <summary>
        /// One dialog instance serves both add and edit, so every caller must set its binding
        /// source and _isEdit before each ShowDialog call.
        /// </summary>
        private readonly SupplierQuotationDialog _supplierQuotationDialog;
        /// <summary>
        /// This is the only mutable field. InitDataBindLoadAsync, btnLayout_ItemClick and
        /// LayoutRestore_ItemClick set it, and Reload reads it each time it runs.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        /// <summary>
        /// The dependencies are stored before InitializeComponent runs. InitializeComponent creates
        /// the controls and hooks the Load event, which starts the data loading.
        /// </summary>
        public SupplierQuotationView(
            IObjectMapper objectMapper,
            ISupplierAppService supplierAppService,
            ISupplierQuotationAppService supplierQuotationAppService,
            IBaseMaterielAppService baseMaterielAppService,
            ILocalizationConfiguration l,
            SupplierQuotationDialog quotationDialog,
            IWarehouseSettlementModeAppService warehouseSettlementModeAppService,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IAddDynamicButtonService addDynamicButtonService
        )
        {
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _warehouseSettlementModeAppService = warehouseSettlementModeAppService;
            _supplierQuotationDialog = quotationDialog;
            L = l;
            _objectMapper = objectMapper;
            _supplierAppService = supplierAppService;
            _supplierQuotationAppService = supplierQuotationAppService;
            _baseMaterielAppService = baseMaterielAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _addDynamicButtonService = addDynamicButtonService;
            InitializeComponent();
        }

        /// <summary>
        /// This runs from the Load event. It localizes the ribbon items, adds the customizable
        /// buttons to ribbonPage2, localizes the column captions and hides the actions the user
        /// lacks permission for. It fetches the layout last so that the closing Reload can apply
        /// it.
        /// </summary>
        public async Task InitDataBindLoadAsync()
        {
            btnAddNew.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            barButtonItem2.InitImageAndLanguage("iShare::Permission:Search", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            foreach (var c in gridView1.Columns.ToList())
            {
                // The localization key is built from each column's FieldName. For example, the
                // Price column looks up "Warehouse::SupplierQuotations:Price", which replaces the
                // caption set in the designer.
                c.Caption = (string)L[$"Warehouse::SupplierQuotations:{c.FieldName}"];
            }
            gridView1.OptionsReadOnly();
            // Each of Create, Edit and Delete is checked against its own policy. A denied button
            // is hidden with Never rather than disabled.
            btnAddNew.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.SupplierQuotations.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.SupplierQuotations.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.SupplierQuotations.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // If the lookup returns no configuration, the null-conditional in Reload passes null
            // to LoadLayoutString.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Warehouse.SupplierQuotations");
            await Reload();
        }

        private async Task Reload()
        {
            // The list is requested with a null item code, not a specific one.
            var supplierquotations = await _supplierQuotationAppService.GetSupplierQuotationsForBaseMaterielCodeAsync(null);
            var supplierquotationVModels = _objectMapper.Map<System.Collections.Generic.List<SupplierQuotationDto>, System.Collections.Generic.List<SupplierQuotationViewModel>>(supplierquotations);

            // A new list is bound on every call. This replaces any row objects that the dialog may
            // have changed in place.
            gridControl1.DataSource = supplierquotationVModels;
            // The saved layout string is applied on every reload, not just the first one. Saving
            // or resetting the layout updates the page configuration held here.
            gridView1.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        /// <summary>
        /// A blank view model goes into the dialog. Nothing is validated or saved unless the dialog
        /// returns OK. Validation failures are thrown as exceptions so that the single catch block
        /// shows the message and closes the overlay.
        /// </summary>
        private async void btnAddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            IOverlaySplashScreenHandle handle = null;
            var newSupplierQuotation_VM = new SupplierQuotationViewModel();
            _supplierQuotationDialog.bindingSource_supplierquotation.DataSource = newSupplierQuotation_VM;
            // The dialog reads this flag, so it must be reset here because the previous use may
            // have been an edit.
            _supplierQuotationDialog._isEdit = false;
            if (_supplierQuotationDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    handle = SplashScreenManager.ShowOverlayForm(this);

                    // The view model is read back from the binding source after the dialog closes,
                    // so it holds whatever the dialog left there.
                    var supplierQuotation_VM = _supplierQuotationDialog.bindingSource_supplierquotation.DataSource as SupplierQuotationViewModel;
                    var supplierQuotations = await _supplierQuotationAppService.GetSupplierQuotationsForBaseMaterielCodeAsync(
                        supplierQuotation_VM.ItemCode
                        );

                    var baseMateriel = await _baseMaterielAppService.GetBaseMaterielsForCodeAsyn(supplierQuotation_VM.ItemCode);

                    // A quotation cannot be created for an item whose status is Status.已审核. If no
                    // item is found for the code, this check is skipped.
                    if (baseMateriel != null && baseMateriel.status == Status.已审核)
                    { 
                        throw new Exception(L["Warehouse::BaseMateriel:Audited"]);
                    }

                    //验证供应商和物料号的组合唯一
                    if (supplierQuotations != null && supplierQuotations.Any())
                    {
                        // The new share is added to the sum of the existing shares for the same
                        // item code. For example, existing 60 plus new 30 gives 90, which is
                        // accepted. Existing 60 plus new 50 gives 110, which is rejected. A total
                        // of exactly 100 is still allowed.
                        var currentPurchase = supplierQuotations.Sum(d => d.PurchaseProportion) + supplierQuotation_VM.PurchaseProportion;
                        if (currentPurchase > 100)
                        {
                            throw new Exception(L["Warehouse::PurchaseProportionIsMax"]);
                        }
                        // Only the supplier is compared here because the list was already filtered
                        // by the item code.
                        if (supplierQuotations.Any(d => d.SupplierCode == supplierQuotation_VM.SupplierCode))
                        {
                            throw new Exception(L["Warehouse::BaseMaterileIsBindedSupplier"]);
                        }

                    }

                    var dto = _objectMapper.Map<SupplierQuotationViewModel, SupplierQuotationCreateDto>(supplierQuotation_VM);

                    // 添加供货商报价单
                    await _supplierQuotationAppService.CreateSupplierQuotationAsync(dto);

                    await Reload();
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                    // The overlay is closed on both the success path and the failure path. The
                    // check against null covers a failure before ShowOverlayForm has assigned the
                    // handle.
                    if (handle != null)
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    if (handle != null)
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                    }
                }
            }
        }

        /// <summary>
        /// This acts only on the focused row and returns silently when none is focused. The overlay
        /// appears before the audited check, so it is already showing while the confirmation box is
        /// open.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var supplierquotation = gridView1.GetFocusedRow() as SupplierQuotationViewModel;
            if (supplierquotation == null) return;
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var baseMateriel = await _baseMaterielAppService.GetBaseMaterielsForCodeAsyn(supplierquotation.ItemCode);

                // An item with status Status.已审核 blocks deletion in the same way it blocks add and
                // edit.
                if (baseMateriel != null && baseMateriel.status == Status.已审核)
                {
                    throw new Exception(L["Warehouse::BaseMateriel:Audited"]);
                }

                if (supplierquotation == default || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], System.Windows.Forms.MessageBoxButtons.YesNo)
                        != System.Windows.Forms.DialogResult.Yes)
                {
                    // When the user says No, the overlay must be closed here because this early
                    // return skips the close further down.
                    if (handle != null)
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                    }
                    return;
                }

                // The delete uses the Id of the focused row.
                await _supplierQuotationAppService.DeleteAsync(supplierquotation.Id);
                await Reload();
                ToastNotificationsHelper.ShowNotification(L["iShare::DeletedSuccessfully"], L["iShare::Notification"]);
                if (handle != null)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                if (handle != null)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

        /// <summary>
        /// The grid's own row object is bound to the dialog. Any changes made in the dialog
        /// therefore land directly on that row object before anything is saved.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            IOverlaySplashScreenHandle handle = null;
            var supplierquotation_VM = gridView1?.GetFocusedRow() as SupplierQuotationViewModel;
            if (supplierquotation_VM == default) return;

            // The stored proportion is captured before the dialog can change the shared object.
            // The later total needs the old value so it can take this row's share out of the sum.
            var CurrentPurchaseProportion = supplierquotation_VM.PurchaseProportion;
            _supplierQuotationDialog.bindingSource_supplierquotation.DataSource = supplierquotation_VM;

            _supplierQuotationDialog._isEdit = true;
            if (_supplierQuotationDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    handle = SplashScreenManager.ShowOverlayForm(this);

                    var supplierQuotationVModel = _supplierQuotationDialog.bindingSource_supplierquotation.DataSource as SupplierQuotationViewModel;

                    var baseMateriel = await _baseMaterielAppService.GetBaseMaterielsForCodeAsyn(supplierquotation_VM.ItemCode);

                    if (baseMateriel != null && baseMateriel.status == Status.已审核)
                    {
                        throw new Exception(L["Warehouse::BaseMateriel:Audited"]);
                    }

                    var supplierQuotations = await _supplierQuotationAppService.GetSupplierQuotationsForBaseMaterielCodeAsync(
                        supplierQuotationVModel.ItemCode
                        );
                    if (supplierQuotations != null && supplierQuotations.Any())
                    {
                        // The fetched list still holds this row's old share, so the new value
                        // replaces it. For example, a stored total of 80 that includes this row's
                        // 30, edited to 45, gives 80 + 45 - 30 = 95, which is accepted. Unlike
                        // add, no duplicate-supplier check is made here.
                        var currentPurchase = supplierQuotations.Sum(d => d.PurchaseProportion) + supplierQuotationVModel.PurchaseProportion - CurrentPurchaseProportion;
                        if (currentPurchase > 100)
                        {
                            throw new Exception(L["Warehouse::PurchaseProportionIsMax"]);
                        }
                    }

                    var dto = _objectMapper.Map<SupplierQuotationViewModel, SupplierQuotationUpdateDto>(supplierQuotationVModel);

                    await _supplierQuotationAppService.UpdateSupplierQuotationAsync(supplierquotation_VM.Id, dto);

                    await Reload();
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                    if (handle != null)
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    if (handle != null)
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                    }
                    // The row object may already hold the rejected values from the dialog, so
                    // reloading replaces it with the fetched data.
                    await Reload();
                }

            }
            else
            {
                // A cancelled dialog can still have changed the bound row, so the grid is
                // refreshed here as well.
                await Reload();
            }
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// The loop breaks after the first pass. It opens the filter editor for the first column
        /// only, and does nothing if the grid has no columns.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (var c in gridView1.Columns.ToList())
            {
                gridView1.ShowFilterEditor(c);
                break;
            }
        }

        /// <summary>
        /// The current grid layout is saved under the page's route key. The returned configuration
        /// is kept so that later reloads apply this layout.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Warehouse.SupplierQuotations",
                Config = gridView1.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void LayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This deletes the stored layout only. The grid on screen keeps its current
            // arrangement.
            await _pageConfigurationAppService.DeletePageConfigAsync("Warehouse.SupplierQuotations");
            // With the field cleared, the next Reload passes null to LoadLayoutString.
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// The async void handler awaits the whole setup, so the grid is first filled only after
        /// the permission checks and the layout lookup have finished.
        /// </summary>
        private async void SupplierQuotationView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }
    }
}
