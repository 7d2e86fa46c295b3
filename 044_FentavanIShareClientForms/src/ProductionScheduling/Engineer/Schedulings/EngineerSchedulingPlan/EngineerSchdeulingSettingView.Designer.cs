namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan
{
    partial class EngineerSchdeulingSettingView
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EngineerSchdeulingSettingView));
            this.xtraTabControlAutomaticSplitOrder = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageProductionSolutionSetting = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutBatchSetting = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.CreateAllBatchByProductionSolutionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ribbonControl4 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.CreateProductionSolutionAllOrderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.VerificationSolutionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CreateSingleEngineerProductionSolutionSingleBatchCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.rejectProductionSolutionStatusImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCreateAllBatchByProductionSolution = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsCompleteEngineerBatchToCreateOptimizeQueue = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForCreateProductionSolutionAllOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForVerificationSolution = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCreateSingleEngineerProductionSolutionSingleBatch = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForrejectProductionSolutionStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPageProductionSolutionCombination = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_ProductionSolutionCombination = new DevExpress.XtraGrid.GridControl();
            this.gridView_ProductionSolutionCombination = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAutomaticSplitOrder)).BeginInit();
            this.xtraTabControlAutomaticSplitOrder.SuspendLayout();
            this.xtraTabPageProductionSolutionSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutBatchSetting)).BeginInit();
            this.dataLayoutBatchSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CreateAllBatchByProductionSolutionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateProductionSolutionAllOrderCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerificationSolutionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateSingleEngineerProductionSolutionSingleBatchCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejectProductionSolutionStatusImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateAllBatchByProductionSolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCompleteEngineerBatchToCreateOptimizeQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateProductionSolutionAllOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVerificationSolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateSingleEngineerProductionSolutionSingleBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrejectProductionSolutionStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.xtraTabPageProductionSolutionCombination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ProductionSolutionCombination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ProductionSolutionCombination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControlAutomaticSplitOrder
            // 
            this.xtraTabControlAutomaticSplitOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlAutomaticSplitOrder.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlAutomaticSplitOrder.Name = "xtraTabControlAutomaticSplitOrder";
            this.xtraTabControlAutomaticSplitOrder.SelectedTabPage = this.xtraTabPageProductionSolutionSetting;
            this.xtraTabControlAutomaticSplitOrder.Size = new System.Drawing.Size(742, 621);
            this.xtraTabControlAutomaticSplitOrder.TabIndex = 2;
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
            this.xtraTabPageProductionSolutionSetting.Size = new System.Drawing.Size(740, 597);
            this.xtraTabPageProductionSolutionSetting.Text = "方案参数设置";
            // 
            // dataLayoutBatchSetting
            // 
            this.dataLayoutBatchSetting.Controls.Add(this.CreateAllBatchByProductionSolutionCheckEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.CreateProductionSolutionAllOrderCheckEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.VerificationSolutionCheckEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.CreateSingleEngineerProductionSolutionSingleBatchCheckEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit);
            this.dataLayoutBatchSetting.Controls.Add(this.rejectProductionSolutionStatusImageComboBoxEdit);
            this.dataLayoutBatchSetting.DataSource = this.bindingSource1;
            this.dataLayoutBatchSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutBatchSetting.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutBatchSetting.Name = "dataLayoutBatchSetting";
            this.dataLayoutBatchSetting.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(803, 437, 650, 400);
            this.dataLayoutBatchSetting.Root = this.layoutControlGroup3;
            this.dataLayoutBatchSetting.Size = new System.Drawing.Size(740, 566);
            this.dataLayoutBatchSetting.TabIndex = 2;
            this.dataLayoutBatchSetting.Text = "dataLayoutControl2";
            // 
            // CreateAllBatchByProductionSolutionCheckEdit
            // 
            this.CreateAllBatchByProductionSolutionCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CreateAllBatchByProductionSolution", true));
            this.CreateAllBatchByProductionSolutionCheckEdit.Location = new System.Drawing.Point(223, 8);
            this.CreateAllBatchByProductionSolutionCheckEdit.MenuManager = this.ribbonControl4;
            this.CreateAllBatchByProductionSolutionCheckEdit.Name = "CreateAllBatchByProductionSolutionCheckEdit";
            this.CreateAllBatchByProductionSolutionCheckEdit.Properties.Caption = "";
            this.CreateAllBatchByProductionSolutionCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.CreateAllBatchByProductionSolutionCheckEdit.Size = new System.Drawing.Size(55, 18);
            this.CreateAllBatchByProductionSolutionCheckEdit.StyleController = this.dataLayoutBatchSetting;
            this.CreateAllBatchByProductionSolutionCheckEdit.TabIndex = 4;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan.ViewModels.EngineerSchdeulingSettingViewModel);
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
            this.ribbonControl4.Size = new System.Drawing.Size(740, 31);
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
            // CreateProductionSolutionAllOrderCheckEdit
            // 
            this.CreateProductionSolutionAllOrderCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CreateProductionSolutionAllOrder", true));
            this.CreateProductionSolutionAllOrderCheckEdit.Location = new System.Drawing.Point(510, 66);
            this.CreateProductionSolutionAllOrderCheckEdit.MenuManager = this.ribbonControl4;
            this.CreateProductionSolutionAllOrderCheckEdit.Name = "CreateProductionSolutionAllOrderCheckEdit";
            this.CreateProductionSolutionAllOrderCheckEdit.Properties.Caption = "";
            this.CreateProductionSolutionAllOrderCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.CreateProductionSolutionAllOrderCheckEdit.Size = new System.Drawing.Size(47, 18);
            this.CreateProductionSolutionAllOrderCheckEdit.StyleController = this.dataLayoutBatchSetting;
            this.CreateProductionSolutionAllOrderCheckEdit.TabIndex = 5;
            // 
            // VerificationSolutionCheckEdit
            // 
            this.VerificationSolutionCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "VerificationSolution", true));
            this.VerificationSolutionCheckEdit.Location = new System.Drawing.Point(510, 8);
            this.VerificationSolutionCheckEdit.MenuManager = this.ribbonControl4;
            this.VerificationSolutionCheckEdit.Name = "VerificationSolutionCheckEdit";
            this.VerificationSolutionCheckEdit.Properties.Caption = "";
            this.VerificationSolutionCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.VerificationSolutionCheckEdit.Size = new System.Drawing.Size(47, 18);
            this.VerificationSolutionCheckEdit.StyleController = this.dataLayoutBatchSetting;
            this.VerificationSolutionCheckEdit.TabIndex = 6;
            // 
            // CreateSingleEngineerProductionSolutionSingleBatchCheckEdit
            // 
            this.CreateSingleEngineerProductionSolutionSingleBatchCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CreateSingleEngineerProductionSolutionSingleBatch", true));
            this.CreateSingleEngineerProductionSolutionSingleBatchCheckEdit.Location = new System.Drawing.Point(510, 37);
            this.CreateSingleEngineerProductionSolutionSingleBatchCheckEdit.MenuManager = this.ribbonControl4;
            this.CreateSingleEngineerProductionSolutionSingleBatchCheckEdit.Name = "CreateSingleEngineerProductionSolutionSingleBatchCheckEdit";
            this.CreateSingleEngineerProductionSolutionSingleBatchCheckEdit.Properties.Caption = "";
            this.CreateSingleEngineerProductionSolutionSingleBatchCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.CreateSingleEngineerProductionSolutionSingleBatchCheckEdit.Size = new System.Drawing.Size(47, 18);
            this.CreateSingleEngineerProductionSolutionSingleBatchCheckEdit.StyleController = this.dataLayoutBatchSetting;
            this.CreateSingleEngineerProductionSolutionSingleBatchCheckEdit.TabIndex = 7;
            // 
            // IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit
            // 
            this.IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsCompleteEngineerBatchToCreateOptimizeQueue", true));
            this.IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit.Location = new System.Drawing.Point(223, 37);
            this.IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit.MenuManager = this.ribbonControl4;
            this.IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit.Name = "IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit";
            this.IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit.Properties.Caption = "";
            this.IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit.Size = new System.Drawing.Size(55, 18);
            this.IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit.StyleController = this.dataLayoutBatchSetting;
            this.IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit.TabIndex = 8;
            // 
            // rejectProductionSolutionStatusImageComboBoxEdit
            // 
            this.rejectProductionSolutionStatusImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "rejectProductionSolutionStatus", true));
            this.rejectProductionSolutionStatusImageComboBoxEdit.Location = new System.Drawing.Point(5, 82);
            this.rejectProductionSolutionStatusImageComboBoxEdit.MenuManager = this.ribbonControl4;
            this.rejectProductionSolutionStatusImageComboBoxEdit.Name = "rejectProductionSolutionStatusImageComboBoxEdit";
            this.rejectProductionSolutionStatusImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.rejectProductionSolutionStatusImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rejectProductionSolutionStatusImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rejectProductionSolutionStatusImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RejectConsumerProductionSolutionDetailsSelect", Fentavan.EngineeringOrder.EngineerProductionSolutions.RejectEngineerProductionSolutionStatus.RejectConsumerProductionSolutionDetailsSelect, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RejectSingleProductionSolutionOrder", Fentavan.EngineeringOrder.EngineerProductionSolutions.RejectEngineerProductionSolutionStatus.RejectProductionSolutionSingle, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RejectAllproductionSolutionOrder", Fentavan.EngineeringOrder.EngineerProductionSolutions.RejectEngineerProductionSolutionStatus.RejectProductionSolutionMultiple, 2)});
            this.rejectProductionSolutionStatusImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.rejectProductionSolutionStatusImageComboBoxEdit.Properties.EditValueChanged += new System.EventHandler(this.rejectProductionSolutionStatusImageComboBoxEdit_Properties_EditValueChanged);
            this.rejectProductionSolutionStatusImageComboBoxEdit.Size = new System.Drawing.Size(273, 20);
            this.rejectProductionSolutionStatusImageComboBoxEdit.StyleController = this.dataLayoutBatchSetting;
            this.rejectProductionSolutionStatusImageComboBoxEdit.TabIndex = 9;
            this.rejectProductionSolutionStatusImageComboBoxEdit.EditValueChanged += new System.EventHandler(this.rejectProductionSolutionStatusImageComboBoxEdit_EditValueChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup3.Size = new System.Drawing.Size(740, 566);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCreateAllBatchByProductionSolution,
            this.ItemForIsCompleteEngineerBatchToCreateOptimizeQueue,
            this.emptySpaceItem5,
            this.ItemForCreateProductionSolutionAllOrder,
            this.ItemForVerificationSolution,
            this.ItemForCreateSingleEngineerProductionSolutionSingleBatch,
            this.ItemForrejectProductionSolutionStatus,
            this.emptySpaceItem2,
            this.simpleSeparator2,
            this.simpleSeparator1,
            this.simpleSeparator3,
            this.simpleSeparator4,
            this.simpleSeparator6,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(734, 101);
            // 
            // ItemForCreateAllBatchByProductionSolution
            // 
            this.ItemForCreateAllBatchByProductionSolution.Control = this.CreateAllBatchByProductionSolutionCheckEdit;
            this.ItemForCreateAllBatchByProductionSolution.Location = new System.Drawing.Point(0, 0);
            this.ItemForCreateAllBatchByProductionSolution.Name = "ItemForCreateAllBatchByProductionSolution";
            this.ItemForCreateAllBatchByProductionSolution.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.ItemForCreateAllBatchByProductionSolution.Size = new System.Drawing.Size(277, 28);
            this.ItemForCreateAllBatchByProductionSolution.Text = "Create All Batch By Production Solution";
            this.ItemForCreateAllBatchByProductionSolution.TextSize = new System.Drawing.Size(215, 14);
            // 
            // ItemForIsCompleteEngineerBatchToCreateOptimizeQueue
            // 
            this.ItemForIsCompleteEngineerBatchToCreateOptimizeQueue.Control = this.IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit;
            this.ItemForIsCompleteEngineerBatchToCreateOptimizeQueue.Location = new System.Drawing.Point(0, 29);
            this.ItemForIsCompleteEngineerBatchToCreateOptimizeQueue.Name = "ItemForIsCompleteEngineerBatchToCreateOptimizeQueue";
            this.ItemForIsCompleteEngineerBatchToCreateOptimizeQueue.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.ItemForIsCompleteEngineerBatchToCreateOptimizeQueue.Size = new System.Drawing.Size(277, 28);
            this.ItemForIsCompleteEngineerBatchToCreateOptimizeQueue.Text = "Batch To Create Optimize Queue";
            this.ItemForIsCompleteEngineerBatchToCreateOptimizeQueue.TextSize = new System.Drawing.Size(215, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(556, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(178, 101);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForCreateProductionSolutionAllOrder
            // 
            this.ItemForCreateProductionSolutionAllOrder.Control = this.CreateProductionSolutionAllOrderCheckEdit;
            this.ItemForCreateProductionSolutionAllOrder.Location = new System.Drawing.Point(287, 58);
            this.ItemForCreateProductionSolutionAllOrder.Name = "ItemForCreateProductionSolutionAllOrder";
            this.ItemForCreateProductionSolutionAllOrder.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.ItemForCreateProductionSolutionAllOrder.Size = new System.Drawing.Size(269, 28);
            this.ItemForCreateProductionSolutionAllOrder.Text = "Create Production Solution All Order";
            this.ItemForCreateProductionSolutionAllOrder.TextSize = new System.Drawing.Size(215, 14);
            // 
            // ItemForVerificationSolution
            // 
            this.ItemForVerificationSolution.Control = this.VerificationSolutionCheckEdit;
            this.ItemForVerificationSolution.Location = new System.Drawing.Point(287, 0);
            this.ItemForVerificationSolution.Name = "ItemForVerificationSolution";
            this.ItemForVerificationSolution.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.ItemForVerificationSolution.Size = new System.Drawing.Size(269, 28);
            this.ItemForVerificationSolution.Text = "Verification Solution";
            this.ItemForVerificationSolution.TextSize = new System.Drawing.Size(215, 14);
            // 
            // ItemForCreateSingleEngineerProductionSolutionSingleBatch
            // 
            this.ItemForCreateSingleEngineerProductionSolutionSingleBatch.Control = this.CreateSingleEngineerProductionSolutionSingleBatchCheckEdit;
            this.ItemForCreateSingleEngineerProductionSolutionSingleBatch.Location = new System.Drawing.Point(287, 29);
            this.ItemForCreateSingleEngineerProductionSolutionSingleBatch.Name = "ItemForCreateSingleEngineerProductionSolutionSingleBatch";
            this.ItemForCreateSingleEngineerProductionSolutionSingleBatch.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.ItemForCreateSingleEngineerProductionSolutionSingleBatch.Size = new System.Drawing.Size(269, 28);
            this.ItemForCreateSingleEngineerProductionSolutionSingleBatch.Text = "roduction Solution Single Batch";
            this.ItemForCreateSingleEngineerProductionSolutionSingleBatch.TextSize = new System.Drawing.Size(215, 14);
            // 
            // ItemForrejectProductionSolutionStatus
            // 
            this.ItemForrejectProductionSolutionStatus.Control = this.rejectProductionSolutionStatusImageComboBoxEdit;
            this.ItemForrejectProductionSolutionStatus.Location = new System.Drawing.Point(0, 58);
            this.ItemForrejectProductionSolutionStatus.Name = "ItemForrejectProductionSolutionStatus";
            this.ItemForrejectProductionSolutionStatus.Size = new System.Drawing.Size(277, 43);
            this.ItemForrejectProductionSolutionStatus.Text = "reject Production Solution Status";
            this.ItemForrejectProductionSolutionStatus.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrejectProductionSolutionStatus.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForrejectProductionSolutionStatus.TextSize = new System.Drawing.Size(182, 14);
            this.ItemForrejectProductionSolutionStatus.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(287, 87);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(269, 14);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(287, 57);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(269, 1);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(287, 86);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(269, 1);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(287, 28);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(269, 1);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 57);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(277, 1);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 28);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(277, 1);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 101);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(734, 459);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPageProductionSolutionCombination
            // 
            this.xtraTabPageProductionSolutionCombination.Controls.Add(this.gridControl_ProductionSolutionCombination);
            this.xtraTabPageProductionSolutionCombination.Controls.Add(this.ribbonControl1);
            this.xtraTabPageProductionSolutionCombination.Name = "xtraTabPageProductionSolutionCombination";
            this.xtraTabPageProductionSolutionCombination.PageVisible = false;
            this.xtraTabPageProductionSolutionCombination.Size = new System.Drawing.Size(740, 597);
            this.xtraTabPageProductionSolutionCombination.Text = "xtraTabPage1";
            // 
            // gridControl_ProductionSolutionCombination
            // 
            this.gridControl_ProductionSolutionCombination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_ProductionSolutionCombination.Location = new System.Drawing.Point(0, 31);
            this.gridControl_ProductionSolutionCombination.MainView = this.gridView_ProductionSolutionCombination;
            this.gridControl_ProductionSolutionCombination.MenuManager = this.ribbonControl4;
            this.gridControl_ProductionSolutionCombination.Name = "gridControl_ProductionSolutionCombination";
            this.gridControl_ProductionSolutionCombination.Size = new System.Drawing.Size(740, 566);
            this.gridControl_ProductionSolutionCombination.TabIndex = 2;
            this.gridControl_ProductionSolutionCombination.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_ProductionSolutionCombination});
            // 
            // gridView_ProductionSolutionCombination
            // 
            this.gridView_ProductionSolutionCombination.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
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
            this.gridColumn1.VisibleIndex = 0;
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
            this.ribbonControl1.Size = new System.Drawing.Size(740, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnCreate
            // 
            this.btnCreate.Caption = "Create";
            this.btnCreate.Id = 1;
            this.btnCreate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCreate.ImageOptions.SvgImage")));
            this.btnCreate.Name = "btnCreate";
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
            // 
            // barBtnEdit
            // 
            this.barBtnEdit.Caption = "btnEdit";
            this.barBtnEdit.Id = 6;
            this.barBtnEdit.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.document_edit;
            this.barBtnEdit.Name = "barBtnEdit";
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
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(277, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 101);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EngineerSchdeulingSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlAutomaticSplitOrder);
            this.Name = "EngineerSchdeulingSettingView";
            this.Size = new System.Drawing.Size(742, 621);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAutomaticSplitOrder)).EndInit();
            this.xtraTabControlAutomaticSplitOrder.ResumeLayout(false);
            this.xtraTabPageProductionSolutionSetting.ResumeLayout(false);
            this.xtraTabPageProductionSolutionSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutBatchSetting)).EndInit();
            this.dataLayoutBatchSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CreateAllBatchByProductionSolutionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateProductionSolutionAllOrderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerificationSolutionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateSingleEngineerProductionSolutionSingleBatchCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejectProductionSolutionStatusImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateAllBatchByProductionSolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCompleteEngineerBatchToCreateOptimizeQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateProductionSolutionAllOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVerificationSolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateSingleEngineerProductionSolutionSingleBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrejectProductionSolutionStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.xtraTabPageProductionSolutionCombination.ResumeLayout(false);
            this.xtraTabPageProductionSolutionCombination.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ProductionSolutionCombination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ProductionSolutionCombination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraTab.XtraTabControl xtraTabControlAutomaticSplitOrder;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProductionSolutionSetting;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutBatchSetting;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl4;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProductionSolutionCombination;
        private DevExpress.XtraGrid.GridControl gridControl_ProductionSolutionCombination;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_ProductionSolutionCombination;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnCreate;
        private DevExpress.XtraBars.BarButtonItem btnConfig;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem BtnOrderForSolution;
        private DevExpress.XtraBars.BarButtonItem barbtnDelete;
        private DevExpress.XtraBars.BarButtonItem barBtnEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.CheckEdit CreateAllBatchByProductionSolutionCheckEdit;
        private DevExpress.XtraEditors.CheckEdit CreateProductionSolutionAllOrderCheckEdit;
        private DevExpress.XtraEditors.CheckEdit VerificationSolutionCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCreateAllBatchByProductionSolution;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCreateProductionSolutionAllOrder;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVerificationSolution;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.CheckEdit CreateSingleEngineerProductionSolutionSingleBatchCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCreateSingleEngineerProductionSolutionSingleBatch;
        private DevExpress.XtraEditors.CheckEdit IsCompleteEngineerBatchToCreateOptimizeQueueCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsCompleteEngineerBatchToCreateOptimizeQueue;
        private DevExpress.XtraEditors.ImageComboBoxEdit rejectProductionSolutionStatusImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrejectProductionSolutionStatus;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
