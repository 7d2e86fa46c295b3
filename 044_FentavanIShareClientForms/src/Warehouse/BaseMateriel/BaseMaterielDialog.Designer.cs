namespace Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel
{
    partial class BaseMaterielDialog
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
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.MeasurementUnitsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.CodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MappingNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SupplierMaterialNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SpecificationsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RemarkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WidthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ThkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MeasurementValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OutboundModeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.SafetyStockTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SafetyWarningNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UnitCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MeasurementUnitLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.IsLeafLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.DepartmentNameLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.PicKingTypeCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.IsSubMaterialCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.BoardsGrainImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ItemTypeDescLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemForMeasurementUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForUnitCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMappingName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierMaterialName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSpecifications = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOutboundMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForThk = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSafetyStock = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSafetyWarningNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMeasurementValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForMeasurementUnits = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsLeaf = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForItemTypeDesc = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDepartmentName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPicKingTypeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsSubMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsGrain = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource_BaseMateriel = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MeasurementUnitsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MappingNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierMaterialNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecificationsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasurementValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutboundModeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SafetyStockTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SafetyWarningNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasurementUnitLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsLeafLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentNameLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicKingTypeCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSubMaterialCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsGrainImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTypeDescLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMeasurementUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnitCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMappingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierMaterialName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSpecifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOutboundMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForThk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSafetyStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSafetyWarningNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMeasurementValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMeasurementUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsLeaf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemTypeDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepartmentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPicKingTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsSubMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsGrain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_BaseMateriel)).BeginInit();
            this.SuspendLayout();
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Location = new System.Drawing.Point(535, 252);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(519, 22);
            this.dropDownButton1.TabIndex = 1;
            this.dropDownButton1.Text = "dropDownButton1";
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(495, 365);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(592, 365);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 3;
            this.simpleButton3.Text = "simpleButton3";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.MeasurementUnitsLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.CodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MappingNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierMaterialNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SpecificationsTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RemarkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LengthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WidthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ThkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MeasurementValueTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OutboundModeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.SafetyStockTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SafetyWarningNumberTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UnitCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.MeasurementUnitLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.IsLeafLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.DepartmentNameLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.PicKingTypeCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.IsSubMaterialCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsGrainImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.ItemTypeDescLookUpEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_BaseMateriel;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMeasurementUnit});
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(963, 39, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(667, 329);
            this.dataLayoutControl1.TabIndex = 4;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // MeasurementUnitsLookUpEdit
            // 
            this.MeasurementUnitsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "MeasurementUnits", true));
            this.MeasurementUnitsLookUpEdit.Location = new System.Drawing.Point(457, 193);
            this.MeasurementUnitsLookUpEdit.Name = "MeasurementUnitsLookUpEdit";
            this.MeasurementUnitsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MeasurementUnitsLookUpEdit.Properties.NullText = "";
            this.MeasurementUnitsLookUpEdit.Size = new System.Drawing.Size(198, 20);
            this.MeasurementUnitsLookUpEdit.StyleController = this.dataLayoutControl1;
            this.MeasurementUnitsLookUpEdit.TabIndex = 24;
            // 
            // CodeTextEdit
            // 
            this.CodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "Code", true));
            this.CodeTextEdit.Location = new System.Drawing.Point(12, 29);
            this.CodeTextEdit.Name = "CodeTextEdit";
            this.CodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.CodeTextEdit.Size = new System.Drawing.Size(202, 20);
            this.CodeTextEdit.StyleController = this.dataLayoutControl1;
            this.CodeTextEdit.TabIndex = 4;
            // 
            // NameTextEdit
            // 
            this.NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "Name", true));
            this.NameTextEdit.Location = new System.Drawing.Point(238, 29);
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.NameTextEdit.Size = new System.Drawing.Size(194, 20);
            this.NameTextEdit.StyleController = this.dataLayoutControl1;
            this.NameTextEdit.TabIndex = 5;
            // 
            // MappingNameTextEdit
            // 
            this.MappingNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "MappingName", true));
            this.MappingNameTextEdit.Location = new System.Drawing.Point(457, 29);
            this.MappingNameTextEdit.Name = "MappingNameTextEdit";
            this.MappingNameTextEdit.Size = new System.Drawing.Size(198, 20);
            this.MappingNameTextEdit.StyleController = this.dataLayoutControl1;
            this.MappingNameTextEdit.TabIndex = 6;
            // 
            // SupplierMaterialNameTextEdit
            // 
            this.SupplierMaterialNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "SupplierMaterialName", true));
            this.SupplierMaterialNameTextEdit.Location = new System.Drawing.Point(12, 70);
            this.SupplierMaterialNameTextEdit.Name = "SupplierMaterialNameTextEdit";
            this.SupplierMaterialNameTextEdit.Size = new System.Drawing.Size(202, 20);
            this.SupplierMaterialNameTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierMaterialNameTextEdit.TabIndex = 8;
            // 
            // SpecificationsTextEdit
            // 
            this.SpecificationsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "Specifications", true));
            this.SpecificationsTextEdit.Location = new System.Drawing.Point(238, 70);
            this.SpecificationsTextEdit.Name = "SpecificationsTextEdit";
            this.SpecificationsTextEdit.Size = new System.Drawing.Size(194, 20);
            this.SpecificationsTextEdit.StyleController = this.dataLayoutControl1;
            this.SpecificationsTextEdit.TabIndex = 9;
            // 
            // RemarkTextEdit
            // 
            this.RemarkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "Remark", true));
            this.RemarkTextEdit.Location = new System.Drawing.Point(12, 275);
            this.RemarkTextEdit.Name = "RemarkTextEdit";
            this.RemarkTextEdit.Size = new System.Drawing.Size(202, 20);
            this.RemarkTextEdit.StyleController = this.dataLayoutControl1;
            this.RemarkTextEdit.TabIndex = 10;
            // 
            // LengthTextEdit
            // 
            this.LengthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "Length", true));
            this.LengthTextEdit.Location = new System.Drawing.Point(12, 111);
            this.LengthTextEdit.Name = "LengthTextEdit";
            this.LengthTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.LengthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.LengthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LengthTextEdit.Properties.Mask.EditMask = "G";
            this.LengthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LengthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.LengthTextEdit.Properties.EditValueChanged += new System.EventHandler(this.LengthTextEdit_Properties_EditValueChanged);
            this.LengthTextEdit.Size = new System.Drawing.Size(202, 20);
            this.LengthTextEdit.StyleController = this.dataLayoutControl1;
            this.LengthTextEdit.TabIndex = 11;
            // 
            // WidthTextEdit
            // 
            this.WidthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "Width", true));
            this.WidthTextEdit.Location = new System.Drawing.Point(238, 111);
            this.WidthTextEdit.Name = "WidthTextEdit";
            this.WidthTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.WidthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.WidthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WidthTextEdit.Properties.Mask.EditMask = "G";
            this.WidthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.WidthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.WidthTextEdit.Properties.EditValueChanged += new System.EventHandler(this.WidthTextEdit_Properties_EditValueChanged);
            this.WidthTextEdit.Size = new System.Drawing.Size(194, 20);
            this.WidthTextEdit.StyleController = this.dataLayoutControl1;
            this.WidthTextEdit.TabIndex = 12;
            // 
            // ThkTextEdit
            // 
            this.ThkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "Thk", true));
            this.ThkTextEdit.Location = new System.Drawing.Point(457, 111);
            this.ThkTextEdit.Name = "ThkTextEdit";
            this.ThkTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ThkTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ThkTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ThkTextEdit.Properties.Mask.EditMask = "G";
            this.ThkTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ThkTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ThkTextEdit.Properties.EditValueChanged += new System.EventHandler(this.ThkTextEdit_Properties_EditValueChanged);
            this.ThkTextEdit.Size = new System.Drawing.Size(198, 20);
            this.ThkTextEdit.StyleController = this.dataLayoutControl1;
            this.ThkTextEdit.TabIndex = 13;
            // 
            // MeasurementValueTextEdit
            // 
            this.MeasurementValueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "MeasurementValue", true));
            this.MeasurementValueTextEdit.Location = new System.Drawing.Point(238, 193);
            this.MeasurementValueTextEdit.Name = "MeasurementValueTextEdit";
            this.MeasurementValueTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MeasurementValueTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MeasurementValueTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MeasurementValueTextEdit.Properties.Mask.EditMask = "n3";
            this.MeasurementValueTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MeasurementValueTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MeasurementValueTextEdit.Size = new System.Drawing.Size(194, 20);
            this.MeasurementValueTextEdit.StyleController = this.dataLayoutControl1;
            this.MeasurementValueTextEdit.TabIndex = 16;
            // 
            // OutboundModeImageComboBoxEdit
            // 
            this.OutboundModeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "OutboundMode", true));
            this.OutboundModeImageComboBoxEdit.Location = new System.Drawing.Point(457, 70);
            this.OutboundModeImageComboBoxEdit.Name = "OutboundModeImageComboBoxEdit";
            this.OutboundModeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OutboundModeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OutboundModeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OutboundModeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ODOO", Fentavan.Warehouse.BaseMateriel.OutboundMode.ODOO, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("FIFO", Fentavan.Warehouse.BaseMateriel.OutboundMode.FIFO, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LIFO", Fentavan.Warehouse.BaseMateriel.OutboundMode.LIFO, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("BatchPicking", Fentavan.Warehouse.BaseMateriel.OutboundMode.BatchPicking, 3)});
            this.OutboundModeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.OutboundModeImageComboBoxEdit.Properties.EditValueChanged += new System.EventHandler(this.OutboundModeImageComboBoxEdit_Properties_EditValueChanged);
            this.OutboundModeImageComboBoxEdit.Size = new System.Drawing.Size(198, 20);
            this.OutboundModeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.OutboundModeImageComboBoxEdit.TabIndex = 18;
            // 
            // SafetyStockTextEdit
            // 
            this.SafetyStockTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "SafetyStock", true));
            this.SafetyStockTextEdit.Location = new System.Drawing.Point(238, 152);
            this.SafetyStockTextEdit.Name = "SafetyStockTextEdit";
            this.SafetyStockTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SafetyStockTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SafetyStockTextEdit.Properties.Mask.EditMask = "N0";
            this.SafetyStockTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SafetyStockTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SafetyStockTextEdit.Size = new System.Drawing.Size(194, 20);
            this.SafetyStockTextEdit.StyleController = this.dataLayoutControl1;
            this.SafetyStockTextEdit.TabIndex = 20;
            // 
            // SafetyWarningNumberTextEdit
            // 
            this.SafetyWarningNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "SafetyWarningNumber", true));
            this.SafetyWarningNumberTextEdit.Location = new System.Drawing.Point(457, 152);
            this.SafetyWarningNumberTextEdit.Name = "SafetyWarningNumberTextEdit";
            this.SafetyWarningNumberTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SafetyWarningNumberTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SafetyWarningNumberTextEdit.Properties.Mask.EditMask = "N0";
            this.SafetyWarningNumberTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SafetyWarningNumberTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SafetyWarningNumberTextEdit.Size = new System.Drawing.Size(198, 20);
            this.SafetyWarningNumberTextEdit.StyleController = this.dataLayoutControl1;
            this.SafetyWarningNumberTextEdit.TabIndex = 21;
            // 
            // UnitCodeLookUpEdit
            // 
            this.UnitCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "UnitCode", true));
            this.UnitCodeLookUpEdit.Location = new System.Drawing.Point(12, 193);
            this.UnitCodeLookUpEdit.Name = "UnitCodeLookUpEdit";
            this.UnitCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UnitCodeLookUpEdit.Properties.NullText = "";
            this.UnitCodeLookUpEdit.Size = new System.Drawing.Size(202, 20);
            this.UnitCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.UnitCodeLookUpEdit.TabIndex = 22;
            // 
            // MeasurementUnitLookUpEdit
            // 
            this.MeasurementUnitLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "MeasurementUnit", true));
            this.MeasurementUnitLookUpEdit.Location = new System.Drawing.Point(444, 193);
            this.MeasurementUnitLookUpEdit.Name = "MeasurementUnitLookUpEdit";
            this.MeasurementUnitLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MeasurementUnitLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MeasurementUnitLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MeasurementUnitLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MeasurementUnitLookUpEdit.Properties.NullText = "";
            this.MeasurementUnitLookUpEdit.Size = new System.Drawing.Size(211, 20);
            this.MeasurementUnitLookUpEdit.StyleController = this.dataLayoutControl1;
            this.MeasurementUnitLookUpEdit.TabIndex = 23;
            // 
            // IsLeafLookUpEdit
            // 
            this.IsLeafLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "IsLeaf", true));
            this.IsLeafLookUpEdit.Location = new System.Drawing.Point(238, 234);
            this.IsLeafLookUpEdit.Name = "IsLeafLookUpEdit";
            this.IsLeafLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IsLeafLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name4")});
            this.IsLeafLookUpEdit.Properties.DropDownRows = 2;
            this.IsLeafLookUpEdit.Properties.NullText = "";
            this.IsLeafLookUpEdit.Properties.ShowHeader = false;
            this.IsLeafLookUpEdit.Size = new System.Drawing.Size(194, 20);
            this.IsLeafLookUpEdit.StyleController = this.dataLayoutControl1;
            this.IsLeafLookUpEdit.TabIndex = 27;
            // 
            // DepartmentNameLookUpEdit
            // 
            this.DepartmentNameLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "DepartmentName", true));
            this.DepartmentNameLookUpEdit.Location = new System.Drawing.Point(12, 152);
            this.DepartmentNameLookUpEdit.Name = "DepartmentNameLookUpEdit";
            this.DepartmentNameLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DepartmentNameLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name4")});
            this.DepartmentNameLookUpEdit.Properties.NullText = "";
            this.DepartmentNameLookUpEdit.Properties.ShowHeader = false;
            this.DepartmentNameLookUpEdit.Size = new System.Drawing.Size(202, 20);
            this.DepartmentNameLookUpEdit.StyleController = this.dataLayoutControl1;
            this.DepartmentNameLookUpEdit.TabIndex = 27;
            // 
            // PicKingTypeCodeLookUpEdit
            // 
            this.PicKingTypeCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "PicKingTypeCode", true));
            this.PicKingTypeCodeLookUpEdit.Location = new System.Drawing.Point(12, 234);
            this.PicKingTypeCodeLookUpEdit.Name = "PicKingTypeCodeLookUpEdit";
            this.PicKingTypeCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PicKingTypeCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1")});
            this.PicKingTypeCodeLookUpEdit.Properties.NullText = "";
            this.PicKingTypeCodeLookUpEdit.Properties.ShowHeader = false;
            this.PicKingTypeCodeLookUpEdit.Size = new System.Drawing.Size(202, 20);
            this.PicKingTypeCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.PicKingTypeCodeLookUpEdit.TabIndex = 28;
            // 
            // IsSubMaterialCheckEdit
            // 
            this.IsSubMaterialCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "IsSubMaterial", true));
            this.IsSubMaterialCheckEdit.Location = new System.Drawing.Point(576, 276);
            this.IsSubMaterialCheckEdit.Name = "IsSubMaterialCheckEdit";
            this.IsSubMaterialCheckEdit.Properties.Caption = "";
            this.IsSubMaterialCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsSubMaterialCheckEdit.Size = new System.Drawing.Size(79, 18);
            this.IsSubMaterialCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsSubMaterialCheckEdit.TabIndex = 29;
            // 
            // BoardsGrainImageComboBoxEdit
            // 
            this.BoardsGrainImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "BoardsGrain", true));
            this.BoardsGrainImageComboBoxEdit.Location = new System.Drawing.Point(238, 275);
            this.BoardsGrainImageComboBoxEdit.Name = "BoardsGrainImageComboBoxEdit";
            this.BoardsGrainImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsGrainImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsGrainImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BoardsGrainImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NoGrain", Fentavan.Optimization.Boards.BoardsGrainType.NoGrain, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Lengthwise", Fentavan.Optimization.Boards.BoardsGrainType.Lengthwise, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Crosswise", Fentavan.Optimization.Boards.BoardsGrainType.Crosswise, 2)});
            this.BoardsGrainImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.BoardsGrainImageComboBoxEdit.Size = new System.Drawing.Size(194, 20);
            this.BoardsGrainImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.BoardsGrainImageComboBoxEdit.TabIndex = 30;
            this.BoardsGrainImageComboBoxEdit.EditValueChanged += new System.EventHandler(this.BoardsGrainImageComboBoxEdit_EditValueChanged);
            // 
            // ItemTypeDescLookUpEdit
            // 
            this.ItemTypeDescLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_BaseMateriel, "ItemTypeDesc", true));
            this.ItemTypeDescLookUpEdit.Location = new System.Drawing.Point(457, 234);
            this.ItemTypeDescLookUpEdit.Name = "ItemTypeDescLookUpEdit";
            this.ItemTypeDescLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ItemTypeDescLookUpEdit.Properties.NullText = "";
            this.ItemTypeDescLookUpEdit.Size = new System.Drawing.Size(198, 20);
            this.ItemTypeDescLookUpEdit.StyleController = this.dataLayoutControl1;
            this.ItemTypeDescLookUpEdit.TabIndex = 31;
            // 
            // ItemForMeasurementUnit
            // 
            this.ItemForMeasurementUnit.Control = this.MeasurementUnitLookUpEdit;
            this.ItemForMeasurementUnit.Location = new System.Drawing.Point(432, 164);
            this.ItemForMeasurementUnit.Name = "ItemForMeasurementUnit";
            this.ItemForMeasurementUnit.Size = new System.Drawing.Size(215, 102);
            this.ItemForMeasurementUnit.Text = "Measurement Unit";
            this.ItemForMeasurementUnit.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMeasurementUnit.TextSize = new System.Drawing.Size(131, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(667, 329);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForUnitCode,
            this.ItemForMappingName,
            this.ItemForCode,
            this.ItemForName,
            this.ItemForSupplierMaterialName,
            this.ItemForSpecifications,
            this.ItemForOutboundMode,
            this.ItemForWidth,
            this.ItemForThk,
            this.ItemForLength,
            this.ItemForSafetyStock,
            this.ItemForSafetyWarningNumber,
            this.ItemForMeasurementValue,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.ItemForMeasurementUnits,
            this.ItemForRemark,
            this.ItemForIsLeaf,
            this.ItemForItemTypeDesc,
            this.ItemForDepartmentName,
            this.ItemForPicKingTypeCode,
            this.ItemForIsSubMaterial,
            this.ItemForBoardsGrain});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(647, 309);
            // 
            // ItemForUnitCode
            // 
            this.ItemForUnitCode.Control = this.UnitCodeLookUpEdit;
            this.ItemForUnitCode.Location = new System.Drawing.Point(0, 164);
            this.ItemForUnitCode.Name = "ItemForUnitCode";
            this.ItemForUnitCode.Size = new System.Drawing.Size(206, 41);
            this.ItemForUnitCode.Text = "Unit Code";
            this.ItemForUnitCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUnitCode.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForMappingName
            // 
            this.ItemForMappingName.Control = this.MappingNameTextEdit;
            this.ItemForMappingName.Location = new System.Drawing.Point(445, 0);
            this.ItemForMappingName.Name = "ItemForMappingName";
            this.ItemForMappingName.Size = new System.Drawing.Size(202, 41);
            this.ItemForMappingName.Text = "Mapping Name";
            this.ItemForMappingName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMappingName.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForCode
            // 
            this.ItemForCode.Control = this.CodeTextEdit;
            this.ItemForCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForCode.Name = "ItemForCode";
            this.ItemForCode.Size = new System.Drawing.Size(206, 41);
            this.ItemForCode.Text = "Code";
            this.ItemForCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCode.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForName
            // 
            this.ItemForName.Control = this.NameTextEdit;
            this.ItemForName.Location = new System.Drawing.Point(226, 0);
            this.ItemForName.Name = "ItemForName";
            this.ItemForName.Size = new System.Drawing.Size(198, 41);
            this.ItemForName.Text = "Name";
            this.ItemForName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForName.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForSupplierMaterialName
            // 
            this.ItemForSupplierMaterialName.Control = this.SupplierMaterialNameTextEdit;
            this.ItemForSupplierMaterialName.Location = new System.Drawing.Point(0, 41);
            this.ItemForSupplierMaterialName.Name = "ItemForSupplierMaterialName";
            this.ItemForSupplierMaterialName.Size = new System.Drawing.Size(206, 41);
            this.ItemForSupplierMaterialName.Text = "Supplier Material Name";
            this.ItemForSupplierMaterialName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSupplierMaterialName.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForSpecifications
            // 
            this.ItemForSpecifications.Control = this.SpecificationsTextEdit;
            this.ItemForSpecifications.Location = new System.Drawing.Point(226, 41);
            this.ItemForSpecifications.Name = "ItemForSpecifications";
            this.ItemForSpecifications.Size = new System.Drawing.Size(198, 41);
            this.ItemForSpecifications.Text = "Specifications";
            this.ItemForSpecifications.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSpecifications.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForOutboundMode
            // 
            this.ItemForOutboundMode.Control = this.OutboundModeImageComboBoxEdit;
            this.ItemForOutboundMode.Location = new System.Drawing.Point(445, 41);
            this.ItemForOutboundMode.Name = "ItemForOutboundMode";
            this.ItemForOutboundMode.Size = new System.Drawing.Size(202, 41);
            this.ItemForOutboundMode.Text = "Outbound Mode";
            this.ItemForOutboundMode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOutboundMode.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForWidth
            // 
            this.ItemForWidth.Control = this.WidthTextEdit;
            this.ItemForWidth.Location = new System.Drawing.Point(226, 82);
            this.ItemForWidth.Name = "ItemForWidth";
            this.ItemForWidth.Size = new System.Drawing.Size(198, 41);
            this.ItemForWidth.Text = "Width";
            this.ItemForWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWidth.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForThk
            // 
            this.ItemForThk.Control = this.ThkTextEdit;
            this.ItemForThk.Location = new System.Drawing.Point(445, 82);
            this.ItemForThk.Name = "ItemForThk";
            this.ItemForThk.Size = new System.Drawing.Size(202, 41);
            this.ItemForThk.Text = "Thk";
            this.ItemForThk.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForThk.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForLength
            // 
            this.ItemForLength.Control = this.LengthTextEdit;
            this.ItemForLength.Location = new System.Drawing.Point(0, 82);
            this.ItemForLength.Name = "ItemForLength";
            this.ItemForLength.Size = new System.Drawing.Size(206, 41);
            this.ItemForLength.Text = "Length";
            this.ItemForLength.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForLength.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForSafetyStock
            // 
            this.ItemForSafetyStock.Control = this.SafetyStockTextEdit;
            this.ItemForSafetyStock.Location = new System.Drawing.Point(226, 123);
            this.ItemForSafetyStock.Name = "ItemForSafetyStock";
            this.ItemForSafetyStock.Size = new System.Drawing.Size(198, 41);
            this.ItemForSafetyStock.Text = "Safety Stock";
            this.ItemForSafetyStock.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSafetyStock.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForSafetyWarningNumber
            // 
            this.ItemForSafetyWarningNumber.Control = this.SafetyWarningNumberTextEdit;
            this.ItemForSafetyWarningNumber.Location = new System.Drawing.Point(445, 123);
            this.ItemForSafetyWarningNumber.Name = "ItemForSafetyWarningNumber";
            this.ItemForSafetyWarningNumber.Size = new System.Drawing.Size(202, 41);
            this.ItemForSafetyWarningNumber.Text = "Safety Warning Number";
            this.ItemForSafetyWarningNumber.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSafetyWarningNumber.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForMeasurementValue
            // 
            this.ItemForMeasurementValue.Control = this.MeasurementValueTextEdit;
            this.ItemForMeasurementValue.Location = new System.Drawing.Point(226, 164);
            this.ItemForMeasurementValue.Name = "ItemForMeasurementValue";
            this.ItemForMeasurementValue.Size = new System.Drawing.Size(198, 41);
            this.ItemForMeasurementValue.Text = "Measurement Value";
            this.ItemForMeasurementValue.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMeasurementValue.TextSize = new System.Drawing.Size(131, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(206, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(20, 309);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(424, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(21, 309);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForMeasurementUnits
            // 
            this.ItemForMeasurementUnits.Control = this.MeasurementUnitsLookUpEdit;
            this.ItemForMeasurementUnits.Location = new System.Drawing.Point(445, 164);
            this.ItemForMeasurementUnits.Name = "ItemForMeasurementUnits";
            this.ItemForMeasurementUnits.Size = new System.Drawing.Size(202, 41);
            this.ItemForMeasurementUnits.Text = "Measurement Units";
            this.ItemForMeasurementUnits.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMeasurementUnits.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForRemark
            // 
            this.ItemForRemark.Control = this.RemarkTextEdit;
            this.ItemForRemark.Location = new System.Drawing.Point(0, 246);
            this.ItemForRemark.Name = "ItemForRemark";
            this.ItemForRemark.Size = new System.Drawing.Size(206, 63);
            this.ItemForRemark.Text = "Remark";
            this.ItemForRemark.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRemark.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForIsLeaf
            // 
            this.ItemForIsLeaf.Control = this.IsLeafLookUpEdit;
            this.ItemForIsLeaf.Location = new System.Drawing.Point(226, 205);
            this.ItemForIsLeaf.Name = "ItemForIsLeaf";
            this.ItemForIsLeaf.Size = new System.Drawing.Size(198, 41);
            this.ItemForIsLeaf.Text = "Is Leaf";
            this.ItemForIsLeaf.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForIsLeaf.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForItemTypeDesc
            // 
            this.ItemForItemTypeDesc.Control = this.ItemTypeDescLookUpEdit;
            this.ItemForItemTypeDesc.Location = new System.Drawing.Point(445, 205);
            this.ItemForItemTypeDesc.Name = "ItemForItemTypeDesc";
            this.ItemForItemTypeDesc.Size = new System.Drawing.Size(202, 41);
            this.ItemForItemTypeDesc.Text = "Item Type Desc";
            this.ItemForItemTypeDesc.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForItemTypeDesc.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForDepartmentName
            // 
            this.ItemForDepartmentName.Control = this.DepartmentNameLookUpEdit;
            this.ItemForDepartmentName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForDepartmentName.CustomizationFormText = "Is Leaf";
            this.ItemForDepartmentName.Location = new System.Drawing.Point(0, 123);
            this.ItemForDepartmentName.Name = "ItemForDepartmentName";
            this.ItemForDepartmentName.Size = new System.Drawing.Size(206, 41);
            this.ItemForDepartmentName.Text = "DepartmentName";
            this.ItemForDepartmentName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDepartmentName.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForPicKingTypeCode
            // 
            this.ItemForPicKingTypeCode.Control = this.PicKingTypeCodeLookUpEdit;
            this.ItemForPicKingTypeCode.Location = new System.Drawing.Point(0, 205);
            this.ItemForPicKingTypeCode.Name = "ItemForPicKingTypeCode";
            this.ItemForPicKingTypeCode.Size = new System.Drawing.Size(206, 41);
            this.ItemForPicKingTypeCode.Text = "Pic King Type Code";
            this.ItemForPicKingTypeCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPicKingTypeCode.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForIsSubMaterial
            // 
            this.ItemForIsSubMaterial.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ItemForIsSubMaterial.Control = this.IsSubMaterialCheckEdit;
            this.ItemForIsSubMaterial.Location = new System.Drawing.Point(445, 246);
            this.ItemForIsSubMaterial.Name = "ItemForIsSubMaterial";
            this.ItemForIsSubMaterial.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 20, 2);
            this.ItemForIsSubMaterial.Size = new System.Drawing.Size(202, 63);
            this.ItemForIsSubMaterial.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForIsSubMaterial.TextSize = new System.Drawing.Size(114, 14);
            this.ItemForIsSubMaterial.TextToControlDistance = 5;
            // 
            // ItemForBoardsGrain
            // 
            this.ItemForBoardsGrain.Control = this.BoardsGrainImageComboBoxEdit;
            this.ItemForBoardsGrain.Location = new System.Drawing.Point(226, 246);
            this.ItemForBoardsGrain.Name = "ItemForBoardsGrain";
            this.ItemForBoardsGrain.Size = new System.Drawing.Size(198, 63);
            this.ItemForBoardsGrain.Text = "Boards Grain";
            this.ItemForBoardsGrain.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsGrain.TextSize = new System.Drawing.Size(131, 14);
            // 
            // bindingSource_BaseMateriel
            // 
            this.bindingSource_BaseMateriel.DataSource = typeof(Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels.BaseMaterielViewModel);
            // 
            // BaseMaterielDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 397);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.Save);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseMaterielDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.BaseMaterielDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MeasurementUnitsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MappingNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierMaterialNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecificationsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasurementValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutboundModeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SafetyStockTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SafetyWarningNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasurementUnitLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsLeafLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentNameLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicKingTypeCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSubMaterialCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsGrainImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTypeDescLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMeasurementUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnitCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMappingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierMaterialName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSpecifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOutboundMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForThk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSafetyStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSafetyWarningNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMeasurementValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMeasurementUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsLeaf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemTypeDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepartmentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPicKingTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsSubMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsGrain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_BaseMateriel)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.BindingSource bindingSource_BaseMateriel;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit CodeTextEdit;
        private DevExpress.XtraEditors.TextEdit NameTextEdit;
        private DevExpress.XtraEditors.TextEdit MappingNameTextEdit;
        private DevExpress.XtraEditors.TextEdit SupplierMaterialNameTextEdit;
        private DevExpress.XtraEditors.TextEdit SpecificationsTextEdit;
        private DevExpress.XtraEditors.TextEdit RemarkTextEdit;
        private DevExpress.XtraEditors.TextEdit LengthTextEdit;
        private DevExpress.XtraEditors.TextEdit WidthTextEdit;
        private DevExpress.XtraEditors.TextEdit ThkTextEdit;
        private DevExpress.XtraEditors.TextEdit MeasurementValueTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit OutboundModeImageComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit SafetyStockTextEdit;
        private DevExpress.XtraEditors.TextEdit SafetyWarningNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUnitCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMappingName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierMaterialName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSpecifications;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLength;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForThk;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSafetyStock;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSafetyWarningNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMeasurementUnit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMeasurementValue;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOutboundMode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRemark;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LookUpEdit UnitCodeLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit MeasurementUnitLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit MeasurementUnitsLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMeasurementUnits;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsLeaf;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemTypeDesc;
        private DevExpress.XtraEditors.LookUpEdit IsLeafLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit DepartmentNameLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepartmentName;
        private DevExpress.XtraEditors.LookUpEdit PicKingTypeCodeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPicKingTypeCode;
        private DevExpress.XtraEditors.CheckEdit IsSubMaterialCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsSubMaterial;
        private DevExpress.XtraEditors.ImageComboBoxEdit BoardsGrainImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsGrain;
        private DevExpress.XtraEditors.LookUpEdit ItemTypeDescLookUpEdit;
    }
}
