namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    partial class SchdeulingSettingView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchdeulingSettingView));
            this.xtraTabControlAutomaticSplitOrder = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageProductionSolutionSetting = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutBatchSetting = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.CreateAllBatchByProductionSolutionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ribbonControl4 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.OptimizeSolutionInputFileCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.CreateProductionSolutionAllOrderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.VerificationSolutionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.PartCreateProductionSolutionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CreateSingleProductionSolutionSingleBatchCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsCompleteBatchToCreateOptimizeQueueCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.rejectProductionSolutionStatusImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.poolRejectTypeCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.OrderPoolRejectTypeCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.OrderDateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.chkCreaetPoolForFactory = new DevExpress.XtraEditors.CheckEdit();
            this.IsAllowUserInputSolutionNoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsGenerateRoutingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsUseProductionSolutionProductDateCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ItemForpoolRejectType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForOrderPoolRejectType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForrejectProductionSolutionStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForrejectProductionSolutionDetailsStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCreateProductionSolutionAllOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCreateSingleProductionSolutionSingleBatch = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsCompleteBatchToCreateOptimizeQueue = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCreateAllBatchByProductionSolution = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForVerificationSolution = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPartCreateProductionSolution = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCreateForFactory = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOptimizeSolutionInputFileCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForIsAllowUserInputSolutionNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForIsGenerateRouting = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator9 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForIsUseProductionSolutionProductDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator10 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFororderSolutionPoolCreateSolutionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.xtraTabPageProductionSolutionCombination = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_ProductionSolutionCombination = new DevExpress.XtraGrid.GridControl();
            this.gridView_ProductionSolutionCombination = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfig = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.BtnOrderForSolution = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAutomaticSplitOrder)).BeginInit();
            this.xtraTabControlAutomaticSplitOrder.SuspendLayout();
            this.xtraTabPageProductionSolutionSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutBatchSetting)).BeginInit();
            this.dataLayoutBatchSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CreateAllBatchByProductionSolutionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeSolutionInputFileCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateProductionSolutionAllOrderCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerificationSolutionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartCreateProductionSolutionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateSingleProductionSolutionSingleBatchCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCompleteBatchToCreateOptimizeQueueCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejectProductionSolutionStatusImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poolRejectTypeCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderPoolRejectTypeCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderDateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreaetPoolForFactory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAllowUserInputSolutionNoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGenerateRoutingCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsUseProductionSolutionProductDateCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpoolRejectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderPoolRejectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrejectProductionSolutionStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrejectProductionSolutionDetailsStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateProductionSolutionAllOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateSingleProductionSolutionSingleBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCompleteBatchToCreateOptimizeQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateAllBatchByProductionSolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVerificationSolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartCreateProductionSolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateForFactory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizeSolutionInputFileCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAllowUserInputSolutionNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsGenerateRouting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsUseProductionSolutionProductDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFororderSolutionPoolCreateSolutionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.xtraTabPageProductionSolutionCombination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ProductionSolutionCombination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ProductionSolutionCombination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControlAutomaticSplitOrder
            // 
            this.xtraTabControlAutomaticSplitOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlAutomaticSplitOrder.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlAutomaticSplitOrder.Name = "xtraTabControlAutomaticSplitOrder";
            this.xtraTabControlAutomaticSplitOrder.SelectedTabPage = this.xtraTabPageProductionSolutionSetting;
            this.xtraTabControlAutomaticSplitOrder.Size = new System.Drawing.Size(934, 711);
            this.xtraTabControlAutomaticSplitOrder.TabIndex = 1;
            this.xtraTabControlAutomaticSplitOrder.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageProductionSolutionSetting,
            this.xtraTabPageProductionSolutionCombination});
            this.xtraTabControlAutomaticSplitOrder.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlAutomaticSplitOrder_SelectedPageChanged);
            // 
            // xtraTabPageProductionSolutionSetting
            // 
            this.xtraTabPageProductionSolutionSetting.Controls.Add(this.dataLayoutBatchSetting);
            this.xtraTabPageProductionSolutionSetting.Controls.Add(this.ribbonControl4);
            this.xtraTabPageProductionSolutionSetting.Name = "xtraTabPageProductionSolutionSetting";
            this.xtraTabPageProductionSolutionSetting.Size = new System.Drawing.Size(932, 687);
            this.xtraTabPageProductionSolutionSetting.Text = "方案参数设置";
            // 
            // dataLayoutBatchSetting
            // 
            this.dataLayoutBatchSetting.Controls.Add(this.CreateAllBatchByProductionSolutionCheckEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.OptimizeSolutionInputFileCodeLookUpEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.CreateProductionSolutionAllOrderCheckEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.VerificationSolutionCheckEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.PartCreateProductionSolutionCheckEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.CreateSingleProductionSolutionSingleBatchCheckEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.IsCompleteBatchToCreateOptimizeQueueCheckEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.rejectProductionSolutionDetailsStatusImageComboBoxEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.rejectProductionSolutionStatusImageComboBoxEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.poolRejectTypeCheckedComboBoxEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.OrderPoolRejectTypeCheckedComboBoxEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.OrderDateTextEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.chkCreaetPoolForFactory);
            this.dataLayoutBatchSetting.Controls.Add(this.IsAllowUserInputSolutionNoCheckEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.IsGenerateRoutingCheckEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.IsUseProductionSolutionProductDateCheckEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit);
            this.dataLayoutBatchSetting.DataSource = this.bindingSource1;
            this.dataLayoutBatchSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutBatchSetting.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForpoolRejectType});
            this.dataLayoutBatchSetting.Location = new System.Drawing.Point(0, 25);
            this.dataLayoutBatchSetting.Margin = new System.Windows.Forms.Padding(0);
            this.dataLayoutBatchSetting.Name = "dataLayoutBatchSetting";
            this.dataLayoutBatchSetting.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(803, 437, 890, 459);
            this.dataLayoutBatchSetting.Root = this.layoutControlGroup3;
            this.dataLayoutBatchSetting.Size = new System.Drawing.Size(746, 530);
            this.dataLayoutBatchSetting.TabIndex = 2;
            this.dataLayoutBatchSetting.Text = "dataLayoutControl2";
            // 
            // CreateAllBatchByProductionSolutionCheckEdit
            // 
            this.CreateAllBatchByProductionSolutionCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CreateAllBatchByProductionSolution", true));
            this.CreateAllBatchByProductionSolutionCheckEdit.Location = new System.Drawing.Point(404, 120);
            this.CreateAllBatchByProductionSolutionCheckEdit.MenuManager = this.ribbonControl4;
            this.CreateAllBatchByProductionSolutionCheckEdit.Name = "CreateAllBatchByProductionSolutionCheckEdit";
            this.CreateAllBatchByProductionSolutionCheckEdit.Properties.Caption = "";
            this.CreateAllBatchByProductionSolutionCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.CreateAllBatchByProductionSolutionCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.CreateAllBatchByProductionSolutionCheckEdit.StyleController = this.dataLayoutBatchSetting;
            this.CreateAllBatchByProductionSolutionCheckEdit.TabIndex = 4;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels.ProductionSolutionSettingViewModel);
            // 
            // ribbonControl4
            // 
            this.ribbonControl4.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl4.ExpandCollapseItem.Id = 0;
            this.ribbonControl4.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl4.ExpandCollapseItem,
            this.ribbonControl4.SearchEditItem,
            this.btnSave});
            this.ribbonControl4.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl4.MaxItemId = 13;
            this.ribbonControl4.Name = "ribbonControl4";
            this.ribbonControl4.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage5});
            this.ribbonControl4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl4.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl4.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl4.Size = new System.Drawing.Size(746, 25);
            this.ribbonControl4.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 12;
            this.btnSave.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnSave.ImageOptions.ImageUri.Uri = "Save";
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5});
            this.ribbonPage5.Name = "ribbonPage5";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // OptimizeSolutionInputFileCodeLookUpEdit
            // 
            this.OptimizeSolutionInputFileCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OptimizeSolutionInputFileCode", true));
            this.OptimizeSolutionInputFileCodeLookUpEdit.Location = new System.Drawing.Point(15, 188);
            this.OptimizeSolutionInputFileCodeLookUpEdit.MenuManager = this.ribbonControl4;
            this.OptimizeSolutionInputFileCodeLookUpEdit.Name = "OptimizeSolutionInputFileCodeLookUpEdit";
            this.OptimizeSolutionInputFileCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OptimizeSolutionInputFileCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ImportFileCode", "Name5")});
            this.OptimizeSolutionInputFileCodeLookUpEdit.Properties.NullText = "";
            this.OptimizeSolutionInputFileCodeLookUpEdit.Size = new System.Drawing.Size(407, 20);
            this.OptimizeSolutionInputFileCodeLookUpEdit.StyleController = this.dataLayoutBatchSetting;
            this.OptimizeSolutionInputFileCodeLookUpEdit.TabIndex = 5;
            // 
            // CreateProductionSolutionAllOrderCheckEdit
            // 
            this.CreateProductionSolutionAllOrderCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CreateProductionSolutionAllOrder", true));
            this.CreateProductionSolutionAllOrderCheckEdit.Location = new System.Drawing.Point(404, 36);
            this.CreateProductionSolutionAllOrderCheckEdit.MenuManager = this.ribbonControl4;
            this.CreateProductionSolutionAllOrderCheckEdit.Name = "CreateProductionSolutionAllOrderCheckEdit";
            this.CreateProductionSolutionAllOrderCheckEdit.Properties.Caption = "";
            this.CreateProductionSolutionAllOrderCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.CreateProductionSolutionAllOrderCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.CreateProductionSolutionAllOrderCheckEdit.StyleController = this.dataLayoutBatchSetting;
            this.CreateProductionSolutionAllOrderCheckEdit.TabIndex = 6;
            // 
            // VerificationSolutionCheckEdit
            // 
            this.VerificationSolutionCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "VerificationSolution", true));
            this.VerificationSolutionCheckEdit.Location = new System.Drawing.Point(825, 36);
            this.VerificationSolutionCheckEdit.MenuManager = this.ribbonControl4;
            this.VerificationSolutionCheckEdit.Name = "VerificationSolutionCheckEdit";
            this.VerificationSolutionCheckEdit.Properties.Caption = "";
            this.VerificationSolutionCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.VerificationSolutionCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.VerificationSolutionCheckEdit.StyleController = this.dataLayoutBatchSetting;
            this.VerificationSolutionCheckEdit.TabIndex = 7;
            // 
            // PartCreateProductionSolutionCheckEdit
            // 
            this.PartCreateProductionSolutionCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PartCreateProductionSolution", true));
            this.PartCreateProductionSolutionCheckEdit.Location = new System.Drawing.Point(825, 64);
            this.PartCreateProductionSolutionCheckEdit.MenuManager = this.ribbonControl4;
            this.PartCreateProductionSolutionCheckEdit.Name = "PartCreateProductionSolutionCheckEdit";
            this.PartCreateProductionSolutionCheckEdit.Properties.Caption = "";
            this.PartCreateProductionSolutionCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.PartCreateProductionSolutionCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.PartCreateProductionSolutionCheckEdit.StyleController = this.dataLayoutBatchSetting;
            this.PartCreateProductionSolutionCheckEdit.TabIndex = 8;
            // 
            // CreateSingleProductionSolutionSingleBatchCheckEdit
            // 
            this.CreateSingleProductionSolutionSingleBatchCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CreateSingleProductionSolutionSingleBatch", true));
            this.CreateSingleProductionSolutionSingleBatchCheckEdit.Location = new System.Drawing.Point(404, 64);
            this.CreateSingleProductionSolutionSingleBatchCheckEdit.MenuManager = this.ribbonControl4;
            this.CreateSingleProductionSolutionSingleBatchCheckEdit.Name = "CreateSingleProductionSolutionSingleBatchCheckEdit";
            this.CreateSingleProductionSolutionSingleBatchCheckEdit.Properties.Caption = "";
            this.CreateSingleProductionSolutionSingleBatchCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.CreateSingleProductionSolutionSingleBatchCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.CreateSingleProductionSolutionSingleBatchCheckEdit.StyleController = this.dataLayoutBatchSetting;
            this.CreateSingleProductionSolutionSingleBatchCheckEdit.TabIndex = 9;
            // 
            // IsCompleteBatchToCreateOptimizeQueueCheckEdit
            // 
            this.IsCompleteBatchToCreateOptimizeQueueCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsCompleteBatchToCreateOptimizeQueue", true));
            this.IsCompleteBatchToCreateOptimizeQueueCheckEdit.Location = new System.Drawing.Point(404, 92);
            this.IsCompleteBatchToCreateOptimizeQueueCheckEdit.MenuManager = this.ribbonControl4;
            this.IsCompleteBatchToCreateOptimizeQueueCheckEdit.Name = "IsCompleteBatchToCreateOptimizeQueueCheckEdit";
            this.IsCompleteBatchToCreateOptimizeQueueCheckEdit.Properties.Caption = "";
            this.IsCompleteBatchToCreateOptimizeQueueCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsCompleteBatchToCreateOptimizeQueueCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsCompleteBatchToCreateOptimizeQueueCheckEdit.StyleController = this.dataLayoutBatchSetting;
            this.IsCompleteBatchToCreateOptimizeQueueCheckEdit.TabIndex = 10;
            // 
            // rejectProductionSolutionDetailsStatusImageComboBoxEdit
            // 
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "rejectProductionSolutionDetailsStatus", true));
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.Location = new System.Drawing.Point(863, 53);
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.MenuManager = this.ribbonControl4;
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.Name = "rejectProductionSolutionDetailsStatusImageComboBoxEdit";
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RejectConsumerProductionSolutionDetailsSelect", Fentavan.ProductionScheduling.ProductionSolutions.RejectProductionSolutionDetailsStatus.RejectConsumerProductionSolutionDetailsSelect, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RejectSingleProductionSolutionOrder", Fentavan.ProductionScheduling.ProductionSolutions.RejectProductionSolutionDetailsStatus.RejectSingleProductionSolutionOrder, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RejectAllproductionSolutionOrder", Fentavan.ProductionScheduling.ProductionSolutions.RejectProductionSolutionDetailsStatus.RejectAllproductionSolutionOrder, 2)});
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.Size = new System.Drawing.Size(386, 20);
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.StyleController = this.dataLayoutBatchSetting;
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.TabIndex = 11;
            this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.EditValueChanged += new System.EventHandler(this.rejectProductionSolutionDetailsStatusImageComboBoxEdit_EditValueChanged);
            // 
            // rejectProductionSolutionStatusImageComboBoxEdit
            // 
            this.rejectProductionSolutionStatusImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "rejectProductionSolutionStatus", true));
            this.rejectProductionSolutionStatusImageComboBoxEdit.Location = new System.Drawing.Point(863, 99);
            this.rejectProductionSolutionStatusImageComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rejectProductionSolutionStatusImageComboBoxEdit.MenuManager = this.ribbonControl4;
            this.rejectProductionSolutionStatusImageComboBoxEdit.Name = "rejectProductionSolutionStatusImageComboBoxEdit";
            this.rejectProductionSolutionStatusImageComboBoxEdit.Properties.AllowMouseWheel = false;
            this.rejectProductionSolutionStatusImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.rejectProductionSolutionStatusImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rejectProductionSolutionStatusImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rejectProductionSolutionStatusImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RejectConsumerProductionSolutionsSelect", Fentavan.ProductionScheduling.ProductionSolutions.RejectProductionSolutionStatus.RejectConsumerProductionSolutionsSelect, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RejectProductionSolutionSingle", Fentavan.ProductionScheduling.ProductionSolutions.RejectProductionSolutionStatus.RejectProductionSolutionSingle, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RejectProductionSolutionMultiple", Fentavan.ProductionScheduling.ProductionSolutions.RejectProductionSolutionStatus.RejectProductionSolutionMultiple, 2)});
            this.rejectProductionSolutionStatusImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.rejectProductionSolutionStatusImageComboBoxEdit.Properties.EditValueChanged += new System.EventHandler(this.rejectProductionSolutionStatusImageComboBoxEdit_Properties_EditValueChanged);
            this.rejectProductionSolutionStatusImageComboBoxEdit.Size = new System.Drawing.Size(386, 20);
            this.rejectProductionSolutionStatusImageComboBoxEdit.StyleController = this.dataLayoutBatchSetting;
            this.rejectProductionSolutionStatusImageComboBoxEdit.TabIndex = 12;
            // 
            // poolRejectTypeCheckedComboBoxEdit
            // 
            this.poolRejectTypeCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "poolRejectType", true));
            this.poolRejectTypeCheckedComboBoxEdit.Location = new System.Drawing.Point(269, 216);
            this.poolRejectTypeCheckedComboBoxEdit.MenuManager = this.ribbonControl4;
            this.poolRejectTypeCheckedComboBoxEdit.Name = "poolRejectTypeCheckedComboBoxEdit";
            this.poolRejectTypeCheckedComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.poolRejectTypeCheckedComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.poolRejectTypeCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.poolRejectTypeCheckedComboBoxEdit.Size = new System.Drawing.Size(473, 20);
            this.poolRejectTypeCheckedComboBoxEdit.StyleController = this.dataLayoutBatchSetting;
            this.poolRejectTypeCheckedComboBoxEdit.TabIndex = 13;
            // 
            // OrderPoolRejectTypeCheckedComboBoxEdit
            // 
            this.OrderPoolRejectTypeCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderPoolRejectType", true));
            this.OrderPoolRejectTypeCheckedComboBoxEdit.Location = new System.Drawing.Point(863, 145);
            this.OrderPoolRejectTypeCheckedComboBoxEdit.MenuManager = this.ribbonControl4;
            this.OrderPoolRejectTypeCheckedComboBoxEdit.Name = "OrderPoolRejectTypeCheckedComboBoxEdit";
            this.OrderPoolRejectTypeCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OrderPoolRejectTypeCheckedComboBoxEdit.Size = new System.Drawing.Size(386, 20);
            this.OrderPoolRejectTypeCheckedComboBoxEdit.StyleController = this.dataLayoutBatchSetting;
            this.OrderPoolRejectTypeCheckedComboBoxEdit.TabIndex = 14;
            // 
            // OrderDateTextEdit
            // 
            this.OrderDateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderDate", true));
            this.OrderDateTextEdit.Location = new System.Drawing.Point(436, 183);
            this.OrderDateTextEdit.MenuManager = this.ribbonControl4;
            this.OrderDateTextEdit.Name = "OrderDateTextEdit";
            this.OrderDateTextEdit.Size = new System.Drawing.Size(407, 20);
            this.OrderDateTextEdit.StyleController = this.dataLayoutBatchSetting;
            this.OrderDateTextEdit.TabIndex = 15;
            // 
            // chkCreaetPoolForFactory
            // 
            this.chkCreaetPoolForFactory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsCreateOrderPoolByFactory", true));
            this.chkCreaetPoolForFactory.Location = new System.Drawing.Point(825, 92);
            this.chkCreaetPoolForFactory.Name = "chkCreaetPoolForFactory";
            this.chkCreaetPoolForFactory.Properties.Caption = "";
            this.chkCreaetPoolForFactory.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkCreaetPoolForFactory.Size = new System.Drawing.Size(18, 18);
            this.chkCreaetPoolForFactory.StyleController = this.dataLayoutBatchSetting;
            this.chkCreaetPoolForFactory.TabIndex = 9;
            // 
            // IsAllowUserInputSolutionNoCheckEdit
            // 
            this.IsAllowUserInputSolutionNoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsAllowUserInputSolutionNo", true));
            this.IsAllowUserInputSolutionNoCheckEdit.Location = new System.Drawing.Point(825, 120);
            this.IsAllowUserInputSolutionNoCheckEdit.MenuManager = this.ribbonControl4;
            this.IsAllowUserInputSolutionNoCheckEdit.Name = "IsAllowUserInputSolutionNoCheckEdit";
            this.IsAllowUserInputSolutionNoCheckEdit.Properties.Caption = "";
            this.IsAllowUserInputSolutionNoCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsAllowUserInputSolutionNoCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsAllowUserInputSolutionNoCheckEdit.StyleController = this.dataLayoutBatchSetting;
            this.IsAllowUserInputSolutionNoCheckEdit.TabIndex = 16;
            // 
            // IsGenerateRoutingCheckEdit
            // 
            this.IsGenerateRoutingCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsGenerateRouting", true));
            this.IsGenerateRoutingCheckEdit.Location = new System.Drawing.Point(404, 148);
            this.IsGenerateRoutingCheckEdit.Margin = new System.Windows.Forms.Padding(2);
            this.IsGenerateRoutingCheckEdit.MenuManager = this.ribbonControl4;
            this.IsGenerateRoutingCheckEdit.Name = "IsGenerateRoutingCheckEdit";
            this.IsGenerateRoutingCheckEdit.Properties.Caption = "";
            this.IsGenerateRoutingCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsGenerateRoutingCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsGenerateRoutingCheckEdit.StyleController = this.dataLayoutBatchSetting;
            this.IsGenerateRoutingCheckEdit.TabIndex = 17;
            // 
            // IsUseProductionSolutionProductDateCheckEdit
            // 
            this.IsUseProductionSolutionProductDateCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsUseProductionSolutionProductDate", true));
            this.IsUseProductionSolutionProductDateCheckEdit.Location = new System.Drawing.Point(825, 143);
            this.IsUseProductionSolutionProductDateCheckEdit.MenuManager = this.ribbonControl4;
            this.IsUseProductionSolutionProductDateCheckEdit.Name = "IsUseProductionSolutionProductDateCheckEdit";
            this.IsUseProductionSolutionProductDateCheckEdit.Properties.Caption = "";
            this.IsUseProductionSolutionProductDateCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsUseProductionSolutionProductDateCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsUseProductionSolutionProductDateCheckEdit.StyleController = this.dataLayoutBatchSetting;
            this.IsUseProductionSolutionProductDateCheckEdit.TabIndex = 18;
            // 
            // OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit
            // 
            this.OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderSolutionPoolCreateSolutionOrderDisPlayText", true));
            this.OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit.Location = new System.Drawing.Point(436, 224);
            this.OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit.MenuManager = this.ribbonControl4;
            this.OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit.Name = "OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit";
            this.OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit.Size = new System.Drawing.Size(407, 20);
            this.OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit.StyleController = this.dataLayoutBatchSetting;
            this.OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit.TabIndex = 19;
            // 
            // OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit
            // 
            this.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText", true));
            this.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit.Location = new System.Drawing.Point(15, 270);
            this.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit.MenuManager = this.ribbonControl4;
            this.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit.Name = "OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit";
            this.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit.Size = new System.Drawing.Size(407, 20);
            this.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit.StyleController = this.dataLayoutBatchSetting;
            this.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit.TabIndex = 20;
            // 
            // orderSolutionPoolCreateSolutionTypeImageComboBoxEdit
            // 
            this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "orderSolutionPoolCreateSolutionType", true));
            this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.Location = new System.Drawing.Point(15, 229);
            this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.MenuManager = this.ribbonControl4;
            this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.Name = "orderSolutionPoolCreateSolutionTypeImageComboBoxEdit";
            this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OrderId", Fentavan.ProductionScheduling.ProductionSolutions.OrderSolutionPoolCreateSolutionType.OrderId, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SolutionConfigCode", Fentavan.ProductionScheduling.ProductionSolutions.OrderSolutionPoolCreateSolutionType.SolutionConfigCode, 1)});
            this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.Size = new System.Drawing.Size(407, 20);
            this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.StyleController = this.dataLayoutBatchSetting;
            this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.TabIndex = 21;
            this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.EditValueChanged += new System.EventHandler(this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit_EditValueChanged);
            // 
            // ItemForpoolRejectType
            // 
            this.ItemForpoolRejectType.Control = this.poolRejectTypeCheckedComboBoxEdit;
            this.ItemForpoolRejectType.Location = new System.Drawing.Point(0, 204);
            this.ItemForpoolRejectType.Name = "ItemForpoolRejectType";
            this.ItemForpoolRejectType.Size = new System.Drawing.Size(734, 420);
            this.ItemForpoolRejectType.Text = "pool Reject Type";
            this.ItemForpoolRejectType.TextSize = new System.Drawing.Size(254, 14);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup4,
            this.layoutControlGroup2});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1254, 513);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOrderPoolRejectType,
            this.ItemForrejectProductionSolutionStatus,
            this.ItemForrejectProductionSolutionDetailsStatus,
            this.emptySpaceItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(848, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            this.layoutControlGroup1.Size = new System.Drawing.Size(406, 305);
            // 
            // ItemForOrderPoolRejectType
            // 
            this.ItemForOrderPoolRejectType.Control = this.OrderPoolRejectTypeCheckedComboBoxEdit;
            this.ItemForOrderPoolRejectType.Location = new System.Drawing.Point(10, 92);
            this.ItemForOrderPoolRejectType.Name = "ItemForOrderPoolRejectType";
            this.ItemForOrderPoolRejectType.Size = new System.Drawing.Size(390, 166);
            this.ItemForOrderPoolRejectType.Text = "Order Pool Reject Type";
            this.ItemForOrderPoolRejectType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOrderPoolRejectType.TextSize = new System.Drawing.Size(386, 14);
            // 
            // ItemForrejectProductionSolutionStatus
            // 
            this.ItemForrejectProductionSolutionStatus.Control = this.rejectProductionSolutionStatusImageComboBoxEdit;
            this.ItemForrejectProductionSolutionStatus.Location = new System.Drawing.Point(10, 46);
            this.ItemForrejectProductionSolutionStatus.Name = "ItemForrejectProductionSolutionStatus";
            this.ItemForrejectProductionSolutionStatus.Size = new System.Drawing.Size(390, 46);
            this.ItemForrejectProductionSolutionStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForrejectProductionSolutionStatus.Text = "reject Production Solution Status";
            this.ItemForrejectProductionSolutionStatus.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForrejectProductionSolutionStatus.TextSize = new System.Drawing.Size(386, 14);
            // 
            // ItemForrejectProductionSolutionDetailsStatus
            // 
            this.ItemForrejectProductionSolutionDetailsStatus.Control = this.rejectProductionSolutionDetailsStatusImageComboBoxEdit;
            this.ItemForrejectProductionSolutionDetailsStatus.Location = new System.Drawing.Point(10, 0);
            this.ItemForrejectProductionSolutionDetailsStatus.Name = "ItemForrejectProductionSolutionDetailsStatus";
            this.ItemForrejectProductionSolutionDetailsStatus.Size = new System.Drawing.Size(390, 46);
            this.ItemForrejectProductionSolutionDetailsStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForrejectProductionSolutionDetailsStatus.Text = "reject Production Solution Details Status";
            this.ItemForrejectProductionSolutionDetailsStatus.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForrejectProductionSolutionDetailsStatus.TextSize = new System.Drawing.Size(386, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 258);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCreateProductionSolutionAllOrder,
            this.ItemForCreateSingleProductionSolutionSingleBatch,
            this.ItemForIsCompleteBatchToCreateOptimizeQueue,
            this.ItemForCreateAllBatchByProductionSolution,
            this.ItemForVerificationSolution,
            this.ItemForPartCreateProductionSolution,
            this.ItemForCreateForFactory,
            this.ItemForOptimizeSolutionInputFileCode,
            this.ItemForOrderDate,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.simpleSeparator3,
            this.simpleSeparator4,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.simpleSeparator7,
            this.emptySpaceItem1,
            this.ItemForIsAllowUserInputSolutionNo,
            this.simpleSeparator8,
            this.emptySpaceItem2,
            this.ItemForIsGenerateRouting,
            this.simpleSeparator9,
            this.ItemForIsUseProductionSolutionProductDate,
            this.simpleSeparator10,
            this.ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText,
            this.ItemFororderSolutionPoolCreateSolutionType,
            this.ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            this.layoutControlGroup4.Size = new System.Drawing.Size(848, 305);
            // 
            // ItemForCreateProductionSolutionAllOrder
            // 
            this.ItemForCreateProductionSolutionAllOrder.Control = this.CreateProductionSolutionAllOrderCheckEdit;
            this.ItemForCreateProductionSolutionAllOrder.Location = new System.Drawing.Point(10, 0);
            this.ItemForCreateProductionSolutionAllOrder.Name = "ItemForCreateProductionSolutionAllOrder";
            this.ItemForCreateProductionSolutionAllOrder.Size = new System.Drawing.Size(411, 22);
            this.ItemForCreateProductionSolutionAllOrder.TextSize = new System.Drawing.Size(386, 14);
            // 
            // ItemForCreateSingleProductionSolutionSingleBatch
            // 
            this.ItemForCreateSingleProductionSolutionSingleBatch.Control = this.CreateSingleProductionSolutionSingleBatchCheckEdit;
            this.ItemForCreateSingleProductionSolutionSingleBatch.Location = new System.Drawing.Point(10, 28);
            this.ItemForCreateSingleProductionSolutionSingleBatch.Name = "ItemForCreateSingleProductionSolutionSingleBatch";
            this.ItemForCreateSingleProductionSolutionSingleBatch.Size = new System.Drawing.Size(411, 22);
            this.ItemForCreateSingleProductionSolutionSingleBatch.Text = "Create Single Production Solution Single Batch";
            this.ItemForCreateSingleProductionSolutionSingleBatch.TextSize = new System.Drawing.Size(386, 14);
            // 
            // ItemForIsCompleteBatchToCreateOptimizeQueue
            // 
            this.ItemForIsCompleteBatchToCreateOptimizeQueue.Control = this.IsCompleteBatchToCreateOptimizeQueueCheckEdit;
            this.ItemForIsCompleteBatchToCreateOptimizeQueue.Location = new System.Drawing.Point(10, 56);
            this.ItemForIsCompleteBatchToCreateOptimizeQueue.Name = "ItemForIsCompleteBatchToCreateOptimizeQueue";
            this.ItemForIsCompleteBatchToCreateOptimizeQueue.Size = new System.Drawing.Size(411, 22);
            this.ItemForIsCompleteBatchToCreateOptimizeQueue.Text = "Is Complete Batch To Create Optimize Queue";
            this.ItemForIsCompleteBatchToCreateOptimizeQueue.TextSize = new System.Drawing.Size(386, 14);
            // 
            // ItemForCreateAllBatchByProductionSolution
            // 
            this.ItemForCreateAllBatchByProductionSolution.Control = this.CreateAllBatchByProductionSolutionCheckEdit;
            this.ItemForCreateAllBatchByProductionSolution.Location = new System.Drawing.Point(10, 84);
            this.ItemForCreateAllBatchByProductionSolution.Name = "ItemForCreateAllBatchByProductionSolution";
            this.ItemForCreateAllBatchByProductionSolution.Size = new System.Drawing.Size(411, 22);
            this.ItemForCreateAllBatchByProductionSolution.Text = "Create All Batch By Production Solution";
            this.ItemForCreateAllBatchByProductionSolution.TextSize = new System.Drawing.Size(386, 14);
            // 
            // ItemForVerificationSolution
            // 
            this.ItemForVerificationSolution.Control = this.VerificationSolutionCheckEdit;
            this.ItemForVerificationSolution.Location = new System.Drawing.Point(431, 0);
            this.ItemForVerificationSolution.Name = "ItemForVerificationSolution";
            this.ItemForVerificationSolution.Size = new System.Drawing.Size(411, 22);
            this.ItemForVerificationSolution.Text = "Verification Solution";
            this.ItemForVerificationSolution.TextSize = new System.Drawing.Size(386, 14);
            // 
            // ItemForPartCreateProductionSolution
            // 
            this.ItemForPartCreateProductionSolution.Control = this.PartCreateProductionSolutionCheckEdit;
            this.ItemForPartCreateProductionSolution.Location = new System.Drawing.Point(431, 28);
            this.ItemForPartCreateProductionSolution.Name = "ItemForPartCreateProductionSolution";
            this.ItemForPartCreateProductionSolution.Size = new System.Drawing.Size(411, 22);
            this.ItemForPartCreateProductionSolution.Text = "Part Create Production Solution";
            this.ItemForPartCreateProductionSolution.TextSize = new System.Drawing.Size(386, 14);
            // 
            // ItemForCreateForFactory
            // 
            this.ItemForCreateForFactory.Control = this.chkCreaetPoolForFactory;
            this.ItemForCreateForFactory.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForCreateForFactory.CustomizationFormText = "CreaetPoolForFactory";
            this.ItemForCreateForFactory.Location = new System.Drawing.Point(431, 56);
            this.ItemForCreateForFactory.Name = "ItemForCreateForFactory";
            this.ItemForCreateForFactory.Size = new System.Drawing.Size(411, 22);
            this.ItemForCreateForFactory.Text = "CreaetPoolForFactory";
            this.ItemForCreateForFactory.TextSize = new System.Drawing.Size(386, 14);
            // 
            // ItemForOptimizeSolutionInputFileCode
            // 
            this.ItemForOptimizeSolutionInputFileCode.Control = this.OptimizeSolutionInputFileCodeLookUpEdit;
            this.ItemForOptimizeSolutionInputFileCode.Location = new System.Drawing.Point(10, 135);
            this.ItemForOptimizeSolutionInputFileCode.Name = "ItemForOptimizeSolutionInputFileCode";
            this.ItemForOptimizeSolutionInputFileCode.Size = new System.Drawing.Size(411, 41);
            this.ItemForOptimizeSolutionInputFileCode.Text = "Optimize Solution Input File Code";
            this.ItemForOptimizeSolutionInputFileCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizeSolutionInputFileCode.TextSize = new System.Drawing.Size(386, 14);
            // 
            // ItemForOrderDate
            // 
            this.ItemForOrderDate.Control = this.OrderDateTextEdit;
            this.ItemForOrderDate.Location = new System.Drawing.Point(431, 130);
            this.ItemForOrderDate.Name = "ItemForOrderDate";
            this.ItemForOrderDate.Size = new System.Drawing.Size(411, 41);
            this.ItemForOrderDate.Text = "Order Date";
            this.ItemForOrderDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOrderDate.TextSize = new System.Drawing.Size(386, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(10, 22);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(411, 6);
            this.simpleSeparator1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(431, 22);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(411, 6);
            this.simpleSeparator2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(10, 50);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(411, 6);
            this.simpleSeparator3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(431, 50);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(411, 6);
            this.simpleSeparator4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(10, 78);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(411, 6);
            this.simpleSeparator5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(431, 78);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(411, 6);
            this.simpleSeparator6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(10, 106);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(411, 6);
            this.simpleSeparator7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 258);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsAllowUserInputSolutionNo
            // 
            this.ItemForIsAllowUserInputSolutionNo.Control = this.IsAllowUserInputSolutionNoCheckEdit;
            this.ItemForIsAllowUserInputSolutionNo.Location = new System.Drawing.Point(431, 84);
            this.ItemForIsAllowUserInputSolutionNo.Name = "ItemForIsAllowUserInputSolutionNo";
            this.ItemForIsAllowUserInputSolutionNo.Size = new System.Drawing.Size(411, 22);
            this.ItemForIsAllowUserInputSolutionNo.Text = "Is Allow User Input Solution No";
            this.ItemForIsAllowUserInputSolutionNo.TextSize = new System.Drawing.Size(386, 14);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(431, 106);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(411, 1);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(421, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 258);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsGenerateRouting
            // 
            this.ItemForIsGenerateRouting.Control = this.IsGenerateRoutingCheckEdit;
            this.ItemForIsGenerateRouting.Location = new System.Drawing.Point(10, 112);
            this.ItemForIsGenerateRouting.Name = "ItemForIsGenerateRouting";
            this.ItemForIsGenerateRouting.Size = new System.Drawing.Size(411, 22);
            this.ItemForIsGenerateRouting.TextSize = new System.Drawing.Size(386, 14);
            // 
            // simpleSeparator9
            // 
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(10, 134);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(411, 1);
            // 
            // ItemForIsUseProductionSolutionProductDate
            // 
            this.ItemForIsUseProductionSolutionProductDate.Control = this.IsUseProductionSolutionProductDateCheckEdit;
            this.ItemForIsUseProductionSolutionProductDate.Location = new System.Drawing.Point(431, 107);
            this.ItemForIsUseProductionSolutionProductDate.Name = "ItemForIsUseProductionSolutionProductDate";
            this.ItemForIsUseProductionSolutionProductDate.Size = new System.Drawing.Size(411, 22);
            this.ItemForIsUseProductionSolutionProductDate.Text = "Is Use Production Solution Product Date";
            this.ItemForIsUseProductionSolutionProductDate.TextSize = new System.Drawing.Size(386, 14);
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(431, 129);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(411, 1);
            // 
            // ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText
            // 
            this.ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText.Control = this.OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit;
            this.ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText.Location = new System.Drawing.Point(431, 171);
            this.ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText.Name = "ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText";
            this.ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText.Size = new System.Drawing.Size(411, 87);
            this.ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText.Text = "Order Solution Pool Create Solution Order Dis Play Text";
            this.ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText.TextSize = new System.Drawing.Size(386, 14);
            // 
            // ItemFororderSolutionPoolCreateSolutionType
            // 
            this.ItemFororderSolutionPoolCreateSolutionType.Control = this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit;
            this.ItemFororderSolutionPoolCreateSolutionType.Location = new System.Drawing.Point(10, 176);
            this.ItemFororderSolutionPoolCreateSolutionType.Name = "ItemFororderSolutionPoolCreateSolutionType";
            this.ItemFororderSolutionPoolCreateSolutionType.Size = new System.Drawing.Size(411, 41);
            this.ItemFororderSolutionPoolCreateSolutionType.Text = "order Solution Pool Create Solution Type";
            this.ItemFororderSolutionPoolCreateSolutionType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemFororderSolutionPoolCreateSolutionType.TextSize = new System.Drawing.Size(386, 14);
            // 
            // ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText
            // 
            this.ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText.Control = this.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit;
            this.ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText.Location = new System.Drawing.Point(10, 217);
            this.ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText.Name = "ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText";
            this.ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText.Size = new System.Drawing.Size(411, 41);
            this.ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText.Text = "Order Solution Pool Create Solution Solution Config Code Dis Play Text";
            this.ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText.TextSize = new System.Drawing.Size(386, 14);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 305);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1254, 208);
            // 
            // xtraTabPageProductionSolutionCombination
            // 
            this.xtraTabPageProductionSolutionCombination.Controls.Add(this.gridControl_ProductionSolutionCombination);
            this.xtraTabPageProductionSolutionCombination.Controls.Add(this.ribbonControl1);
            this.xtraTabPageProductionSolutionCombination.Name = "xtraTabPageProductionSolutionCombination";
            this.xtraTabPageProductionSolutionCombination.Size = new System.Drawing.Size(932, 687);
            this.xtraTabPageProductionSolutionCombination.Text = "方案组合设置";
            // 
            // gridControl_ProductionSolutionCombination
            // 
            this.gridControl_ProductionSolutionCombination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_ProductionSolutionCombination.Location = new System.Drawing.Point(0, 25);
            this.gridControl_ProductionSolutionCombination.MainView = this.gridView_ProductionSolutionCombination;
            this.gridControl_ProductionSolutionCombination.MenuManager = this.ribbonControl4;
            this.gridControl_ProductionSolutionCombination.Name = "gridControl_ProductionSolutionCombination";
            this.gridControl_ProductionSolutionCombination.Size = new System.Drawing.Size(746, 530);
            this.gridControl_ProductionSolutionCombination.TabIndex = 2;
            this.gridControl_ProductionSolutionCombination.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_ProductionSolutionCombination});
            // 
            // gridView_ProductionSolutionCombination
            // 
            this.gridView_ProductionSolutionCombination.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView_ProductionSolutionCombination.GridControl = this.gridControl_ProductionSolutionCombination;
            this.gridView_ProductionSolutionCombination.Name = "gridView_ProductionSolutionCombination";
            this.gridView_ProductionSolutionCombination.OptionsBehavior.Editable = false;
            this.gridView_ProductionSolutionCombination.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "CombinationCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "CombinationName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnCreate,
            this.btnConfig,
            this.btnLayoutRestore,
            this.BtnOrderForSolution,
            this.barbtnDelete,
            this.barBtnEdit});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 7;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(746, 25);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnCreate
            // 
            this.btnCreate.Caption = "Create";
            this.btnCreate.Id = 1;
            this.btnCreate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCreate.ImageOptions.SvgImage")));
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreate_ItemClick);
            // 
            // btnConfig
            // 
            this.btnConfig.Caption = "Layout";
            this.btnConfig.Id = 2;
            this.btnConfig.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_32x32;
            this.btnConfig.Name = "btnConfig";
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 3;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            // 
            // BtnOrderForSolution
            // 
            this.BtnOrderForSolution.Caption = "btnOrderForSolution";
            this.BtnOrderForSolution.Id = 4;
            this.BtnOrderForSolution.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.botask_16x16;
            this.BtnOrderForSolution.Name = "BtnOrderForSolution";
            // 
            // barbtnDelete
            // 
            this.barbtnDelete.Caption = "btnDelete";
            this.barbtnDelete.Id = 5;
            this.barbtnDelete.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.del3;
            this.barbtnDelete.Name = "barbtnDelete";
            this.barbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnDelete_ItemClick);
            // 
            // barBtnEdit
            // 
            this.barBtnEdit.Caption = "btnEdit";
            this.barBtnEdit.Id = 6;
            this.barBtnEdit.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.document_edit;
            this.barBtnEdit.Name = "barBtnEdit";
            this.barBtnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEdit_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup4,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCreate);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barBtnEdit);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barbtnDelete);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnConfig);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnLayoutRestore);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(260, 18);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(238, 10);
            // 
            // SchdeulingSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlAutomaticSplitOrder);
            this.Name = "SchdeulingSettingView";
            this.Size = new System.Drawing.Size(934, 711);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAutomaticSplitOrder)).EndInit();
            this.xtraTabControlAutomaticSplitOrder.ResumeLayout(false);
            this.xtraTabPageProductionSolutionSetting.ResumeLayout(false);
            this.xtraTabPageProductionSolutionSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutBatchSetting)).EndInit();
            this.dataLayoutBatchSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CreateAllBatchByProductionSolutionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeSolutionInputFileCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateProductionSolutionAllOrderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerificationSolutionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartCreateProductionSolutionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateSingleProductionSolutionSingleBatchCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCompleteBatchToCreateOptimizeQueueCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejectProductionSolutionDetailsStatusImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejectProductionSolutionStatusImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poolRejectTypeCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderPoolRejectTypeCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderDateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreaetPoolForFactory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAllowUserInputSolutionNoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGenerateRoutingCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsUseProductionSolutionProductDateCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpoolRejectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderPoolRejectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrejectProductionSolutionStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrejectProductionSolutionDetailsStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateProductionSolutionAllOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateSingleProductionSolutionSingleBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCompleteBatchToCreateOptimizeQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateAllBatchByProductionSolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVerificationSolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartCreateProductionSolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateForFactory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizeSolutionInputFileCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAllowUserInputSolutionNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsGenerateRouting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsUseProductionSolutionProductDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFororderSolutionPoolCreateSolutionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.xtraTabPageProductionSolutionCombination.ResumeLayout(false);
            this.xtraTabPageProductionSolutionCombination.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ProductionSolutionCombination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ProductionSolutionCombination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControlAutomaticSplitOrder;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProductionSolutionSetting;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutBatchSetting;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl4;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraEditors.CheckEdit CreateAllBatchByProductionSolutionCheckEdit;
        private DevExpress.XtraEditors.LookUpEdit OptimizeSolutionInputFileCodeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCreateAllBatchByProductionSolution;
        private DevExpress.XtraEditors.CheckEdit CreateProductionSolutionAllOrderCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCreateProductionSolutionAllOrder;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.CheckEdit VerificationSolutionCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVerificationSolution;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProductionSolutionCombination;
        private DevExpress.XtraGrid.GridControl gridControl_ProductionSolutionCombination;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_ProductionSolutionCombination;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnCreate;
        private DevExpress.XtraBars.BarButtonItem btnConfig;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem BtnOrderForSolution;
        private DevExpress.XtraBars.BarButtonItem barbtnDelete;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarButtonItem barBtnEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.CheckEdit PartCreateProductionSolutionCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPartCreateProductionSolution;
        private DevExpress.XtraEditors.CheckEdit CreateSingleProductionSolutionSingleBatchCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsCompleteBatchToCreateOptimizeQueueCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsCompleteBatchToCreateOptimizeQueue;
        private DevExpress.XtraEditors.ImageComboBoxEdit rejectProductionSolutionDetailsStatusImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrejectProductionSolutionDetailsStatus;
        private DevExpress.XtraEditors.ImageComboBoxEdit rejectProductionSolutionStatusImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrejectProductionSolutionStatus;
        private DevExpress.XtraEditors.CheckedComboBoxEdit poolRejectTypeCheckedComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForpoolRejectType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit OrderPoolRejectTypeCheckedComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderPoolRejectType;
        private DevExpress.XtraEditors.TextEdit OrderDateTextEdit;
        private DevExpress.XtraEditors.CheckEdit chkCreaetPoolForFactory;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCreateSingleProductionSolutionSingleBatch;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCreateForFactory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizeSolutionInputFileCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderDate;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.CheckEdit IsAllowUserInputSolutionNoCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsAllowUserInputSolutionNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraEditors.CheckEdit IsGenerateRoutingCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsGenerateRouting;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator9;
        private DevExpress.XtraEditors.CheckEdit IsUseProductionSolutionProductDateCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsUseProductionSolutionProductDate;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        private DevExpress.XtraEditors.TextEdit OrderSolutionPoolCreateSolutionOrderDisPlayTextTextEdit;
        private DevExpress.XtraEditors.TextEdit OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit orderSolutionPoolCreateSolutionTypeImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText;
        private DevExpress.XtraLayout.LayoutControlItem ItemFororderSolutionPoolCreateSolutionType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText;
    }
}
