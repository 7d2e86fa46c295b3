namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    partial class StandardOrderOperationDialog
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.OPCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.OpGroupTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProductTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SequenceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MaterialRequisitionLocationDaysTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsPrintPointCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsProcessonvergencePointCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StandardOrderWorkShopIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.OPNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CirculationWorkOrderTypeComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.IsOperationPointCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CirculationTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForProductType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOpGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForOPCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSequence = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMaterialRequisitionLocationDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsPrintPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCirculationWorkOrderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStandardOrderWorkShopId = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForOPName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsOperationPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForIsProcessonvergencePoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForCirculationTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.CoefficientTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForCoefficient = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OPCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpGroupTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SequenceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialRequisitionLocationDaysTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsPrintPointCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsProcessonvergencePointCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardOrderWorkShopIdLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OPNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CirculationWorkOrderTypeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsOperationPointCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CirculationTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOpGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOPCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialRequisitionLocationDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsPrintPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCirculationWorkOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardOrderWorkShopId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsOperationPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsProcessonvergencePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCirculationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CoefficientTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCoefficient)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.OPCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OpGroupTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProductTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SequenceTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MaterialRequisitionLocationDaysTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsPrintPointCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsProcessonvergencePointCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.StandardOrderWorkShopIdLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.OPNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CirculationWorkOrderTypeComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.IsOperationPointCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.CirculationTimeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CoefficientTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForProductType,
            this.ItemForOpGroup});
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(667, 22, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(606, 269);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // OPCodeTextEdit
            // 
            this.OPCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OPCode", true));
            this.OPCodeTextEdit.Location = new System.Drawing.Point(12, 29);
            this.OPCodeTextEdit.Name = "OPCodeTextEdit";
            this.OPCodeTextEdit.Size = new System.Drawing.Size(287, 20);
            this.OPCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.OPCodeTextEdit.TabIndex = 4;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels.StandardOrderOperationViewModel);
            // 
            // OpGroupTextEdit
            // 
            this.OpGroupTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OpGroup", true));
            this.OpGroupTextEdit.Location = new System.Drawing.Point(313, 70);
            this.OpGroupTextEdit.Name = "OpGroupTextEdit";
            this.OpGroupTextEdit.Size = new System.Drawing.Size(281, 20);
            this.OpGroupTextEdit.StyleController = this.dataLayoutControl1;
            this.OpGroupTextEdit.TabIndex = 5;
            // 
            // ProductTypeTextEdit
            // 
            this.ProductTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ProductType", true));
            this.ProductTypeTextEdit.Location = new System.Drawing.Point(313, 111);
            this.ProductTypeTextEdit.Name = "ProductTypeTextEdit";
            this.ProductTypeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ProductTypeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ProductTypeTextEdit.Properties.Mask.EditMask = "N0";
            this.ProductTypeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ProductTypeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ProductTypeTextEdit.Size = new System.Drawing.Size(281, 20);
            this.ProductTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.ProductTypeTextEdit.TabIndex = 7;
            // 
            // SequenceTextEdit
            // 
            this.SequenceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Sequence", true));
            this.SequenceTextEdit.Location = new System.Drawing.Point(12, 70);
            this.SequenceTextEdit.Name = "SequenceTextEdit";
            this.SequenceTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SequenceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SequenceTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SequenceTextEdit.Properties.Mask.EditMask = "N0";
            this.SequenceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SequenceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SequenceTextEdit.Size = new System.Drawing.Size(287, 20);
            this.SequenceTextEdit.StyleController = this.dataLayoutControl1;
            this.SequenceTextEdit.TabIndex = 8;
            // 
            // MaterialRequisitionLocationDaysTextEdit
            // 
            this.MaterialRequisitionLocationDaysTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaterialRequisitionLocationDays", true));
            this.MaterialRequisitionLocationDaysTextEdit.Location = new System.Drawing.Point(12, 111);
            this.MaterialRequisitionLocationDaysTextEdit.Name = "MaterialRequisitionLocationDaysTextEdit";
            this.MaterialRequisitionLocationDaysTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MaterialRequisitionLocationDaysTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MaterialRequisitionLocationDaysTextEdit.Properties.Mask.EditMask = "N0";
            this.MaterialRequisitionLocationDaysTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MaterialRequisitionLocationDaysTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MaterialRequisitionLocationDaysTextEdit.Size = new System.Drawing.Size(287, 20);
            this.MaterialRequisitionLocationDaysTextEdit.StyleController = this.dataLayoutControl1;
            this.MaterialRequisitionLocationDaysTextEdit.TabIndex = 10;
            // 
            // IsPrintPointCheckEdit
            // 
            this.IsPrintPointCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsPrintPoint", true));
            this.IsPrintPointCheckEdit.Location = new System.Drawing.Point(197, 158);
            this.IsPrintPointCheckEdit.Name = "IsPrintPointCheckEdit";
            this.IsPrintPointCheckEdit.Properties.Caption = "";
            this.IsPrintPointCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsPrintPointCheckEdit.Size = new System.Drawing.Size(102, 18);
            this.IsPrintPointCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsPrintPointCheckEdit.TabIndex = 11;
            // 
            // IsProcessonvergencePointCheckEdit
            // 
            this.IsProcessonvergencePointCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsProcessonvergencePoint", true));
            this.IsProcessonvergencePointCheckEdit.Location = new System.Drawing.Point(197, 181);
            this.IsProcessonvergencePointCheckEdit.Name = "IsProcessonvergencePointCheckEdit";
            this.IsProcessonvergencePointCheckEdit.Properties.Caption = "";
            this.IsProcessonvergencePointCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsProcessonvergencePointCheckEdit.Size = new System.Drawing.Size(102, 18);
            this.IsProcessonvergencePointCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsProcessonvergencePointCheckEdit.TabIndex = 12;
            // 
            // StandardOrderWorkShopIdLookUpEdit
            // 
            this.StandardOrderWorkShopIdLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "StandardOrderWorkShopId", true));
            this.StandardOrderWorkShopIdLookUpEdit.Location = new System.Drawing.Point(313, 111);
            this.StandardOrderWorkShopIdLookUpEdit.Name = "StandardOrderWorkShopIdLookUpEdit";
            this.StandardOrderWorkShopIdLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.StandardOrderWorkShopIdLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StandardOrderWorkShopIdLookUpEdit.Properties.NullText = "";
            this.StandardOrderWorkShopIdLookUpEdit.Size = new System.Drawing.Size(281, 20);
            this.StandardOrderWorkShopIdLookUpEdit.StyleController = this.dataLayoutControl1;
            this.StandardOrderWorkShopIdLookUpEdit.TabIndex = 14;
            // 
            // OPNameTextEdit
            // 
            this.OPNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OPName", true));
            this.OPNameTextEdit.Location = new System.Drawing.Point(313, 29);
            this.OPNameTextEdit.Name = "OPNameTextEdit";
            this.OPNameTextEdit.Size = new System.Drawing.Size(281, 20);
            this.OPNameTextEdit.StyleController = this.dataLayoutControl1;
            this.OPNameTextEdit.TabIndex = 15;
            // 
            // CirculationWorkOrderTypeComboBoxEdit
            // 
            this.CirculationWorkOrderTypeComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CirculationWorkOrderType", true));
            this.CirculationWorkOrderTypeComboBoxEdit.Location = new System.Drawing.Point(313, 70);
            this.CirculationWorkOrderTypeComboBoxEdit.Name = "CirculationWorkOrderTypeComboBoxEdit";
            this.CirculationWorkOrderTypeComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CirculationWorkOrderTypeComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CirculationWorkOrderTypeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CirculationWorkOrderTypeComboBoxEdit.Properties.NullText = "";
            this.CirculationWorkOrderTypeComboBoxEdit.Properties.PopupSizeable = false;
            this.CirculationWorkOrderTypeComboBoxEdit.Size = new System.Drawing.Size(281, 20);
            this.CirculationWorkOrderTypeComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.CirculationWorkOrderTypeComboBoxEdit.TabIndex = 9;
            // 
            // IsOperationPointCheckEdit
            // 
            this.IsOperationPointCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsOperationPoint", true));
            this.IsOperationPointCheckEdit.Location = new System.Drawing.Point(197, 135);
            this.IsOperationPointCheckEdit.Name = "IsOperationPointCheckEdit";
            this.IsOperationPointCheckEdit.Properties.Caption = "";
            this.IsOperationPointCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsOperationPointCheckEdit.Size = new System.Drawing.Size(102, 18);
            this.IsOperationPointCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsOperationPointCheckEdit.TabIndex = 17;
            // 
            // CirculationTimeTextEdit
            // 
            this.CirculationTimeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CirculationTime", true));
            this.CirculationTimeTextEdit.Location = new System.Drawing.Point(313, 152);
            this.CirculationTimeTextEdit.Name = "CirculationTimeTextEdit";
            this.CirculationTimeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CirculationTimeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CirculationTimeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CirculationTimeTextEdit.Properties.Mask.EditMask = "G";
            this.CirculationTimeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CirculationTimeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CirculationTimeTextEdit.Size = new System.Drawing.Size(281, 20);
            this.CirculationTimeTextEdit.StyleController = this.dataLayoutControl1;
            this.CirculationTimeTextEdit.TabIndex = 18;
            // 
            // ItemForProductType
            // 
            this.ItemForProductType.Control = this.ProductTypeTextEdit;
            this.ItemForProductType.Location = new System.Drawing.Point(301, 82);
            this.ItemForProductType.Name = "ItemForProductType";
            this.ItemForProductType.Size = new System.Drawing.Size(285, 41);
            this.ItemForProductType.Text = "Product Type";
            this.ItemForProductType.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForProductType.TextSize = new System.Drawing.Size(182, 14);
            // 
            // ItemForOpGroup
            // 
            this.ItemForOpGroup.Control = this.OpGroupTextEdit;
            this.ItemForOpGroup.Location = new System.Drawing.Point(301, 41);
            this.ItemForOpGroup.Name = "ItemForOpGroup";
            this.ItemForOpGroup.Size = new System.Drawing.Size(285, 41);
            this.ItemForOpGroup.Text = "Op Group";
            this.ItemForOpGroup.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForOpGroup.TextSize = new System.Drawing.Size(182, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(606, 269);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPCode,
            this.ItemForSequence,
            this.ItemForMaterialRequisitionLocationDays,
            this.ItemForIsPrintPoint,
            this.ItemForCirculationWorkOrderType,
            this.ItemForStandardOrderWorkShopId,
            this.emptySpaceItem1,
            this.simpleSeparator1,
            this.emptySpaceItem2,
            this.ItemForOPName,
            this.ItemForIsOperationPoint,
            this.simpleSeparator3,
            this.ItemForIsProcessonvergencePoint,
            this.simpleSeparator2,
            this.ItemForCirculationTime,
            this.ItemForCoefficient});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(586, 249);
            // 
            // ItemForOPCode
            // 
            this.ItemForOPCode.Control = this.OPCodeTextEdit;
            this.ItemForOPCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForOPCode.Name = "ItemForOPCode";
            this.ItemForOPCode.Size = new System.Drawing.Size(291, 41);
            this.ItemForOPCode.Text = "OP Code";
            this.ItemForOPCode.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForOPCode.TextSize = new System.Drawing.Size(182, 14);
            // 
            // ItemForSequence
            // 
            this.ItemForSequence.Control = this.SequenceTextEdit;
            this.ItemForSequence.Location = new System.Drawing.Point(0, 41);
            this.ItemForSequence.Name = "ItemForSequence";
            this.ItemForSequence.Size = new System.Drawing.Size(291, 41);
            this.ItemForSequence.Text = "Sequence";
            this.ItemForSequence.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForSequence.TextSize = new System.Drawing.Size(182, 14);
            // 
            // ItemForMaterialRequisitionLocationDays
            // 
            this.ItemForMaterialRequisitionLocationDays.Control = this.MaterialRequisitionLocationDaysTextEdit;
            this.ItemForMaterialRequisitionLocationDays.Location = new System.Drawing.Point(0, 82);
            this.ItemForMaterialRequisitionLocationDays.Name = "ItemForMaterialRequisitionLocationDays";
            this.ItemForMaterialRequisitionLocationDays.Size = new System.Drawing.Size(291, 41);
            this.ItemForMaterialRequisitionLocationDays.Text = "Material Requisition Location Days";
            this.ItemForMaterialRequisitionLocationDays.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForMaterialRequisitionLocationDays.TextSize = new System.Drawing.Size(182, 14);
            // 
            // ItemForIsPrintPoint
            // 
            this.ItemForIsPrintPoint.Control = this.IsPrintPointCheckEdit;
            this.ItemForIsPrintPoint.Location = new System.Drawing.Point(0, 146);
            this.ItemForIsPrintPoint.Name = "ItemForIsPrintPoint";
            this.ItemForIsPrintPoint.Size = new System.Drawing.Size(291, 22);
            this.ItemForIsPrintPoint.Text = "Is Print Point";
            this.ItemForIsPrintPoint.TextSize = new System.Drawing.Size(182, 14);
            // 
            // ItemForCirculationWorkOrderType
            // 
            this.ItemForCirculationWorkOrderType.Control = this.CirculationWorkOrderTypeComboBoxEdit;
            this.ItemForCirculationWorkOrderType.Location = new System.Drawing.Point(301, 41);
            this.ItemForCirculationWorkOrderType.Name = "ItemForCirculationWorkOrderType";
            this.ItemForCirculationWorkOrderType.Size = new System.Drawing.Size(285, 41);
            this.ItemForCirculationWorkOrderType.Text = "Circulation Work Order Type";
            this.ItemForCirculationWorkOrderType.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCirculationWorkOrderType.TextSize = new System.Drawing.Size(182, 14);
            // 
            // ItemForStandardOrderWorkShopId
            // 
            this.ItemForStandardOrderWorkShopId.Control = this.StandardOrderWorkShopIdLookUpEdit;
            this.ItemForStandardOrderWorkShopId.Location = new System.Drawing.Point(301, 82);
            this.ItemForStandardOrderWorkShopId.Name = "ItemForStandardOrderWorkShopId";
            this.ItemForStandardOrderWorkShopId.Size = new System.Drawing.Size(285, 41);
            this.ItemForStandardOrderWorkShopId.Text = "Standard Order Work Shop Id";
            this.ItemForStandardOrderWorkShopId.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForStandardOrderWorkShopId.TextSize = new System.Drawing.Size(182, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(291, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 249);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 168);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(291, 1);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 192);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(291, 57);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForOPName
            // 
            this.ItemForOPName.Control = this.OPNameTextEdit;
            this.ItemForOPName.Location = new System.Drawing.Point(301, 0);
            this.ItemForOPName.Name = "ItemForOPName";
            this.ItemForOPName.Size = new System.Drawing.Size(285, 41);
            this.ItemForOPName.Text = "OP Name";
            this.ItemForOPName.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForOPName.TextSize = new System.Drawing.Size(182, 14);
            // 
            // ItemForIsOperationPoint
            // 
            this.ItemForIsOperationPoint.Control = this.IsOperationPointCheckEdit;
            this.ItemForIsOperationPoint.Location = new System.Drawing.Point(0, 123);
            this.ItemForIsOperationPoint.Name = "ItemForIsOperationPoint";
            this.ItemForIsOperationPoint.Size = new System.Drawing.Size(291, 22);
            this.ItemForIsOperationPoint.Text = "Is Operation Point";
            this.ItemForIsOperationPoint.TextSize = new System.Drawing.Size(182, 14);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 145);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(291, 1);
            // 
            // ItemForIsProcessonvergencePoint
            // 
            this.ItemForIsProcessonvergencePoint.Control = this.IsProcessonvergencePointCheckEdit;
            this.ItemForIsProcessonvergencePoint.Location = new System.Drawing.Point(0, 169);
            this.ItemForIsProcessonvergencePoint.Name = "ItemForIsProcessonvergencePoint";
            this.ItemForIsProcessonvergencePoint.Size = new System.Drawing.Size(291, 22);
            this.ItemForIsProcessonvergencePoint.Text = "Is Processonvergence Point";
            this.ItemForIsProcessonvergencePoint.TextSize = new System.Drawing.Size(182, 14);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 191);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(291, 1);
            // 
            // ItemForCirculationTime
            // 
            this.ItemForCirculationTime.Control = this.CirculationTimeTextEdit;
            this.ItemForCirculationTime.Location = new System.Drawing.Point(301, 123);
            this.ItemForCirculationTime.Name = "ItemForCirculationTime";
            this.ItemForCirculationTime.Size = new System.Drawing.Size(285, 41);
            this.ItemForCirculationTime.Text = "Circulation Time";
            this.ItemForCirculationTime.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCirculationTime.TextSize = new System.Drawing.Size(182, 14);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(531, 293);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 10;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click_1);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(445, 293);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 9;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click_1);
            // 
            // CoefficientTextEdit
            // 
            this.CoefficientTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Coefficient", true));
            this.CoefficientTextEdit.Location = new System.Drawing.Point(313, 193);
            this.CoefficientTextEdit.Name = "CoefficientTextEdit";
            this.CoefficientTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CoefficientTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CoefficientTextEdit.Properties.Mask.EditMask = "G";
            this.CoefficientTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CoefficientTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CoefficientTextEdit.Size = new System.Drawing.Size(281, 20);
            this.CoefficientTextEdit.StyleController = this.dataLayoutControl1;
            this.CoefficientTextEdit.TabIndex = 19;
            // 
            // ItemForCoefficient
            // 
            this.ItemForCoefficient.Control = this.CoefficientTextEdit;
            this.ItemForCoefficient.Location = new System.Drawing.Point(301, 164);
            this.ItemForCoefficient.Name = "ItemForCoefficient";
            this.ItemForCoefficient.Size = new System.Drawing.Size(285, 85);
            this.ItemForCoefficient.Text = "Coefficient";
            this.ItemForCoefficient.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCoefficient.TextSize = new System.Drawing.Size(182, 14);
            // 
            // StandardOrderOperationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 328);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "StandardOrderOperationDialog";
            this.Text = "StandardOrderOperationDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OPCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpGroupTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SequenceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialRequisitionLocationDaysTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsPrintPointCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsProcessonvergencePointCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardOrderWorkShopIdLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OPNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CirculationWorkOrderTypeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsOperationPointCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CirculationTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOpGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOPCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialRequisitionLocationDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsPrintPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCirculationWorkOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardOrderWorkShopId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsOperationPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsProcessonvergencePoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCirculationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CoefficientTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCoefficient)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit OPCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit OpGroupTextEdit;
        private DevExpress.XtraEditors.TextEdit ProductTypeTextEdit;
        private DevExpress.XtraEditors.TextEdit SequenceTextEdit;
        private DevExpress.XtraEditors.TextEdit MaterialRequisitionLocationDaysTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsPrintPointCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsProcessonvergencePointCheckEdit;
        private DevExpress.XtraEditors.LookUpEdit StandardOrderWorkShopIdLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOPCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOpGroup;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProductType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSequence;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCirculationWorkOrderType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaterialRequisitionLocationDays;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsPrintPoint;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsProcessonvergencePoint;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStandardOrderWorkShopId;
        private DevExpress.XtraEditors.TextEdit OPNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOPName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LookUpEdit CirculationWorkOrderTypeComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit IsOperationPointCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsOperationPoint;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraEditors.TextEdit CirculationTimeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCirculationTime;
        private DevExpress.XtraEditors.TextEdit CoefficientTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCoefficient;
    }
}
