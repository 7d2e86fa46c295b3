/*
 * Edits one SupplierQuotationViewModel that the caller places in bindingSource_supplierquotation,
 * together with _isEdit, before the form loads. The constructor localizes captions through
 * InitData. The Load handler fetches suppliers, materials and settlement modes into the three
 * search lookups, and in edit mode truncates the tax rate and locks those lookups. Choosing a
 * supplier copies its invoice tax rate and id into the model. Changing price or tax rate
 * recomputes the tax-inclusive price in both the model and its read-only editor. Save commits
 * pending edits and returns OK only when layout validation passes.
 */
using DevExpress.XtraEditors.Controls;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.RawMaterials;
using Fentavan.Warehouse.SettlementMode;
using Fentavan.Warehouse.Supplier;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.SettlementMode.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.Supplier.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation
{
    public partial class SupplierQuotationDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly IBaseMaterielAppService _baseMaterielAppService;
        /// <summary>
        /// Localization lookup indexed by resource keys; every caption and button text in this
        /// dialog comes from it.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly ISupplierAppService _supplierAppService;
        private readonly IRawMaterialsAppService _rawMaterialsAppService;
        private readonly IWarehouseSettlementModeAppService _warehouseSettlementModeAppService;
        /// <summary>
        /// Read only by the Load handler, so the caller must set it before the form is shown for it
        /// to take effect.
        /// </summary>
        public bool _isEdit;
        public SupplierQuotationDialog(ILocalizationConfiguration l, IObjectMapper objectMapper,
            ISupplierAppService supplierAppService,
            IRawMaterialsAppService rawMaterialsAppService,
            IWarehouseSettlementModeAppService warehouseSettlementModeAppService,
            IBaseMaterielAppService baseMaterielAppService)
        {
            _baseMaterielAppService = baseMaterielAppService;
            _rawMaterialsAppService = rawMaterialsAppService;
            _supplierAppService = supplierAppService;
            _warehouseSettlementModeAppService = warehouseSettlementModeAppService;
            L = l;
            _objectMapper = objectMapper;
            // Designer controls must exist before the event hookup and InitData below touch them.
            InitializeComponent();
            SupplierCodeSearchLookUpEdit.QueryCloseUp += SupplierCodeSearchLookUpEdit_QueryCloseUp;
            InitData();
        }

        private void SupplierCodeSearchLookUpEdit_QueryCloseUp(object sender, CancelEventArgs e)
        {
            // The row focused in the popup grid is the supplier being picked; if no row is
            // focused, the model is left unchanged and the popup still closes.
            SupplierViewModel supplierViewModel = SupplierCodeSearchLookUpEdit.Properties.View.GetFocusedRow() as SupplierViewModel;
            if (supplierViewModel == null)
            {
                return;
            }
            SupplierQuotationViewModel supplierQuotationViewModel = bindingSource_supplierquotation.DataSource as SupplierQuotationViewModel;
            supplierQuotationViewModel.TaxRate = supplierViewModel.InvoiceTaxRate;
            // Writing the editor's EditValue raises TaxRateTextEdit_Properties_EditValueChanged,
            // which recomputes TaxRatePrice from the current price and this supplier's rate.
            TaxRateTextEdit.EditValue = supplierQuotationViewModel.TaxRate;
            // Only the Id is stored here; the supplier code reaches the model through the lookup's
            // SupplierCode binding.
            supplierQuotationViewModel.supplierId = supplierViewModel.Id;
        }

        /// <summary>
        /// Contains no await, so despite being async it runs to completion inside the constructor.
        /// </summary>
        public async Task InitData()
        {
            this.Controls.SetControlsStyle();
            this.SetFormControlsStyle("供应商报价", L, "Warehouse", "SupplierQuotations", true, false, false, true);
            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];
            ItemForSupplierCode.Text = L["Warehouse::SupplierQuotations:SupplierCode"];
            ItemForSupplierName.Text = L["Warehouse::Suppliers:SupplierName"];
            ItemForItemCode.Text = L["Warehouse::SupplierQuotations:ItemCode"];
            ItemForItemName.Text = L["Warehouse::BaseMateriel:ItemName"];
            ItemForPrice.Text = L["Warehouse::SupplierQuotations:Price"];
            ItemForPurchaseProportion.Text = L["Warehouse::SupplierQuotations:PurchaseProportion"];
            ItemForOrderCycle.Text = L["Warehouse::SupplierQuotations:OrderCycle"];
            ItemForTaxRate.Text = L["Warehouse::SupplierQuotations:TaxRate"];
            ItemForTaxRatePrice.Text = L["Warehouse::SupplierQuotations:TaxRatePrice"];
            ItemForMinOrderQuantity.Text = L["Warehouse::SupplierQuotations:MinOrderQuantity"];
            ItemForSettlementName.Text = L["Warehouse::WarehouseSettlementModes:Name"];
            ItemForSettlementCode.Text = L["Warehouse::SupplierQuotations:SettlementCode"];
            // Captions are built from each column's FieldName, e.g. the Code column reads
            // "Warehouse::WarehouseSettlementModes:Code".
            foreach (var item in searchLookUpEdit1View.Columns.ToList())
            {
                item.Caption = L["Warehouse::WarehouseSettlementModes:" + item.FieldName];
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Pushes values still held in the editors into the view model before validation, so
            // the caller sees the latest input.
            bindingSource_supplierquotation.EndEdit();
            if (dataLayoutControl1.ValidationConrol())
            {
                // Setting DialogResult closes a modally shown dialog; when validation fails the
                // dialog stays open and no result is set.
                this.DialogResult = DialogResult.OK;
            }
        }

        private async void SupplierQuotationDialog_Load(object sender, EventArgs e)
        {
            // Only enabled suppliers are requested, at most 999 of them, so a supplier beyond that
            // count cannot be picked.
            var suppliers = await _supplierAppService.GetListAsync(new GetSupplierInput
            {
                MaxResultCount = 999,
                IsEnable = true
            });
            var supplierViewModels = _objectMapper.Map<IReadOnlyList<SupplierDto>, IReadOnlyList<SupplierViewModel>>(suppliers.Items);
            foreach (var item in SupplierCodeSearchLookUpEdit.Properties.PopupView.Columns.ToList())
            {
                // Same key pattern as the settlement columns, e.g. SupplierName becomes
                // "Warehouse::Suppliers:SupplierName".
                item.Caption = L["Warehouse::Suppliers:" + item.FieldName];
            }
            this.SupplierCodeSearchLookUpEdit.Properties.DataSource = supplierViewModels;
            // Value and display are both SupplierCode, so the bound SupplierCode property holds
            // exactly the code the user sees.
            this.SupplierCodeSearchLookUpEdit.Properties.ValueMember = "SupplierCode";
            this.SupplierCodeSearchLookUpEdit.Properties.DisplayMember = "SupplierCode";

            var basicMaterial = await _baseMaterielAppService.GetBaseMaterielsForConditionItemCodeAsyn(null);
            var basicMaterialChildrenViewModels = _objectMapper.Map<List<BaseMaterielDto>, List<BaseMaterielViewModel>>(basicMaterial);
            foreach (var item in ItemCodeSearchLookUpEdit.Properties.View.Columns.ToList())
            {
                item.Caption = L["Warehouse::BaseMateriel:" + item.FieldName];
            }
            this.ItemCodeSearchLookUpEdit.Properties.DataSource = basicMaterialChildrenViewModels;
            this.ItemCodeSearchLookUpEdit.Properties.DisplayMember = "Code";
            // The bound ItemCode property is matched against each material's Code.
            this.ItemCodeSearchLookUpEdit.Properties.ValueMember = "Code";
            if (_isEdit)
            {
                var supplierQuotationViewModel = bindingSource_supplierquotation.DataSource as SupplierQuotationViewModel;
                var item = basicMaterialChildrenViewModels.FirstOrDefault(d => d.Code == supplierQuotationViewModel.ItemCode);
                // The TaxRate editor's regex mask accepts digits only, so a stored fractional rate
                // is cut to its integer part. For example, 13.00 becomes "13.00", splits to "13",
                // and is stored as 13; 6.5 becomes 6.
                if (supplierQuotationViewModel.TaxRate > 0)
                {
                    // Invariant culture guarantees '.' as the separator regardless of the user's
                    // regional settings.
                    string[] taxs = supplierQuotationViewModel.TaxRate.ToString(CultureInfo.InvariantCulture).Split(new char[] { '.' });
                    int tax = int.Parse(taxs[0]);
                    supplierQuotationViewModel.TaxRate = tax;
                    // Reassigning the DataSource makes the bound editors pick up the truncated
                    // rate.
                    bindingSource_supplierquotation.DataSource = supplierQuotationViewModel;
                }
                // Locates the model's material in the popup list and selects it; item is null when
                // the stored code is not among the loaded materials.
                int i = ItemCodeSearchLookUpEdit.Properties.View.FindRow(item);
                ItemCodeSearchLookUpEdit.Properties.View.SelectRow(i);
                ItemCodeSearchLookUpEdit.Refresh();
                // In edit mode item, supplier and settlement are locked and only the numeric
                // fields stay editable; new records unlock all three.
                ItemCodeSearchLookUpEdit.ReadOnly=true;
                SupplierCodeSearchLookUpEdit.ReadOnly = true;
                SettlementCodeSearchLookUpEdit.ReadOnly = true;
            }
            else
            {
                ItemCodeSearchLookUpEdit.ReadOnly = SupplierCodeSearchLookUpEdit.ReadOnly = SettlementCodeSearchLookUpEdit.ReadOnly = false;
            }
            // Loaded after the edit branch, with a 999-row cap. The model stores the settlement
            // Code while the box displays its Name.
            var unitDto = await _warehouseSettlementModeAppService.GetListAsync(new GetWarehouseSettlementModeInput() { MaxResultCount = 999 });
            this.SettlementCodeSearchLookUpEdit.Properties.DataSource = _objectMapper.Map<IReadOnlyList<WarehouseSettlementModeDto>, IReadOnlyList<WarehouseSettlementModeViewModel>>(unitDto.Items);
            this.SettlementCodeSearchLookUpEdit.Properties.ValueMember = "Code";
            this.SettlementCodeSearchLookUpEdit.Properties.DisplayMember = "Name";
        }

        /// <summary>
        /// Keeps TaxRatePrice = price × (1 + rate/100). For example, price 100 at rate 13 gives 100
        /// + 100 × 0.13 = 113. A missing or zero rate copies the price unchanged.
        /// </summary>
        private void PriceTextEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            var supplierQuotationViewModel = bindingSource_supplierquotation.DataSource as SupplierQuotationViewModel;
            if (PriceTextEdit.EditValue == null)
            {
                // A cleared price shows 0 in the read-only field but leaves the model's
                // TaxRatePrice as it was.
                TaxRatePriceTextEdit.EditValue = 0;
                return;
            }
            // Going through the string lets boxed int or decimal edit values convert alike.
            decimal priace = Convert.ToDecimal(PriceTextEdit.EditValue.ToString());
            if (TaxRateTextEdit.EditValue != null)
            {
                decimal taxRate = Convert.ToDecimal(TaxRateTextEdit.EditValue.ToString());
                if (taxRate == 0)
                {
                    supplierQuotationViewModel.TaxRatePrice = priace;
                    TaxRatePriceTextEdit.EditValue = priace;
                }
                else
                {
                    supplierQuotationViewModel.TaxRatePrice = priace + (priace * (taxRate / 100));
                    TaxRatePriceTextEdit.EditValue = priace + (priace * (taxRate / 100));
                }
            }
            else
            {
                supplierQuotationViewModel.TaxRatePrice = priace;
                TaxRatePriceTextEdit.EditValue = priace;
            }
        }

        /// <summary>
        /// Mirrors the price handler but is triggered by rate changes, including the programmatic
        /// one made when a supplier is picked.
        /// </summary>
        private void TaxRateTextEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            var supplierQuotationViewModel = bindingSource_supplierquotation.DataSource as SupplierQuotationViewModel;
            if (TaxRateTextEdit.EditValue == null)
            {
                if (PriceTextEdit.EditValue == null)
                {
                    // With both fields empty, only the editor is zeroed; the model keeps its
                    // previous TaxRatePrice.
                    TaxRatePriceTextEdit.EditValue = 0;
                    return;
                }
                // With no rate, the tax-inclusive price equals the plain price.
                TaxRatePriceTextEdit.EditValue = Convert.ToDecimal(PriceTextEdit.EditValue.ToString());
                supplierQuotationViewModel.TaxRatePrice = Convert.ToDecimal(PriceTextEdit.EditValue.ToString());
                return;
            }
            if (PriceTextEdit.EditValue == null)
            {
                TaxRatePriceTextEdit.EditValue = 0;
                // Unlike the price handler, an empty price here also zeroes the model value.
                supplierQuotationViewModel.TaxRatePrice = 0;
                return;
            }
            decimal priace = Convert.ToDecimal(PriceTextEdit.EditValue.ToString());
            decimal taxRate = Convert.ToDecimal(TaxRateTextEdit.EditValue.ToString());
            if (taxRate == 0)
            {
                TaxRatePriceTextEdit.EditValue = priace;
                supplierQuotationViewModel.TaxRatePrice = priace;
            }
            else
            {
                TaxRatePriceTextEdit.EditValue = priace + (priace * (taxRate / 100));
                supplierQuotationViewModel.TaxRatePrice = priace + (priace * (taxRate / 100));
            }
        }
    }
}
