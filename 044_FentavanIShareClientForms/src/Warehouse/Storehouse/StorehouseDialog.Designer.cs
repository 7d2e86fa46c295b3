namespace Fentavan.iShare.Client.Forms.Warehouse.Storehouse
{
    partial class StorehouseDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.WidthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.HighTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DepthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SequenceNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ShelfTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GroupKeyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LimitCountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LimitThkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FNameLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.FCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.IsStorageOffCutCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsEnableOptimizationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.MaterialCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.StorageTypeImageComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemForFName = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLimitCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnableOptimization = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShelf = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForMaterialCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHigh = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStorageType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDepth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSequenceNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGroupKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLimitThk = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsStorageOffCut = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForProductType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPACategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.PACategoryTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSource_storehouse = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HighTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SequenceNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShelfTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupKeyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitThkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FNameLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsStorageOffCutCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableOptimizationCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StorageTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLimitCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnableOptimization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShelf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStorageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSequenceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroupKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLimitThk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsStorageOffCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPACategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PACategoryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_storehouse)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(944, 453);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(107, 36);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(810, 453);
            this.Save.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(107, 36);
            this.Save.TabIndex = 4;
            this.Save.Text = "Create";
            this.Save.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.NameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.WidthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.HighTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DepthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SequenceNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ShelfTextEdit);
            this.dataLayoutControl1.Controls.Add(this.GroupKeyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LimitCountTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LimitThkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FNameLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.FCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.IsStorageOffCutCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableOptimizationCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.MaterialCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.comboBoxEdit1);
            this.dataLayoutControl1.Controls.Add(this.StorageTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.PACategoryTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_storehouse;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForFName});
            this.dataLayoutControl1.Location = new System.Drawing.Point(17, 3);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(859, 71, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1051, 432);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // NameTextEdit
            // 
            this.NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "Name", true));
            this.NameTextEdit.Location = new System.Drawing.Point(17, 45);
            this.NameTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.NameTextEdit.Size = new System.Drawing.Size(345, 30);
            this.NameTextEdit.StyleController = this.dataLayoutControl1;
            this.NameTextEdit.TabIndex = 4;
            // 
            // CodeTextEdit
            // 
            this.CodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "Code", true));
            this.CodeTextEdit.Location = new System.Drawing.Point(382, 45);
            this.CodeTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CodeTextEdit.Name = "CodeTextEdit";
            this.CodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.CodeTextEdit.Size = new System.Drawing.Size(326, 30);
            this.CodeTextEdit.StyleController = this.dataLayoutControl1;
            this.CodeTextEdit.TabIndex = 5;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(921, 342);
            this.IsEnableCheckEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(113, 27);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 6;
            // 
            // WidthTextEdit
            // 
            this.WidthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "Width", true));
            this.WidthTextEdit.Location = new System.Drawing.Point(17, 107);
            this.WidthTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.WidthTextEdit.Name = "WidthTextEdit";
            this.WidthTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.WidthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.WidthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WidthTextEdit.Properties.Mask.EditMask = "F";
            this.WidthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.WidthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.WidthTextEdit.Size = new System.Drawing.Size(345, 30);
            this.WidthTextEdit.StyleController = this.dataLayoutControl1;
            this.WidthTextEdit.TabIndex = 8;
            // 
            // HighTextEdit
            // 
            this.HighTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "High", true));
            this.HighTextEdit.Location = new System.Drawing.Point(382, 107);
            this.HighTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.HighTextEdit.Name = "HighTextEdit";
            this.HighTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.HighTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.HighTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.HighTextEdit.Properties.Mask.EditMask = "F";
            this.HighTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.HighTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.HighTextEdit.Size = new System.Drawing.Size(326, 30);
            this.HighTextEdit.StyleController = this.dataLayoutControl1;
            this.HighTextEdit.TabIndex = 9;
            // 
            // DepthTextEdit
            // 
            this.DepthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "Depth", true));
            this.DepthTextEdit.Location = new System.Drawing.Point(728, 107);
            this.DepthTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DepthTextEdit.Name = "DepthTextEdit";
            this.DepthTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DepthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DepthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DepthTextEdit.Properties.Mask.EditMask = "F";
            this.DepthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DepthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DepthTextEdit.Size = new System.Drawing.Size(306, 30);
            this.DepthTextEdit.StyleController = this.dataLayoutControl1;
            this.DepthTextEdit.TabIndex = 10;
            // 
            // SequenceNoTextEdit
            // 
            this.SequenceNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "SequenceNo", true));
            this.SequenceNoTextEdit.Location = new System.Drawing.Point(17, 169);
            this.SequenceNoTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SequenceNoTextEdit.Name = "SequenceNoTextEdit";
            this.SequenceNoTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SequenceNoTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SequenceNoTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SequenceNoTextEdit.Properties.Mask.EditMask = "N0";
            this.SequenceNoTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SequenceNoTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SequenceNoTextEdit.Size = new System.Drawing.Size(345, 30);
            this.SequenceNoTextEdit.StyleController = this.dataLayoutControl1;
            this.SequenceNoTextEdit.TabIndex = 11;
            // 
            // ShelfTextEdit
            // 
            this.ShelfTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "Shelf", true));
            this.ShelfTextEdit.Location = new System.Drawing.Point(382, 169);
            this.ShelfTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ShelfTextEdit.Name = "ShelfTextEdit";
            this.ShelfTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ShelfTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ShelfTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ShelfTextEdit.Properties.Mask.EditMask = "N0";
            this.ShelfTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ShelfTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ShelfTextEdit.Size = new System.Drawing.Size(326, 30);
            this.ShelfTextEdit.StyleController = this.dataLayoutControl1;
            this.ShelfTextEdit.TabIndex = 12;
            // 
            // GroupKeyTextEdit
            // 
            this.GroupKeyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "GroupKey", true));
            this.GroupKeyTextEdit.Location = new System.Drawing.Point(728, 169);
            this.GroupKeyTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GroupKeyTextEdit.Name = "GroupKeyTextEdit";
            this.GroupKeyTextEdit.Size = new System.Drawing.Size(306, 30);
            this.GroupKeyTextEdit.StyleController = this.dataLayoutControl1;
            this.GroupKeyTextEdit.TabIndex = 13;
            // 
            // LimitCountTextEdit
            // 
            this.LimitCountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "LimitCount", true));
            this.LimitCountTextEdit.Location = new System.Drawing.Point(17, 231);
            this.LimitCountTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LimitCountTextEdit.Name = "LimitCountTextEdit";
            this.LimitCountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.LimitCountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LimitCountTextEdit.Properties.Mask.EditMask = "N0";
            this.LimitCountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LimitCountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.LimitCountTextEdit.Size = new System.Drawing.Size(345, 30);
            this.LimitCountTextEdit.StyleController = this.dataLayoutControl1;
            this.LimitCountTextEdit.TabIndex = 14;
            // 
            // LimitThkTextEdit
            // 
            this.LimitThkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "LimitThk", true));
            this.LimitThkTextEdit.Location = new System.Drawing.Point(382, 231);
            this.LimitThkTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LimitThkTextEdit.Name = "LimitThkTextEdit";
            this.LimitThkTextEdit.Size = new System.Drawing.Size(326, 30);
            this.LimitThkTextEdit.StyleController = this.dataLayoutControl1;
            this.LimitThkTextEdit.TabIndex = 15;
            // 
            // FNameLookUpEdit
            // 
            this.FNameLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "FName", true));
            this.FNameLookUpEdit.Location = new System.Drawing.Point(129, 468);
            this.FNameLookUpEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FNameLookUpEdit.Name = "FNameLookUpEdit";
            this.FNameLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FNameLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FCode", "FCode"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FName", "FName")});
            this.FNameLookUpEdit.Properties.NullText = "";
            this.FNameLookUpEdit.Size = new System.Drawing.Size(940, 30);
            this.FNameLookUpEdit.StyleController = this.dataLayoutControl1;
            this.FNameLookUpEdit.TabIndex = 16;
            // 
            // FCodeLookUpEdit
            // 
            this.FCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "FCode", true));
            this.FCodeLookUpEdit.Location = new System.Drawing.Point(728, 231);
            this.FCodeLookUpEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FCodeLookUpEdit.Name = "FCodeLookUpEdit";
            this.FCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FName", "FName"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FCode", "FCode")});
            this.FCodeLookUpEdit.Properties.NullText = "";
            this.FCodeLookUpEdit.Size = new System.Drawing.Size(306, 30);
            this.FCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.FCodeLookUpEdit.TabIndex = 18;
            // 
            // IsStorageOffCutCheckEdit
            // 
            this.IsStorageOffCutCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "IsStorageOffCut", true));
            this.IsStorageOffCutCheckEdit.Location = new System.Drawing.Point(575, 342);
            this.IsStorageOffCutCheckEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.IsStorageOffCutCheckEdit.Name = "IsStorageOffCutCheckEdit";
            this.IsStorageOffCutCheckEdit.Properties.Caption = "";
            this.IsStorageOffCutCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsStorageOffCutCheckEdit.Size = new System.Drawing.Size(133, 27);
            this.IsStorageOffCutCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsStorageOffCutCheckEdit.TabIndex = 19;
            // 
            // IsEnableOptimizationCheckEdit
            // 
            this.IsEnableOptimizationCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "IsEnableOptimization", true));
            this.IsEnableOptimizationCheckEdit.Location = new System.Drawing.Point(210, 342);
            this.IsEnableOptimizationCheckEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.IsEnableOptimizationCheckEdit.Name = "IsEnableOptimizationCheckEdit";
            this.IsEnableOptimizationCheckEdit.Properties.Caption = "";
            this.IsEnableOptimizationCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableOptimizationCheckEdit.Size = new System.Drawing.Size(152, 27);
            this.IsEnableOptimizationCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableOptimizationCheckEdit.TabIndex = 20;
            // 
            // MaterialCodeTextEdit
            // 
            this.MaterialCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "MaterialCode", true));
            this.MaterialCodeTextEdit.Location = new System.Drawing.Point(17, 293);
            this.MaterialCodeTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaterialCodeTextEdit.Name = "MaterialCodeTextEdit";
            this.MaterialCodeTextEdit.Size = new System.Drawing.Size(345, 30);
            this.MaterialCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.MaterialCodeTextEdit.TabIndex = 21;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "ProductType", true));
            this.comboBoxEdit1.Location = new System.Drawing.Point(382, 293);
            this.comboBoxEdit1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.NullText = "";
            this.comboBoxEdit1.Properties.PopupSizeable = false;
            this.comboBoxEdit1.Size = new System.Drawing.Size(326, 30);
            this.comboBoxEdit1.StyleController = this.dataLayoutControl1;
            this.comboBoxEdit1.TabIndex = 23;
            // 
            // StorageTypeImageComboBoxEdit
            // 
            this.StorageTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "StorageType", true));
            this.StorageTypeImageComboBoxEdit.Location = new System.Drawing.Point(728, 45);
            this.StorageTypeImageComboBoxEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StorageTypeImageComboBoxEdit.Name = "StorageTypeImageComboBoxEdit";
            this.StorageTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StorageTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.StorageTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StorageTypeImageComboBoxEdit.Properties.NullText = "";
            this.StorageTypeImageComboBoxEdit.Properties.PopupSizeable = false;
            this.StorageTypeImageComboBoxEdit.Size = new System.Drawing.Size(306, 30);
            this.StorageTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.StorageTypeImageComboBoxEdit.TabIndex = 7;
            // 
            // ItemForFName
            // 
            this.ItemForFName.Control = this.FNameLookUpEdit;
            this.ItemForFName.Location = new System.Drawing.Point(0, 286);
            this.ItemForFName.Name = "ItemForFName";
            this.ItemForFName.Size = new System.Drawing.Size(740, 25);
            this.ItemForFName.Text = "FName";
            this.ItemForFName.TextSize = new System.Drawing.Size(107, 22);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1051, 432);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForName,
            this.ItemForLimitCount,
            this.ItemForIsEnableOptimization,
            this.ItemForCode,
            this.ItemForShelf,
            this.emptySpaceItem4,
            this.emptySpaceItem6,
            this.ItemForMaterialCode,
            this.simpleSeparator1,
            this.emptySpaceItem1,
            this.ItemForWidth,
            this.ItemForHigh,
            this.ItemForStorageType,
            this.ItemForDepth,
            this.ItemForSequenceNo,
            this.ItemForGroupKey,
            this.ItemForLimitThk,
            this.ItemForFCode,
            this.ItemForIsStorageOffCut,
            this.ItemForIsEnable,
            this.emptySpaceItem5,
            this.emptySpaceItem7,
            this.simpleSeparator2,
            this.simpleSeparator3,
            this.ItemForProductType,
            this.ItemForPACategory});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1023, 400);
            // 
            // ItemForName
            // 
            this.ItemForName.Control = this.NameTextEdit;
            this.ItemForName.Location = new System.Drawing.Point(0, 0);
            this.ItemForName.Name = "ItemForName";
            this.ItemForName.Size = new System.Drawing.Size(351, 62);
            this.ItemForName.Text = "Name";
            this.ItemForName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForName.TextSize = new System.Drawing.Size(189, 22);
            // 
            // ItemForLimitCount
            // 
            this.ItemForLimitCount.Control = this.LimitCountTextEdit;
            this.ItemForLimitCount.Location = new System.Drawing.Point(0, 186);
            this.ItemForLimitCount.Name = "ItemForLimitCount";
            this.ItemForLimitCount.Size = new System.Drawing.Size(351, 62);
            this.ItemForLimitCount.Text = "Limit Count";
            this.ItemForLimitCount.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForLimitCount.TextSize = new System.Drawing.Size(189, 22);
            // 
            // ItemForIsEnableOptimization
            // 
            this.ItemForIsEnableOptimization.Control = this.IsEnableOptimizationCheckEdit;
            this.ItemForIsEnableOptimization.Location = new System.Drawing.Point(0, 310);
            this.ItemForIsEnableOptimization.Name = "ItemForIsEnableOptimization";
            this.ItemForIsEnableOptimization.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 16, 3);
            this.ItemForIsEnableOptimization.Size = new System.Drawing.Size(351, 46);
            this.ItemForIsEnableOptimization.Text = "Is Enable Optimization";
            this.ItemForIsEnableOptimization.TextSize = new System.Drawing.Size(189, 22);
            // 
            // ItemForCode
            // 
            this.ItemForCode.Control = this.CodeTextEdit;
            this.ItemForCode.Location = new System.Drawing.Point(365, 0);
            this.ItemForCode.Name = "ItemForCode";
            this.ItemForCode.Size = new System.Drawing.Size(332, 62);
            this.ItemForCode.Text = "Code";
            this.ItemForCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCode.TextSize = new System.Drawing.Size(189, 22);
            // 
            // ItemForShelf
            // 
            this.ItemForShelf.Control = this.ShelfTextEdit;
            this.ItemForShelf.Location = new System.Drawing.Point(365, 124);
            this.ItemForShelf.Name = "ItemForShelf";
            this.ItemForShelf.Size = new System.Drawing.Size(332, 62);
            this.ItemForShelf.Text = "Shelf";
            this.ItemForShelf.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForShelf.TextSize = new System.Drawing.Size(189, 22);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(351, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(14, 400);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(697, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(14, 400);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForMaterialCode
            // 
            this.ItemForMaterialCode.Control = this.MaterialCodeTextEdit;
            this.ItemForMaterialCode.Location = new System.Drawing.Point(0, 248);
            this.ItemForMaterialCode.Name = "ItemForMaterialCode";
            this.ItemForMaterialCode.Size = new System.Drawing.Size(351, 62);
            this.ItemForMaterialCode.Text = "Material Code";
            this.ItemForMaterialCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMaterialCode.TextSize = new System.Drawing.Size(189, 22);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 356);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(351, 1);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 357);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(351, 43);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForWidth
            // 
            this.ItemForWidth.Control = this.WidthTextEdit;
            this.ItemForWidth.Location = new System.Drawing.Point(0, 62);
            this.ItemForWidth.Name = "ItemForWidth";
            this.ItemForWidth.Size = new System.Drawing.Size(351, 62);
            this.ItemForWidth.Text = "Width";
            this.ItemForWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWidth.TextSize = new System.Drawing.Size(189, 22);
            // 
            // ItemForHigh
            // 
            this.ItemForHigh.Control = this.HighTextEdit;
            this.ItemForHigh.Location = new System.Drawing.Point(365, 62);
            this.ItemForHigh.Name = "ItemForHigh";
            this.ItemForHigh.Size = new System.Drawing.Size(332, 62);
            this.ItemForHigh.Text = "High";
            this.ItemForHigh.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForHigh.TextSize = new System.Drawing.Size(189, 22);
            // 
            // ItemForStorageType
            // 
            this.ItemForStorageType.Control = this.StorageTypeImageComboBoxEdit;
            this.ItemForStorageType.Location = new System.Drawing.Point(711, 0);
            this.ItemForStorageType.Name = "ItemForStorageType";
            this.ItemForStorageType.Size = new System.Drawing.Size(312, 62);
            this.ItemForStorageType.Text = "Storage Type";
            this.ItemForStorageType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStorageType.TextSize = new System.Drawing.Size(189, 22);
            // 
            // ItemForDepth
            // 
            this.ItemForDepth.Control = this.DepthTextEdit;
            this.ItemForDepth.Location = new System.Drawing.Point(711, 62);
            this.ItemForDepth.Name = "ItemForDepth";
            this.ItemForDepth.Size = new System.Drawing.Size(312, 62);
            this.ItemForDepth.Text = "Depth";
            this.ItemForDepth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDepth.TextSize = new System.Drawing.Size(189, 22);
            // 
            // ItemForSequenceNo
            // 
            this.ItemForSequenceNo.Control = this.SequenceNoTextEdit;
            this.ItemForSequenceNo.Location = new System.Drawing.Point(0, 124);
            this.ItemForSequenceNo.Name = "ItemForSequenceNo";
            this.ItemForSequenceNo.Size = new System.Drawing.Size(351, 62);
            this.ItemForSequenceNo.Text = "Sequence No";
            this.ItemForSequenceNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSequenceNo.TextSize = new System.Drawing.Size(189, 22);
            // 
            // ItemForGroupKey
            // 
            this.ItemForGroupKey.Control = this.GroupKeyTextEdit;
            this.ItemForGroupKey.Location = new System.Drawing.Point(711, 124);
            this.ItemForGroupKey.Name = "ItemForGroupKey";
            this.ItemForGroupKey.Size = new System.Drawing.Size(312, 62);
            this.ItemForGroupKey.Text = "Group Key";
            this.ItemForGroupKey.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGroupKey.TextSize = new System.Drawing.Size(189, 22);
            // 
            // ItemForLimitThk
            // 
            this.ItemForLimitThk.Control = this.LimitThkTextEdit;
            this.ItemForLimitThk.Location = new System.Drawing.Point(365, 186);
            this.ItemForLimitThk.Name = "ItemForLimitThk";
            this.ItemForLimitThk.Size = new System.Drawing.Size(332, 62);
            this.ItemForLimitThk.Text = "Limit Thk";
            this.ItemForLimitThk.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForLimitThk.TextSize = new System.Drawing.Size(189, 22);
            // 
            // ItemForFCode
            // 
            this.ItemForFCode.Control = this.FCodeLookUpEdit;
            this.ItemForFCode.Location = new System.Drawing.Point(711, 186);
            this.ItemForFCode.Name = "ItemForFCode";
            this.ItemForFCode.Size = new System.Drawing.Size(312, 62);
            this.ItemForFCode.Text = "FCode";
            this.ItemForFCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFCode.TextSize = new System.Drawing.Size(189, 22);
            // 
            // ItemForIsStorageOffCut
            // 
            this.ItemForIsStorageOffCut.Control = this.IsStorageOffCutCheckEdit;
            this.ItemForIsStorageOffCut.Location = new System.Drawing.Point(365, 310);
            this.ItemForIsStorageOffCut.Name = "ItemForIsStorageOffCut";
            this.ItemForIsStorageOffCut.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 16, 3);
            this.ItemForIsStorageOffCut.Size = new System.Drawing.Size(332, 46);
            this.ItemForIsStorageOffCut.TextSize = new System.Drawing.Size(189, 22);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(711, 310);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 16, 3);
            this.ItemForIsEnable.Size = new System.Drawing.Size(312, 46);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(189, 22);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(365, 357);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(332, 43);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(711, 357);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(312, 43);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(365, 356);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(332, 1);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(711, 356);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(312, 1);
            // 
            // ItemForProductType
            // 
            this.ItemForProductType.Control = this.comboBoxEdit1;
            this.ItemForProductType.Location = new System.Drawing.Point(365, 248);
            this.ItemForProductType.Name = "ItemForProductType";
            this.ItemForProductType.Size = new System.Drawing.Size(332, 62);
            this.ItemForProductType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForProductType.TextSize = new System.Drawing.Size(189, 22);
            // 
            // ItemForPACategory
            // 
            this.ItemForPACategory.Control = this.PACategoryTextEdit;
            this.ItemForPACategory.Location = new System.Drawing.Point(711, 248);
            this.ItemForPACategory.Name = "ItemForPACategory";
            this.ItemForPACategory.Size = new System.Drawing.Size(312, 62);
            this.ItemForPACategory.Text = "PA Category";
            this.ItemForPACategory.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPACategory.TextSize = new System.Drawing.Size(189, 22);
            // 
            // PACategoryTextEdit
            // 
            this.PACategoryTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_storehouse, "PACategory", true));
            this.PACategoryTextEdit.Location = new System.Drawing.Point(728, 293);
            this.PACategoryTextEdit.Name = "PACategoryTextEdit";
            this.PACategoryTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PACategoryTextEdit.Properties.NullText = "";
            this.PACategoryTextEdit.Size = new System.Drawing.Size(306, 30);
            this.PACategoryTextEdit.StyleController = this.dataLayoutControl1;
            this.PACategoryTextEdit.TabIndex = 24;
            // 
            // bindingSource_storehouse
            // 
            this.bindingSource_storehouse.DataSource = typeof(Fentavan.iShare.Client.Forms.Warehouse.Storehouse.ViewModules.StorehouseViewModel);
            // 
            // StorehouseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 522);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "StorehouseDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HighTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SequenceNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShelfTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupKeyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitThkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FNameLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsStorageOffCutCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableOptimizationCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StorageTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLimitCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnableOptimization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShelf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStorageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSequenceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroupKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLimitThk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsStorageOffCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPACategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PACategoryTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_storehouse)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource_storehouse;
        private DevExpress.XtraEditors.TextEdit NameTextEdit;
        private DevExpress.XtraEditors.TextEdit CodeTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraEditors.TextEdit WidthTextEdit;
        private DevExpress.XtraEditors.TextEdit HighTextEdit;
        private DevExpress.XtraEditors.TextEdit DepthTextEdit;
        private DevExpress.XtraEditors.TextEdit SequenceNoTextEdit;
        private DevExpress.XtraEditors.TextEdit ShelfTextEdit;
        private DevExpress.XtraEditors.TextEdit GroupKeyTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStorageType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHigh;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSequenceNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShelf;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGroupKey;
        private DevExpress.XtraEditors.TextEdit LimitCountTextEdit;
        private DevExpress.XtraEditors.TextEdit LimitThkTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLimitCount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLimitThk;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFName;
        public DevExpress.XtraEditors.LookUpEdit FNameLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFCode;
        public DevExpress.XtraEditors.LookUpEdit FCodeLookUpEdit;
        private DevExpress.XtraEditors.CheckEdit IsStorageOffCutCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsStorageOffCut;
        private DevExpress.XtraEditors.CheckEdit IsEnableOptimizationCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnableOptimization;
        private DevExpress.XtraEditors.TextEdit MaterialCodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaterialCode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProductType;
        private DevExpress.XtraEditors.LookUpEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LookUpEdit StorageTypeImageComboBoxEdit;
        private DevExpress.XtraEditors.LookUpEdit PACategoryTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPACategory;
    }
}
