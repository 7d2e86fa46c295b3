namespace Fentavan.iShare.Client.Forms.Warehouse.RawMaterial
{
    partial class AddBaseMaterielSupplierDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.PriceSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.bindingSource_SupplierQuotation = new System.Windows.Forms.BindingSource(this.components);
            this.SupplierCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SupplierNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TaxRateSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.TaxRatePriceSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.PurchaseProportionSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.OrderCycleSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.SettlementCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.FuturePricesTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PurchaseCycleCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.SupplierMaterialCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SupplierMaterialNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RemarkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PriceModelImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSupplierCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTaxRatePrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTaxRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPurchaseProportion = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderCycle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemMinOrderQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForItemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSettlementCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFuturePrices = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPurchaseCycleCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierMaterialCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierMaterialName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPriceModel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemMasterSupplier = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PriceSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_SupplierQuotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxRateSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxRatePriceSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseProportionSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderCycleSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettlementCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuturePricesTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseCycleCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierMaterialCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierMaterialNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceModelImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTaxRatePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPurchaseProportion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMinOrderQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSettlementCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFuturePrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPurchaseCycleCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierMaterialCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierMaterialName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPriceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMasterSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dataLayoutControl1.Controls.Add(this.PriceSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ItemCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TaxRateSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.TaxRatePriceSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.PurchaseProportionSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderCycleSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.checkEdit1);
            this.dataLayoutControl1.Controls.Add(this.spinEdit1);
            this.dataLayoutControl1.Controls.Add(this.SettlementCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.FuturePricesTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PurchaseCycleCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierMaterialCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierMaterialNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RemarkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PriceModelImageComboBoxEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_SupplierQuotation;
            this.dataLayoutControl1.Location = new System.Drawing.Point(516, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(947, 226, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(431, 473);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // PriceSpinEdit
            // 
            this.PriceSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "Price", true));
            this.PriceSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PriceSpinEdit.Location = new System.Drawing.Point(216, 93);
            this.PriceSpinEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.PriceSpinEdit.Name = "PriceSpinEdit";
            this.PriceSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PriceSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PriceSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PriceSpinEdit.Properties.EditFormat.FormatString = "0.0000";
            this.PriceSpinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PriceSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.PriceSpinEdit.Properties.Mask.EditMask = "n4";
            this.PriceSpinEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.PriceSpinEdit.Size = new System.Drawing.Size(201, 20);
            this.PriceSpinEdit.StyleController = this.dataLayoutControl1;
            this.PriceSpinEdit.TabIndex = 13;
            this.PriceSpinEdit.EditValueChanged += new System.EventHandler(this.PriceSpinEdit_EditValueChanged);
            // 
            // bindingSource_SupplierQuotation
            // 
            this.bindingSource_SupplierQuotation.DataSource = typeof(Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation.ViewModels.SupplierQuotationViewModel);
            // 
            // SupplierCodeTextEdit
            // 
            this.SupplierCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "SupplierCode", true));
            this.SupplierCodeTextEdit.Location = new System.Drawing.Point(14, 52);
            this.SupplierCodeTextEdit.Name = "SupplierCodeTextEdit";
            this.SupplierCodeTextEdit.Properties.ReadOnly = true;
            this.SupplierCodeTextEdit.Size = new System.Drawing.Size(188, 20);
            this.SupplierCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierCodeTextEdit.TabIndex = 5;
            // 
            // SupplierNameTextEdit
            // 
            this.SupplierNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "SupplierName", true));
            this.SupplierNameTextEdit.Location = new System.Drawing.Point(216, 52);
            this.SupplierNameTextEdit.Name = "SupplierNameTextEdit";
            this.SupplierNameTextEdit.Properties.ReadOnly = true;
            this.SupplierNameTextEdit.Size = new System.Drawing.Size(201, 20);
            this.SupplierNameTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierNameTextEdit.TabIndex = 6;
            // 
            // ItemCodeTextEdit
            // 
            this.ItemCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "ItemCode", true));
            this.ItemCodeTextEdit.Location = new System.Drawing.Point(14, 93);
            this.ItemCodeTextEdit.Name = "ItemCodeTextEdit";
            this.ItemCodeTextEdit.Properties.ReadOnly = true;
            this.ItemCodeTextEdit.Size = new System.Drawing.Size(188, 20);
            this.ItemCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.ItemCodeTextEdit.TabIndex = 7;
            // 
            // TaxRateSpinEdit
            // 
            this.TaxRateSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "TaxRate", true));
            this.TaxRateSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TaxRateSpinEdit.Location = new System.Drawing.Point(14, 134);
            this.TaxRateSpinEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TaxRateSpinEdit.Name = "TaxRateSpinEdit";
            this.TaxRateSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TaxRateSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TaxRateSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TaxRateSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.TaxRateSpinEdit.Properties.Mask.EditMask = "[0-9]*";
            this.TaxRateSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TaxRateSpinEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TaxRateSpinEdit.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TaxRateSpinEdit.Size = new System.Drawing.Size(188, 20);
            this.TaxRateSpinEdit.StyleController = this.dataLayoutControl1;
            this.TaxRateSpinEdit.TabIndex = 14;
            this.TaxRateSpinEdit.EditValueChanged += new System.EventHandler(this.TaxRateSpinEdit_EditValueChanged);
            // 
            // TaxRatePriceSpinEdit
            // 
            this.TaxRatePriceSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "TaxRatePrice", true));
            this.TaxRatePriceSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TaxRatePriceSpinEdit.Location = new System.Drawing.Point(216, 134);
            this.TaxRatePriceSpinEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TaxRatePriceSpinEdit.Name = "TaxRatePriceSpinEdit";
            this.TaxRatePriceSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TaxRatePriceSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TaxRatePriceSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TaxRatePriceSpinEdit.Properties.EditFormat.FormatString = "0.0000";
            this.TaxRatePriceSpinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TaxRatePriceSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.TaxRatePriceSpinEdit.Properties.Mask.EditMask = "n4";
            this.TaxRatePriceSpinEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TaxRatePriceSpinEdit.Properties.ReadOnly = true;
            this.TaxRatePriceSpinEdit.Size = new System.Drawing.Size(201, 20);
            this.TaxRatePriceSpinEdit.StyleController = this.dataLayoutControl1;
            this.TaxRatePriceSpinEdit.TabIndex = 15;
            // 
            // PurchaseProportionSpinEdit
            // 
            this.PurchaseProportionSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "PurchaseProportion", true));
            this.PurchaseProportionSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PurchaseProportionSpinEdit.Location = new System.Drawing.Point(14, 216);
            this.PurchaseProportionSpinEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.PurchaseProportionSpinEdit.Name = "PurchaseProportionSpinEdit";
            this.PurchaseProportionSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PurchaseProportionSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PurchaseProportionSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PurchaseProportionSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.PurchaseProportionSpinEdit.Properties.Mask.EditMask = "G";
            this.PurchaseProportionSpinEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.PurchaseProportionSpinEdit.Size = new System.Drawing.Size(188, 20);
            this.PurchaseProportionSpinEdit.StyleController = this.dataLayoutControl1;
            this.PurchaseProportionSpinEdit.TabIndex = 16;
            // 
            // OrderCycleSpinEdit
            // 
            this.OrderCycleSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "OrderCycle", true));
            this.OrderCycleSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OrderCycleSpinEdit.Location = new System.Drawing.Point(14, 175);
            this.OrderCycleSpinEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.OrderCycleSpinEdit.Name = "OrderCycleSpinEdit";
            this.OrderCycleSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OrderCycleSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OrderCycleSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OrderCycleSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.OrderCycleSpinEdit.Properties.Mask.EditMask = "N0";
            this.OrderCycleSpinEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OrderCycleSpinEdit.Size = new System.Drawing.Size(188, 20);
            this.OrderCycleSpinEdit.StyleController = this.dataLayoutControl1;
            this.OrderCycleSpinEdit.TabIndex = 17;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "IsMasterSupplier", true));
            this.checkEdit1.Location = new System.Drawing.Point(140, 407);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(277, 18);
            this.checkEdit1.StyleController = this.dataLayoutControl1;
            this.checkEdit1.TabIndex = 18;
            // 
            // spinEdit1
            // 
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "MinOrderQuantity", true));
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(216, 175);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit1.Size = new System.Drawing.Size(201, 20);
            this.spinEdit1.StyleController = this.dataLayoutControl1;
            this.spinEdit1.TabIndex = 19;
            // 
            // SettlementCodeLookUpEdit
            // 
            this.SettlementCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "SettlementCode", true));
            this.SettlementCodeLookUpEdit.Location = new System.Drawing.Point(216, 216);
            this.SettlementCodeLookUpEdit.Name = "SettlementCodeLookUpEdit";
            this.SettlementCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SettlementCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name2")});
            this.SettlementCodeLookUpEdit.Properties.NullText = "";
            this.SettlementCodeLookUpEdit.Properties.ShowHeader = false;
            this.SettlementCodeLookUpEdit.Size = new System.Drawing.Size(201, 20);
            this.SettlementCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.SettlementCodeLookUpEdit.TabIndex = 21;
            // 
            // FuturePricesTextEdit
            // 
            this.FuturePricesTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "FuturePrices", true));
            this.FuturePricesTextEdit.Location = new System.Drawing.Point(216, 257);
            this.FuturePricesTextEdit.Name = "FuturePricesTextEdit";
            this.FuturePricesTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.FuturePricesTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FuturePricesTextEdit.Properties.Mask.EditMask = "G";
            this.FuturePricesTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.FuturePricesTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.FuturePricesTextEdit.Size = new System.Drawing.Size(201, 20);
            this.FuturePricesTextEdit.StyleController = this.dataLayoutControl1;
            this.FuturePricesTextEdit.TabIndex = 22;
            // 
            // PurchaseCycleCodeLookUpEdit
            // 
            this.PurchaseCycleCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "PurchaseCycleCode", true));
            this.PurchaseCycleCodeLookUpEdit.Location = new System.Drawing.Point(14, 257);
            this.PurchaseCycleCodeLookUpEdit.Name = "PurchaseCycleCodeLookUpEdit";
            this.PurchaseCycleCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PurchaseCycleCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OrderType", "Name1"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cycles", "Name2")});
            this.PurchaseCycleCodeLookUpEdit.Properties.NullText = "";
            this.PurchaseCycleCodeLookUpEdit.Size = new System.Drawing.Size(188, 20);
            this.PurchaseCycleCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.PurchaseCycleCodeLookUpEdit.TabIndex = 23;
            // 
            // SupplierMaterialCodeTextEdit
            // 
            this.SupplierMaterialCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "SupplierMaterialCode", true));
            this.SupplierMaterialCodeTextEdit.Location = new System.Drawing.Point(14, 298);
            this.SupplierMaterialCodeTextEdit.Name = "SupplierMaterialCodeTextEdit";
            this.SupplierMaterialCodeTextEdit.Size = new System.Drawing.Size(188, 20);
            this.SupplierMaterialCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierMaterialCodeTextEdit.TabIndex = 24;
            // 
            // SupplierMaterialNameTextEdit
            // 
            this.SupplierMaterialNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "SupplierMaterialName", true));
            this.SupplierMaterialNameTextEdit.Location = new System.Drawing.Point(216, 298);
            this.SupplierMaterialNameTextEdit.Name = "SupplierMaterialNameTextEdit";
            this.SupplierMaterialNameTextEdit.Size = new System.Drawing.Size(201, 20);
            this.SupplierMaterialNameTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierMaterialNameTextEdit.TabIndex = 25;
            // 
            // RemarkTextEdit
            // 
            this.RemarkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "Remark", true));
            this.RemarkTextEdit.Location = new System.Drawing.Point(14, 380);
            this.RemarkTextEdit.Name = "RemarkTextEdit";
            this.RemarkTextEdit.Size = new System.Drawing.Size(403, 20);
            this.RemarkTextEdit.StyleController = this.dataLayoutControl1;
            this.RemarkTextEdit.TabIndex = 25;
            // 
            // PriceModelImageComboBoxEdit
            // 
            this.PriceModelImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SupplierQuotation, "PriceModel", true));
            this.PriceModelImageComboBoxEdit.Location = new System.Drawing.Point(14, 339);
            this.PriceModelImageComboBoxEdit.Name = "PriceModelImageComboBoxEdit";
            this.PriceModelImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PriceModelImageComboBoxEdit.Properties.PopupSizeable = true;
            this.PriceModelImageComboBoxEdit.Size = new System.Drawing.Size(188, 20);
            this.PriceModelImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.PriceModelImageComboBoxEdit.TabIndex = 21;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(431, 473);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSupplierCode,
            this.ItemForSupplierName,
            this.ItemForTaxRatePrice,
            this.ItemForPrice,
            this.ItemForTaxRate,
            this.ItemForPurchaseProportion,
            this.ItemForOrderCycle,
            this.ItemMinOrderQuantity,
            this.ItemForItemCode,
            this.ItemForSettlementCode,
            this.ItemForFuturePrices,
            this.ItemForPurchaseCycleCode,
            this.ItemForSupplierMaterialCode,
            this.ItemForSupplierMaterialName,
            this.ItemForPriceModel,
            this.emptySpaceItem1,
            this.ItemForRemark,
            this.ItemMasterSupplier});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(431, 439);
            // 
            // ItemForSupplierCode
            // 
            this.ItemForSupplierCode.Control = this.SupplierCodeTextEdit;
            this.ItemForSupplierCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForSupplierCode.Name = "ItemForSupplierCode";
            this.ItemForSupplierCode.Size = new System.Drawing.Size(192, 41);
            this.ItemForSupplierCode.Text = "Supplier Code";
            this.ItemForSupplierCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSupplierCode.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForSupplierName
            // 
            this.ItemForSupplierName.Control = this.SupplierNameTextEdit;
            this.ItemForSupplierName.Location = new System.Drawing.Point(202, 0);
            this.ItemForSupplierName.Name = "ItemForSupplierName";
            this.ItemForSupplierName.Size = new System.Drawing.Size(205, 41);
            this.ItemForSupplierName.Text = "Supplier Name";
            this.ItemForSupplierName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSupplierName.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForTaxRatePrice
            // 
            this.ItemForTaxRatePrice.Control = this.TaxRatePriceSpinEdit;
            this.ItemForTaxRatePrice.Location = new System.Drawing.Point(202, 82);
            this.ItemForTaxRatePrice.Name = "ItemForTaxRatePrice";
            this.ItemForTaxRatePrice.Size = new System.Drawing.Size(205, 41);
            this.ItemForTaxRatePrice.Text = "Tax Rate Price";
            this.ItemForTaxRatePrice.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTaxRatePrice.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForPrice
            // 
            this.ItemForPrice.Control = this.PriceSpinEdit;
            this.ItemForPrice.Location = new System.Drawing.Point(202, 41);
            this.ItemForPrice.Name = "ItemForPrice";
            this.ItemForPrice.Size = new System.Drawing.Size(205, 41);
            this.ItemForPrice.Text = "Price";
            this.ItemForPrice.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPrice.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForTaxRate
            // 
            this.ItemForTaxRate.Control = this.TaxRateSpinEdit;
            this.ItemForTaxRate.Location = new System.Drawing.Point(0, 82);
            this.ItemForTaxRate.Name = "ItemForTaxRate";
            this.ItemForTaxRate.Size = new System.Drawing.Size(192, 41);
            this.ItemForTaxRate.Text = "Tax Rate";
            this.ItemForTaxRate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTaxRate.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForPurchaseProportion
            // 
            this.ItemForPurchaseProportion.Control = this.PurchaseProportionSpinEdit;
            this.ItemForPurchaseProportion.Location = new System.Drawing.Point(0, 164);
            this.ItemForPurchaseProportion.Name = "ItemForPurchaseProportion";
            this.ItemForPurchaseProportion.Size = new System.Drawing.Size(192, 41);
            this.ItemForPurchaseProportion.Text = "Purchase Proportion";
            this.ItemForPurchaseProportion.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPurchaseProportion.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForOrderCycle
            // 
            this.ItemForOrderCycle.Control = this.OrderCycleSpinEdit;
            this.ItemForOrderCycle.Location = new System.Drawing.Point(0, 123);
            this.ItemForOrderCycle.Name = "ItemForOrderCycle";
            this.ItemForOrderCycle.Size = new System.Drawing.Size(192, 41);
            this.ItemForOrderCycle.Text = "Order Cycle";
            this.ItemForOrderCycle.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOrderCycle.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemMinOrderQuantity
            // 
            this.ItemMinOrderQuantity.Control = this.spinEdit1;
            this.ItemMinOrderQuantity.Location = new System.Drawing.Point(202, 123);
            this.ItemMinOrderQuantity.Name = "ItemMinOrderQuantity";
            this.ItemMinOrderQuantity.Size = new System.Drawing.Size(205, 41);
            this.ItemMinOrderQuantity.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemMinOrderQuantity.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForItemCode
            // 
            this.ItemForItemCode.Control = this.ItemCodeTextEdit;
            this.ItemForItemCode.Location = new System.Drawing.Point(0, 41);
            this.ItemForItemCode.Name = "ItemForItemCode";
            this.ItemForItemCode.Size = new System.Drawing.Size(192, 41);
            this.ItemForItemCode.Text = "Item Code";
            this.ItemForItemCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForItemCode.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForSettlementCode
            // 
            this.ItemForSettlementCode.Control = this.SettlementCodeLookUpEdit;
            this.ItemForSettlementCode.Location = new System.Drawing.Point(202, 164);
            this.ItemForSettlementCode.Name = "ItemForSettlementCode";
            this.ItemForSettlementCode.Size = new System.Drawing.Size(205, 41);
            this.ItemForSettlementCode.Text = "Settlement Code";
            this.ItemForSettlementCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSettlementCode.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForFuturePrices
            // 
            this.ItemForFuturePrices.Control = this.FuturePricesTextEdit;
            this.ItemForFuturePrices.Location = new System.Drawing.Point(202, 205);
            this.ItemForFuturePrices.Name = "ItemForFuturePrices";
            this.ItemForFuturePrices.Size = new System.Drawing.Size(205, 41);
            this.ItemForFuturePrices.Text = "Future Prices";
            this.ItemForFuturePrices.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFuturePrices.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForPurchaseCycleCode
            // 
            this.ItemForPurchaseCycleCode.Control = this.PurchaseCycleCodeLookUpEdit;
            this.ItemForPurchaseCycleCode.Location = new System.Drawing.Point(0, 205);
            this.ItemForPurchaseCycleCode.Name = "ItemForPurchaseCycleCode";
            this.ItemForPurchaseCycleCode.Size = new System.Drawing.Size(192, 41);
            this.ItemForPurchaseCycleCode.Text = "Purchase Cycle Code";
            this.ItemForPurchaseCycleCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPurchaseCycleCode.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForSupplierMaterialCode
            // 
            this.ItemForSupplierMaterialCode.Control = this.SupplierMaterialCodeTextEdit;
            this.ItemForSupplierMaterialCode.Location = new System.Drawing.Point(0, 246);
            this.ItemForSupplierMaterialCode.Name = "ItemForSupplierMaterialCode";
            this.ItemForSupplierMaterialCode.Size = new System.Drawing.Size(192, 41);
            this.ItemForSupplierMaterialCode.Text = "Supplier Material Code";
            this.ItemForSupplierMaterialCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSupplierMaterialCode.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForSupplierMaterialName
            // 
            this.ItemForSupplierMaterialName.Control = this.SupplierMaterialNameTextEdit;
            this.ItemForSupplierMaterialName.Location = new System.Drawing.Point(202, 246);
            this.ItemForSupplierMaterialName.Name = "ItemForSupplierMaterialName";
            this.ItemForSupplierMaterialName.Size = new System.Drawing.Size(205, 82);
            this.ItemForSupplierMaterialName.Text = "Supplier Material Name";
            this.ItemForSupplierMaterialName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSupplierMaterialName.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForPriceModel
            // 
            this.ItemForPriceModel.Control = this.PriceModelImageComboBoxEdit;
            this.ItemForPriceModel.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForPriceModel.CustomizationFormText = "PriceModel";
            this.ItemForPriceModel.Location = new System.Drawing.Point(0, 287);
            this.ItemForPriceModel.Name = "ItemForPriceModel";
            this.ItemForPriceModel.Size = new System.Drawing.Size(192, 41);
            this.ItemForPriceModel.Text = "PriceModel";
            this.ItemForPriceModel.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPriceModel.TextSize = new System.Drawing.Size(123, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(192, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 328);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForRemark
            // 
            this.ItemForRemark.Control = this.RemarkTextEdit;
            this.ItemForRemark.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForRemark.CustomizationFormText = "Remark";
            this.ItemForRemark.Location = new System.Drawing.Point(0, 328);
            this.ItemForRemark.Name = "ItemForRemark";
            this.ItemForRemark.Size = new System.Drawing.Size(407, 41);
            this.ItemForRemark.Text = "Remark";
            this.ItemForRemark.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRemark.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemMasterSupplier
            // 
            this.ItemMasterSupplier.Control = this.checkEdit1;
            this.ItemMasterSupplier.Location = new System.Drawing.Point(0, 369);
            this.ItemMasterSupplier.Name = "ItemMasterSupplier";
            this.ItemMasterSupplier.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.ItemMasterSupplier.Size = new System.Drawing.Size(407, 25);
            this.ItemMasterSupplier.TextSize = new System.Drawing.Size(123, 14);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 439);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(431, 34);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(769, 500);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "btn_Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(864, 500);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Location = new System.Drawing.Point(10, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(499, 473);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowGroupExpandAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView1_FocusedRowObjectChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "SupplierCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "SupplierName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 198;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "Contact";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "ContactTel";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 100;
            // 
            // AddBaseMaterielSupplierDialog
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 535);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddBaseMaterielSupplierDialog";
            this.Load += new System.EventHandler(this.AddBaseMaterielSupplierDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PriceSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_SupplierQuotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxRateSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxRatePriceSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseProportionSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderCycleSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettlementCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuturePricesTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseCycleCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierMaterialCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierMaterialNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceModelImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTaxRatePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPurchaseProportion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMinOrderQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSettlementCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFuturePrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPurchaseCycleCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierMaterialCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierMaterialName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPriceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMasterSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource_SupplierQuotation;
        private DevExpress.XtraEditors.TextEdit SupplierCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit SupplierNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ItemCodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPrice;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTaxRate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTaxRatePrice;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPurchaseProportion;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderCycle;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SpinEdit PriceSpinEdit;
        private DevExpress.XtraEditors.SpinEdit TaxRateSpinEdit;
        private DevExpress.XtraEditors.SpinEdit TaxRatePriceSpinEdit;
        private DevExpress.XtraEditors.SpinEdit PurchaseProportionSpinEdit;
        private DevExpress.XtraEditors.SpinEdit OrderCycleSpinEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem ItemMasterSupplier;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraLayout.LayoutControlItem ItemMinOrderQuantity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSettlementCode;
        private DevExpress.XtraEditors.LookUpEdit SettlementCodeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit FuturePricesTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFuturePrices;
        private DevExpress.XtraEditors.LookUpEdit PurchaseCycleCodeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPurchaseCycleCode;
        private DevExpress.XtraEditors.TextEdit SupplierMaterialCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit SupplierMaterialNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierMaterialCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierMaterialName;
        private DevExpress.XtraEditors.TextEdit RemarkTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRemark;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPriceModel;
        private DevExpress.XtraEditors.ImageComboBoxEdit PriceModelImageComboBoxEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
