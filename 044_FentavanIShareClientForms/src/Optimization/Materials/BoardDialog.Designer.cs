namespace Fentavan.iShare.Client.Forms.Optimization.Materials
{
    partial class BoardDialog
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.BoardsCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PlanNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UsePlanNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsMaterialCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsLengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsWidthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsStockQuantityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsOrderQuantityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsAllocationQuantityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsCostTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsLimitImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BoardsMinimumQuantityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsBinTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsSupplierTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsCostMethodImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BoardsParametersNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsReorderQuantityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BoardsGrainImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BinCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsStatusImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.InstorageTimeDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.OutstorageTimeDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.CreationTimeDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.FNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RemarkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OffcutUseTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WGNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsUtilizationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProductLineCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.FCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.WGCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.BoardsInformationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsPriorityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForFName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWGName = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBoardsCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsAllocationQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsBin = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsReorderQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsUtilization = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsStockQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsOrderQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsMinimumQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsSupplier = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsCostMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsParametersName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsGrain = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBinCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInstorageTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOutstorageTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCreationTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOffcutUseType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWGCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForProductLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsInformation = new DevExpress.XtraLayout.LayoutControlItem();
            this.UseForProductionScheduling = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForBoardsLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUsePlanNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsMaterialCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPlanNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.bindingSource_Board = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsePlanNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsMaterialCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsLengthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsWidthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsStockQuantityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsOrderQuantityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsAllocationQuantityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsCostTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsLimitImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsMinimumQuantityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsBinTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsSupplierTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsCostMethodImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsParametersNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsReorderQuantityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsGrainImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsStatusImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstorageTimeDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstorageTimeDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutstorageTimeDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutstorageTimeDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreationTimeDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreationTimeDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffcutUseTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WGNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsUtilizationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductLineCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WGCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsInformationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsPriorityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWGName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsAllocationQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsBin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsReorderQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsUtilization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsStockQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsOrderQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsMinimumQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsCostMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsParametersName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsGrain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBinCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInstorageTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOutstorageTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOffcutUseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWGCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseForProductionScheduling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUsePlanNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsMaterialCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPlanNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Board)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.BoardsCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PlanNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UsePlanNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsMaterialCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsLengthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsWidthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsStockQuantityTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsOrderQuantityTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsAllocationQuantityTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsCostTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsLimitImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsMinimumQuantityTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsBinTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsSupplierTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsCostMethodImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsParametersNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsReorderQuantityTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsGrainImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.BinCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsStatusImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.InstorageTimeDateEdit);
            this.dataLayoutControl1.Controls.Add(this.OutstorageTimeDateEdit);
            this.dataLayoutControl1.Controls.Add(this.CreationTimeDateEdit);
            this.dataLayoutControl1.Controls.Add(this.FNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RemarkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OffcutUseTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WGNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsUtilizationTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProductLineCheckedComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.FCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.WGCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.checkEdit1);
            this.dataLayoutControl1.Controls.Add(this.BoardsInformationTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsPriorityTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_Board;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForFName,
            this.ItemForWGName});
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 8);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(813, 414);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // BoardsCodeTextEdit
            // 
            this.BoardsCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsCode", true));
            this.BoardsCodeTextEdit.Location = new System.Drawing.Point(12, 29);
            this.BoardsCodeTextEdit.Name = "BoardsCodeTextEdit";
            this.BoardsCodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.BoardsCodeTextEdit.Size = new System.Drawing.Size(197, 20);
            this.BoardsCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsCodeTextEdit.TabIndex = 4;
            // 
            // PlanNoTextEdit
            // 
            this.PlanNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "PlanNo", true));
            this.PlanNoTextEdit.Location = new System.Drawing.Point(613, 29);
            this.PlanNoTextEdit.Name = "PlanNoTextEdit";
            this.PlanNoTextEdit.Size = new System.Drawing.Size(188, 20);
            this.PlanNoTextEdit.StyleController = this.dataLayoutControl1;
            this.PlanNoTextEdit.TabIndex = 5;
            // 
            // UsePlanNoTextEdit
            // 
            this.UsePlanNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "UsePlanNo", true));
            this.UsePlanNoTextEdit.Location = new System.Drawing.Point(432, 29);
            this.UsePlanNoTextEdit.Name = "UsePlanNoTextEdit";
            this.UsePlanNoTextEdit.Size = new System.Drawing.Size(167, 20);
            this.UsePlanNoTextEdit.StyleController = this.dataLayoutControl1;
            this.UsePlanNoTextEdit.TabIndex = 6;
            // 
            // BoardsMaterialCodeTextEdit
            // 
            this.BoardsMaterialCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsMaterialCode", true));
            this.BoardsMaterialCodeTextEdit.Location = new System.Drawing.Point(223, 29);
            this.BoardsMaterialCodeTextEdit.Name = "BoardsMaterialCodeTextEdit";
            this.BoardsMaterialCodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.BoardsMaterialCodeTextEdit.Size = new System.Drawing.Size(195, 20);
            this.BoardsMaterialCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsMaterialCodeTextEdit.TabIndex = 7;
            // 
            // BoardsLengthTextEdit
            // 
            this.BoardsLengthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsLength", true));
            this.BoardsLengthTextEdit.Location = new System.Drawing.Point(12, 70);
            this.BoardsLengthTextEdit.Name = "BoardsLengthTextEdit";
            this.BoardsLengthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsLengthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsLengthTextEdit.Properties.Mask.EditMask = "G";
            this.BoardsLengthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsLengthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsLengthTextEdit.Size = new System.Drawing.Size(197, 20);
            this.BoardsLengthTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsLengthTextEdit.TabIndex = 8;
            // 
            // BoardsWidthTextEdit
            // 
            this.BoardsWidthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsWidth", true));
            this.BoardsWidthTextEdit.Location = new System.Drawing.Point(223, 70);
            this.BoardsWidthTextEdit.Name = "BoardsWidthTextEdit";
            this.BoardsWidthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsWidthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsWidthTextEdit.Properties.Mask.EditMask = "G";
            this.BoardsWidthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsWidthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsWidthTextEdit.Size = new System.Drawing.Size(195, 20);
            this.BoardsWidthTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsWidthTextEdit.TabIndex = 9;
            // 
            // BoardsStockQuantityTextEdit
            // 
            this.BoardsStockQuantityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsStockQuantity", true));
            this.BoardsStockQuantityTextEdit.Location = new System.Drawing.Point(432, 70);
            this.BoardsStockQuantityTextEdit.Name = "BoardsStockQuantityTextEdit";
            this.BoardsStockQuantityTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsStockQuantityTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsStockQuantityTextEdit.Properties.Mask.EditMask = "G";
            this.BoardsStockQuantityTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsStockQuantityTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsStockQuantityTextEdit.Size = new System.Drawing.Size(167, 20);
            this.BoardsStockQuantityTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsStockQuantityTextEdit.TabIndex = 10;
            // 
            // BoardsOrderQuantityTextEdit
            // 
            this.BoardsOrderQuantityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsOrderQuantity", true));
            this.BoardsOrderQuantityTextEdit.Location = new System.Drawing.Point(613, 70);
            this.BoardsOrderQuantityTextEdit.Name = "BoardsOrderQuantityTextEdit";
            this.BoardsOrderQuantityTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsOrderQuantityTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsOrderQuantityTextEdit.Properties.Mask.EditMask = "N0";
            this.BoardsOrderQuantityTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsOrderQuantityTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsOrderQuantityTextEdit.Size = new System.Drawing.Size(188, 20);
            this.BoardsOrderQuantityTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsOrderQuantityTextEdit.TabIndex = 11;
            // 
            // BoardsAllocationQuantityTextEdit
            // 
            this.BoardsAllocationQuantityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsAllocationQuantity", true));
            this.BoardsAllocationQuantityTextEdit.Location = new System.Drawing.Point(12, 111);
            this.BoardsAllocationQuantityTextEdit.Name = "BoardsAllocationQuantityTextEdit";
            this.BoardsAllocationQuantityTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsAllocationQuantityTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsAllocationQuantityTextEdit.Properties.Mask.EditMask = "N0";
            this.BoardsAllocationQuantityTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsAllocationQuantityTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsAllocationQuantityTextEdit.Size = new System.Drawing.Size(197, 20);
            this.BoardsAllocationQuantityTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsAllocationQuantityTextEdit.TabIndex = 12;
            // 
            // BoardsCostTextEdit
            // 
            this.BoardsCostTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsCost", true));
            this.BoardsCostTextEdit.Location = new System.Drawing.Point(223, 111);
            this.BoardsCostTextEdit.Name = "BoardsCostTextEdit";
            this.BoardsCostTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsCostTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsCostTextEdit.Properties.Mask.EditMask = "G";
            this.BoardsCostTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsCostTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsCostTextEdit.Size = new System.Drawing.Size(195, 20);
            this.BoardsCostTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsCostTextEdit.TabIndex = 13;
            // 
            // BoardsLimitImageComboBoxEdit
            // 
            this.BoardsLimitImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsLimit", true));
            this.BoardsLimitImageComboBoxEdit.Location = new System.Drawing.Point(432, 111);
            this.BoardsLimitImageComboBoxEdit.Name = "BoardsLimitImageComboBoxEdit";
            this.BoardsLimitImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.BoardsLimitImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsLimitImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsLimitImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BoardsLimitImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ComplianceWithInventory", Fentavan.Optimization.Boards.BoardsLimitType.ComplianceWithInventory, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SheetRatio1", Fentavan.Optimization.Boards.BoardsLimitType.SheetRatio1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SheetRatio2", Fentavan.Optimization.Boards.BoardsLimitType.SheetRatio2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SheetRatio3", Fentavan.Optimization.Boards.BoardsLimitType.SheetRatio3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Accessories1", Fentavan.Optimization.Boards.BoardsLimitType.Accessories1, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Accessories2", Fentavan.Optimization.Boards.BoardsLimitType.Accessories2, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Accessories3", Fentavan.Optimization.Boards.BoardsLimitType.Accessories3, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Reserved", Fentavan.Optimization.Boards.BoardsLimitType.Reserved, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ConsiderInventory", Fentavan.Optimization.Boards.BoardsLimitType.ConsiderInventory, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Exceeded", Fentavan.Optimization.Boards.BoardsLimitType.Exceeded, 9)});
            this.BoardsLimitImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.BoardsLimitImageComboBoxEdit.Size = new System.Drawing.Size(167, 20);
            this.BoardsLimitImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.BoardsLimitImageComboBoxEdit.TabIndex = 14;
            this.BoardsLimitImageComboBoxEdit.EditValueChanged += new System.EventHandler(this.BoardsLimitImageComboBoxEdit_EditValueChanged);
            // 
            // BoardsMinimumQuantityTextEdit
            // 
            this.BoardsMinimumQuantityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsMinimumQuantity", true));
            this.BoardsMinimumQuantityTextEdit.Location = new System.Drawing.Point(613, 111);
            this.BoardsMinimumQuantityTextEdit.Name = "BoardsMinimumQuantityTextEdit";
            this.BoardsMinimumQuantityTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsMinimumQuantityTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsMinimumQuantityTextEdit.Properties.Mask.EditMask = "G";
            this.BoardsMinimumQuantityTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsMinimumQuantityTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsMinimumQuantityTextEdit.Size = new System.Drawing.Size(188, 20);
            this.BoardsMinimumQuantityTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsMinimumQuantityTextEdit.TabIndex = 15;
            // 
            // BoardsBinTextEdit
            // 
            this.BoardsBinTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsBin", true));
            this.BoardsBinTextEdit.Location = new System.Drawing.Point(12, 152);
            this.BoardsBinTextEdit.Name = "BoardsBinTextEdit";
            this.BoardsBinTextEdit.Size = new System.Drawing.Size(197, 20);
            this.BoardsBinTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsBinTextEdit.TabIndex = 16;
            // 
            // BoardsSupplierTextEdit
            // 
            this.BoardsSupplierTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsSupplier", true));
            this.BoardsSupplierTextEdit.Location = new System.Drawing.Point(223, 152);
            this.BoardsSupplierTextEdit.Name = "BoardsSupplierTextEdit";
            this.BoardsSupplierTextEdit.Size = new System.Drawing.Size(195, 20);
            this.BoardsSupplierTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsSupplierTextEdit.TabIndex = 17;
            // 
            // BoardsCostMethodImageComboBoxEdit
            // 
            this.BoardsCostMethodImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsCostMethod", true));
            this.BoardsCostMethodImageComboBoxEdit.Location = new System.Drawing.Point(432, 152);
            this.BoardsCostMethodImageComboBoxEdit.Name = "BoardsCostMethodImageComboBoxEdit";
            this.BoardsCostMethodImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.BoardsCostMethodImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsCostMethodImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsCostMethodImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BoardsCostMethodImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Area", Fentavan.Optimization.Boards.BoardsCostMethodType.Area, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Piece", Fentavan.Optimization.Boards.BoardsCostMethodType.Piece, 1)});
            this.BoardsCostMethodImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.BoardsCostMethodImageComboBoxEdit.Size = new System.Drawing.Size(167, 20);
            this.BoardsCostMethodImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.BoardsCostMethodImageComboBoxEdit.TabIndex = 18;
            this.BoardsCostMethodImageComboBoxEdit.EditValueChanged += new System.EventHandler(this.BoardsCostMethodImageComboBoxEdit_EditValueChanged);
            // 
            // BoardsParametersNameTextEdit
            // 
            this.BoardsParametersNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsParametersName", true));
            this.BoardsParametersNameTextEdit.Location = new System.Drawing.Point(613, 152);
            this.BoardsParametersNameTextEdit.Name = "BoardsParametersNameTextEdit";
            this.BoardsParametersNameTextEdit.Size = new System.Drawing.Size(188, 20);
            this.BoardsParametersNameTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsParametersNameTextEdit.TabIndex = 19;
            // 
            // BoardsReorderQuantityTextEdit
            // 
            this.BoardsReorderQuantityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsReorderQuantity", true));
            this.BoardsReorderQuantityTextEdit.Location = new System.Drawing.Point(12, 193);
            this.BoardsReorderQuantityTextEdit.Name = "BoardsReorderQuantityTextEdit";
            this.BoardsReorderQuantityTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BoardsReorderQuantityTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsReorderQuantityTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsReorderQuantityTextEdit.Properties.Mask.EditMask = "N0";
            this.BoardsReorderQuantityTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsReorderQuantityTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsReorderQuantityTextEdit.Size = new System.Drawing.Size(197, 20);
            this.BoardsReorderQuantityTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsReorderQuantityTextEdit.TabIndex = 20;
            // 
            // BoardsTypeImageComboBoxEdit
            // 
            this.BoardsTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsType", true));
            this.BoardsTypeImageComboBoxEdit.Location = new System.Drawing.Point(223, 193);
            this.BoardsTypeImageComboBoxEdit.Name = "BoardsTypeImageComboBoxEdit";
            this.BoardsTypeImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.BoardsTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BoardsTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("StockMaterial", Fentavan.Optimization.Boards.BoardsType.StockMaterial, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Offcut", Fentavan.Optimization.Boards.BoardsType.Offcut, 1)});
            this.BoardsTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.BoardsTypeImageComboBoxEdit.Size = new System.Drawing.Size(195, 20);
            this.BoardsTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.BoardsTypeImageComboBoxEdit.TabIndex = 21;
            this.BoardsTypeImageComboBoxEdit.EditValueChanged += new System.EventHandler(this.BoardsTypeImageComboBoxEdit_EditValueChanged);
            // 
            // BoardsGrainImageComboBoxEdit
            // 
            this.BoardsGrainImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsGrain", true));
            this.BoardsGrainImageComboBoxEdit.Location = new System.Drawing.Point(432, 193);
            this.BoardsGrainImageComboBoxEdit.Name = "BoardsGrainImageComboBoxEdit";
            this.BoardsGrainImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.BoardsGrainImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsGrainImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsGrainImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BoardsGrainImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NoGrain", Fentavan.Optimization.Boards.BoardsGrainType.NoGrain, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Lengthwise", Fentavan.Optimization.Boards.BoardsGrainType.Lengthwise, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Crosswise", Fentavan.Optimization.Boards.BoardsGrainType.Crosswise, 2)});
            this.BoardsGrainImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.BoardsGrainImageComboBoxEdit.Size = new System.Drawing.Size(167, 20);
            this.BoardsGrainImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.BoardsGrainImageComboBoxEdit.TabIndex = 22;
            this.BoardsGrainImageComboBoxEdit.EditValueChanged += new System.EventHandler(this.BoardsGrainImageComboBoxEdit_EditValueChanged);
            // 
            // BinCodeTextEdit
            // 
            this.BinCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BinCode", true));
            this.BinCodeTextEdit.Location = new System.Drawing.Point(613, 193);
            this.BinCodeTextEdit.Name = "BinCodeTextEdit";
            this.BinCodeTextEdit.Size = new System.Drawing.Size(188, 20);
            this.BinCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.BinCodeTextEdit.TabIndex = 23;
            // 
            // BoardsStatusImageComboBoxEdit
            // 
            this.BoardsStatusImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsStatus", true));
            this.BoardsStatusImageComboBoxEdit.Location = new System.Drawing.Point(12, 234);
            this.BoardsStatusImageComboBoxEdit.Name = "BoardsStatusImageComboBoxEdit";
            this.BoardsStatusImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.BoardsStatusImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsStatusImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsStatusImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BoardsStatusImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("StayStorage", Fentavan.Optimization.Boards.BoardsStatus.StayStorage, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Storage", Fentavan.Optimization.Boards.BoardsStatus.Storage, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Takeup", Fentavan.Optimization.Boards.BoardsStatus.Takeup, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OutStorage", Fentavan.Optimization.Boards.BoardsStatus.OutStorage, 3)});
            this.BoardsStatusImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.BoardsStatusImageComboBoxEdit.Size = new System.Drawing.Size(197, 20);
            this.BoardsStatusImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.BoardsStatusImageComboBoxEdit.TabIndex = 24;
            this.BoardsStatusImageComboBoxEdit.EditValueChanged += new System.EventHandler(this.BoardsStatusImageComboBoxEdit_EditValueChanged);
            // 
            // InstorageTimeDateEdit
            // 
            this.InstorageTimeDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "InstorageTime", true));
            this.InstorageTimeDateEdit.EditValue = null;
            this.InstorageTimeDateEdit.Location = new System.Drawing.Point(223, 234);
            this.InstorageTimeDateEdit.Name = "InstorageTimeDateEdit";
            this.InstorageTimeDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.InstorageTimeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.InstorageTimeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.InstorageTimeDateEdit.Size = new System.Drawing.Size(195, 20);
            this.InstorageTimeDateEdit.StyleController = this.dataLayoutControl1;
            this.InstorageTimeDateEdit.TabIndex = 25;
            // 
            // OutstorageTimeDateEdit
            // 
            this.OutstorageTimeDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "OutstorageTime", true));
            this.OutstorageTimeDateEdit.EditValue = null;
            this.OutstorageTimeDateEdit.Location = new System.Drawing.Point(432, 234);
            this.OutstorageTimeDateEdit.Name = "OutstorageTimeDateEdit";
            this.OutstorageTimeDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OutstorageTimeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OutstorageTimeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OutstorageTimeDateEdit.Size = new System.Drawing.Size(167, 20);
            this.OutstorageTimeDateEdit.StyleController = this.dataLayoutControl1;
            this.OutstorageTimeDateEdit.TabIndex = 26;
            // 
            // CreationTimeDateEdit
            // 
            this.CreationTimeDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "CreationTime", true));
            this.CreationTimeDateEdit.EditValue = null;
            this.CreationTimeDateEdit.Location = new System.Drawing.Point(613, 234);
            this.CreationTimeDateEdit.Name = "CreationTimeDateEdit";
            this.CreationTimeDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CreationTimeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CreationTimeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CreationTimeDateEdit.Size = new System.Drawing.Size(188, 20);
            this.CreationTimeDateEdit.StyleController = this.dataLayoutControl1;
            this.CreationTimeDateEdit.TabIndex = 27;
            // 
            // FNameTextEdit
            // 
            this.FNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "FName", true));
            this.FNameTextEdit.Location = new System.Drawing.Point(158, 612);
            this.FNameTextEdit.Name = "FNameTextEdit";
            this.FNameTextEdit.Size = new System.Drawing.Size(454, 20);
            this.FNameTextEdit.StyleController = this.dataLayoutControl1;
            this.FNameTextEdit.TabIndex = 29;
            // 
            // RemarkTextEdit
            // 
            this.RemarkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "Remark", true));
            this.RemarkTextEdit.Location = new System.Drawing.Point(432, 275);
            this.RemarkTextEdit.Name = "RemarkTextEdit";
            this.RemarkTextEdit.Size = new System.Drawing.Size(167, 20);
            this.RemarkTextEdit.StyleController = this.dataLayoutControl1;
            this.RemarkTextEdit.TabIndex = 30;
            // 
            // OffcutUseTypeTextEdit
            // 
            this.OffcutUseTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "OffcutUseType", true));
            this.OffcutUseTypeTextEdit.Location = new System.Drawing.Point(223, 275);
            this.OffcutUseTypeTextEdit.Name = "OffcutUseTypeTextEdit";
            this.OffcutUseTypeTextEdit.Size = new System.Drawing.Size(195, 20);
            this.OffcutUseTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.OffcutUseTypeTextEdit.TabIndex = 31;
            // 
            // WGNameTextEdit
            // 
            this.WGNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "WGName", true));
            this.WGNameTextEdit.Location = new System.Drawing.Point(158, 708);
            this.WGNameTextEdit.Name = "WGNameTextEdit";
            this.WGNameTextEdit.Size = new System.Drawing.Size(454, 20);
            this.WGNameTextEdit.StyleController = this.dataLayoutControl1;
            this.WGNameTextEdit.TabIndex = 33;
            // 
            // BoardsUtilizationTextEdit
            // 
            this.BoardsUtilizationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsUtilization", true));
            this.BoardsUtilizationTextEdit.Location = new System.Drawing.Point(12, 316);
            this.BoardsUtilizationTextEdit.Name = "BoardsUtilizationTextEdit";
            this.BoardsUtilizationTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BoardsUtilizationTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsUtilizationTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsUtilizationTextEdit.Properties.Mask.EditMask = "F";
            this.BoardsUtilizationTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsUtilizationTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsUtilizationTextEdit.Size = new System.Drawing.Size(197, 20);
            this.BoardsUtilizationTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsUtilizationTextEdit.TabIndex = 34;
            // 
            // ProductLineCheckedComboBoxEdit
            // 
            this.ProductLineCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "ProductLine", true));
            this.ProductLineCheckedComboBoxEdit.EditValue = "";
            this.ProductLineCheckedComboBoxEdit.Location = new System.Drawing.Point(223, 316);
            this.ProductLineCheckedComboBoxEdit.Name = "ProductLineCheckedComboBoxEdit";
            this.ProductLineCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProductLineCheckedComboBoxEdit.Size = new System.Drawing.Size(195, 20);
            this.ProductLineCheckedComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.ProductLineCheckedComboBoxEdit.TabIndex = 38;
            // 
            // FCodeLookUpEdit
            // 
            this.FCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "FCode", true));
            this.FCodeLookUpEdit.Location = new System.Drawing.Point(12, 275);
            this.FCodeLookUpEdit.Name = "FCodeLookUpEdit";
            this.FCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FCode", "FCode"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FName", "FName")});
            this.FCodeLookUpEdit.Properties.NullText = "";
            this.FCodeLookUpEdit.Size = new System.Drawing.Size(197, 20);
            this.FCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.FCodeLookUpEdit.TabIndex = 39;
            // 
            // WGCodeLookUpEdit
            // 
            this.WGCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "WGCode", true));
            this.WGCodeLookUpEdit.Location = new System.Drawing.Point(613, 275);
            this.WGCodeLookUpEdit.Name = "WGCodeLookUpEdit";
            this.WGCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WGCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WGCode", "WGCode"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WGName", "WGName")});
            this.WGCodeLookUpEdit.Properties.NullText = "";
            this.WGCodeLookUpEdit.Size = new System.Drawing.Size(188, 20);
            this.WGCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.WGCodeLookUpEdit.TabIndex = 40;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "UseForProductionScheduling", true));
            this.checkEdit1.Location = new System.Drawing.Point(783, 309);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkEdit1.Size = new System.Drawing.Size(18, 18);
            this.checkEdit1.StyleController = this.dataLayoutControl1;
            this.checkEdit1.TabIndex = 41;
            // 
            // BoardsInformationTextEdit
            // 
            this.BoardsInformationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsInformation", true));
            this.BoardsInformationTextEdit.Location = new System.Drawing.Point(432, 316);
            this.BoardsInformationTextEdit.Name = "BoardsInformationTextEdit";
            this.BoardsInformationTextEdit.Size = new System.Drawing.Size(167, 20);
            this.BoardsInformationTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsInformationTextEdit.TabIndex = 42;
            // 
            // BoardsPriorityTextEdit
            // 
            this.BoardsPriorityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Board, "BoardsPriority", true));
            this.BoardsPriorityTextEdit.Location = new System.Drawing.Point(12, 357);
            this.BoardsPriorityTextEdit.Name = "BoardsPriorityTextEdit";
            this.BoardsPriorityTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsPriorityTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsPriorityTextEdit.Properties.Mask.EditMask = "F4";
            this.BoardsPriorityTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsPriorityTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsPriorityTextEdit.Size = new System.Drawing.Size(197, 20);
            this.BoardsPriorityTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsPriorityTextEdit.TabIndex = 43;
            this.BoardsPriorityTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.BoardsPriorityTextEdit_Validating);
            // 
            // ItemForFName
            // 
            this.ItemForFName.Control = this.FNameTextEdit;
            this.ItemForFName.Location = new System.Drawing.Point(0, 600);
            this.ItemForFName.Name = "ItemForFName";
            this.ItemForFName.Size = new System.Drawing.Size(604, 24);
            this.ItemForFName.Text = "FName";
            this.ItemForFName.TextSize = new System.Drawing.Size(143, 14);
            // 
            // ItemForWGName
            // 
            this.ItemForWGName.Control = this.WGNameTextEdit;
            this.ItemForWGName.Location = new System.Drawing.Point(0, 696);
            this.ItemForWGName.Name = "ItemForWGName";
            this.ItemForWGName.Size = new System.Drawing.Size(604, 24);
            this.ItemForWGName.Text = "WG Name";
            this.ItemForWGName.TextSize = new System.Drawing.Size(143, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(813, 414);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBoardsCode,
            this.ItemForBoardsAllocationQuantity,
            this.ItemForBoardsBin,
            this.ItemForBoardsReorderQuantity,
            this.ItemForBoardsStatus,
            this.ItemForFCode,
            this.ItemForBoardsUtilization,
            this.ItemForBoardsWidth,
            this.ItemForBoardsStockQuantity,
            this.ItemForBoardsOrderQuantity,
            this.ItemForBoardsCost,
            this.ItemForBoardsLimit,
            this.ItemForBoardsMinimumQuantity,
            this.ItemForBoardsSupplier,
            this.ItemForBoardsCostMethod,
            this.ItemForBoardsParametersName,
            this.ItemForBoardsType,
            this.ItemForBoardsGrain,
            this.ItemForBinCode,
            this.ItemForInstorageTime,
            this.ItemForOutstorageTime,
            this.ItemForCreationTime,
            this.ItemForRemark,
            this.ItemForOffcutUseType,
            this.ItemForWGCode,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.ItemForProductLine,
            this.ItemForBoardsInformation,
            this.UseForProductionScheduling,
            this.simpleSeparator1,
            this.emptySpaceItem2,
            this.emptySpaceItem6,
            this.ItemForBoardsLength,
            this.ItemForUsePlanNo,
            this.ItemForBoardsMaterialCode,
            this.ItemForPlanNo,
            this.ItemForBoardsPriority,
            this.emptySpaceItem1,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(793, 394);
            // 
            // ItemForBoardsCode
            // 
            this.ItemForBoardsCode.Control = this.BoardsCodeTextEdit;
            this.ItemForBoardsCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForBoardsCode.Name = "ItemForBoardsCode";
            this.ItemForBoardsCode.Size = new System.Drawing.Size(201, 41);
            this.ItemForBoardsCode.Text = "Boards Code";
            this.ItemForBoardsCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsCode.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsAllocationQuantity
            // 
            this.ItemForBoardsAllocationQuantity.Control = this.BoardsAllocationQuantityTextEdit;
            this.ItemForBoardsAllocationQuantity.Location = new System.Drawing.Point(0, 82);
            this.ItemForBoardsAllocationQuantity.Name = "ItemForBoardsAllocationQuantity";
            this.ItemForBoardsAllocationQuantity.Size = new System.Drawing.Size(201, 41);
            this.ItemForBoardsAllocationQuantity.Text = "Boards Allocation Quantity";
            this.ItemForBoardsAllocationQuantity.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsAllocationQuantity.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsBin
            // 
            this.ItemForBoardsBin.Control = this.BoardsBinTextEdit;
            this.ItemForBoardsBin.Location = new System.Drawing.Point(0, 123);
            this.ItemForBoardsBin.Name = "ItemForBoardsBin";
            this.ItemForBoardsBin.Size = new System.Drawing.Size(201, 41);
            this.ItemForBoardsBin.Text = "Boards Bin";
            this.ItemForBoardsBin.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsBin.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsReorderQuantity
            // 
            this.ItemForBoardsReorderQuantity.Control = this.BoardsReorderQuantityTextEdit;
            this.ItemForBoardsReorderQuantity.Location = new System.Drawing.Point(0, 164);
            this.ItemForBoardsReorderQuantity.Name = "ItemForBoardsReorderQuantity";
            this.ItemForBoardsReorderQuantity.Size = new System.Drawing.Size(201, 41);
            this.ItemForBoardsReorderQuantity.Text = "Boards Reorder Quantity";
            this.ItemForBoardsReorderQuantity.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsReorderQuantity.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsStatus
            // 
            this.ItemForBoardsStatus.Control = this.BoardsStatusImageComboBoxEdit;
            this.ItemForBoardsStatus.Location = new System.Drawing.Point(0, 205);
            this.ItemForBoardsStatus.Name = "ItemForBoardsStatus";
            this.ItemForBoardsStatus.Size = new System.Drawing.Size(201, 41);
            this.ItemForBoardsStatus.Text = "Boards Status";
            this.ItemForBoardsStatus.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsStatus.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForFCode
            // 
            this.ItemForFCode.Control = this.FCodeLookUpEdit;
            this.ItemForFCode.Location = new System.Drawing.Point(0, 246);
            this.ItemForFCode.Name = "ItemForFCode";
            this.ItemForFCode.Size = new System.Drawing.Size(201, 41);
            this.ItemForFCode.Text = "FCode";
            this.ItemForFCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFCode.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsUtilization
            // 
            this.ItemForBoardsUtilization.Control = this.BoardsUtilizationTextEdit;
            this.ItemForBoardsUtilization.Location = new System.Drawing.Point(0, 287);
            this.ItemForBoardsUtilization.Name = "ItemForBoardsUtilization";
            this.ItemForBoardsUtilization.Size = new System.Drawing.Size(201, 41);
            this.ItemForBoardsUtilization.Text = "Boards Utilization";
            this.ItemForBoardsUtilization.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsUtilization.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsWidth
            // 
            this.ItemForBoardsWidth.Control = this.BoardsWidthTextEdit;
            this.ItemForBoardsWidth.Location = new System.Drawing.Point(211, 41);
            this.ItemForBoardsWidth.Name = "ItemForBoardsWidth";
            this.ItemForBoardsWidth.Size = new System.Drawing.Size(199, 41);
            this.ItemForBoardsWidth.Text = "Boards Width";
            this.ItemForBoardsWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsWidth.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsStockQuantity
            // 
            this.ItemForBoardsStockQuantity.Control = this.BoardsStockQuantityTextEdit;
            this.ItemForBoardsStockQuantity.Location = new System.Drawing.Point(420, 41);
            this.ItemForBoardsStockQuantity.Name = "ItemForBoardsStockQuantity";
            this.ItemForBoardsStockQuantity.Size = new System.Drawing.Size(171, 41);
            this.ItemForBoardsStockQuantity.Text = "Boards Stock Quantity";
            this.ItemForBoardsStockQuantity.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsStockQuantity.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsOrderQuantity
            // 
            this.ItemForBoardsOrderQuantity.Control = this.BoardsOrderQuantityTextEdit;
            this.ItemForBoardsOrderQuantity.Location = new System.Drawing.Point(601, 41);
            this.ItemForBoardsOrderQuantity.Name = "ItemForBoardsOrderQuantity";
            this.ItemForBoardsOrderQuantity.Size = new System.Drawing.Size(192, 41);
            this.ItemForBoardsOrderQuantity.Text = "Boards Order Quantity";
            this.ItemForBoardsOrderQuantity.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsOrderQuantity.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsCost
            // 
            this.ItemForBoardsCost.Control = this.BoardsCostTextEdit;
            this.ItemForBoardsCost.Location = new System.Drawing.Point(211, 82);
            this.ItemForBoardsCost.Name = "ItemForBoardsCost";
            this.ItemForBoardsCost.Size = new System.Drawing.Size(199, 41);
            this.ItemForBoardsCost.Text = "Boards Cost";
            this.ItemForBoardsCost.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsCost.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsLimit
            // 
            this.ItemForBoardsLimit.Control = this.BoardsLimitImageComboBoxEdit;
            this.ItemForBoardsLimit.Location = new System.Drawing.Point(420, 82);
            this.ItemForBoardsLimit.Name = "ItemForBoardsLimit";
            this.ItemForBoardsLimit.Size = new System.Drawing.Size(171, 41);
            this.ItemForBoardsLimit.Text = "Boards Limit";
            this.ItemForBoardsLimit.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsLimit.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsMinimumQuantity
            // 
            this.ItemForBoardsMinimumQuantity.Control = this.BoardsMinimumQuantityTextEdit;
            this.ItemForBoardsMinimumQuantity.Location = new System.Drawing.Point(601, 82);
            this.ItemForBoardsMinimumQuantity.Name = "ItemForBoardsMinimumQuantity";
            this.ItemForBoardsMinimumQuantity.Size = new System.Drawing.Size(192, 41);
            this.ItemForBoardsMinimumQuantity.Text = "Boards Minimum Quantity";
            this.ItemForBoardsMinimumQuantity.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsMinimumQuantity.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsSupplier
            // 
            this.ItemForBoardsSupplier.Control = this.BoardsSupplierTextEdit;
            this.ItemForBoardsSupplier.Location = new System.Drawing.Point(211, 123);
            this.ItemForBoardsSupplier.Name = "ItemForBoardsSupplier";
            this.ItemForBoardsSupplier.Size = new System.Drawing.Size(199, 41);
            this.ItemForBoardsSupplier.Text = "Boards Supplier";
            this.ItemForBoardsSupplier.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsSupplier.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsCostMethod
            // 
            this.ItemForBoardsCostMethod.Control = this.BoardsCostMethodImageComboBoxEdit;
            this.ItemForBoardsCostMethod.Location = new System.Drawing.Point(420, 123);
            this.ItemForBoardsCostMethod.Name = "ItemForBoardsCostMethod";
            this.ItemForBoardsCostMethod.Size = new System.Drawing.Size(171, 41);
            this.ItemForBoardsCostMethod.Text = "Boards Cost Method";
            this.ItemForBoardsCostMethod.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsCostMethod.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsParametersName
            // 
            this.ItemForBoardsParametersName.Control = this.BoardsParametersNameTextEdit;
            this.ItemForBoardsParametersName.Location = new System.Drawing.Point(601, 123);
            this.ItemForBoardsParametersName.Name = "ItemForBoardsParametersName";
            this.ItemForBoardsParametersName.Size = new System.Drawing.Size(192, 41);
            this.ItemForBoardsParametersName.Text = "Boards Parameters Name";
            this.ItemForBoardsParametersName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsParametersName.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsType
            // 
            this.ItemForBoardsType.Control = this.BoardsTypeImageComboBoxEdit;
            this.ItemForBoardsType.Location = new System.Drawing.Point(211, 164);
            this.ItemForBoardsType.Name = "ItemForBoardsType";
            this.ItemForBoardsType.Size = new System.Drawing.Size(199, 41);
            this.ItemForBoardsType.Text = "Boards Type";
            this.ItemForBoardsType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsType.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsGrain
            // 
            this.ItemForBoardsGrain.Control = this.BoardsGrainImageComboBoxEdit;
            this.ItemForBoardsGrain.Location = new System.Drawing.Point(420, 164);
            this.ItemForBoardsGrain.Name = "ItemForBoardsGrain";
            this.ItemForBoardsGrain.Size = new System.Drawing.Size(171, 41);
            this.ItemForBoardsGrain.Text = "Boards Grain";
            this.ItemForBoardsGrain.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsGrain.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBinCode
            // 
            this.ItemForBinCode.Control = this.BinCodeTextEdit;
            this.ItemForBinCode.Location = new System.Drawing.Point(601, 164);
            this.ItemForBinCode.Name = "ItemForBinCode";
            this.ItemForBinCode.Size = new System.Drawing.Size(192, 41);
            this.ItemForBinCode.Text = "Bin Code";
            this.ItemForBinCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBinCode.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForInstorageTime
            // 
            this.ItemForInstorageTime.Control = this.InstorageTimeDateEdit;
            this.ItemForInstorageTime.Location = new System.Drawing.Point(211, 205);
            this.ItemForInstorageTime.Name = "ItemForInstorageTime";
            this.ItemForInstorageTime.Size = new System.Drawing.Size(199, 41);
            this.ItemForInstorageTime.Text = "Instorage Time";
            this.ItemForInstorageTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInstorageTime.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForOutstorageTime
            // 
            this.ItemForOutstorageTime.Control = this.OutstorageTimeDateEdit;
            this.ItemForOutstorageTime.Location = new System.Drawing.Point(420, 205);
            this.ItemForOutstorageTime.Name = "ItemForOutstorageTime";
            this.ItemForOutstorageTime.Size = new System.Drawing.Size(171, 41);
            this.ItemForOutstorageTime.Text = "Outstorage Time";
            this.ItemForOutstorageTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOutstorageTime.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForCreationTime
            // 
            this.ItemForCreationTime.Control = this.CreationTimeDateEdit;
            this.ItemForCreationTime.Location = new System.Drawing.Point(601, 205);
            this.ItemForCreationTime.Name = "ItemForCreationTime";
            this.ItemForCreationTime.Size = new System.Drawing.Size(192, 41);
            this.ItemForCreationTime.Text = "Creation Time";
            this.ItemForCreationTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCreationTime.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForRemark
            // 
            this.ItemForRemark.Control = this.RemarkTextEdit;
            this.ItemForRemark.Location = new System.Drawing.Point(420, 246);
            this.ItemForRemark.Name = "ItemForRemark";
            this.ItemForRemark.Size = new System.Drawing.Size(171, 41);
            this.ItemForRemark.Text = "Remark";
            this.ItemForRemark.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRemark.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForOffcutUseType
            // 
            this.ItemForOffcutUseType.Control = this.OffcutUseTypeTextEdit;
            this.ItemForOffcutUseType.Location = new System.Drawing.Point(211, 246);
            this.ItemForOffcutUseType.Name = "ItemForOffcutUseType";
            this.ItemForOffcutUseType.Size = new System.Drawing.Size(199, 41);
            this.ItemForOffcutUseType.Text = "Offcut Use Type";
            this.ItemForOffcutUseType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOffcutUseType.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForWGCode
            // 
            this.ItemForWGCode.Control = this.WGCodeLookUpEdit;
            this.ItemForWGCode.Location = new System.Drawing.Point(601, 246);
            this.ItemForWGCode.Name = "ItemForWGCode";
            this.ItemForWGCode.Size = new System.Drawing.Size(192, 41);
            this.ItemForWGCode.Text = "WG Code";
            this.ItemForWGCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWGCode.TextSize = new System.Drawing.Size(167, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(410, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 330);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(591, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 330);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForProductLine
            // 
            this.ItemForProductLine.Control = this.ProductLineCheckedComboBoxEdit;
            this.ItemForProductLine.Location = new System.Drawing.Point(211, 287);
            this.ItemForProductLine.Name = "ItemForProductLine";
            this.ItemForProductLine.Size = new System.Drawing.Size(199, 43);
            this.ItemForProductLine.Text = "Product Line";
            this.ItemForProductLine.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForProductLine.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsInformation
            // 
            this.ItemForBoardsInformation.Control = this.BoardsInformationTextEdit;
            this.ItemForBoardsInformation.Location = new System.Drawing.Point(420, 287);
            this.ItemForBoardsInformation.Name = "ItemForBoardsInformation";
            this.ItemForBoardsInformation.Size = new System.Drawing.Size(171, 43);
            this.ItemForBoardsInformation.Text = "Boards Information";
            this.ItemForBoardsInformation.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsInformation.TextSize = new System.Drawing.Size(167, 14);
            // 
            // UseForProductionScheduling
            // 
            this.UseForProductionScheduling.Control = this.checkEdit1;
            this.UseForProductionScheduling.Location = new System.Drawing.Point(601, 297);
            this.UseForProductionScheduling.Name = "UseForProductionScheduling";
            this.UseForProductionScheduling.Size = new System.Drawing.Size(192, 22);
            this.UseForProductionScheduling.Text = "Use For Production Scheduling";
            this.UseForProductionScheduling.TextSize = new System.Drawing.Size(167, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(601, 319);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(192, 1);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(601, 320);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(192, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(601, 287);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(192, 10);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForBoardsLength
            // 
            this.ItemForBoardsLength.Control = this.BoardsLengthTextEdit;
            this.ItemForBoardsLength.Location = new System.Drawing.Point(0, 41);
            this.ItemForBoardsLength.Name = "ItemForBoardsLength";
            this.ItemForBoardsLength.Size = new System.Drawing.Size(201, 41);
            this.ItemForBoardsLength.Text = "Boards Length";
            this.ItemForBoardsLength.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsLength.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForUsePlanNo
            // 
            this.ItemForUsePlanNo.Control = this.UsePlanNoTextEdit;
            this.ItemForUsePlanNo.Location = new System.Drawing.Point(420, 0);
            this.ItemForUsePlanNo.Name = "ItemForUsePlanNo";
            this.ItemForUsePlanNo.Size = new System.Drawing.Size(171, 41);
            this.ItemForUsePlanNo.Text = "Use Plan No";
            this.ItemForUsePlanNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUsePlanNo.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsMaterialCode
            // 
            this.ItemForBoardsMaterialCode.Control = this.BoardsMaterialCodeTextEdit;
            this.ItemForBoardsMaterialCode.Location = new System.Drawing.Point(211, 0);
            this.ItemForBoardsMaterialCode.Name = "ItemForBoardsMaterialCode";
            this.ItemForBoardsMaterialCode.Size = new System.Drawing.Size(199, 41);
            this.ItemForBoardsMaterialCode.Text = "Boards Material Code";
            this.ItemForBoardsMaterialCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsMaterialCode.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForPlanNo
            // 
            this.ItemForPlanNo.Control = this.PlanNoTextEdit;
            this.ItemForPlanNo.Location = new System.Drawing.Point(601, 0);
            this.ItemForPlanNo.Name = "ItemForPlanNo";
            this.ItemForPlanNo.Size = new System.Drawing.Size(192, 41);
            this.ItemForPlanNo.Text = "Plan No";
            this.ItemForPlanNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPlanNo.TextSize = new System.Drawing.Size(167, 14);
            // 
            // ItemForBoardsPriority
            // 
            this.ItemForBoardsPriority.Control = this.BoardsPriorityTextEdit;
            this.ItemForBoardsPriority.Location = new System.Drawing.Point(0, 328);
            this.ItemForBoardsPriority.Name = "ItemForBoardsPriority";
            this.ItemForBoardsPriority.Size = new System.Drawing.Size(201, 66);
            this.ItemForBoardsPriority.Text = "Boards Priority";
            this.ItemForBoardsPriority.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsPriority.TextSize = new System.Drawing.Size(167, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(211, 330);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(582, 64);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(201, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 394);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(607, 428);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(738, 428);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click_1);
            // 
            // bindingSource_Board
            // 
            this.bindingSource_Board.DataSource = typeof(Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels.BoardViewModel);
            // 
            // BoardDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 466);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "BoardDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.BoardDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BoardsCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsePlanNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsMaterialCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsLengthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsWidthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsStockQuantityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsOrderQuantityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsAllocationQuantityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsCostTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsLimitImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsMinimumQuantityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsBinTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsSupplierTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsCostMethodImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsParametersNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsReorderQuantityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsGrainImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsStatusImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstorageTimeDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstorageTimeDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutstorageTimeDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutstorageTimeDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreationTimeDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreationTimeDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffcutUseTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WGNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsUtilizationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductLineCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WGCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsInformationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsPriorityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWGName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsAllocationQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsBin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsReorderQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsUtilization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsStockQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsOrderQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsMinimumQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsCostMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsParametersName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsGrain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBinCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInstorageTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOutstorageTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOffcutUseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWGCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseForProductionScheduling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUsePlanNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsMaterialCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPlanNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Board)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource bindingSource_Board;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit PlanNoTextEdit;
        private DevExpress.XtraEditors.TextEdit UsePlanNoTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardsLengthTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardsWidthTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardsStockQuantityTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardsOrderQuantityTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardsAllocationQuantityTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardsCostTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit BoardsLimitImageComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit BoardsMinimumQuantityTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardsBinTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardsSupplierTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit BoardsCostMethodImageComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit BoardsParametersNameTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardsReorderQuantityTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit BoardsTypeImageComboBoxEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit BoardsGrainImageComboBoxEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit BoardsStatusImageComboBoxEdit;
        private DevExpress.XtraEditors.DateEdit InstorageTimeDateEdit;
        private DevExpress.XtraEditors.DateEdit OutstorageTimeDateEdit;
        private DevExpress.XtraEditors.DateEdit CreationTimeDateEdit;
        private DevExpress.XtraEditors.TextEdit FNameTextEdit;
        private DevExpress.XtraEditors.TextEdit RemarkTextEdit;
        private DevExpress.XtraEditors.TextEdit OffcutUseTypeTextEdit;
        private DevExpress.XtraEditors.TextEdit WGNameTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardsUtilizationTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPlanNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUsePlanNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsMaterialCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsLength;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsStockQuantity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsOrderQuantity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsAllocationQuantity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsCost;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsLimit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsMinimumQuantity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsBin;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsSupplier;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsCostMethod;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsParametersName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsReorderQuantity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsGrain;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBinCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsStatus;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInstorageTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOutstorageTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCreationTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRemark;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOffcutUseType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWGCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWGName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsUtilization;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProductLine;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ProductLineCheckedComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUseForProductionScheduling;
        private DevExpress.XtraEditors.CheckedComboBoxEdit UseForProductionSchedulingCheckEdit;
        private DevExpress.XtraEditors.LookUpEdit FCodeLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit WGCodeLookUpEdit;
        public DevExpress.XtraEditors.TextEdit BoardsCodeTextEdit;
        public DevExpress.XtraEditors.TextEdit BoardsMaterialCodeTextEdit;
        public DevExpress.XtraEditors.TextEdit BinCodeTextEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.TextEdit BoardsInformationTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsInformation;
        private DevExpress.XtraLayout.LayoutControlItem UseForProductionScheduling;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsPriority;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        public DevExpress.XtraEditors.TextEdit BoardsPriorityTextEdit;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
    }
}
