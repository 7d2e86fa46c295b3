namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls
{
    partial class OrderAuditingSettingControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderAuditingSettingControl));
            this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(LoginWaitForm), true, true, typeof(System.Windows.Forms.UserControl));
            this.AuditOrderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbb_AuditOrderType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.dragDropEventsOAS = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.sluDataBind = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.vdgOrderAuditingSetting = new DevExpress.XtraVerticalGrid.VGridControl();
            this.rowDataIndex = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIsReadOnly = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAlias = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.oagExample = new OrderAuditingGridControl();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNewPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddColumn = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelColumn = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopyPage = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.IsCheckMetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsCheckChange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsCheckMpr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AuditingName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvOAS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IsExpand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgOrderAuditingSetting = new DevExpress.XtraGrid.GridControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.behaviorMgrOAS = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cbb_AuditOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sluDataBind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vdgOrderAuditingSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrderAuditingSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorMgrOAS)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager
            // 
            this.splashScreenManager.ClosingDelay = 500;
            // 
            // AuditOrderType
            // 
            this.AuditOrderType.Caption = "审核单据类型";
            this.AuditOrderType.ColumnEdit = this.cbb_AuditOrderType;
            this.AuditOrderType.FieldName = "AuditOrderType";
            this.AuditOrderType.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.AuditOrderType.Name = "AuditOrderType";
            this.AuditOrderType.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.AuditOrderType.Visible = true;
            this.AuditOrderType.VisibleIndex = 1;
            // 
            // cbb_AuditOrderType
            // 
            this.cbb_AuditOrderType.AutoHeight = false;
            this.cbb_AuditOrderType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbb_AuditOrderType.Name = "cbb_AuditOrderType";
            this.cbb_AuditOrderType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // sluDataBind
            // 
            this.sluDataBind.AutoHeight = false;
            this.sluDataBind.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sluDataBind.DisplayMember = "Item1";
            this.sluDataBind.Name = "sluDataBind";
            this.sluDataBind.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.sluDataBind.ShowClearButton = false;
            this.sluDataBind.ValueMember = "Item2";
            this.sluDataBind.Modified += new System.EventHandler(this.sluDataBind_Modified);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // vdgOrderAuditingSetting
            // 
            this.vdgOrderAuditingSetting.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vdgOrderAuditingSetting.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.vdgOrderAuditingSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdgOrderAuditingSetting.Location = new System.Drawing.Point(0, 0);
            this.vdgOrderAuditingSetting.Name = "vdgOrderAuditingSetting";
            this.vdgOrderAuditingSetting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.sluDataBind});
            this.vdgOrderAuditingSetting.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDataIndex,
            this.rowIsReadOnly,
            this.rowAlias});
            this.vdgOrderAuditingSetting.Size = new System.Drawing.Size(697, 156);
            this.vdgOrderAuditingSetting.TabIndex = 0;
            this.vdgOrderAuditingSetting.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vdgOrderAuditingSetting_CellValueChanged);
            // 
            // rowDataIndex
            // 
            this.rowDataIndex.Height = 25;
            this.rowDataIndex.Name = "rowDataIndex";
            this.rowDataIndex.Properties.Caption = "数据绑定";
            this.rowDataIndex.Properties.FieldName = "DataIndex";
            this.rowDataIndex.Properties.RowEdit = this.sluDataBind;
            // 
            // rowIsReadOnly
            // 
            this.rowIsReadOnly.Height = 25;
            this.rowIsReadOnly.Name = "rowIsReadOnly";
            this.rowIsReadOnly.Properties.Caption = "是否只读";
            this.rowIsReadOnly.Properties.FieldName = "IsReadOnly";
            // 
            // rowAlias
            // 
            this.rowAlias.Height = 25;
            this.rowAlias.Name = "rowAlias";
            this.rowAlias.Properties.Caption = "字段别名";
            this.rowAlias.Properties.FieldName = "Alias";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.vdgOrderAuditingSetting);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.ribbonControl2);
            this.splitContainerControl2.Panel2.Controls.Add(this.oagExample);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(697, 639);
            this.splitContainerControl2.SplitterPosition = 156;
            this.splitContainerControl2.TabIndex = 1;
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnSave});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 2;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(697, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "btnSave";
            this.btnSave.Id = 1;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // oagExample
            // 
            this.oagExample.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oagExample.Location = new System.Drawing.Point(0, 29);
            this.oagExample.Name = "oagExample";
            this.oagExample.OrderId = null;
            this.oagExample.ReadOnlyMode = true;
            this.oagExample.Size = new System.Drawing.Size(697, 444);
            this.oagExample.TabIndex = 2;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnNewPage,
            this.btnDelPage,
            this.btnAddColumn,
            this.btnDelColumn,
            this.btnPreview,
            this.btnCopyPage});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 11;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1052, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnNewPage
            // 
            this.btnNewPage.Caption = "创建新页";
            this.btnNewPage.Id = 2;
            this.btnNewPage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewPage.ImageOptions.SvgImage")));
            this.btnNewPage.Name = "btnNewPage";
            this.btnNewPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewPage_ItemClick);
            // 
            // btnDelPage
            // 
            this.btnDelPage.Caption = "删除页";
            this.btnDelPage.Id = 3;
            this.btnDelPage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelPage.ImageOptions.SvgImage")));
            this.btnDelPage.Name = "btnDelPage";
            this.btnDelPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelPage_ItemClick);
            // 
            // btnAddColumn
            // 
            this.btnAddColumn.Caption = "添加新列";
            this.btnAddColumn.Id = 5;
            this.btnAddColumn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddColumn.ImageOptions.SvgImage")));
            this.btnAddColumn.Name = "btnAddColumn";
            this.btnAddColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddColumn_ItemClick);
            // 
            // btnDelColumn
            // 
            this.btnDelColumn.Caption = "删除列";
            this.btnDelColumn.Id = 6;
            this.btnDelColumn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelColumn.ImageOptions.SvgImage")));
            this.btnDelColumn.Name = "btnDelColumn";
            this.btnDelColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelColumn_ItemClick);
            // 
            // btnPreview
            // 
            this.btnPreview.Caption = "预览及调整";
            this.btnPreview.Id = 7;
            this.btnPreview.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPreview.ImageOptions.SvgImage")));
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPreview_ItemClick);
            // 
            // btnCopyPage
            // 
            this.btnCopyPage.Caption = "复制页";
            this.btnCopyPage.Id = 8;
            this.btnCopyPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyPage.ImageOptions.Image")));
            this.btnCopyPage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCopyPage.ImageOptions.LargeImage")));
            this.btnCopyPage.Name = "btnCopyPage";
            this.btnCopyPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopyPage_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "基本操作";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNewPage);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelPage);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCopyPage);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "审单页面设置";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAddColumn);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDelColumn);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnPreview);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "审单内容设置";
            // 
            // IsCheckMetail
            // 
            this.IsCheckMetail.Caption = "检查五金碰撞";
            this.IsCheckMetail.FieldName = "IsCheckMetal";
            this.IsCheckMetail.Name = "IsCheckMetail";
            this.IsCheckMetail.Width = 85;
            // 
            // IsCheckChange
            // 
            this.IsCheckChange.Caption = "检查变化";
            this.IsCheckChange.FieldName = "IsCheckChange";
            this.IsCheckChange.Name = "IsCheckChange";
            this.IsCheckChange.Width = 65;
            // 
            // IsCheckMpr
            // 
            this.IsCheckMpr.Caption = "检查加工";
            this.IsCheckMpr.FieldName = "IsCheckMpr";
            this.IsCheckMpr.Name = "IsCheckMpr";
            this.IsCheckMpr.Width = 65;
            // 
            // AuditingName
            // 
            this.AuditingName.Caption = "审核名称";
            this.AuditingName.FieldName = "AuditingName";
            this.AuditingName.Name = "AuditingName";
            this.AuditingName.Visible = true;
            this.AuditingName.VisibleIndex = 0;
            this.AuditingName.Width = 65;
            // 
            // gvOAS
            // 
            this.behaviorMgrOAS.SetBehaviors(this.gvOAS, new DevExpress.Utils.Behaviors.Behavior[] {
            ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEventsOAS)))});
            this.gvOAS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AuditingName,
            this.AuditOrderType,
            this.IsCheckMpr,
            this.IsCheckChange,
            this.IsCheckMetail,
            this.IsExpand});
            this.gvOAS.GridControl = this.dgOrderAuditingSetting;
            this.gvOAS.Name = "gvOAS";
            this.gvOAS.OptionsBehavior.AutoPopulateColumns = false;
            this.gvOAS.OptionsCustomization.AllowSort = false;
            this.gvOAS.OptionsView.ShowGroupPanel = false;
            this.gvOAS.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvOAS_FocusedRowChanged);
            this.gvOAS.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvOAS_CellValueChanged);
            this.gvOAS.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvOAS_CustomColumnDisplayText);
            // 
            // IsExpand
            // 
            this.IsExpand.Caption = "是否展开";
            this.IsExpand.FieldName = "IsExpand";
            this.IsExpand.Name = "IsExpand";
            this.IsExpand.Visible = true;
            this.IsExpand.VisibleIndex = 2;
            // 
            // dgOrderAuditingSetting
            // 
            this.dgOrderAuditingSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOrderAuditingSetting.Location = new System.Drawing.Point(0, 0);
            this.dgOrderAuditingSetting.MainView = this.gvOAS;
            this.dgOrderAuditingSetting.MenuManager = this.ribbonControl1;
            this.dgOrderAuditingSetting.Name = "dgOrderAuditingSetting";
            this.dgOrderAuditingSetting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbb_AuditOrderType});
            this.dgOrderAuditingSetting.Size = new System.Drawing.Size(345, 639);
            this.dgOrderAuditingSetting.TabIndex = 0;
            this.dgOrderAuditingSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOAS});
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.dgOrderAuditingSetting);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1052, 639);
            this.splitContainerControl1.SplitterPosition = 345;
            this.splitContainerControl1.TabIndex = 3;
            // 
            // OrderAuditingSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "OrderAuditingSettingControl";
            this.Size = new System.Drawing.Size(1052, 670);
            ((System.ComponentModel.ISupportInitialize)(this.cbb_AuditOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sluDataBind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vdgOrderAuditingSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrderAuditingSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorMgrOAS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEventsOAS;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit sluDataBind;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraVerticalGrid.VGridControl vdgOrderAuditingSetting;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.Columns.GridColumn IsCheckMetail;
        private DevExpress.XtraGrid.Columns.GridColumn IsCheckChange;
        private DevExpress.XtraGrid.Columns.GridColumn IsCheckMpr;
        private DevExpress.XtraGrid.Columns.GridColumn AuditingName;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOAS;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorMgrOAS;
        private DevExpress.XtraGrid.GridControl dgOrderAuditingSetting;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnNewPage;
        private DevExpress.XtraBars.BarButtonItem btnDelPage;
        private DevExpress.XtraBars.BarButtonItem btnAddColumn;
        private DevExpress.XtraBars.BarButtonItem btnDelColumn;
        private DevExpress.XtraBars.BarButtonItem btnPreview;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private OrderAuditingGridControl oagExample;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbb_AuditOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn AuditOrderType;
        private DevExpress.XtraBars.BarButtonItem btnCopyPage;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
        private DevExpress.XtraGrid.Columns.GridColumn IsExpand;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDataIndex;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIsReadOnly;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAlias;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
    }
}
