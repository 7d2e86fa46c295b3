namespace Fentavan.iShare.Client.Forms.Warehouse.RawMaterial
{
    partial class RawMaterialDialog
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
            this.ItemCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemAbbreviationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.InventoryUnitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MeasurementUnitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MaterialSpecificationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EnvironmentalLevelTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SafetyStockQuantityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProcurementCycleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RawMaterialStatusImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.IsStagnantMaterialsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DeadDaysTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForItemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInventoryUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMaterialSpecification = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSafetyStockQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRawMaterialStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForItemAbbreviation = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMeasurementUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEnvironmentalLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProcurementCycle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDeadDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsStagnantMaterials = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource_RawMaterial = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemAbbreviationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InventoryUnitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasurementUnitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialSpecificationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnvironmentalLevelTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SafetyStockQuantityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcurementCycleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RawMaterialStatusImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsStagnantMaterialsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeadDaysTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInventoryUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialSpecification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSafetyStockQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRawMaterialStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemAbbreviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMeasurementUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnvironmentalLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProcurementCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeadDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsStagnantMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_RawMaterial)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ItemCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ItemNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ItemTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ItemAbbreviationTextEdit);
            this.dataLayoutControl1.Controls.Add(this.InventoryUnitTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MeasurementUnitTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MaterialSpecificationTextEdit);
            this.dataLayoutControl1.Controls.Add(this.EnvironmentalLevelTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SafetyStockQuantityTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProcurementCycleTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RawMaterialStatusImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.IsStagnantMaterialsCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.DeadDaysTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_RawMaterial;
            this.dataLayoutControl1.Location = new System.Drawing.Point(13, 6);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(775, 78, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(537, 365);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ItemCodeTextEdit
            // 
            this.ItemCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_RawMaterial, "ItemCode", true));
            this.ItemCodeTextEdit.Location = new System.Drawing.Point(12, 29);
            this.ItemCodeTextEdit.Name = "ItemCodeTextEdit";
            this.ItemCodeTextEdit.Size = new System.Drawing.Size(253, 20);
            this.ItemCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.ItemCodeTextEdit.TabIndex = 4;
            // 
            // ItemNameTextEdit
            // 
            this.ItemNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_RawMaterial, "ItemName", true));
            this.ItemNameTextEdit.Location = new System.Drawing.Point(269, 29);
            this.ItemNameTextEdit.Name = "ItemNameTextEdit";
            this.ItemNameTextEdit.Size = new System.Drawing.Size(256, 20);
            this.ItemNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ItemNameTextEdit.TabIndex = 5;
            // 
            // ItemTypeTextEdit
            // 
            this.ItemTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_RawMaterial, "ItemType", true));
            this.ItemTypeTextEdit.Location = new System.Drawing.Point(12, 75);
            this.ItemTypeTextEdit.Name = "ItemTypeTextEdit";
            this.ItemTypeTextEdit.Size = new System.Drawing.Size(253, 20);
            this.ItemTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.ItemTypeTextEdit.TabIndex = 6;
            // 
            // ItemAbbreviationTextEdit
            // 
            this.ItemAbbreviationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_RawMaterial, "ItemAbbreviation", true));
            this.ItemAbbreviationTextEdit.Location = new System.Drawing.Point(269, 75);
            this.ItemAbbreviationTextEdit.Name = "ItemAbbreviationTextEdit";
            this.ItemAbbreviationTextEdit.Size = new System.Drawing.Size(256, 20);
            this.ItemAbbreviationTextEdit.StyleController = this.dataLayoutControl1;
            this.ItemAbbreviationTextEdit.TabIndex = 7;
            // 
            // InventoryUnitTextEdit
            // 
            this.InventoryUnitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_RawMaterial, "InventoryUnit", true));
            this.InventoryUnitTextEdit.Location = new System.Drawing.Point(12, 121);
            this.InventoryUnitTextEdit.Name = "InventoryUnitTextEdit";
            this.InventoryUnitTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.InventoryUnitTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.InventoryUnitTextEdit.Properties.Mask.EditMask = "G";
            this.InventoryUnitTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.InventoryUnitTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.InventoryUnitTextEdit.Size = new System.Drawing.Size(253, 20);
            this.InventoryUnitTextEdit.StyleController = this.dataLayoutControl1;
            this.InventoryUnitTextEdit.TabIndex = 8;
            // 
            // MeasurementUnitTextEdit
            // 
            this.MeasurementUnitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_RawMaterial, "MeasurementUnit", true));
            this.MeasurementUnitTextEdit.Location = new System.Drawing.Point(269, 121);
            this.MeasurementUnitTextEdit.Name = "MeasurementUnitTextEdit";
            this.MeasurementUnitTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MeasurementUnitTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MeasurementUnitTextEdit.Properties.Mask.EditMask = "G";
            this.MeasurementUnitTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MeasurementUnitTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MeasurementUnitTextEdit.Size = new System.Drawing.Size(256, 20);
            this.MeasurementUnitTextEdit.StyleController = this.dataLayoutControl1;
            this.MeasurementUnitTextEdit.TabIndex = 9;
            // 
            // MaterialSpecificationTextEdit
            // 
            this.MaterialSpecificationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_RawMaterial, "MaterialSpecification", true));
            this.MaterialSpecificationTextEdit.Location = new System.Drawing.Point(12, 167);
            this.MaterialSpecificationTextEdit.Name = "MaterialSpecificationTextEdit";
            this.MaterialSpecificationTextEdit.Size = new System.Drawing.Size(253, 20);
            this.MaterialSpecificationTextEdit.StyleController = this.dataLayoutControl1;
            this.MaterialSpecificationTextEdit.TabIndex = 10;
            // 
            // EnvironmentalLevelTextEdit
            // 
            this.EnvironmentalLevelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_RawMaterial, "EnvironmentalLevel", true));
            this.EnvironmentalLevelTextEdit.Location = new System.Drawing.Point(269, 167);
            this.EnvironmentalLevelTextEdit.Name = "EnvironmentalLevelTextEdit";
            this.EnvironmentalLevelTextEdit.Size = new System.Drawing.Size(256, 20);
            this.EnvironmentalLevelTextEdit.StyleController = this.dataLayoutControl1;
            this.EnvironmentalLevelTextEdit.TabIndex = 11;
            // 
            // SafetyStockQuantityTextEdit
            // 
            this.SafetyStockQuantityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_RawMaterial, "SafetyStockQuantity", true));
            this.SafetyStockQuantityTextEdit.Location = new System.Drawing.Point(12, 213);
            this.SafetyStockQuantityTextEdit.Name = "SafetyStockQuantityTextEdit";
            this.SafetyStockQuantityTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SafetyStockQuantityTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SafetyStockQuantityTextEdit.Properties.Mask.EditMask = "G";
            this.SafetyStockQuantityTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SafetyStockQuantityTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SafetyStockQuantityTextEdit.Size = new System.Drawing.Size(253, 20);
            this.SafetyStockQuantityTextEdit.StyleController = this.dataLayoutControl1;
            this.SafetyStockQuantityTextEdit.TabIndex = 12;
            // 
            // ProcurementCycleTextEdit
            // 
            this.ProcurementCycleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_RawMaterial, "ProcurementCycle", true));
            this.ProcurementCycleTextEdit.Location = new System.Drawing.Point(269, 213);
            this.ProcurementCycleTextEdit.Name = "ProcurementCycleTextEdit";
            this.ProcurementCycleTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ProcurementCycleTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ProcurementCycleTextEdit.Properties.Mask.EditMask = "N0";
            this.ProcurementCycleTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ProcurementCycleTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ProcurementCycleTextEdit.Size = new System.Drawing.Size(256, 20);
            this.ProcurementCycleTextEdit.StyleController = this.dataLayoutControl1;
            this.ProcurementCycleTextEdit.TabIndex = 13;
            // 
            // RawMaterialStatusImageComboBoxEdit
            // 
            this.RawMaterialStatusImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_RawMaterial, "RawMaterialStatus", true));
            this.RawMaterialStatusImageComboBoxEdit.Location = new System.Drawing.Point(12, 259);
            this.RawMaterialStatusImageComboBoxEdit.Name = "RawMaterialStatusImageComboBoxEdit";
            this.RawMaterialStatusImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.RawMaterialStatusImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.RawMaterialStatusImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RawMaterialStatusImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("UnCheck", Fentavan.Warehouse.RawMaterials.RawMaterialStatus.UnCheck, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Checked", Fentavan.Warehouse.RawMaterials.RawMaterialStatus.Checked, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LoseEfficacy", Fentavan.Warehouse.RawMaterials.RawMaterialStatus.LoseEfficacy, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mislabeling", Fentavan.Warehouse.RawMaterials.RawMaterialStatus.Mislabeling, 3)});
            this.RawMaterialStatusImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.RawMaterialStatusImageComboBoxEdit.Size = new System.Drawing.Size(253, 20);
            this.RawMaterialStatusImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.RawMaterialStatusImageComboBoxEdit.TabIndex = 14;
            // 
            // IsStagnantMaterialsCheckEdit
            // 
            this.IsStagnantMaterialsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_RawMaterial, "IsStagnantMaterials", true));
            this.IsStagnantMaterialsCheckEdit.Location = new System.Drawing.Point(136, 288);
            this.IsStagnantMaterialsCheckEdit.Name = "IsStagnantMaterialsCheckEdit";
            this.IsStagnantMaterialsCheckEdit.Properties.Caption = "";
            this.IsStagnantMaterialsCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsStagnantMaterialsCheckEdit.Size = new System.Drawing.Size(130, 18);
            this.IsStagnantMaterialsCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsStagnantMaterialsCheckEdit.TabIndex = 15;
            // 
            // DeadDaysTextEdit
            // 
            this.DeadDaysTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_RawMaterial, "DeadDays", true));
            this.DeadDaysTextEdit.Location = new System.Drawing.Point(269, 259);
            this.DeadDaysTextEdit.Name = "DeadDaysTextEdit";
            this.DeadDaysTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DeadDaysTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DeadDaysTextEdit.Properties.Mask.EditMask = "N0";
            this.DeadDaysTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DeadDaysTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DeadDaysTextEdit.Size = new System.Drawing.Size(256, 20);
            this.DeadDaysTextEdit.StyleController = this.dataLayoutControl1;
            this.DeadDaysTextEdit.TabIndex = 16;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(537, 365);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForItemCode,
            this.ItemForItemType,
            this.ItemForInventoryUnit,
            this.ItemForMaterialSpecification,
            this.ItemForSafetyStockQuantity,
            this.ItemForRawMaterialStatus,
            this.ItemForItemName,
            this.ItemForItemAbbreviation,
            this.ItemForMeasurementUnit,
            this.ItemForEnvironmentalLevel,
            this.ItemForProcurementCycle,
            this.ItemForDeadDays,
            this.ItemForIsStagnantMaterials,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.simpleSeparator1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(517, 345);
            // 
            // ItemForItemCode
            // 
            this.ItemForItemCode.Control = this.ItemCodeTextEdit;
            this.ItemForItemCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForItemCode.Name = "ItemForItemCode";
            this.ItemForItemCode.Size = new System.Drawing.Size(257, 46);
            this.ItemForItemCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForItemCode.Text = "Item Code";
            this.ItemForItemCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForItemCode.TextSize = new System.Drawing.Size(121, 14);
            // 
            // ItemForItemType
            // 
            this.ItemForItemType.Control = this.ItemTypeTextEdit;
            this.ItemForItemType.Location = new System.Drawing.Point(0, 46);
            this.ItemForItemType.Name = "ItemForItemType";
            this.ItemForItemType.Size = new System.Drawing.Size(257, 46);
            this.ItemForItemType.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForItemType.Text = "Item Type";
            this.ItemForItemType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForItemType.TextSize = new System.Drawing.Size(121, 14);
            // 
            // ItemForInventoryUnit
            // 
            this.ItemForInventoryUnit.Control = this.InventoryUnitTextEdit;
            this.ItemForInventoryUnit.Location = new System.Drawing.Point(0, 92);
            this.ItemForInventoryUnit.Name = "ItemForInventoryUnit";
            this.ItemForInventoryUnit.Size = new System.Drawing.Size(257, 46);
            this.ItemForInventoryUnit.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForInventoryUnit.Text = "Inventory Unit";
            this.ItemForInventoryUnit.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInventoryUnit.TextSize = new System.Drawing.Size(121, 14);
            // 
            // ItemForMaterialSpecification
            // 
            this.ItemForMaterialSpecification.Control = this.MaterialSpecificationTextEdit;
            this.ItemForMaterialSpecification.Location = new System.Drawing.Point(0, 138);
            this.ItemForMaterialSpecification.Name = "ItemForMaterialSpecification";
            this.ItemForMaterialSpecification.Size = new System.Drawing.Size(257, 46);
            this.ItemForMaterialSpecification.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForMaterialSpecification.Text = "Material Specification";
            this.ItemForMaterialSpecification.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMaterialSpecification.TextSize = new System.Drawing.Size(121, 14);
            // 
            // ItemForSafetyStockQuantity
            // 
            this.ItemForSafetyStockQuantity.Control = this.SafetyStockQuantityTextEdit;
            this.ItemForSafetyStockQuantity.Location = new System.Drawing.Point(0, 184);
            this.ItemForSafetyStockQuantity.Name = "ItemForSafetyStockQuantity";
            this.ItemForSafetyStockQuantity.Size = new System.Drawing.Size(257, 46);
            this.ItemForSafetyStockQuantity.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForSafetyStockQuantity.Text = "Safety Stock Quantity";
            this.ItemForSafetyStockQuantity.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSafetyStockQuantity.TextSize = new System.Drawing.Size(121, 14);
            // 
            // ItemForRawMaterialStatus
            // 
            this.ItemForRawMaterialStatus.Control = this.RawMaterialStatusImageComboBoxEdit;
            this.ItemForRawMaterialStatus.Location = new System.Drawing.Point(0, 230);
            this.ItemForRawMaterialStatus.Name = "ItemForRawMaterialStatus";
            this.ItemForRawMaterialStatus.Size = new System.Drawing.Size(257, 46);
            this.ItemForRawMaterialStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForRawMaterialStatus.Text = "Raw Material Status";
            this.ItemForRawMaterialStatus.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRawMaterialStatus.TextSize = new System.Drawing.Size(121, 14);
            // 
            // ItemForItemName
            // 
            this.ItemForItemName.Control = this.ItemNameTextEdit;
            this.ItemForItemName.Location = new System.Drawing.Point(257, 0);
            this.ItemForItemName.Name = "ItemForItemName";
            this.ItemForItemName.Size = new System.Drawing.Size(260, 46);
            this.ItemForItemName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForItemName.Text = "Item Name";
            this.ItemForItemName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForItemName.TextSize = new System.Drawing.Size(121, 14);
            // 
            // ItemForItemAbbreviation
            // 
            this.ItemForItemAbbreviation.Control = this.ItemAbbreviationTextEdit;
            this.ItemForItemAbbreviation.Location = new System.Drawing.Point(257, 46);
            this.ItemForItemAbbreviation.Name = "ItemForItemAbbreviation";
            this.ItemForItemAbbreviation.Size = new System.Drawing.Size(260, 46);
            this.ItemForItemAbbreviation.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForItemAbbreviation.Text = "Item Abbreviation";
            this.ItemForItemAbbreviation.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForItemAbbreviation.TextSize = new System.Drawing.Size(121, 14);
            // 
            // ItemForMeasurementUnit
            // 
            this.ItemForMeasurementUnit.Control = this.MeasurementUnitTextEdit;
            this.ItemForMeasurementUnit.Location = new System.Drawing.Point(257, 92);
            this.ItemForMeasurementUnit.Name = "ItemForMeasurementUnit";
            this.ItemForMeasurementUnit.Size = new System.Drawing.Size(260, 46);
            this.ItemForMeasurementUnit.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForMeasurementUnit.Text = "Measurement Unit";
            this.ItemForMeasurementUnit.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMeasurementUnit.TextSize = new System.Drawing.Size(121, 14);
            // 
            // ItemForEnvironmentalLevel
            // 
            this.ItemForEnvironmentalLevel.Control = this.EnvironmentalLevelTextEdit;
            this.ItemForEnvironmentalLevel.Location = new System.Drawing.Point(257, 138);
            this.ItemForEnvironmentalLevel.Name = "ItemForEnvironmentalLevel";
            this.ItemForEnvironmentalLevel.Size = new System.Drawing.Size(260, 46);
            this.ItemForEnvironmentalLevel.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForEnvironmentalLevel.Text = "Environmental Level";
            this.ItemForEnvironmentalLevel.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEnvironmentalLevel.TextSize = new System.Drawing.Size(121, 14);
            // 
            // ItemForProcurementCycle
            // 
            this.ItemForProcurementCycle.Control = this.ProcurementCycleTextEdit;
            this.ItemForProcurementCycle.Location = new System.Drawing.Point(257, 184);
            this.ItemForProcurementCycle.Name = "ItemForProcurementCycle";
            this.ItemForProcurementCycle.Size = new System.Drawing.Size(260, 46);
            this.ItemForProcurementCycle.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForProcurementCycle.Text = "Procurement Cycle";
            this.ItemForProcurementCycle.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForProcurementCycle.TextSize = new System.Drawing.Size(121, 14);
            // 
            // ItemForDeadDays
            // 
            this.ItemForDeadDays.Control = this.DeadDaysTextEdit;
            this.ItemForDeadDays.Location = new System.Drawing.Point(257, 230);
            this.ItemForDeadDays.Name = "ItemForDeadDays";
            this.ItemForDeadDays.Size = new System.Drawing.Size(260, 46);
            this.ItemForDeadDays.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForDeadDays.Text = "Dead Days";
            this.ItemForDeadDays.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDeadDays.TextSize = new System.Drawing.Size(121, 14);
            // 
            // ItemForIsStagnantMaterials
            // 
            this.ItemForIsStagnantMaterials.Control = this.IsStagnantMaterialsCheckEdit;
            this.ItemForIsStagnantMaterials.Location = new System.Drawing.Point(0, 276);
            this.ItemForIsStagnantMaterials.Name = "ItemForIsStagnantMaterials";
            this.ItemForIsStagnantMaterials.Size = new System.Drawing.Size(258, 22);
            this.ItemForIsStagnantMaterials.Text = "Is Stagnant Materials";
            this.ItemForIsStagnantMaterials.TextSize = new System.Drawing.Size(121, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(258, 276);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(259, 69);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 299);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(258, 46);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 298);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(258, 1);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(382, 377);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(463, 377);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // bindingSource_RawMaterial
            // 
            this.bindingSource_RawMaterial.DataSource = typeof(Fentavan.iShare.Client.Forms.Warehouse.RawMaterial.ViewModels.RawMaterialDataViewModel);
            // 
            // RawMaterialDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 421);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RawMaterialDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ItemCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemAbbreviationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InventoryUnitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasurementUnitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialSpecificationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnvironmentalLevelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SafetyStockQuantityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcurementCycleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RawMaterialStatusImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsStagnantMaterialsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeadDaysTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInventoryUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialSpecification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSafetyStockQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRawMaterialStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemAbbreviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMeasurementUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnvironmentalLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProcurementCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeadDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsStagnantMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_RawMaterial)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.BindingSource bindingSource_RawMaterial;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit ItemCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit ItemNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ItemTypeTextEdit;
        private DevExpress.XtraEditors.TextEdit ItemAbbreviationTextEdit;
        private DevExpress.XtraEditors.TextEdit InventoryUnitTextEdit;
        private DevExpress.XtraEditors.TextEdit MeasurementUnitTextEdit;
        private DevExpress.XtraEditors.TextEdit MaterialSpecificationTextEdit;
        private DevExpress.XtraEditors.TextEdit EnvironmentalLevelTextEdit;
        private DevExpress.XtraEditors.TextEdit SafetyStockQuantityTextEdit;
        private DevExpress.XtraEditors.TextEdit ProcurementCycleTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit RawMaterialStatusImageComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit IsStagnantMaterialsCheckEdit;
        private DevExpress.XtraEditors.TextEdit DeadDaysTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInventoryUnit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaterialSpecification;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSafetyStockQuantity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRawMaterialStatus;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemAbbreviation;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMeasurementUnit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnvironmentalLevel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProcurementCycle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDeadDays;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsStagnantMaterials;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    }
}
