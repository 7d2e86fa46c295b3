namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    partial class OrderCheckHistoryView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderCheckHistoryView));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAudit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAssign = new DevExpress.XtraBars.BarListItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowQuote = new DevExpress.XtraBars.BarButtonItem();
            this.btnReject = new DevExpress.XtraBars.BarButtonItem();
            this.btnDisplayMpr = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnDisplayModel = new DevExpress.XtraBars.BarButtonItem();
            this.barGeneratePackaging = new DevExpress.XtraBars.BarButtonItem();
            this.btnLogView = new DevExpress.XtraBars.BarButtonItem();
            this.PrintMaterialsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.btnLookAudit = new DevExpress.XtraBars.BarButtonItem();
            this.btnReportExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnChangeToRemedyOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportWCCReport = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemExport = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemPreview = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.ribbonMiniToolbar1 = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar(this.components);
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControl_FindPanel = new DevExpress.XtraLayout.LayoutControl();
            this.btnFilterText = new DevExpress.XtraEditors.SimpleButton();
            this.txtOrderId = new DevExpress.XtraEditors.TextEdit();
            this.btnOrderSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtSalesOrderNo = new DevExpress.XtraEditors.TextEdit();
            this.txtParentOrderId = new DevExpress.XtraEditors.TextEdit();
            this.txtDataAuditor = new DevExpress.XtraEditors.TextEdit();
            this.txtAuditStatus = new DevExpress.XtraEditors.TextEdit();
            this.txtFilterText = new DevExpress.XtraEditors.ButtonEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layOrderId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_FuzzyFindFilter1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_FuzzyFindFilter2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_FindPanel)).BeginInit();
            this.layoutControl_FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParentOrderId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataAuditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layOrderId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FuzzyFindFilter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FuzzyFindFilter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gridControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl_EmbeddedNavigator_ButtonClick);
            this.gridControl.Location = new System.Drawing.Point(0, 61);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1772, 756);
            this.gridControl.TabIndex = 17;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.DataSourceChanged += new System.EventHandler(this.gridControl_DataSourceChanged);
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsFind.ParserKind = DevExpress.Data.Filtering.FindPanelParserKind.Exact;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnAudit,
            this.btnAssign,
            this.btnRefresh,
            this.btnLayout,
            this.btnShowQuote,
            this.btnReject,
            this.btnDisplayMpr,
            this.btnLayoutRestore,
            this.btnDelete,
            this.btnDisplayModel,
            this.barGeneratePackaging,
            this.btnLogView,
            this.PrintMaterialsBtn,
            this.btnLookAudit,
            this.btnReportExport,
            this.btnChangeToRemedyOrder,
            this.btnExportWCCReport,
            this.barSubItemExport,
            this.barSubItemPreview,
            this.barSubItemLayout});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 33;
            this.ribbonControl1.MiniToolbars.Add(this.ribbonMiniToolbar1);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1772, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAudit
            // 
            this.btnAudit.Caption = "Audit";
            this.btnAudit.Enabled = false;
            this.btnAudit.Id = 1;
            this.btnAudit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAudit.ImageOptions.SvgImage")));
            this.btnAudit.Name = "btnAudit";
            // 
            // btnAssign
            // 
            this.btnAssign.Caption = "Assign";
            this.btnAssign.Enabled = false;
            this.btnAssign.Id = 11;
            this.btnAssign.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAssign.ImageOptions.SvgImage")));
            this.btnAssign.Name = "btnAssign";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 12;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 13;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnShowQuote
            // 
            this.btnShowQuote.Caption = "ShowQuote";
            this.btnShowQuote.Id = 14;
            this.btnShowQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnShowQuote.ImageOptions.SvgImage")));
            this.btnShowQuote.Name = "btnShowQuote";
            this.btnShowQuote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowQuote_ItemClick);
            // 
            // btnReject
            // 
            this.btnReject.Caption = "Reject";
            this.btnReject.Id = 15;
            this.btnReject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReject.ImageOptions.SvgImage")));
            this.btnReject.Name = "btnReject";
            this.btnReject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReject_ItemClick);
            // 
            // btnDisplayMpr
            // 
            this.btnDisplayMpr.Caption = "DisplayMpr";
            this.btnDisplayMpr.Id = 16;
            this.btnDisplayMpr.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDisplayMpr.ImageOptions.SvgImage")));
            this.btnDisplayMpr.Name = "btnDisplayMpr";
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 17;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 18;
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.LargeImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnDisplayModel
            // 
            this.btnDisplayModel.Caption = "DisplayModel";
            this.btnDisplayModel.Id = 19;
            this.btnDisplayModel.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.contentarrangeincolums_16x16;
            this.btnDisplayModel.Name = "btnDisplayModel";
            this.btnDisplayModel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDisplayModel_ItemClick);
            // 
            // barGeneratePackaging
            // 
            this.barGeneratePackaging.Caption = "GeneratePackaging";
            this.barGeneratePackaging.Id = 20;
            this.barGeneratePackaging.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.boproduct_16x16;
            this.barGeneratePackaging.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.boproduct_32x32;
            this.barGeneratePackaging.Name = "barGeneratePackaging";
            this.barGeneratePackaging.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barGeneratePackaging_ItemClick);
            // 
            // btnLogView
            // 
            this.btnLogView.Caption = "LogView";
            this.btnLogView.Id = 21;
            this.btnLogView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLogView.ImageOptions.SvgImage")));
            this.btnLogView.Name = "btnLogView";
            this.btnLogView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLogView_ItemClick);
            // 
            // PrintMaterialsBtn
            // 
            this.PrintMaterialsBtn.Caption = "PrintMaterials";
            this.PrintMaterialsBtn.Id = 22;
            this.PrintMaterialsBtn.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.exporttocsv1;
            this.PrintMaterialsBtn.Name = "PrintMaterialsBtn";
            this.PrintMaterialsBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintMaterialsBtn_ItemClick);
            // 
            // btnLookAudit
            // 
            this.btnLookAudit.Caption = "lookcheck";
            this.btnLookAudit.Id = 23;
            this.btnLookAudit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLookAudit.ImageOptions.Image")));
            this.btnLookAudit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnLookAudit.ImageOptions.LargeImage")));
            this.btnLookAudit.Name = "btnLookAudit";
            this.btnLookAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlookCheck_ItemClick);
            // 
            // btnReportExport
            // 
            this.btnReportExport.Caption = "ReportExport";
            this.btnReportExport.Id = 24;
            this.btnReportExport.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.printarea_16x16;
            this.btnReportExport.Name = "btnReportExport";
            this.btnReportExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportExport_ItemClick);
            // 
            // btnChangeToRemedyOrder
            // 
            this.btnChangeToRemedyOrder.Caption = "ChangeToRemedyOrder";
            this.btnChangeToRemedyOrder.Id = 25;
            this.btnChangeToRemedyOrder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeToRemedyOrder.ImageOptions.Image")));
            this.btnChangeToRemedyOrder.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnChangeToRemedyOrder.ImageOptions.LargeImage")));
            this.btnChangeToRemedyOrder.Name = "btnChangeToRemedyOrder";
            this.btnChangeToRemedyOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangeToRemedyOrder_ItemClick);
            // 
            // btnExportWCCReport
            // 
            this.btnExportWCCReport.Caption = "ExportWCCReport";
            this.btnExportWCCReport.Id = 26;
            this.btnExportWCCReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportWCCReport.ImageOptions.Image")));
            this.btnExportWCCReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnExportWCCReport.ImageOptions.LargeImage")));
            this.btnExportWCCReport.Name = "btnExportWCCReport";
            this.btnExportWCCReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportWCCReport_ItemClick);
            // 
            // barSubItemExport
            // 
            this.barSubItemExport.Caption = "导出";
            this.barSubItemExport.Id = 29;
            this.barSubItemExport.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.export_32x32;
            this.barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrintMaterialsBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReportExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportWCCReport)});
            this.barSubItemExport.Name = "barSubItemExport";
            // 
            // barSubItemPreview
            // 
            this.barSubItemPreview.Caption = "预览";
            this.barSubItemPreview.Id = 30;
            this.barSubItemPreview.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.mailmergepreview;
            this.barSubItemPreview.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDisplayModel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLogView)});
            this.barSubItemPreview.Name = "barSubItemPreview";
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "布局";
            this.barSubItemLayout.Id = 32;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup6,
            this.ribbonPageGroup5,
            this.ribbonPageGroup4,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "OrderImport";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReject);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.barGeneratePackaging);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnChangeToRemedyOrder);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "ribbonPageGroup6";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnLookAudit);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnShowQuote);
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItemPreview);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barSubItemExport);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // layoutControl_FindPanel
            // 
            this.layoutControl_FindPanel.Controls.Add(this.btnFilterText);
            this.layoutControl_FindPanel.Controls.Add(this.txtOrderId);
            this.layoutControl_FindPanel.Controls.Add(this.btnOrderSearch);
            this.layoutControl_FindPanel.Controls.Add(this.txtSalesOrderNo);
            this.layoutControl_FindPanel.Controls.Add(this.txtParentOrderId);
            this.layoutControl_FindPanel.Controls.Add(this.txtDataAuditor);
            this.layoutControl_FindPanel.Controls.Add(this.txtAuditStatus);
            this.layoutControl_FindPanel.Controls.Add(this.txtFilterText);
            this.layoutControl_FindPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl_FindPanel.Location = new System.Drawing.Point(0, 31);
            this.layoutControl_FindPanel.Name = "layoutControl_FindPanel";
            this.layoutControl_FindPanel.Root = this.Root;
            this.layoutControl_FindPanel.Size = new System.Drawing.Size(1772, 30);
            this.layoutControl_FindPanel.TabIndex = 19;
            this.layoutControl_FindPanel.Text = "layoutControl1";
            // 
            // btnFilterText
            // 
            this.btnFilterText.Location = new System.Drawing.Point(1026, 5);
            this.btnFilterText.Name = "btnFilterText";
            this.btnFilterText.Size = new System.Drawing.Size(84, 22);
            this.btnFilterText.StyleController = this.layoutControl_FindPanel;
            this.btnFilterText.TabIndex = 5;
            this.btnFilterText.Text = "模糊查询过滤";
            this.btnFilterText.Click += new System.EventHandler(this.btnFilterText_Click);
            // 
            // txtOrderId
            // 
            this.txtOrderId.Location = new System.Drawing.Point(125, 5);
            this.txtOrderId.MenuManager = this.ribbonControl1;
            this.txtOrderId.Name = "txtOrderId";
            this.txtOrderId.Size = new System.Drawing.Size(119, 20);
            this.txtOrderId.StyleController = this.layoutControl_FindPanel;
            this.txtOrderId.TabIndex = 6;
            // 
            // btnOrderSearch
            // 
            this.btnOrderSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOrderSearch.Location = new System.Drawing.Point(617, 5);
            this.btnOrderSearch.Name = "btnOrderSearch";
            this.btnOrderSearch.Size = new System.Drawing.Size(62, 22);
            this.btnOrderSearch.StyleController = this.layoutControl_FindPanel;
            this.btnOrderSearch.TabIndex = 7;
            this.btnOrderSearch.Text = "Search";
            this.btnOrderSearch.Click += new System.EventHandler(this.btnOrderSearch_Click);
            // 
            // txtSalesOrderNo
            // 
            this.txtSalesOrderNo.Location = new System.Drawing.Point(2, 5);
            this.txtSalesOrderNo.MenuManager = this.ribbonControl1;
            this.txtSalesOrderNo.Name = "txtSalesOrderNo";
            this.txtSalesOrderNo.Size = new System.Drawing.Size(119, 20);
            this.txtSalesOrderNo.StyleController = this.layoutControl_FindPanel;
            this.txtSalesOrderNo.TabIndex = 8;
            // 
            // txtParentOrderId
            // 
            this.txtParentOrderId.Location = new System.Drawing.Point(248, 5);
            this.txtParentOrderId.MenuManager = this.ribbonControl1;
            this.txtParentOrderId.Name = "txtParentOrderId";
            this.txtParentOrderId.Size = new System.Drawing.Size(118, 20);
            this.txtParentOrderId.StyleController = this.layoutControl_FindPanel;
            this.txtParentOrderId.TabIndex = 9;
            // 
            // txtDataAuditor
            // 
            this.txtDataAuditor.Location = new System.Drawing.Point(370, 5);
            this.txtDataAuditor.MenuManager = this.ribbonControl1;
            this.txtDataAuditor.Name = "txtDataAuditor";
            this.txtDataAuditor.Size = new System.Drawing.Size(120, 20);
            this.txtDataAuditor.StyleController = this.layoutControl_FindPanel;
            this.txtDataAuditor.TabIndex = 10;
            // 
            // txtAuditStatus
            // 
            this.txtAuditStatus.Location = new System.Drawing.Point(494, 5);
            this.txtAuditStatus.MenuManager = this.ribbonControl1;
            this.txtAuditStatus.Name = "txtAuditStatus";
            this.txtAuditStatus.Size = new System.Drawing.Size(119, 20);
            this.txtAuditStatus.StyleController = this.layoutControl_FindPanel;
            this.txtAuditStatus.TabIndex = 11;
            // 
            // txtFilterText
            // 
            this.txtFilterText.Location = new System.Drawing.Point(683, 5);
            this.txtFilterText.MenuManager = this.ribbonControl1;
            this.txtFilterText.Name = "txtFilterText";
            this.txtFilterText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.txtFilterText.Properties.EditValueChangedDelay = 650;
            this.txtFilterText.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtFilterText.Size = new System.Drawing.Size(339, 20);
            this.txtFilterText.StyleController = this.layoutControl_FindPanel;
            this.txtFilterText.TabIndex = 4;
            this.txtFilterText.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFilterText_ButtonClick);
            this.txtFilterText.EditValueChanged += new System.EventHandler(this.txtFilterText_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layOrderId,
            this.layoutControlItem4,
            this.layoutControlItem_FuzzyFindFilter1,
            this.layoutControlItem_FuzzyFindFilter2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 10, 3, 0);
            this.Root.Size = new System.Drawing.Size(1772, 30);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1112, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(650, 27);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layOrderId
            // 
            this.layOrderId.Control = this.txtOrderId;
            this.layOrderId.Location = new System.Drawing.Point(123, 0);
            this.layOrderId.Name = "layOrderId";
            this.layOrderId.Size = new System.Drawing.Size(123, 27);
            this.layOrderId.TextSize = new System.Drawing.Size(0, 0);
            this.layOrderId.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnOrderSearch;
            this.layoutControlItem4.Location = new System.Drawing.Point(615, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(66, 27);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem_FuzzyFindFilter1
            // 
            this.layoutControlItem_FuzzyFindFilter1.Control = this.txtFilterText;
            this.layoutControlItem_FuzzyFindFilter1.Location = new System.Drawing.Point(681, 0);
            this.layoutControlItem_FuzzyFindFilter1.Name = "layoutControlItem_FuzzyFindFilter1";
            this.layoutControlItem_FuzzyFindFilter1.Size = new System.Drawing.Size(343, 27);
            this.layoutControlItem_FuzzyFindFilter1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_FuzzyFindFilter1.TextVisible = false;
            this.layoutControlItem_FuzzyFindFilter1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_FuzzyFindFilter2
            // 
            this.layoutControlItem_FuzzyFindFilter2.Control = this.btnFilterText;
            this.layoutControlItem_FuzzyFindFilter2.Location = new System.Drawing.Point(1024, 0);
            this.layoutControlItem_FuzzyFindFilter2.Name = "layoutControlItem_FuzzyFindFilter2";
            this.layoutControlItem_FuzzyFindFilter2.Size = new System.Drawing.Size(88, 27);
            this.layoutControlItem_FuzzyFindFilter2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_FuzzyFindFilter2.TextVisible = false;
            this.layoutControlItem_FuzzyFindFilter2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtParentOrderId;
            this.layoutControlItem5.Location = new System.Drawing.Point(246, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(122, 27);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtDataAuditor;
            this.layoutControlItem6.Location = new System.Drawing.Point(368, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(124, 27);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtAuditStatus;
            this.layoutControlItem7.Location = new System.Drawing.Point(492, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(123, 27);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSalesOrderNo;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(123, 27);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // OrderCheckHistoryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.layoutControl_FindPanel);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "OrderCheckHistoryView";
            this.Size = new System.Drawing.Size(1772, 817);
            this.Load += new System.EventHandler(this.OrderCheckHistoryView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_FindPanel)).EndInit();
            this.layoutControl_FindPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParentOrderId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataAuditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layOrderId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FuzzyFindFilter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FuzzyFindFilter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAudit;
        private DevExpress.XtraBars.BarListItem btnAssign;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnShowQuote;
        private DevExpress.XtraBars.BarButtonItem btnReject;
        private DevExpress.XtraBars.BarButtonItem btnDisplayMpr;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnDisplayModel;
        private DevExpress.XtraBars.BarButtonItem barGeneratePackaging;
        private DevExpress.XtraBars.BarButtonItem btnLogView;
        private DevExpress.XtraBars.BarButtonItem PrintMaterialsBtn;
        private DevExpress.XtraBars.BarButtonItem btnLookAudit;
        private DevExpress.XtraBars.BarButtonItem btnReportExport;
        private DevExpress.XtraBars.BarButtonItem btnChangeToRemedyOrder;
        private DevExpress.XtraBars.BarButtonItem btnExportWCCReport;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControl_FindPanel;
        private DevExpress.XtraEditors.SimpleButton btnFilterText;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_FuzzyFindFilter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_FuzzyFindFilter2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarSubItem barSubItemExport;
        private DevExpress.XtraBars.BarSubItem barSubItemPreview;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraEditors.TextEdit txtOrderId;
        private DevExpress.XtraEditors.SimpleButton btnOrderSearch;
        private DevExpress.XtraLayout.LayoutControlItem layOrderId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtSalesOrderNo;
        private DevExpress.XtraEditors.TextEdit txtParentOrderId;
        private DevExpress.XtraEditors.TextEdit txtDataAuditor;
        private DevExpress.XtraEditors.TextEdit txtAuditStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ButtonEdit txtFilterText;
    }
}
