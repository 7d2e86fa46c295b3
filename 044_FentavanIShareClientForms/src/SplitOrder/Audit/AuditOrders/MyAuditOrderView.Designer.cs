namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    partial class MyAuditOrderView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyAuditOrderView));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAudit = new DevExpress.XtraBars.BarButtonItem();
            this.toggleMode = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.btnRecieve = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowQuote = new DevExpress.XtraBars.BarButtonItem();
            this.btnDisplayMpr = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnDownloadFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnDownloadEffectFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnLogView = new DevExpress.XtraBars.BarButtonItem();
            this.btnLookAudit = new DevExpress.XtraBars.BarButtonItem();
            this.btnReportExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportWCCReport = new DevExpress.XtraBars.BarButtonItem();
            this.barModifyInfoAndPrices = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemExport = new DevExpress.XtraBars.BarSubItem();
            this.btnDownloadQuoteFile = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemPreview = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.btnAddMaterialQueue = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreOccupancyCalculation = new DevExpress.XtraBars.BarButtonItem();
            this.barMaterialOccupancyView = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtOrderSearch = new DevExpress.XtraEditors.TextEdit();
            this.btnOrderSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtSalesOrderNo = new DevExpress.XtraEditors.TextEdit();
            this.btnFilterText = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilterText = new DevExpress.XtraEditors.ButtonEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.WaitForm8), true, true, typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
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
            this.gridControl.Location = new System.Drawing.Point(2, 31);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1297, 721);
            this.gridControl.TabIndex = 14;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "AuditStatus", null, "")});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsFind.ParserKind = (DevExpress.Data.Filtering.FindPanelParserKind)4;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomDrawGroupRowCell += new DevExpress.XtraGrid.Views.Base.RowGroupRowCellEventHandler(this.gridView_CustomDrawGroupRowCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView_CustomSummaryCalculate);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.DataSourceChanged += new System.EventHandler(this.gridView_DataSourceChanged);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnAudit,
            this.toggleMode,
            this.btnRecieve,
            this.btnRefresh,
            this.btnLayout,
            this.btnShowQuote,
            this.btnDisplayMpr,
            this.btnLayoutRestore,
            this.btnImportOrder,
            this.btnDownloadFile,
            this.btnDownloadEffectFile,
            this.btnLogView,
            this.btnLookAudit,
            this.btnReportExport,
            this.btnExportWCCReport,
            this.barModifyInfoAndPrices,
            this.barSubItemExport,
            this.barSubItemPreview,
            this.barSubItemLayout,
            this.btnAddMaterialQueue,
            this.btnDownloadQuoteFile,
            this.btnPreOccupancyCalculation,
            this.barMaterialOccupancyView});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 38;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1301, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAudit
            // 
            this.btnAudit.Caption = "Audit";
            this.btnAudit.Id = 1;
            this.btnAudit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAudit.ImageOptions.SvgImage")));
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAudit_ItemClick);
            // 
            // toggleMode
            // 
            this.toggleMode.Id = 11;
            this.toggleMode.Name = "toggleMode";
            this.toggleMode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.toggleMode_CheckedChanged);
            // 
            // btnRecieve
            // 
            this.btnRecieve.Caption = "Recieve";
            this.btnRecieve.Enabled = false;
            this.btnRecieve.Id = 12;
            this.btnRecieve.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRecieve.ImageOptions.SvgImage")));
            this.btnRecieve.Name = "btnRecieve";
            this.btnRecieve.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRecieve_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 13;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 14;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnShowQuote
            // 
            this.btnShowQuote.Caption = "ShowQuote";
            this.btnShowQuote.Id = 15;
            this.btnShowQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnShowQuote.ImageOptions.SvgImage")));
            this.btnShowQuote.Name = "btnShowQuote";
            this.btnShowQuote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowQuote_ItemClick);
            // 
            // btnDisplayMpr
            // 
            this.btnDisplayMpr.Caption = "displayMpr";
            this.btnDisplayMpr.Id = 16;
            this.btnDisplayMpr.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDisplayMpr.ImageOptions.SvgImage")));
            this.btnDisplayMpr.Name = "btnDisplayMpr";
            this.btnDisplayMpr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDisplayMpr_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 17;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // btnImportOrder
            // 
            this.btnImportOrder.Caption = "ImportOrder";
            this.btnImportOrder.Id = 18;
            this.btnImportOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImportOrder.ImageOptions.SvgImage")));
            this.btnImportOrder.Name = "btnImportOrder";
            this.btnImportOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportOrder_ItemClick);
            // 
            // btnDownloadFile
            // 
            this.btnDownloadFile.Caption = "DownloadFile";
            this.btnDownloadFile.Id = 19;
            this.btnDownloadFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDownloadFile.ImageOptions.Image")));
            this.btnDownloadFile.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDownloadFile.ImageOptions.LargeImage")));
            this.btnDownloadFile.Name = "btnDownloadFile";
            this.btnDownloadFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownloadFile_ItemClick);
            // 
            // btnDownloadEffectFile
            // 
            this.btnDownloadEffectFile.Caption = "DownloadEffectFile";
            this.btnDownloadEffectFile.Id = 20;
            this.btnDownloadEffectFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDownloadEffectFile.ImageOptions.Image")));
            this.btnDownloadEffectFile.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDownloadEffectFile.ImageOptions.LargeImage")));
            this.btnDownloadEffectFile.Name = "btnDownloadEffectFile";
            this.btnDownloadEffectFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownloadEffectFile_ItemClick);
            // 
            // btnLogView
            // 
            this.btnLogView.Caption = "LogView";
            this.btnLogView.Id = 21;
            this.btnLogView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLogView.ImageOptions.SvgImage")));
            this.btnLogView.Name = "btnLogView";
            this.btnLogView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLogView_ItemClick);
            // 
            // btnLookAudit
            // 
            this.btnLookAudit.Caption = "LookAudit";
            this.btnLookAudit.Id = 22;
            this.btnLookAudit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLookAudit.ImageOptions.Image")));
            this.btnLookAudit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnLookAudit.ImageOptions.LargeImage")));
            this.btnLookAudit.Name = "btnLookAudit";
            this.btnLookAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLookAudit_ItemClick);
            // 
            // btnReportExport
            // 
            this.btnReportExport.Caption = "ReportExport";
            this.btnReportExport.Id = 26;
            this.btnReportExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReportExport.ImageOptions.Image")));
            this.btnReportExport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnReportExport.ImageOptions.LargeImage")));
            this.btnReportExport.Name = "btnReportExport";
            this.btnReportExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportExport_ItemClick);
            // 
            // btnExportWCCReport
            // 
            this.btnExportWCCReport.Caption = "ExportWCCReport";
            this.btnExportWCCReport.Id = 27;
            this.btnExportWCCReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportWCCReport.ImageOptions.Image")));
            this.btnExportWCCReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnExportWCCReport.ImageOptions.LargeImage")));
            this.btnExportWCCReport.Name = "btnExportWCCReport";
            this.btnExportWCCReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportWCCReport_ItemClick);
            // 
            // barModifyInfoAndPrices
            // 
            this.barModifyInfoAndPrices.Caption = "ModifyInfoAndPrices";
            this.barModifyInfoAndPrices.Id = 28;
            this.barModifyInfoAndPrices.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barModifyInfoAndPrices.ImageOptions.Image")));
            this.barModifyInfoAndPrices.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barModifyInfoAndPrices.ImageOptions.LargeImage")));
            this.barModifyInfoAndPrices.Name = "barModifyInfoAndPrices";
            this.barModifyInfoAndPrices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barModifyInfoAndPrices_ItemClick);
            // 
            // barSubItemExport
            // 
            this.barSubItemExport.Caption = "导出";
            this.barSubItemExport.Id = 31;
            this.barSubItemExport.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.export_32x32;
            this.barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDownloadFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDownloadEffectFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportWCCReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDownloadQuoteFile)});
            this.barSubItemExport.Name = "barSubItemExport";
            // 
            // btnDownloadQuoteFile
            // 
            this.btnDownloadQuoteFile.Caption = "DownloadQuoteFile";
            this.btnDownloadQuoteFile.Id = 35;
            this.btnDownloadQuoteFile.Name = "btnDownloadQuoteFile";
            this.btnDownloadQuoteFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownloadQuoteFile_ItemClick);
            // 
            // barSubItemPreview
            // 
            this.barSubItemPreview.Caption = "预览";
            this.barSubItemPreview.Id = 32;
            this.barSubItemPreview.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.mailmergepreview;
            this.barSubItemPreview.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDisplayMpr),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLogView)});
            this.barSubItemPreview.Name = "barSubItemPreview";
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "布局";
            this.barSubItemLayout.Id = 33;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // btnAddMaterialQueue
            // 
            this.btnAddMaterialQueue.Caption = "btnAddMaterialQueue";
            this.btnAddMaterialQueue.Id = 34;
            this.btnAddMaterialQueue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddMaterialQueue.ImageOptions.Image")));
            this.btnAddMaterialQueue.Name = "btnAddMaterialQueue";
            this.btnAddMaterialQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddMaterialQueue_ItemClick);
            // 
            // btnPreOccupancyCalculation
            // 
            this.btnPreOccupancyCalculation.Caption = "PreOccupancyCalculation";
            this.btnPreOccupancyCalculation.Id = 36;
            this.btnPreOccupancyCalculation.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.edit;
            this.btnPreOccupancyCalculation.Name = "btnPreOccupancyCalculation";
            this.btnPreOccupancyCalculation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPreOccupancyCalculation_ItemClick);
            // 
            // barMaterialOccupancyView
            // 
            this.barMaterialOccupancyView.Caption = "MaterialOccupancyView";
            this.barMaterialOccupancyView.Id = 37;
            this.barMaterialOccupancyView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barMaterialOccupancyView.ImageOptions.SvgImage")));
            this.barMaterialOccupancyView.Name = "barMaterialOccupancyView";
            this.barMaterialOccupancyView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMaterialOccupancyView_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup7,
            this.ribbonPageGroup5,
            this.ribbonPageGroup4,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "OrderImport";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAudit);
            this.ribbonPageGroup1.ItemLinks.Add(this.toggleMode);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRecieve);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddMaterialQueue);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPreOccupancyCalculation);
            this.ribbonPageGroup1.ItemLinks.Add(this.barMaterialOccupancyView);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnLookAudit);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnShowQuote);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnImportOrder);
            this.ribbonPageGroup7.ItemLinks.Add(this.barModifyInfoAndPrices);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "ribbonPageGroup7";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnReportExport);
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItemExport);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barSubItemPreview, true);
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
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "DisplayModel";
            this.barButtonItem1.Id = 17;
            this.barButtonItem1.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_32x32;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl);
            this.layoutControl1.Controls.Add(this.txtOrderSearch);
            this.layoutControl1.Controls.Add(this.btnOrderSearch);
            this.layoutControl1.Controls.Add(this.txtSalesOrderNo);
            this.layoutControl1.Controls.Add(this.btnFilterText);
            this.layoutControl1.Controls.Add(this.txtFilterText);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 31);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(554, 279, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1301, 754);
            this.layoutControl1.TabIndex = 16;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtOrderSearch
            // 
            this.txtOrderSearch.Location = new System.Drawing.Point(145, 5);
            this.txtOrderSearch.MenuManager = this.ribbonControl1;
            this.txtOrderSearch.Name = "txtOrderSearch";
            this.txtOrderSearch.Size = new System.Drawing.Size(136, 20);
            this.txtOrderSearch.StyleController = this.layoutControl1;
            this.txtOrderSearch.TabIndex = 15;
            // 
            // btnOrderSearch
            // 
            this.btnOrderSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOrderSearch.ImageOptions.Image")));
            this.btnOrderSearch.Location = new System.Drawing.Point(285, 5);
            this.btnOrderSearch.Name = "btnOrderSearch";
            this.btnOrderSearch.Size = new System.Drawing.Size(82, 22);
            this.btnOrderSearch.StyleController = this.layoutControl1;
            this.btnOrderSearch.TabIndex = 16;
            this.btnOrderSearch.Text = "Search";
            this.btnOrderSearch.Click += new System.EventHandler(this.btnOrderSearch_Click);
            // 
            // txtSalesOrderNo
            // 
            this.txtSalesOrderNo.Location = new System.Drawing.Point(2, 5);
            this.txtSalesOrderNo.MenuManager = this.ribbonControl1;
            this.txtSalesOrderNo.Name = "txtSalesOrderNo";
            this.txtSalesOrderNo.Size = new System.Drawing.Size(139, 20);
            this.txtSalesOrderNo.StyleController = this.layoutControl1;
            this.txtSalesOrderNo.TabIndex = 17;
            // 
            // btnFilterText
            // 
            this.btnFilterText.Location = new System.Drawing.Point(562, 5);
            this.btnFilterText.Name = "btnFilterText";
            this.btnFilterText.Size = new System.Drawing.Size(85, 22);
            this.btnFilterText.StyleController = this.layoutControl1;
            this.btnFilterText.TabIndex = 19;
            this.btnFilterText.Text = "模糊查询过滤";
            this.btnFilterText.Click += new System.EventHandler(this.btnFilterText_Click);
            // 
            // txtFilterText
            // 
            this.txtFilterText.Location = new System.Drawing.Point(371, 5);
            this.txtFilterText.MenuManager = this.ribbonControl1;
            this.txtFilterText.Name = "txtFilterText";
            this.txtFilterText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
            this.txtFilterText.Properties.EditValueChangedDelay = 650;
            this.txtFilterText.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtFilterText.Size = new System.Drawing.Size(187, 20);
            this.txtFilterText.StyleController = this.layoutControl1;
            this.txtFilterText.TabIndex = 18;
            this.txtFilterText.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFilterText_ButtonClick);
            this.txtFilterText.EditValueChanged += new System.EventHandler(this.txtFilterText_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 0);
            this.Root.Size = new System.Drawing.Size(1301, 754);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1301, 725);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtOrderSearch;
            this.layoutControlItem2.Location = new System.Drawing.Point(143, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnOrderSearch;
            this.layoutControlItem3.Location = new System.Drawing.Point(283, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(86, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(649, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(652, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSalesOrderNo;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(143, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtFilterText;
            this.layoutControlItem5.Location = new System.Drawing.Point(369, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(191, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnFilterText;
            this.layoutControlItem6.Location = new System.Drawing.Point(560, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(89, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // MyAuditOrderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "MyAuditOrderView";
            this.Size = new System.Drawing.Size(1301, 785);
            this.Load += new System.EventHandler(this.MyAuditOrderView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAudit;
        private DevExpress.XtraBars.BarToggleSwitchItem toggleMode;
        private DevExpress.XtraBars.BarButtonItem btnRecieve;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnShowQuote;
        private DevExpress.XtraBars.BarButtonItem btnDisplayMpr;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem btnImportOrder;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnDownloadFile;
        private DevExpress.XtraBars.BarButtonItem btnDownloadEffectFile;
        private DevExpress.XtraBars.BarButtonItem btnLogView;
        private DevExpress.XtraBars.BarButtonItem btnLookAudit;
        private DevExpress.XtraBars.BarButtonItem btnReportExport;
        private DevExpress.XtraBars.BarButtonItem btnExportWCCReport;
        private DevExpress.XtraBars.BarButtonItem barModifyInfoAndPrices;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarSubItem barSubItemExport;
        private DevExpress.XtraBars.BarSubItem barSubItemPreview;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem btnAddMaterialQueue;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtOrderSearch;
        private DevExpress.XtraEditors.SimpleButton btnOrderSearch;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarButtonItem btnDownloadQuoteFile;
        private DevExpress.XtraBars.BarButtonItem btnPreOccupancyCalculation;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraBars.BarButtonItem barMaterialOccupancyView;
        private DevExpress.XtraEditors.TextEdit txtSalesOrderNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnFilterText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ButtonEdit txtFilterText;
    }
}
