namespace Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation
{
    partial class SupplierQuotationDialog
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
            this.SupplierNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource_supplierquotation = new System.Windows.Forms.BindingSource(this.components);
            this.ItemNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MinOrderQuantityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SettlementNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SettlementCodeSearchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SettlementType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SupplierCodeSearchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SupplierCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemCodeSearchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaxRatePriceTextEdit = new DevExpress.XtraEditors.SpinEdit();
            this.PriceTextEdit = new DevExpress.XtraEditors.SpinEdit();
            this.TaxRateTextEdit = new DevExpress.XtraEditors.SpinEdit();
            this.PurchaseProportionTextEdit = new DevExpress.XtraEditors.SpinEdit();
            this.OrderCycleTextEdit = new DevExpress.XtraEditors.SpinEdit();
            this.ItemForSupplierName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSettlementName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMinOrderQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTaxRatePrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderCycle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPurchaseProportion = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForItemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTaxRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSettlementCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.Id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeList2 = new DevExpress.XtraTreeList.TreeList();
            this.treeList3 = new DevExpress.XtraTreeList.TreeList();
            this.gridLookUpEdit1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.treeList4 = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_supplierquotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinOrderQuantityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettlementNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettlementCodeSearchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierCodeSearchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCodeSearchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxRatePriceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxRateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseProportionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderCycleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSettlementName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMinOrderQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTaxRatePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPurchaseProportion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSettlementCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList4)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.SupplierNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ItemNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MinOrderQuantityTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SettlementNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SettlementCodeSearchLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierCodeSearchLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.ItemCodeSearchLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.TaxRatePriceTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PriceTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TaxRateTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PurchaseProportionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderCycleTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_supplierquotation;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSupplierName,
            this.ItemForSettlementName,
            this.ItemForItemName,
            this.ItemForMinOrderQuantity});
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 27);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(830, 250, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(485, 236);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // SupplierNameTextEdit
            // 
            this.SupplierNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_supplierquotation, "SupplierName", true));
            this.SupplierNameTextEdit.Location = new System.Drawing.Point(125, 40);
            this.SupplierNameTextEdit.Name = "SupplierNameTextEdit";
            this.SupplierNameTextEdit.Properties.ReadOnly = true;
            this.SupplierNameTextEdit.Size = new System.Drawing.Size(821, 20);
            this.SupplierNameTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierNameTextEdit.TabIndex = 5;
            // 
            // bindingSource_supplierquotation
            // 
            this.bindingSource_supplierquotation.DataSource = typeof(Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation.ViewModels.SupplierQuotationViewModel);
            // 
            // ItemNameTextEdit
            // 
            this.ItemNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_supplierquotation, "ItemName", true));
            this.ItemNameTextEdit.Location = new System.Drawing.Point(125, 112);
            this.ItemNameTextEdit.Name = "ItemNameTextEdit";
            this.ItemNameTextEdit.Properties.ReadOnly = true;
            this.ItemNameTextEdit.Size = new System.Drawing.Size(821, 20);
            this.ItemNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ItemNameTextEdit.TabIndex = 7;
            // 
            // MinOrderQuantityTextEdit
            // 
            this.MinOrderQuantityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_supplierquotation, "MinOrderQuantity", true));
            this.MinOrderQuantityTextEdit.Location = new System.Drawing.Point(244, 152);
            this.MinOrderQuantityTextEdit.Name = "MinOrderQuantityTextEdit";
            this.MinOrderQuantityTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MinOrderQuantityTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MinOrderQuantityTextEdit.Properties.Mask.EditMask = "N0";
            this.MinOrderQuantityTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MinOrderQuantityTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MinOrderQuantityTextEdit.Size = new System.Drawing.Size(229, 20);
            this.MinOrderQuantityTextEdit.StyleController = this.dataLayoutControl1;
            this.MinOrderQuantityTextEdit.TabIndex = 13;
            // 
            // SettlementNameTextEdit
            // 
            this.SettlementNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_supplierquotation, "SettlementName", true));
            this.SettlementNameTextEdit.Location = new System.Drawing.Point(125, 256);
            this.SettlementNameTextEdit.Name = "SettlementNameTextEdit";
            this.SettlementNameTextEdit.Properties.ReadOnly = true;
            this.SettlementNameTextEdit.Size = new System.Drawing.Size(821, 20);
            this.SettlementNameTextEdit.StyleController = this.dataLayoutControl1;
            this.SettlementNameTextEdit.TabIndex = 14;
            // 
            // SettlementCodeSearchLookUpEdit
            // 
            this.SettlementCodeSearchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_supplierquotation, "SettlementCode", true));
            this.SettlementCodeSearchLookUpEdit.Location = new System.Drawing.Point(249, 152);
            this.SettlementCodeSearchLookUpEdit.Name = "SettlementCodeSearchLookUpEdit";
            this.SettlementCodeSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SettlementCodeSearchLookUpEdit.Properties.NullText = "";
            this.SettlementCodeSearchLookUpEdit.Properties.PopupView = this.searchLookUpEdit1View;
            this.SettlementCodeSearchLookUpEdit.Size = new System.Drawing.Size(224, 20);
            this.SettlementCodeSearchLookUpEdit.StyleController = this.dataLayoutControl1;
            this.SettlementCodeSearchLookUpEdit.TabIndex = 17;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Code,
            this.Name,
            this.SettlementType});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // Code
            // 
            this.Code.Caption = "Code";
            this.Code.FieldName = "Code";
            this.Code.Name = "Code";
            this.Code.Visible = true;
            this.Code.VisibleIndex = 0;
            // 
            // Name
            // 
            this.Name.Caption = "Name";
            this.Name.FieldName = "Name";
            this.Name.Name = "Name";
            this.Name.Visible = true;
            this.Name.VisibleIndex = 1;
            // 
            // SettlementType
            // 
            this.SettlementType.Caption = "SettlementType";
            this.SettlementType.FieldName = "SettlementType";
            this.SettlementType.Name = "SettlementType";
            this.SettlementType.Visible = true;
            this.SettlementType.VisibleIndex = 2;
            // 
            // SupplierCodeSearchLookUpEdit
            // 
            this.SupplierCodeSearchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_supplierquotation, "SupplierCode", true));
            this.SupplierCodeSearchLookUpEdit.Location = new System.Drawing.Point(249, 29);
            this.SupplierCodeSearchLookUpEdit.Name = "SupplierCodeSearchLookUpEdit";
            this.SupplierCodeSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SupplierCodeSearchLookUpEdit.Properties.NullText = "";
            this.SupplierCodeSearchLookUpEdit.Properties.PopupView = this.gridView1;
            this.SupplierCodeSearchLookUpEdit.Size = new System.Drawing.Size(224, 20);
            this.SupplierCodeSearchLookUpEdit.StyleController = this.dataLayoutControl1;
            this.SupplierCodeSearchLookUpEdit.TabIndex = 18;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SupplierCode,
            this.SupplierName});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // SupplierCode
            // 
            this.SupplierCode.Caption = "SupplierCode";
            this.SupplierCode.FieldName = "SupplierCode";
            this.SupplierCode.Name = "SupplierCode";
            this.SupplierCode.Visible = true;
            this.SupplierCode.VisibleIndex = 0;
            // 
            // SupplierName
            // 
            this.SupplierName.Caption = "SupplierName";
            this.SupplierName.FieldName = "SupplierName";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.Visible = true;
            this.SupplierName.VisibleIndex = 1;
            // 
            // ItemCodeSearchLookUpEdit
            // 
            this.ItemCodeSearchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_supplierquotation, "ItemCode", true));
            this.ItemCodeSearchLookUpEdit.Location = new System.Drawing.Point(12, 29);
            this.ItemCodeSearchLookUpEdit.Name = "ItemCodeSearchLookUpEdit";
            this.ItemCodeSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ItemCodeSearchLookUpEdit.Properties.NullText = "";
            this.ItemCodeSearchLookUpEdit.Properties.PopupView = this.gridView2;
            this.ItemCodeSearchLookUpEdit.Size = new System.Drawing.Size(223, 20);
            this.ItemCodeSearchLookUpEdit.StyleController = this.dataLayoutControl1;
            this.ItemCodeSearchLookUpEdit.TabIndex = 23;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ItemCode,
            this.ItemName});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // ItemCode
            // 
            this.ItemCode.Caption = "ItemCode";
            this.ItemCode.FieldName = "Code";
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.Visible = true;
            this.ItemCode.VisibleIndex = 0;
            // 
            // ItemName
            // 
            this.ItemName.Caption = "ItemName";
            this.ItemName.FieldName = "Name";
            this.ItemName.Name = "ItemName";
            this.ItemName.Visible = true;
            this.ItemName.VisibleIndex = 1;
            // 
            // TaxRatePriceTextEdit
            // 
            this.TaxRatePriceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_supplierquotation, "TaxRatePrice", true));
            this.TaxRatePriceTextEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TaxRatePriceTextEdit.Location = new System.Drawing.Point(12, 111);
            this.TaxRatePriceTextEdit.Name = "TaxRatePriceTextEdit";
            this.TaxRatePriceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TaxRatePriceTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TaxRatePriceTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TaxRatePriceTextEdit.Properties.EditFormat.FormatString = "0.0000";
            this.TaxRatePriceTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TaxRatePriceTextEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.TaxRatePriceTextEdit.Properties.Mask.EditMask = "n4";
            this.TaxRatePriceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TaxRatePriceTextEdit.Properties.ReadOnly = true;
            this.TaxRatePriceTextEdit.Size = new System.Drawing.Size(223, 20);
            this.TaxRatePriceTextEdit.StyleController = this.dataLayoutControl1;
            this.TaxRatePriceTextEdit.TabIndex = 10;
            // 
            // PriceTextEdit
            // 
            this.PriceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_supplierquotation, "Price", true));
            this.PriceTextEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PriceTextEdit.Location = new System.Drawing.Point(12, 70);
            this.PriceTextEdit.Name = "PriceTextEdit";
            this.PriceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PriceTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PriceTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PriceTextEdit.Properties.EditFormat.FormatString = "0.0000";
            this.PriceTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PriceTextEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.PriceTextEdit.Properties.Mask.EditMask = "n4";
            this.PriceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.PriceTextEdit.Properties.EditValueChanged += new System.EventHandler(this.PriceTextEdit_Properties_EditValueChanged);
            this.PriceTextEdit.Size = new System.Drawing.Size(223, 20);
            this.PriceTextEdit.StyleController = this.dataLayoutControl1;
            this.PriceTextEdit.TabIndex = 8;
            // 
            // TaxRateTextEdit
            // 
            this.TaxRateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_supplierquotation, "TaxRate", true));
            this.TaxRateTextEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TaxRateTextEdit.Location = new System.Drawing.Point(249, 111);
            this.TaxRateTextEdit.Name = "TaxRateTextEdit";
            this.TaxRateTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TaxRateTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TaxRateTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TaxRateTextEdit.Properties.EditFormat.FormatString = "0.00";
            this.TaxRateTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TaxRateTextEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.TaxRateTextEdit.Properties.Mask.EditMask = "[0-9]*";
            this.TaxRateTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TaxRateTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TaxRateTextEdit.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TaxRateTextEdit.Properties.EditValueChanged += new System.EventHandler(this.TaxRateTextEdit_Properties_EditValueChanged);
            this.TaxRateTextEdit.Size = new System.Drawing.Size(224, 20);
            this.TaxRateTextEdit.StyleController = this.dataLayoutControl1;
            this.TaxRateTextEdit.TabIndex = 9;
            // 
            // PurchaseProportionTextEdit
            // 
            this.PurchaseProportionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_supplierquotation, "PurchaseProportion", true));
            this.PurchaseProportionTextEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PurchaseProportionTextEdit.Location = new System.Drawing.Point(249, 70);
            this.PurchaseProportionTextEdit.Name = "PurchaseProportionTextEdit";
            this.PurchaseProportionTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PurchaseProportionTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PurchaseProportionTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PurchaseProportionTextEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.PurchaseProportionTextEdit.Properties.Mask.EditMask = "G";
            this.PurchaseProportionTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.PurchaseProportionTextEdit.Size = new System.Drawing.Size(224, 20);
            this.PurchaseProportionTextEdit.StyleController = this.dataLayoutControl1;
            this.PurchaseProportionTextEdit.TabIndex = 11;
            // 
            // OrderCycleTextEdit
            // 
            this.OrderCycleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_supplierquotation, "OrderCycle", true));
            this.OrderCycleTextEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OrderCycleTextEdit.Location = new System.Drawing.Point(12, 152);
            this.OrderCycleTextEdit.Name = "OrderCycleTextEdit";
            this.OrderCycleTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OrderCycleTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OrderCycleTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OrderCycleTextEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.OrderCycleTextEdit.Properties.Mask.EditMask = "N0";
            this.OrderCycleTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OrderCycleTextEdit.Size = new System.Drawing.Size(223, 20);
            this.OrderCycleTextEdit.StyleController = this.dataLayoutControl1;
            this.OrderCycleTextEdit.TabIndex = 12;
            // 
            // ItemForSupplierName
            // 
            this.ItemForSupplierName.Control = this.SupplierNameTextEdit;
            this.ItemForSupplierName.Location = new System.Drawing.Point(0, 28);
            this.ItemForSupplierName.Name = "ItemForSupplierName";
            this.ItemForSupplierName.Size = new System.Drawing.Size(938, 24);
            this.ItemForSupplierName.Text = "Supplier Name";
            this.ItemForSupplierName.TextSize = new System.Drawing.Size(110, 14);
            // 
            // ItemForSettlementName
            // 
            this.ItemForSettlementName.Control = this.SettlementNameTextEdit;
            this.ItemForSettlementName.Location = new System.Drawing.Point(0, 244);
            this.ItemForSettlementName.Name = "ItemForSettlementName";
            this.ItemForSettlementName.Size = new System.Drawing.Size(938, 24);
            this.ItemForSettlementName.Text = "Settlement Name";
            this.ItemForSettlementName.TextSize = new System.Drawing.Size(110, 14);
            // 
            // ItemForItemName
            // 
            this.ItemForItemName.Control = this.ItemNameTextEdit;
            this.ItemForItemName.Location = new System.Drawing.Point(0, 100);
            this.ItemForItemName.Name = "ItemForItemName";
            this.ItemForItemName.Size = new System.Drawing.Size(938, 24);
            this.ItemForItemName.Text = "Item Name";
            this.ItemForItemName.TextSize = new System.Drawing.Size(110, 14);
            // 
            // ItemForMinOrderQuantity
            // 
            this.ItemForMinOrderQuantity.Control = this.MinOrderQuantityTextEdit;
            this.ItemForMinOrderQuantity.Location = new System.Drawing.Point(232, 123);
            this.ItemForMinOrderQuantity.Name = "ItemForMinOrderQuantity";
            this.ItemForMinOrderQuantity.Size = new System.Drawing.Size(233, 41);
            this.ItemForMinOrderQuantity.Text = "Min Order Quantity";
            this.ItemForMinOrderQuantity.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMinOrderQuantity.TextSize = new System.Drawing.Size(110, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPrice,
            this.ItemForTaxRatePrice,
            this.ItemForOrderCycle,
            this.ItemForPurchaseProportion,
            this.emptySpaceItem2,
            this.layoutControlGroup1,
            this.ItemForItemCode,
            this.ItemForSupplierCode,
            this.ItemForTaxRate,
            this.ItemForSettlementCode});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(485, 236);
            this.Root.TextVisible = false;
            // 
            // ItemForPrice
            // 
            this.ItemForPrice.Control = this.PriceTextEdit;
            this.ItemForPrice.Location = new System.Drawing.Point(0, 41);
            this.ItemForPrice.Name = "ItemForPrice";
            this.ItemForPrice.Size = new System.Drawing.Size(227, 41);
            this.ItemForPrice.Text = "Price";
            this.ItemForPrice.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPrice.TextSize = new System.Drawing.Size(110, 14);
            // 
            // ItemForTaxRatePrice
            // 
            this.ItemForTaxRatePrice.Control = this.TaxRatePriceTextEdit;
            this.ItemForTaxRatePrice.Location = new System.Drawing.Point(0, 82);
            this.ItemForTaxRatePrice.Name = "ItemForTaxRatePrice";
            this.ItemForTaxRatePrice.Size = new System.Drawing.Size(227, 41);
            this.ItemForTaxRatePrice.Text = "Tax Rate Price";
            this.ItemForTaxRatePrice.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTaxRatePrice.TextSize = new System.Drawing.Size(110, 14);
            // 
            // ItemForOrderCycle
            // 
            this.ItemForOrderCycle.Control = this.OrderCycleTextEdit;
            this.ItemForOrderCycle.Location = new System.Drawing.Point(0, 123);
            this.ItemForOrderCycle.Name = "ItemForOrderCycle";
            this.ItemForOrderCycle.Size = new System.Drawing.Size(227, 41);
            this.ItemForOrderCycle.Text = "Order Cycle";
            this.ItemForOrderCycle.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOrderCycle.TextSize = new System.Drawing.Size(110, 14);
            // 
            // ItemForPurchaseProportion
            // 
            this.ItemForPurchaseProportion.Control = this.PurchaseProportionTextEdit;
            this.ItemForPurchaseProportion.Location = new System.Drawing.Point(237, 41);
            this.ItemForPurchaseProportion.Name = "ItemForPurchaseProportion";
            this.ItemForPurchaseProportion.Size = new System.Drawing.Size(228, 41);
            this.ItemForPurchaseProportion.Text = "Purchase Proportion";
            this.ItemForPurchaseProportion.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPurchaseProportion.TextSize = new System.Drawing.Size(110, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(227, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 164);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 164);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(465, 52);
            // 
            // ItemForItemCode
            // 
            this.ItemForItemCode.Control = this.ItemCodeSearchLookUpEdit;
            this.ItemForItemCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForItemCode.Name = "ItemForItemCode";
            this.ItemForItemCode.Size = new System.Drawing.Size(227, 41);
            this.ItemForItemCode.Text = "Item Code";
            this.ItemForItemCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForItemCode.TextSize = new System.Drawing.Size(110, 14);
            // 
            // ItemForSupplierCode
            // 
            this.ItemForSupplierCode.Control = this.SupplierCodeSearchLookUpEdit;
            this.ItemForSupplierCode.Location = new System.Drawing.Point(237, 0);
            this.ItemForSupplierCode.Name = "ItemForSupplierCode";
            this.ItemForSupplierCode.Size = new System.Drawing.Size(228, 41);
            this.ItemForSupplierCode.Text = "Supplier Code";
            this.ItemForSupplierCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSupplierCode.TextSize = new System.Drawing.Size(110, 14);
            // 
            // ItemForTaxRate
            // 
            this.ItemForTaxRate.Control = this.TaxRateTextEdit;
            this.ItemForTaxRate.Location = new System.Drawing.Point(237, 82);
            this.ItemForTaxRate.Name = "ItemForTaxRate";
            this.ItemForTaxRate.Size = new System.Drawing.Size(228, 41);
            this.ItemForTaxRate.Text = "Tax Rate";
            this.ItemForTaxRate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTaxRate.TextSize = new System.Drawing.Size(110, 14);
            // 
            // ItemForSettlementCode
            // 
            this.ItemForSettlementCode.Control = this.SettlementCodeSearchLookUpEdit;
            this.ItemForSettlementCode.Location = new System.Drawing.Point(237, 123);
            this.ItemForSettlementCode.Name = "ItemForSettlementCode";
            this.ItemForSettlementCode.Size = new System.Drawing.Size(228, 41);
            this.ItemForSettlementCode.Text = "Settlement Code";
            this.ItemForSettlementCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSettlementCode.TextSize = new System.Drawing.Size(110, 14);
            // 
            // Id
            // 
            this.Id.Caption = "Id";
            this.Id.FieldName = "Id";
            this.Id.Name = "Id";
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Code";
            this.treeListColumn1.FieldName = "Code";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Name";
            this.treeListColumn2.FieldName = "Name";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // treeListColumn10
            // 
            this.treeListColumn10.Caption = "NodeIndex";
            this.treeListColumn10.FieldName = "NodeIndex";
            this.treeListColumn10.Name = "treeListColumn10";
            this.treeListColumn10.Visible = true;
            this.treeListColumn10.VisibleIndex = 3;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "ItemCode";
            this.treeListColumn3.FieldName = "ItemCode";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            // 
            // treeListColumn9
            // 
            this.treeListColumn9.Caption = "UnitCode";
            this.treeListColumn9.FieldName = "UnitCode";
            this.treeListColumn9.Name = "treeListColumn9";
            this.treeListColumn9.Visible = true;
            this.treeListColumn9.VisibleIndex = 4;
            // 
            // treeListColumn8
            // 
            this.treeListColumn8.Caption = "UnitName";
            this.treeListColumn8.FieldName = "UnitName";
            this.treeListColumn8.Name = "treeListColumn8";
            this.treeListColumn8.Visible = true;
            this.treeListColumn8.VisibleIndex = 5;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "ItemName";
            this.treeListColumn4.FieldName = "ItemName";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 6;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "IsLeaf";
            this.treeListColumn5.FieldName = "IsLeaf";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 7;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "SupplierMaterialName";
            this.treeListColumn6.FieldName = "SupplierMaterialName";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 8;
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.Caption = "ParentId";
            this.treeListColumn7.FieldName = "ParentId";
            this.treeListColumn7.Name = "treeListColumn7";
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(311, 280);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(77, 22);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(410, 280);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // treeList1
            // 
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new System.Drawing.Size(400, 200);
            this.treeList1.TabIndex = 0;
            // 
            // treeList2
            // 
            this.treeList2.Location = new System.Drawing.Point(0, 0);
            this.treeList2.Name = "treeList2";
            this.treeList2.Size = new System.Drawing.Size(400, 200);
            this.treeList2.TabIndex = 0;
            // 
            // treeList3
            // 
            this.treeList3.Location = new System.Drawing.Point(0, 0);
            this.treeList3.Name = "treeList3";
            this.treeList3.Size = new System.Drawing.Size(400, 200);
            this.treeList3.TabIndex = 0;
            // 
            // gridLookUpEdit1
            // 
            this.gridLookUpEdit1.Location = new System.Drawing.Point(0, 0);
            this.gridLookUpEdit1.Name = "gridLookUpEdit1";
            this.gridLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit1.Properties.NullText = "";
            this.gridLookUpEdit1.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEdit1.Size = new System.Drawing.Size(100, 20);
            this.gridLookUpEdit1.TabIndex = 0;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // treeList4
            // 
            this.treeList4.Location = new System.Drawing.Point(0, 0);
            this.treeList4.Name = "treeList4";
            this.treeList4.Size = new System.Drawing.Size(400, 200);
            this.treeList4.TabIndex = 0;
            // 
            // SupplierQuotationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 333);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Load += new System.EventHandler(this.SupplierQuotationDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SupplierNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_supplierquotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinOrderQuantityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettlementNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettlementCodeSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierCodeSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCodeSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxRatePriceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxRateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseProportionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderCycleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSettlementName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMinOrderQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTaxRatePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPurchaseProportion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSettlementCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList4)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        public System.Windows.Forms.BindingSource bindingSource_supplierquotation;
        private DevExpress.XtraEditors.TextEdit SupplierNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ItemNameTextEdit;
        private DevExpress.XtraEditors.TextEdit MinOrderQuantityTextEdit;
        private DevExpress.XtraEditors.TextEdit SettlementNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPrice;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTaxRate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTaxRatePrice;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPurchaseProportion;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderCycle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMinOrderQuantity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSettlementName;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.TreeList treeList2;
        private DevExpress.XtraEditors.SearchLookUpEdit SettlementCodeSearchLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSettlementCode;
        private DevExpress.XtraGrid.Columns.GridColumn Code;
        private DevExpress.XtraGrid.Columns.GridColumn Name;
        private DevExpress.XtraGrid.Columns.GridColumn SettlementType;
        private DevExpress.XtraEditors.SearchLookUpEdit SupplierCodeSearchLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn SupplierCode;
        private DevExpress.XtraGrid.Columns.GridColumn SupplierName;
        private DevExpress.XtraTreeList.TreeList treeList3;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraTreeList.TreeList treeList4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn Id;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemName;
        private DevExpress.XtraEditors.SearchLookUpEdit ItemCodeSearchLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn ItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn ItemName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SpinEdit TaxRatePriceTextEdit;
        private DevExpress.XtraEditors.SpinEdit PriceTextEdit;
        private DevExpress.XtraEditors.SpinEdit TaxRateTextEdit;
        private DevExpress.XtraEditors.SpinEdit PurchaseProportionTextEdit;
        private DevExpress.XtraEditors.SpinEdit OrderCycleTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    }
}
