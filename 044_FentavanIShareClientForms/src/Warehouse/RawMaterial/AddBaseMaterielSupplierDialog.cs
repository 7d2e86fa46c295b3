/*
 * Lets a user bind a supplier's quotation to one or more base material codes, or edit a supplier's
 * existing quotation for a material, with a supplier grid on the left and a quotation form on the
 * right. The public fields _IsEditSupplier, _baseMaterielCodes and _baseMaterielCode pick the mode
 * and the target codes; nothing in this class assigns them, so they must be set before Load runs.
 * On Load, Reload fills _payWays, the purchase cycle lookup and the supplier grid. Focusing a grid
 * row builds a SupplierQuotationViewModel and puts it in bindingSource_SupplierQuotation, which
 * drives every form editor. Save reads that view model back, checks the master-supplier and
 * purchase-proportion rules against freshly fetched quotations, calls the bind or edit service,
 * and then reloads. The price and tax rate handlers keep TaxRatePrice in step on both the view
 * model and its read-only editor.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Warehouse.RawMaterial.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.Supplier.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation.ViewModels;
using Fentavan.Warehouse;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.Supplier;
using Fentavan.Warehouse.SupplierQuotation;
using Fentavan.Warehouse.SupplierQuotationHistory;
using Fentavan.Warehouse.SupplierSettlementMode;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using DevExpress.XtraEditors;
using Fentavan.Warehouse.PurchaseCycleTypes;
using Fentavan.Warehouse.SettlementMode;
using Fentavan.SalesOrder;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.Warehouse.RawMaterial
{
    public partial class AddBaseMaterielSupplierDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly IWarehouseSettlementModeAppService _warehouseSettlementModeAppService;
        private readonly ISupplierAppService _supplierAppService;
        private readonly ISupplierQuotationAppService _supplierQuotationAppService;
        private readonly ISupplierQuotationHistoryAppService _supplierQuotationHistoryAppService;
        /// <summary>
        /// Single material code. It becomes the ItemCode of each new form view model, is used to
        /// fetch quotations when a row is focused in edit mode, and is the code sent by the edit
        /// save.
        /// </summary>
        public string _baseMaterielCode;
        private readonly ISupplierSettlementModeAppService _supplierSettlementModeAppService;
        private readonly IBaseMaterielAppService _baseMaterielAppService;
        private readonly IPurchaseCycleTypesAppService _purchaseCycleTypesAppService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Codes that Reload filters quotations and suppliers by; in add mode Save builds one bind
        /// input per entry. Null or empty makes Reload return at once, so the grid stays empty.
        /// </summary>
        public List<string> _baseMaterielCodes;
        /// <summary>
        /// Settlement options built from the warehouse settlement modes in Reload. The row-focus
        /// handler filters them per supplier, and Save looks up settlement names in them. They stay
        /// null until a Reload gets at least one mode back.
        /// </summary>
        public List<PayWay> _payWays;
        /// <summary>
        /// Raw settlement mode list from the last Reload; only its Name and Code are copied into
        /// _payWays.
        /// </summary>
        protected List<WarehouseSettlementModeDto> _warehouseSettlementModeDtos;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// False selects add mode (suppliers not yet quoted, blank form, bind service); true
        /// selects edit mode (suppliers already quoted, form filled from the stored quotation, edit
        /// service).
        /// </summary>
        public bool _IsEditSupplier;


        /// <summary>
        /// Stores the injected services, then builds the controls. InitializeComponent must run
        /// before InitData, because InitData writes captions and items onto those controls.
        /// </summary>
        public AddBaseMaterielSupplierDialog(
            ISupplierAppService supplierAppService
            , ISupplierQuotationAppService supplierQuotationAppService
            , ISupplierQuotationHistoryAppService supplierQuotationHistoryAppService
            , ILocalizationConfiguration l
            , IObjectMapper objectMapper
            , IBaseMaterielAppService baseMaterielAppService
            , ISupplierSettlementModeAppService supplierSettlementModeAppService
            , IWarehouseSettlementModeAppService warehouseSettlementModeAppService
            , IPurchaseCycleTypesAppService purchaseCycleTypesAppService)
        {
            _purchaseCycleTypesAppService = purchaseCycleTypesAppService;
            _warehouseSettlementModeAppService = warehouseSettlementModeAppService;
            _supplierSettlementModeAppService = supplierSettlementModeAppService;
            _baseMaterielAppService = baseMaterielAppService;
            _objectMapper = objectMapper;
            L = l;
            _supplierQuotationHistoryAppService = supplierQuotationHistoryAppService;
            _supplierQuotationAppService = supplierQuotationAppService;
            _supplierAppService = supplierAppService;
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// Localizes captions and fills the price model list. Grid captions come from each column's
        /// field name, so the SupplierCode column looks up "Warehouse::Suppliers:SupplierCode";
        /// renaming a FieldName also changes its caption key.
        /// </summary>
        private void InitData()
        {
            simpleButton2.Text = L["iShare::Permission:Cancel"];
            Save.Text = L["iShare::Permission:Save"];

            foreach (var column in gridView1.Columns.ToList())
            {
                column.Caption = L["Warehouse::Suppliers:" + column.FieldName];
            }
            // Form-wide styling goes first so that the captions set further down are not
            // overwritten by it.
            this.Controls.SetControlsStyle(null);

            this.SetFormControlsStyle(title: L["Warehouse::Permission:BindSupplier"],
                L, "Warehouse", "SupplierQuotations", true, false);

            layoutControlGroup1.Text = L["Warehouse::Permission:SupplierQuotations"];
            gridView1.GroupPanelText = L["Warehouse::Permission:Suppliers"];
            gridView1.LoadLayoutString();
            ItemMasterSupplier.Text = L["Warehouse::Permission:MasterSupplier"];
            ItemMinOrderQuantity.Text = L["Warehouse::SupplierQuotations:MinOrderQuantity"];
            ItemForFuturePrices.Text = L["Warehouse::SupplierQuotation:FuturePrices"];
            ItemForPurchaseCycleCode.Text = L["Warehouse::AddBaseMaterielSupplierDialog:PurchaseCycleCode"];
            ItemForSupplierMaterialCode.Text = L["Warehouse::SupplierQuotation:SupplierMaterialCode"];
            ItemForSupplierMaterialName.Text = L["Warehouse::SupplierQuotation:SupplierMaterialName"];

            ItemForPriceModel.Text = L["Warehouse::UpdateSupplierQuotation:PriceModel"];

            ItemForRemark.Text = L["Warehouse::Remark"];
            // Captions of the purchase cycle lookup columns (OrderType and Cycles) come from their
            // field names, in the same way as the grid columns.
            foreach (var column in PurchaseCycleCodeLookUpEdit.Properties.Columns.ToList())
            {
                column.Caption = L["Warehouse::PurchaseCycleType:" + column.FieldName];
            }

            // Each PriceModel member becomes one combo item: the member name selects the localized
            // description, and the numeric value is both the stored value and the image index.
            var items = GetEnumItems<PriceModel>();
            // Clearing first means that running this again cannot leave duplicate items.
            PriceModelImageComboBoxEdit.Properties.Items.Clear();

            if (items != null && items.Count() > 0)
            {
                foreach (var source in items)
                {
                    PriceModelImageComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem
                    { Description = L["Warehouse::Enum:PriceModel:" + source.DisplayText], Value = source.Value, ImageIndex = source.ImageIndex });
                }
            }
        }
        /// <summary>
        /// Loads all the data the dialog depends on and rebinds the grid. It runs on Load and after
        /// every successful save, so supplier lists and lookups always come from the current server
        /// state.
        /// </summary>
        private async Task Reload(List<string> baseMaterielCodes = null)
        {
            // Without material codes there is nothing to filter by; the grid, lookups and _payWays
            // keep whatever they held.
            if (baseMaterielCodes == null || baseMaterielCodes.Count() == 0)
            {
                return;
            }
            _warehouseSettlementModeDtos = await _warehouseSettlementModeAppService.GetWarehouseSettlementModesAsync();
            // _payWays is rebuilt only when modes come back; an empty result leaves the previous
            // list, or null, in place.
            if (_warehouseSettlementModeDtos != null && _warehouseSettlementModeDtos.Count() > 0)
            {
                _payWays = new List<PayWay>();
                foreach (var model in _warehouseSettlementModeDtos)
                {
                    var payWay = new PayWay { Name = model.Name, SettlementCode = model.Code };
                    _payWays.Add(payWay);
                }
            }
            // A single call fetches the quotations for all target codes. Both grid branches below
            // filter suppliers against this list.
            var input = new GetSupplierQuotationInput();
            input.codes = baseMaterielCodes;
            var supplierQuotations = await _supplierQuotationAppService.GetMaterielSupplierQuotationsAsync(input);

            var purchaseCycleTypeDto = await _purchaseCycleTypesAppService.GetPurchaseCycleTypesAsync();
            if (purchaseCycleTypeDto != null && purchaseCycleTypeDto.Count > 0)
            {
                // Only purchase cycle types with IsEnable equal to 1 are offered. The lookup
                // stores PurchaseCycleCode and shows OrderType.
                var dtoes = purchaseCycleTypeDto.Where(d => d.IsEnable == 1).ToList();
                PurchaseCycleCodeLookUpEdit.Properties.DataSource = dtoes;
                PurchaseCycleCodeLookUpEdit.Properties.ValueMember = "PurchaseCycleCode";
                PurchaseCycleCodeLookUpEdit.Properties.DisplayMember = "OrderType";
            }

            // Add mode shows only suppliers that can still be bound.
            if (!_IsEditSupplier)
            {
                var suppliers = await _supplierAppService.GetSuppliersAsync();
                if (supplierQuotations != null && supplierQuotations.Any())
                {
                    // A supplier is dropped if it has a quotation for any of the codes. With codes
                    // [A, B] and a supplier quoted only for A, that supplier is hidden for B as
                    // well.
                    suppliers = suppliers.Where(d => !supplierQuotations.Any(c => c.SupplierCode == d.SupplierCode)).ToList();
                }
                var supplierViewModels = suppliers;
                var result = _objectMapper.Map<List<SupplierDto>, List<SupplierViewModel>>(supplierViewModels);
                gridControl1.DataSource = result;

            }
            else
            {
                // Edit mode lists only suppliers that already hold a quotation for one of the
                // target codes.
                var suppliers = await _supplierAppService.GetSuppliersAsync();
                var viewModels = _objectMapper.Map<List<SupplierDto>, List<SupplierViewModel>>(suppliers);
                viewModels = viewModels.Where(d => supplierQuotations.Any(c => c.SupplierCode == d.SupplierCode && baseMaterielCodes.Contains(c.ItemCode))).ToList();
                gridControl1.DataSource = viewModels;
                // When no supplier qualifies, an empty view model is bound so that the form
                // editors and the price handlers still have an object to work on.
                if (viewModels == null || viewModels.Count() == 0)
                {
                    bindingSource_SupplierQuotation.DataSource = new SupplierQuotationViewModel();
                }
            }
            gridView1.DrawRowIndicator(40);
        }
        /// <summary>
        /// Validates the form against the stored quotations and then binds or edits. An overlay
        /// covers the form while the calls run, and each early return closes it first so the form
        /// is not left blocked.
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle loading = null;

            // A supplier row must be focused. It supplies the SupplierCode that is saved, whatever
            // the form shows.
            var supplierVM = gridView1.GetFocusedRow() as SupplierViewModel;
            if (supplierVM == null)
            {
                return;
            }
            try
            {
                loading = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                var input = new GetSupplierQuotationInput();
                input.codes = _baseMaterielCodes;
                // Quotations are fetched again here, not reused from Reload, so the checks see
                // anything saved since the grid was loaded.
                var supplierQuotatioDtoes = await _supplierQuotationAppService.GetMaterielSupplierQuotationsAsync(input);
                if (!_IsEditSupplier)
                {
                    if (_baseMaterielCodes != null && _baseMaterielCodes.Count() > 0)
                    {
                        var anies = new List<BindBaseMaterielSupplierQuotationInput>();
                        // Each target code is validated on its own. The first failure aborts the
                        // whole save, so no code is bound unless every code passes.
                        foreach (var baseMaterielCode in _baseMaterielCodes)
                        {
                            // Existing quotations for this one code only; the checks below are per
                            // material.
                            var q = supplierQuotatioDtoes.Where(w => w.ItemCode == baseMaterielCode).ToList();
                            // The same form view model applies to every code, so all codes receive
                            // identical quotation values.
                            var supplierQuotationViewModel = bindingSource_SupplierQuotation.DataSource as SupplierQuotationViewModel;
                            if (q != null && q.Any())
                            {
                                if (supplierQuotationViewModel.IsMasterSupplier.HasValue)
                                {
                                    if (supplierQuotationViewModel.IsMasterSupplier.Value)
                                    {
                                        // Only one master supplier per material is allowed: if any
                                        // existing quotation for the code is already master,
                                        // adding another master is rejected.
                                        if (q.Where(w => w.IsMasterSupplier.HasValue && w.IsMasterSupplier.Value).ToList().Any())
                                        {
                                            if (loading != null)
                                            {
                                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                                            }
                                            ToastNotificationsHelper.ShowNotification($"{baseMaterielCode}{L["Warehouse::ThereAlreadyMasterSupplier"]}", L["iShare::Notification"]);
                                            return;
                                        }
                                        // A master supplier needs a minimum order quantity above
                                        // zero; zero or a negative value is rejected.
                                        if (supplierQuotationViewModel.MinOrderQuantity <= 0)
                                        {
                                            if (loading != null)
                                            {
                                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                                            }
                                            ToastNotificationsHelper.ShowNotification($"{baseMaterielCode}{L["Warehouse::TheStartingQuantityGreaterThan0"]}", L["iShare::Notification"]);
                                            return;
                                        }
                                    }
                                }
                                // Proportions of all suppliers for the code must not pass 100.
                                // Existing 60 and 30 plus a new 20 gives 110, which is rejected;
                                // plus 10 gives exactly 100, which is accepted.
                                var currentPurchaseProportions = q.Sum(d => d.PurchaseProportion) + supplierQuotationViewModel.PurchaseProportion;
                                if (currentPurchaseProportions > 100)
                                {
                                    if (loading != null)
                                    {
                                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                                    }
                                    ToastNotificationsHelper.ShowNotification($"{baseMaterielCode}{L["Warehouse::PurchaseProportionIsMax"]}", L["iShare::Notification"]);
                                    return;
                                }
                            }
                            else
                            {
                                // With no existing quotations, the master check reduces to the
                                // minimum order quantity rule.
                                if (supplierQuotationViewModel.IsMasterSupplier.HasValue)
                                {
                                    if (supplierQuotationViewModel.IsMasterSupplier.Value && supplierQuotationViewModel.MinOrderQuantity <= 0)
                                    {
                                        if (loading != null)
                                        {
                                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                                        }
                                        ToastNotificationsHelper.ShowNotification($"{supplierQuotationViewModel.ItemCode}{L["Warehouse::TheStartingQuantityGreaterThan0"]}", L["iShare::Notification"]);
                                        return;
                                    }
                                }
                                // Only the new proportion counts here, so any value up to 100 is
                                // accepted.
                                if (supplierQuotationViewModel.PurchaseProportion > 100)
                                {
                                    if (loading != null)
                                    {
                                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                                    }
                                    ToastNotificationsHelper.ShowNotification($"{baseMaterielCode}{L["Warehouse::PurchaseProportionIsMax"]}", L["iShare::Notification"]);
                                    return;
                                }
                            }

                            // One bind input per code, copied from the form. SupplierCode comes
                            // from the focused grid row rather than from the view model.
                            var o = new BindBaseMaterielSupplierQuotationInput();
                            o.ItemCode = baseMaterielCode;
                            o.MinOrderQuantity = supplierQuotationViewModel.MinOrderQuantity;
                            o.OrderCycle = supplierQuotationViewModel.OrderCycle;
                            o.PurchaseProportion = supplierQuotationViewModel.PurchaseProportion;
                            o.Price = supplierQuotationViewModel.Price;
                            o.TaxRate = supplierQuotationViewModel.TaxRate;
                            o.TaxRatePrice = supplierQuotationViewModel.TaxRatePrice;
                            o.SupplierCode = supplierVM.SupplierCode;
                            o.SettlementCode = supplierQuotationViewModel.SettlementCode;
                            o.FuturePrices = supplierQuotationViewModel.FuturePrices;
                            o.SupplierMaterialCode = supplierQuotationViewModel.SupplierMaterialCode;
                            o.SupplierMaterialName = supplierQuotationViewModel.SupplierMaterialName;

                            o.Remark = supplierQuotationViewModel.Remark;
                            o.PriceModel = supplierQuotationViewModel.PriceModel;

                            // The purchase cycle is read straight from the lookup editor, not from
                            // the view model.
                            if (PurchaseCycleCodeLookUpEdit.EditValue != null)
                            {
                                o.PurchaseCycleCode = PurchaseCycleCodeLookUpEdit.EditValue.ToString();
                            }
                            if (!string.IsNullOrWhiteSpace(supplierQuotationViewModel.SettlementCode))
                            {
                                // The settlement name is looked up among _payWays by code; an
                                // unknown code is saved with an empty name.
                                var payWay = _payWays.FirstOrDefault(d => d.SettlementCode == supplierQuotationViewModel.SettlementCode);
                                o.SettlementName = payWay == null ? "" : payWay.Name;
                            }
                            // A null master flag leaves the input's flag at its default value.
                            if (supplierQuotationViewModel.IsMasterSupplier.HasValue)
                            {
                                o.IsMasterSupplier = supplierQuotationViewModel.IsMasterSupplier.Value;
                            }
                            anies.Add(o);
                        }
                        // All codes go to the service in one call. On failure the message is
                        // shown, the overlay is closed and Reload is skipped.
                        var inputs = new BindBaseMaterielsSupplierQuotationInput();
                        inputs.MaterielSupplierQuotationInputs = anies;
                        try
                        {
                            await _baseMaterielAppService.BindBaseMaterielsSupplierQuotationInfoAsync(inputs);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                            return;
                        }
                    }
                }
                else
                {
                    // Edit mode works on the single form view model for _baseMaterielCode.
                    var q = bindingSource_SupplierQuotation.DataSource as SupplierQuotationViewModel;

                    if (supplierQuotatioDtoes != null && supplierQuotatioDtoes.Any())
                    {
                        if (q.IsMasterSupplier.HasValue)
                        {
                            if (q.IsMasterSupplier.Value)
                            {
                                // The edited supplier's own record is excluded, so saving a
                                // supplier that is already master again is allowed; only another
                                // supplier holding the master flag blocks it.
                                if (supplierQuotatioDtoes.Where(w => w.SupplierCode != supplierVM.SupplierCode && (w.IsMasterSupplier.HasValue ? w.IsMasterSupplier.Value : false)).ToList().Any())
                                {
                                    if (loading != null)
                                    {
                                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                                    }
                                    ToastNotificationsHelper.ShowNotification($"{q.ItemCode}{L["Warehouse::ThereAlreadyMasterSupplier"]}", L["iShare::Notification"]);
                                    return;
                                }
                                if (q.MinOrderQuantity <= 0)
                                {
                                    if (loading != null)
                                    {
                                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                                    }
                                    ToastNotificationsHelper.ShowNotification($"{q.ItemCode}{L["Warehouse::TheStartingQuantityGreaterThan0"]}", L["iShare::Notification"]);
                                    return;
                                }
                            }
                        }
                        // The edited supplier's stored proportion is left out because q replaces
                        // it. Others at 30 and 40 plus q at 20 give 90.
                        var currentPurchaseProportions = supplierQuotatioDtoes.Where(d => d.SupplierCode != supplierVM.SupplierCode).ToList().Sum(d => d.PurchaseProportion) + q.PurchaseProportion;
                        if (currentPurchaseProportions > 100)
                        {
                            if (loading != null)
                            {
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                            }
                            ToastNotificationsHelper.ShowNotification($"{L["Warehouse::PurchaseProportionIsMax"]}", L["iShare::Notification"]);
                            return;
                        }
                        // A total under 100 is allowed only after the user confirms; answering No
                        // cancels the save. Exactly 100 passes without asking.
                        if (currentPurchaseProportions < 100)
                        {
                            if (XtraMessageBox.Show(L["Warehouse::BaseMaterielBindSupplierNotEnougth"], L["iShare::Actions"],
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                if (loading != null)
                                {
                                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                                }
                                return;
                            }
                        }
                    }
                    else
                    {
                        // No stored quotations at all: the same rules are applied to the form
                        // values alone.
                        if (q.IsMasterSupplier.HasValue)
                        {
                            if (q.IsMasterSupplier.Value && q.MinOrderQuantity <= 0)
                            {
                                if (loading != null)
                                {
                                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                                }
                                ToastNotificationsHelper.ShowNotification($"{q.ItemCode}{L["Warehouse::TheStartingQuantityGreaterThan0"]}", L["iShare::Notification"]);
                                return;
                            }
                        }
                        if (q.PurchaseProportion > 100)
                        {
                            if (loading != null)
                            {
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                            }
                            ToastNotificationsHelper.ShowNotification($"{L["Warehouse::PurchaseProportionIsMax"]}", L["iShare::Notification"]);
                            return;
                        }
                        if (q.PurchaseProportion < 100)
                        {
                            if (XtraMessageBox.Show(L["Warehouse::BaseMaterielBindSupplierNotEnougth"], L["iShare::Actions"],
                        MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                if (loading != null)
                                {
                                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                                }
                                return;
                            }
                        }
                    }
                    // The focused supplier's stored quotation supplies the Id of the record to
                    // update.
                    var one = supplierQuotatioDtoes.FirstOrDefault(d => d.SupplierCode == supplierVM.SupplierCode);
                    var input2 = new EditBaseMaterielSupplierQuotationInput();
                    input2.SupplierQuotationId = one.Id;
                    input2.BaseMaterielCode = _baseMaterielCode;
                    input2.MinOrderQuantity = q.MinOrderQuantity;
                    input2.OrderCycle = q.OrderCycle;
                    input2.Price = q.Price;
                    input2.PurchaseProportion = q.PurchaseProportion;
                    input2.SettlementCode = q.SettlementCode;
                    var payWay = _payWays?.FirstOrDefault(d => d.SettlementCode == q.SettlementCode);
                    // Falls back to the name already on the view model when the code is not found
                    // among _payWays or _payWays is null.
                    input2.SettlementName = payWay == null ? q.SettlementName : payWay.Name;
                    input2.TaxRate = q.TaxRate;
                    input2.SupplierMaterialCode = q.SupplierMaterialCode;
                    input2.SupplierMaterialName = q.SupplierMaterialName;
                    if (PurchaseCycleCodeLookUpEdit.EditValue != null)
                    {
                        input2.PurchaseCycleCode = PurchaseCycleCodeLookUpEdit.EditValue.ToString();
                    }
                    if (q.IsMasterSupplier.HasValue)
                    {
                        input2.IsMasterSupplier = q.IsMasterSupplier.Value;
                    }
                    input2.TaxRatePrice = q.TaxRatePrice;
                    input2.FuturePrices = q.FuturePrices;
                    await _baseMaterielAppService.EditBaseMaterielSupplierQuotationAsync(input2);
                }
                // Reloading after a save refreshes the grid; in add mode the supplier just bound
                // no longer appears in it.
                await Reload(_baseMaterielCodes);


                if (loading != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                }
                // The success toast shows only after the save call and the reload have both
                // completed without throwing.
                ToastNotificationsHelper.ShowNotification($"{L["iShare::SuccessfullySaved"]}", L["iShare::Notification"]);


            }
            catch (Exception ex)
            {
                // Any exception from the fetch, the edit call or the reload ends here: the message
                // is shown and the overlay is closed.
                XtraMessageBox.Show(ex.Message);
                if (loading != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loading);
                }
            }

        }
        /// <summary>
        /// Rebuilds the form whenever the focused supplier changes. Assigning the new view model to
        /// the binding source rebinds every editor at once.
        /// </summary>
        private async void gridView1_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            var supplierVm = gridView1.GetFocusedRow() as SupplierViewModel;
            if (!_IsEditSupplier)
            {
                if (supplierVm != null)
                {
                    var supplierQuotationViewModel = new SupplierQuotationViewModel();
                    supplierQuotationViewModel.SupplierCode = supplierVm.SupplierCode;
                    supplierQuotationViewModel.SupplierName = supplierVm.SupplierName;
                    // A new quotation starts with ItemCode set to _baseMaterielCode and a full 100
                    // percent purchase proportion.
                    supplierQuotationViewModel.ItemCode = _baseMaterielCode;
                    supplierQuotationViewModel.PurchaseProportion = 100;


                    // The settlement lookup is limited to the _payWays entries whose code appears
                    // among this supplier's settlement modes.
                    var supplierSettlementModeDtos = await _supplierSettlementModeAppService.GetSupplierSettlementModesForIdAsync(supplierVm.Id);
                    if (supplierSettlementModeDtos != null && supplierSettlementModeDtos.Count > 0)
                    {
                        if (_payWays != null && _payWays.Count > 0)
                        {
                            var nloaods = _payWays.Where(d => supplierSettlementModeDtos.Any(v => v.SettlementCode == d.SettlementCode)).ToList();
                            SettlementCodeLookUpEdit.Properties.DataSource = nloaods;
                            SettlementCodeLookUpEdit.Properties.ValueMember = "SettlementCode";
                            SettlementCodeLookUpEdit.Properties.DisplayMember = "Name";
                            // The supplier's first settlement mode is preselected, but only when
                            // _payWays is populated.
                            supplierQuotationViewModel.SettlementCode = supplierSettlementModeDtos.FirstOrDefault().SettlementCode;
                        }
                        else
                        {
                            // With no _payWays or no supplier modes, the lookup has no options.
                            SettlementCodeLookUpEdit.Properties.DataSource = null;
                        }
                    }
                    else
                    {
                        SettlementCodeLookUpEdit.Properties.DataSource = null;
                    }

                    // Sets the purchase cycle lookup from the fresh view model, whose
                    // PurchaseCycleCode this method leaves unassigned.
                    PurchaseCycleCodeLookUpEdit.EditValue = supplierQuotationViewModel.PurchaseCycleCode;

                    bindingSource_SupplierQuotation.DataSource = supplierQuotationViewModel;
                }
            }
            else
            {
                if (supplierVm != null)
                {
                    // Edit mode loads the stored quotations for _baseMaterielCode and copies the
                    // focused supplier's record into the form.
                    var supplierQuotationDtos = await _supplierQuotationAppService.GetSupplierQuotationsForBaseMaterielCodeAsync(_baseMaterielCode);
                    if (supplierQuotationDtos != null && supplierQuotationDtos.Any())
                    {
                        var one = supplierQuotationDtos.FirstOrDefault(d => d.SupplierCode == supplierVm.SupplierCode);
                        var supplierQuotationViewModel = new SupplierQuotationViewModel();
                        supplierQuotationViewModel.SupplierCode = one.SupplierCode;
                        supplierQuotationViewModel.SupplierName = supplierVm.SupplierName;
                        supplierQuotationViewModel.ItemCode = _baseMaterielCode;
                        supplierQuotationViewModel.PurchaseProportion = one.PurchaseProportion;
                        supplierQuotationViewModel.Price = one.Price;
                        // The tax rate is converted to a whole number, to match the tax rate
                        // editor's digits-only mask.
                        supplierQuotationViewModel.TaxRate = Convert.ToInt32(one.TaxRate);
                        supplierQuotationViewModel.TaxRatePrice = one.TaxRatePrice;
                        supplierQuotationViewModel.OrderCycle = one.OrderCycle;
                        supplierQuotationViewModel.MinOrderQuantity = one.MinOrderQuantity;
                        supplierQuotationViewModel.IsMasterSupplier = one.IsMasterSupplier;
                        supplierQuotationViewModel.SettlementCode = one.SettlementCode;
                        supplierQuotationViewModel.PurchaseCycleCode = one.PurchaseCycleCode;
                        supplierQuotationViewModel.FuturePrices = one.FuturePrices;
                        supplierQuotationViewModel.SupplierMaterialCode = one.SupplierMaterialCode;
                        supplierQuotationViewModel.SupplierMaterialName = one.SupplierMaterialName;
                        supplierQuotationViewModel.PriceModel = (int)one.PriceModel;
                        supplierQuotationViewModel.Remark = one.Remark;

                        var supplierSettlementModeDtos = await _supplierSettlementModeAppService.GetSupplierSettlementModesForIdAsync(supplierVm.Id);
                        if (supplierSettlementModeDtos != null && supplierSettlementModeDtos.Count > 0)
                        {
                            if (_payWays != null && _payWays.Count > 0)
                            {
                                var nloaods = _payWays.Where(d => supplierSettlementModeDtos.Any(v => v.SettlementCode == d.SettlementCode)).ToList();
                                SettlementCodeLookUpEdit.Properties.DataSource = nloaods;
                                SettlementCodeLookUpEdit.Properties.ValueMember = "SettlementCode";
                                SettlementCodeLookUpEdit.Properties.DisplayMember = "Name";

                                // The lookup's value is set directly after its data source is
                                // replaced, so that the stored settlement is shown.
                                SettlementCodeLookUpEdit.EditValue = supplierQuotationViewModel.SettlementCode;
                            }
                            else
                            {
                                SettlementCodeLookUpEdit.Properties.DataSource = null;
                            }
                        }
                        else
                        {
                            SettlementCodeLookUpEdit.Properties.DataSource = null;
                        }

                        PurchaseCycleCodeLookUpEdit.EditValue = supplierQuotationViewModel.PurchaseCycleCode;


                        bindingSource_SupplierQuotation.DataSource = supplierQuotationViewModel;
                    }

                }
            }
        }

        /// <summary>
        /// The item code field is shown only in edit mode, where a single material is being edited;
        /// then the data loads.
        /// </summary>
        private async void AddBaseMaterielSupplierDialog_Load(object sender, EventArgs e)
        {
            if (_IsEditSupplier)
            {
                ItemForItemCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                ItemForItemCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            await Reload(_baseMaterielCodes);


        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog with OK.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Recomputes the tax-inclusive price as price × (1 + rate / 100), writing both the view
        /// model and the read-only editor. A price of 10 at a rate of 13 gives 10 + 10 × 0.13 =
        /// 11.3; a zero or empty rate gives the price unchanged.
        /// </summary>
        private void PriceSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            var supplierQuotationViewModel = bindingSource_SupplierQuotation.DataSource as SupplierQuotationViewModel;
            if (PriceSpinEdit.EditValue == null)
            {
                // An empty price resets only the editor; the view model's TaxRatePrice keeps its
                // previous value.
                TaxRatePriceSpinEdit.EditValue = 0;
                return;
            }
            var price = Convert.ToDecimal(PriceSpinEdit.EditValue.ToString());
            if (TaxRateSpinEdit.EditValue != null)
            {
                var taxRate = Convert.ToDecimal(TaxRateSpinEdit.EditValue.ToString());
                if (taxRate == 0)
                {
                    supplierQuotationViewModel.TaxRatePrice = price;
                    TaxRatePriceSpinEdit.EditValue = price;
                }
                else
                {
                    supplierQuotationViewModel.TaxRatePrice = price + price * (taxRate / 100);
                    TaxRatePriceSpinEdit.EditValue = price + price * (taxRate / 100);
                }
            }
            else
            {
                supplierQuotationViewModel.TaxRatePrice = price;
                TaxRatePriceSpinEdit.EditValue = price;
            }
        }

        /// <summary>
        /// Mirror of the price handler, run when the rate changes. The rate editor's maximum of 100
        /// bounds the markup at twice the price.
        /// </summary>
        private void TaxRateSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            var supplierQuotationViewModel = bindingSource_SupplierQuotation.DataSource as SupplierQuotationViewModel;
            if (TaxRateSpinEdit.EditValue == null)
            {
                // With no rate, the tax-inclusive price equals the price, or 0 when the price is
                // empty too.
                if (PriceSpinEdit.EditValue == null)
                {
                    TaxRatePriceSpinEdit.EditValue = 0;
                    return;
                }
                else
                {

                    TaxRatePriceSpinEdit.EditValue = Convert.ToDecimal(PriceSpinEdit.EditValue.ToString());
                    supplierQuotationViewModel.TaxRatePrice = Convert.ToDecimal(PriceSpinEdit.EditValue.ToString());
                    return;
                }
            }
            // With no price, both the editor and the view model are set to 0.
            if (PriceSpinEdit.EditValue == null)
            {
                TaxRatePriceSpinEdit.EditValue = 0;
                supplierQuotationViewModel.TaxRatePrice = 0;
                return;
            }
            var price = Convert.ToDecimal(PriceSpinEdit.EditValue.ToString());
            var taxrate = Convert.ToDecimal(TaxRateSpinEdit.EditValue.ToString());

            if (taxrate == 0)
            {
                TaxRatePriceSpinEdit.EditValue = price;
                supplierQuotationViewModel.TaxRatePrice = price;
            }
            else
            {
                TaxRatePriceSpinEdit.EditValue = price + price * (taxrate / 100);
                supplierQuotationViewModel.TaxRatePrice = price + price * (taxrate / 100);
            }
        }

        /// <summary>
        /// Builds one entry per enum member in declaration-value order. DisplayText is the member
        /// name, used by InitData as part of a localization key, and both Value and ImageIndex are
        /// the member's integer value.
        /// </summary>
        public static List<PriceModelSource> GetEnumItems<T>() where T : Enum
        {
            return Enum.GetValues(typeof(T)).Cast<T>().Select(e => new PriceModelSource()
            {
                DisplayText = e.ToString(),
                Value = Convert.ToInt32(e),
                ImageIndex = Convert.ToInt32(e)
            }).ToList();
        }
    }
}
