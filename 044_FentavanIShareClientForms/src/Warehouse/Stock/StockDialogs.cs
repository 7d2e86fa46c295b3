/*
 * Dialog for creating or editing one stock record, whose editors are bound through
 * bindingSource_Stock to a StockViewModel. The constructor builds the controls, hooks the
 * item-code popup and sets localized captions. On Load, the item-code lookup is filled from the
 * base-material service. When not editing, materials that already have a stock record are left
 * out; when editing, the current material is preselected. Closing the popup on a material copies
 * its attributes into the bound model, and Save commits the bindings, then sets DialogResult to OK
 * only if layout validation passes.
 */
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.Stock.ViewModels;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Warehouse.BaseMateriel;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.Warehouse.RawMaterials;
using Fentavan.Warehouse.Storehouse;
using System.ComponentModel;
using Fentavan.Warehouse.Supplier;
using Fentavan.Warehouse.Stock;

namespace Fentavan.iShare.Client.Forms.Warehouse.Stock
{
    /// <summary>
    /// As an ABP ITransientDependency, a new dialog instance is created each time it is resolved
    /// from the container.
    /// </summary>
    public class StockDialogs : XtraForm, ITransientDependency
    {



        private readonly IStockAppService _stockAppService;
        private readonly Fentavan.Warehouse.BaseMateriel.IBaseMaterielAppService _baseMaterielAppService;
        /// <summary>
        /// Localization lookup indexed by resource keys such as "Warehouse::Stocks:ItemCode".
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        IRawMaterialsAppService _rawMaterialsAppService;
        IStorehouseAppService _storehouseAppService;
        ISupplierAppService _supplierAppService;

        /// <summary>
        /// Read by the Load handler, so it must be set before the form loads; it switches between
        /// filtering out stocked materials (false) and preselecting the edited one (true).
        /// </summary>
        public bool _IsEdit = false;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public so the dialog's user can assign and read the StockViewModel; the handlers below
        /// cast DataSource to that type and need an instance, not the design-time type.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource_Stock;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SearchLookUpEdit ItemCodeSearchLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit SafetyStockTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSafetyStock;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn StockName;
        private DevExpress.XtraEditors.TextEdit LengthTextEdit;
        private DevExpress.XtraEditors.TextEdit WidthTextEdit;
        private DevExpress.XtraEditors.TextEdit ThkTextEdit;
        private DevExpress.XtraEditors.TextEdit SpecificationsTextEdit;
        private DevExpress.XtraEditors.TextEdit PriceTextEdit;
        private DevExpress.XtraEditors.TextEdit WarningInventoryTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLength;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSpecifications;
        private DevExpress.XtraLayout.LayoutControlItem ItemForThk;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWarningInventory;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPrice;
        private DevExpress.XtraEditors.TextEdit ItemNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ItemTypeDescTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemTypeDesc;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        public StockDialogs(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IRawMaterialsAppService rawMaterialsAppService,
            IStorehouseAppService storehouseAppService,
            ISupplierAppService supplierAppService,
            Fentavan.Warehouse.BaseMateriel.IBaseMaterielAppService baseMaterielAppService,
            IStockAppService stockAppService)
        {
            _stockAppService= stockAppService;
            _baseMaterielAppService = baseMaterielAppService;
            _supplierAppService = supplierAppService;
            L = l;
            _objectMapper = objectMapper;
            _rawMaterialsAppService = rawMaterialsAppService;
            _storehouseAppService = storehouseAppService;
            InitializeComponent();
            // Subscribed after InitializeComponent because the lookup control exists only from
            // then on.
            this.ItemCodeSearchLookUpEdit.QueryCloseUp += ItemCodeSearchLookUpEdit_QueryCloseUp;
            // InitData contains no await, so it runs to completion before the constructor returns.
            InitData();
        }

        /// <summary>
        /// Runs as the lookup popup is about to close; it reads the focused grid row, so a close
        /// without a focused material row changes nothing.
        /// </summary>
        private void ItemCodeSearchLookUpEdit_QueryCloseUp(object sender, CancelEventArgs e)
        {
            BaseMaterielViewModel selectDataSoure = (ItemCodeSearchLookUpEdit.Properties.View.GetFocusedRow() as BaseMaterielViewModel);
            if (selectDataSoure == null)
            {
                return;
            }
            // Copies dimensions, descriptive fields, code, material number and measurement data
            // from the chosen material into the bound model.
            StockViewModel storkModel = this.bindingSource_Stock.DataSource as StockViewModel;
            storkModel.Width = selectDataSoure.Width;
            storkModel.Length = selectDataSoure.Length;
            storkModel.Thk = selectDataSoure.Thk;
            storkModel.Specifications = selectDataSoure.Specifications;

            storkModel.ItemName = selectDataSoure.Name;
            storkModel.ItemTypeDesc = selectDataSoure.ItemTypeDesc;
            storkModel.ItemCode = selectDataSoure.Code;
            storkModel.MaterialNumber = selectDataSoure.MaterialNumber;

            storkModel.MeasurementValue = selectDataSoure.MeasurementValue;
            storkModel.MeasurementUnit = selectDataSoure.MeasurementUnit;

            // The editors are also set directly, and DataSource is reassigned so that the binding
            // source refreshes the bound editors from the updated model.
            this.ItemCodeSearchLookUpEdit.EditValue = storkModel.ItemCode;
            this.LengthTextEdit.EditValue = storkModel.Length;
            this.WidthTextEdit.EditValue = storkModel.Width;
            this.SpecificationsTextEdit.EditValue = storkModel.Specifications;
            this.ThkTextEdit.EditValue = storkModel.Thk;
            this.ItemTypeDescTextEdit.EditValue = storkModel.ItemTypeDesc;
            this.ItemNameTextEdit.EditValue = storkModel.ItemName;
            this.bindingSource_Stock.DataSource = storkModel;

        }

        /// <summary>
        /// Applies the shared form and layout styling, then replaces the designer captions of the
        /// buttons and several layout items with localized text.
        /// </summary>
        public async Task InitData()
        {
            LayoutControlExtension.SetControlsStyle(this.Controls);
            FormControlExtension.SetFormControlsStyle(this, "", L,
                "Warehouse", "Stocks");
            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];

            ItemForItemCode.Text = L["Warehouse::Stocks:ItemCode"];
            ItemForSafetyStock.Text = L["Warehouse::Stocks:SafetyStock"];
            ItemForItemTypeDesc.Text = L["Warehouse::Stocks:ItemTypeDesc"];
            ItemForItemName.Text = L["Warehouse::Stocks:ItemName"];

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Save button handler: EndEdit first pushes any pending editor values into the model, so
        /// validation sees what the user typed.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.bindingSource_Stock.EndEdit();
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                // Setting DialogResult closes a modal dialog; on failed validation the form stays
                // open.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// async void event handler, so the service calls complete after the form has started
        /// showing.
        /// </summary>
        private async void StockDialog_Load(object sender, EventArgs e)
        {
            #region 

            // A null condition is passed to fetch the materials; the DTOs are then mapped to view
            // models for the popup grid.
            var rawmaterials = await _baseMaterielAppService.GetBaseMaterielsForConditionItemCodeAsyn(null);
            var baseMaterielVMs = _objectMapper.Map<List<BaseMaterielDto>, List<BaseMaterielViewModel>>(rawmaterials);

            if (!this._IsEdit)
            {
                var stockDtos = await _stockAppService.GetStocksForconditionAsync(new GetStockInput());
                // Keeps only materials whose Code matches no existing stock ItemCode; e.g.
                // materials A, B, C with stock for B leave A and C. Each material scans the whole
                // stock list.
                baseMaterielVMs = baseMaterielVMs.Where(d => !stockDtos.Any(v => v.ItemCode == d.Code)).ToList();
            }
            foreach (var item in this.ItemCodeSearchLookUpEdit.Properties.View.Columns.ToList())
            {
                // Captions come from the column field name, e.g. the Code column gets key
                // "Warehouse::BaseMateriel:Code".
                item.Caption = L["Warehouse::BaseMateriel:" + item.FieldName];
            }
            this.ItemCodeSearchLookUpEdit.Properties.DataSource = baseMaterielVMs;
            // Both display and value use Code so the bound ItemCode string maps directly to a
            // popup row.
            this.ItemCodeSearchLookUpEdit.Properties.DisplayMember = "Code";
            this.ItemCodeSearchLookUpEdit.Properties.ValueMember = "Code";
            if (this._IsEdit)
            {
                var storkModel = this.bindingSource_Stock.DataSource as StockViewModel;
                // If no loaded material has the edited ItemCode, FirstOrDefault yields null and
                // FindRow receives null.
                var rawMaterialModel = baseMaterielVMs.FirstOrDefault(d => d.Code == storkModel.ItemCode);
                var rowIndex = ItemCodeSearchLookUpEdit.Properties.View.FindRow(rawMaterialModel);
                ItemCodeSearchLookUpEdit.Properties.View.SelectRow(rowIndex);
                ItemCodeSearchLookUpEdit.Refresh();
            }
            #endregion

            #region 仓库

            // Fetches storehouses filtered to the RawWHInventory storage type.
            var rawWharehouseList = await _storehouseAppService.GetStorehouseForConditionAsync(new GetStorehouseForConditionInput
            {
                storageType = StorageType.RawWHInventory
            });
            if (this._IsEdit)
            {
                var storeHouseModel1 = this.bindingSource_Stock.DataSource as StockViewModel;
                var storeHouseModel2 = rawWharehouseList.FirstOrDefault(d => d.Code == storeHouseModel1.WHCode);
            }
            #endregion

        }

        private async void WHCodeSearchLookUpEdit_Properties_QueryCloseUp(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container, which owns bindingSource_Stock, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-column layout with a spacer between columns; the Price item is hidden.
        /// SafetyStock and WarningInventory use N0 numeric masks, while Length, Width and Thk use G
        /// numeric masks and accept null.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ItemCodeSearchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SafetyStockTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WidthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ThkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SpecificationsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PriceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WarningInventoryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemTypeDescTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForThk = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWarningInventory = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForItemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForItemTypeDesc = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSpecifications = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSafetyStock = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource_Stock = new System.Windows.Forms.BindingSource(this.components);
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCodeSearchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SafetyStockTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecificationsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningInventoryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTypeDescTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForThk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWarningInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemTypeDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSpecifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSafetyStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Stock)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ItemCodeSearchLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.SafetyStockTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LengthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WidthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ThkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SpecificationsTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PriceTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WarningInventoryTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ItemNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ItemTypeDescTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_Stock;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPrice});
            this.dataLayoutControl1.Location = new System.Drawing.Point(16, 9);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1000, 169, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(705, 315);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ItemCodeSearchLookUpEdit
            // 
            this.ItemCodeSearchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Stock, "ItemCode", true));
            this.ItemCodeSearchLookUpEdit.Location = new System.Drawing.Point(14, 29);
            this.ItemCodeSearchLookUpEdit.Name = "ItemCodeSearchLookUpEdit";
            this.ItemCodeSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ItemCodeSearchLookUpEdit.Properties.NullText = "";
            this.ItemCodeSearchLookUpEdit.Properties.PopupView = this.searchLookUpEdit1View;
            this.ItemCodeSearchLookUpEdit.Size = new System.Drawing.Size(312, 20);
            this.ItemCodeSearchLookUpEdit.StyleController = this.dataLayoutControl1;
            this.ItemCodeSearchLookUpEdit.TabIndex = 4;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.ReadOnly = true;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // SafetyStockTextEdit
            // 
            this.SafetyStockTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Stock, "SafetyStock", true));
            this.SafetyStockTextEdit.Location = new System.Drawing.Point(14, 193);
            this.SafetyStockTextEdit.Name = "SafetyStockTextEdit";
            this.SafetyStockTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SafetyStockTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SafetyStockTextEdit.Properties.Mask.EditMask = "N0";
            this.SafetyStockTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SafetyStockTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SafetyStockTextEdit.Size = new System.Drawing.Size(312, 20);
            this.SafetyStockTextEdit.StyleController = this.dataLayoutControl1;
            this.SafetyStockTextEdit.TabIndex = 7;
            // 
            // LengthTextEdit
            // 
            this.LengthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Stock, "Length", true));
            this.LengthTextEdit.Location = new System.Drawing.Point(12, 111);
            this.LengthTextEdit.Name = "LengthTextEdit";
            this.LengthTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.LengthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.LengthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LengthTextEdit.Properties.Mask.EditMask = "G";
            this.LengthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LengthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.LengthTextEdit.Size = new System.Drawing.Size(314, 20);
            this.LengthTextEdit.StyleController = this.dataLayoutControl1;
            this.LengthTextEdit.TabIndex = 12;
            // 
            // WidthTextEdit
            // 
            this.WidthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Stock, "Width", true));
            this.WidthTextEdit.Location = new System.Drawing.Point(384, 111);
            this.WidthTextEdit.Name = "WidthTextEdit";
            this.WidthTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.WidthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.WidthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WidthTextEdit.Properties.Mask.EditMask = "G";
            this.WidthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.WidthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.WidthTextEdit.Size = new System.Drawing.Size(309, 20);
            this.WidthTextEdit.StyleController = this.dataLayoutControl1;
            this.WidthTextEdit.TabIndex = 13;
            // 
            // ThkTextEdit
            // 
            this.ThkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Stock, "Thk", true));
            this.ThkTextEdit.Location = new System.Drawing.Point(12, 152);
            this.ThkTextEdit.Name = "ThkTextEdit";
            this.ThkTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ThkTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ThkTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ThkTextEdit.Properties.Mask.EditMask = "G";
            this.ThkTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ThkTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ThkTextEdit.Size = new System.Drawing.Size(314, 20);
            this.ThkTextEdit.StyleController = this.dataLayoutControl1;
            this.ThkTextEdit.TabIndex = 14;
            // 
            // SpecificationsTextEdit
            // 
            this.SpecificationsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Stock, "Specifications", true));
            this.SpecificationsTextEdit.Location = new System.Drawing.Point(384, 70);
            this.SpecificationsTextEdit.Name = "SpecificationsTextEdit";
            this.SpecificationsTextEdit.Size = new System.Drawing.Size(309, 20);
            this.SpecificationsTextEdit.StyleController = this.dataLayoutControl1;
            this.SpecificationsTextEdit.TabIndex = 15;
            // 
            // PriceTextEdit
            // 
            this.PriceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Stock, "Price", true));
            this.PriceTextEdit.Location = new System.Drawing.Point(384, 234);
            this.PriceTextEdit.Name = "PriceTextEdit";
            this.PriceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PriceTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PriceTextEdit.Properties.Mask.EditMask = "G";
            this.PriceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.PriceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.PriceTextEdit.Size = new System.Drawing.Size(309, 20);
            this.PriceTextEdit.StyleController = this.dataLayoutControl1;
            this.PriceTextEdit.TabIndex = 17;
            // 
            // WarningInventoryTextEdit
            // 
            this.WarningInventoryTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Stock, "WarningInventory", true));
            this.WarningInventoryTextEdit.Location = new System.Drawing.Point(384, 152);
            this.WarningInventoryTextEdit.Name = "WarningInventoryTextEdit";
            this.WarningInventoryTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.WarningInventoryTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WarningInventoryTextEdit.Properties.Mask.EditMask = "N0";
            this.WarningInventoryTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.WarningInventoryTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.WarningInventoryTextEdit.Size = new System.Drawing.Size(309, 20);
            this.WarningInventoryTextEdit.StyleController = this.dataLayoutControl1;
            this.WarningInventoryTextEdit.TabIndex = 18;
            // 
            // ItemNameTextEdit
            // 
            this.ItemNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Stock, "ItemName", true));
            this.ItemNameTextEdit.Location = new System.Drawing.Point(384, 29);
            this.ItemNameTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ItemNameTextEdit.Name = "ItemNameTextEdit";
            this.ItemNameTextEdit.Size = new System.Drawing.Size(309, 20);
            this.ItemNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ItemNameTextEdit.TabIndex = 21;
            // 
            // ItemTypeDescTextEdit
            // 
            this.ItemTypeDescTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Stock, "ItemTypeDesc", true));
            this.ItemTypeDescTextEdit.Location = new System.Drawing.Point(12, 70);
            this.ItemTypeDescTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ItemTypeDescTextEdit.Name = "ItemTypeDescTextEdit";
            this.ItemTypeDescTextEdit.Size = new System.Drawing.Size(314, 20);
            this.ItemTypeDescTextEdit.StyleController = this.dataLayoutControl1;
            this.ItemTypeDescTextEdit.TabIndex = 22;
            // 
            // ItemForPrice
            // 
            this.ItemForPrice.Control = this.PriceTextEdit;
            this.ItemForPrice.Location = new System.Drawing.Point(372, 205);
            this.ItemForPrice.Name = "ItemForPrice";
            this.ItemForPrice.Size = new System.Drawing.Size(313, 90);
            this.ItemForPrice.Text = "Price";
            this.ItemForPrice.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPrice.TextSize = new System.Drawing.Size(102, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(705, 315);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForLength,
            this.ItemForThk,
            this.ItemForWarningInventory,
            this.ItemForWidth,
            this.ItemForItemCode,
            this.ItemForItemName,
            this.ItemForItemTypeDesc,
            this.ItemForSpecifications,
            this.ItemForSafetyStock,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(685, 295);
            // 
            // ItemForLength
            // 
            this.ItemForLength.Control = this.LengthTextEdit;
            this.ItemForLength.Location = new System.Drawing.Point(0, 82);
            this.ItemForLength.Name = "ItemForLength";
            this.ItemForLength.Size = new System.Drawing.Size(318, 41);
            this.ItemForLength.Text = "Length";
            this.ItemForLength.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForLength.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemForThk
            // 
            this.ItemForThk.Control = this.ThkTextEdit;
            this.ItemForThk.Location = new System.Drawing.Point(0, 123);
            this.ItemForThk.Name = "ItemForThk";
            this.ItemForThk.Size = new System.Drawing.Size(318, 41);
            this.ItemForThk.Text = "Thk";
            this.ItemForThk.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForThk.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemForWarningInventory
            // 
            this.ItemForWarningInventory.Control = this.WarningInventoryTextEdit;
            this.ItemForWarningInventory.Location = new System.Drawing.Point(372, 123);
            this.ItemForWarningInventory.Name = "ItemForWarningInventory";
            this.ItemForWarningInventory.Size = new System.Drawing.Size(313, 172);
            this.ItemForWarningInventory.Text = "Warning Inventory";
            this.ItemForWarningInventory.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWarningInventory.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemForWidth
            // 
            this.ItemForWidth.Control = this.WidthTextEdit;
            this.ItemForWidth.Location = new System.Drawing.Point(372, 82);
            this.ItemForWidth.Name = "ItemForWidth";
            this.ItemForWidth.Size = new System.Drawing.Size(313, 41);
            this.ItemForWidth.Text = "Width";
            this.ItemForWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWidth.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemForItemCode
            // 
            this.ItemForItemCode.Control = this.ItemCodeSearchLookUpEdit;
            this.ItemForItemCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForItemCode.Name = "ItemForItemCode";
            this.ItemForItemCode.Size = new System.Drawing.Size(318, 41);
            this.ItemForItemCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.ItemForItemCode.Text = "Item Code";
            this.ItemForItemCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForItemCode.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemForItemName
            // 
            this.ItemForItemName.Control = this.ItemNameTextEdit;
            this.ItemForItemName.Location = new System.Drawing.Point(372, 0);
            this.ItemForItemName.Name = "ItemForItemName";
            this.ItemForItemName.Size = new System.Drawing.Size(313, 41);
            this.ItemForItemName.Text = "Item Name";
            this.ItemForItemName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForItemName.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemForItemTypeDesc
            // 
            this.ItemForItemTypeDesc.Control = this.ItemTypeDescTextEdit;
            this.ItemForItemTypeDesc.Location = new System.Drawing.Point(0, 41);
            this.ItemForItemTypeDesc.Name = "ItemForItemTypeDesc";
            this.ItemForItemTypeDesc.Size = new System.Drawing.Size(318, 41);
            this.ItemForItemTypeDesc.Text = "Item Type Desc";
            this.ItemForItemTypeDesc.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForItemTypeDesc.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemForSpecifications
            // 
            this.ItemForSpecifications.Control = this.SpecificationsTextEdit;
            this.ItemForSpecifications.Location = new System.Drawing.Point(372, 41);
            this.ItemForSpecifications.Name = "ItemForSpecifications";
            this.ItemForSpecifications.Size = new System.Drawing.Size(313, 41);
            this.ItemForSpecifications.Text = "Specifications";
            this.ItemForSpecifications.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSpecifications.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemForSafetyStock
            // 
            this.ItemForSafetyStock.Control = this.SafetyStockTextEdit;
            this.ItemForSafetyStock.Location = new System.Drawing.Point(0, 164);
            this.ItemForSafetyStock.Name = "ItemForSafetyStock";
            this.ItemForSafetyStock.Size = new System.Drawing.Size(318, 131);
            this.ItemForSafetyStock.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.ItemForSafetyStock.Text = "Safety Stock";
            this.ItemForSafetyStock.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSafetyStock.TextSize = new System.Drawing.Size(102, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(318, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(54, 295);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(622, 330);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(87, 22);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(509, 330);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(85, 22);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // bindingSource_Stock
            // 
            this.bindingSource_Stock.DataSource = typeof(Fentavan.iShare.Client.Forms.Warehouse.Stock.ViewModels.StockViewModel);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Code";
            this.gridColumn1.FieldName = "Code";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 66;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Name";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 66;
            // 
            // StockDialogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 374);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.simpleButton2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockDialogs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.StockDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ItemCodeSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SafetyStockTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecificationsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningInventoryTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTypeDescTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForThk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWarningInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemTypeDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSpecifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSafetyStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Stock)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
