namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    partial class SplitOrderImportView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitOrderImportView));
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenDwg = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportExcelOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemPreview = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageItem = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlItem = new DevExpress.XtraGrid.GridControl();
            this.gridViewItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageItemDetail = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlItemDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewItemDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageMetal = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlMetal = new DevExpress.XtraGrid.GridControl();
            this.gridViewMetal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageSourceFiles = new DevExpress.XtraTab.XtraTabPage();
            this.gridSourceFiles = new DevExpress.XtraGrid.GridControl();
            this.gridViewSourceFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ddlStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.wccLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labName = new DevExpress.XtraLayout.LayoutControlItem();
            this.labStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labWcc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.xtraTabPageItemDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItemDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemDetail)).BeginInit();
            this.xtraTabPageMetal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMetal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMetal)).BeginInit();
            this.xtraTabPageSourceFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSourceFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSourceFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wccLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labWcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnImport,
            this.btnEdit,
            this.btnDelete,
            this.btnReload,
            this.btnPreview,
            this.btnPrint,
            this.btnClear,
            this.btnExport,
            this.btnOpenDwg,
            this.btnFilter,
            this.btnLayout,
            this.btnLayoutRestore,
            this.btnImportExcelOrder,
            this.barSubItemLayout,
            this.barSubItemPreview});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 21;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1385, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnImport
            // 
            this.btnImport.Caption = "Import";
            this.btnImport.Id = 1;
            this.btnImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImport.ImageOptions.SvgImage")));
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 2;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // btnPreview
            // 
            this.btnPreview.Caption = "Preview";
            this.btnPreview.Id = 9;
            this.btnPreview.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.preview;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPreview_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Print";
            this.btnPrint.Id = 10;
            this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnClear
            // 
            this.btnClear.Caption = "Clear";
            this.btnClear.Id = 12;
            this.btnClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClear.ImageOptions.SvgImage")));
            this.btnClear.Name = "btnClear";
            this.btnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClear_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = "Export";
            this.btnExport.Id = 13;
            this.btnExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExport.ImageOptions.SvgImage")));
            this.btnExport.Name = "btnExport";
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // btnOpenDwg
            // 
            this.btnOpenDwg.Caption = "OpenDwg";
            this.btnOpenDwg.Id = 14;
            this.btnOpenDwg.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenDwg.ImageOptions.SvgImage")));
            this.btnOpenDwg.Name = "btnOpenDwg";
            this.btnOpenDwg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenDwg_ItemClick);
            // 
            // btnFilter
            // 
            this.btnFilter.Caption = "Filter";
            this.btnFilter.Id = 15;
            this.btnFilter.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.multiplemasterfilter;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 16;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 17;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // btnImportExcelOrder
            // 
            this.btnImportExcelOrder.Caption = "ImportExcelOrder";
            this.btnImportExcelOrder.Id = 18;
            this.btnImportExcelOrder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportExcelOrder.ImageOptions.Image")));
            this.btnImportExcelOrder.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnImportExcelOrder.ImageOptions.LargeImage")));
            this.btnImportExcelOrder.Name = "btnImportExcelOrder";
            this.btnImportExcelOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportExcelOrder_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "布局页";
            this.barSubItemLayout.Id = 19;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // barSubItemPreview
            // 
            this.barSubItemPreview.Caption = "预览";
            this.barSubItemPreview.Id = 20;
            this.barSubItemPreview.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.mailmergepreview;
            this.barSubItemPreview.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint)});
            this.barSubItemPreview.Name = "barSubItemPreview";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "OrderImport";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnImport);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnClear);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnFilter);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barSubItemPreview);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnExport);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnImportExcelOrder);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnOpenDwg);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "ribbonPageGroup6";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 31);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(816, 395, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1385, 868);
            this.layoutControl1.TabIndex = 19;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.xtraTabControl);
            this.layoutControl2.Controls.Add(this.gridControl);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.btnSearch);
            this.layoutControl2.Controls.Add(this.ddlStatus);
            this.layoutControl2.Controls.Add(this.wccLookUpEdit);
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(771, 542, 650, 400);
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(1381, 864);
            this.layoutControl2.TabIndex = 4;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Location = new System.Drawing.Point(2, 430);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageItem;
            this.xtraTabControl.Size = new System.Drawing.Size(1377, 432);
            this.xtraTabControl.TabIndex = 20;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageItem,
            this.xtraTabPageItemDetail,
            this.xtraTabPageMetal,
            this.xtraTabPageSourceFiles});
            // 
            // xtraTabPageItem
            // 
            this.xtraTabPageItem.Controls.Add(this.gridControlItem);
            this.xtraTabPageItem.Name = "xtraTabPageItem";
            this.xtraTabPageItem.Size = new System.Drawing.Size(1375, 408);
            this.xtraTabPageItem.Text = "物品";
            // 
            // gridControlItem
            // 
            this.gridControlItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlItem.Location = new System.Drawing.Point(0, 0);
            this.gridControlItem.MainView = this.gridViewItem;
            this.gridControlItem.MenuManager = this.ribbonControl1;
            this.gridControlItem.Name = "gridControlItem";
            this.gridControlItem.Size = new System.Drawing.Size(1375, 408);
            this.gridControlItem.TabIndex = 0;
            this.gridControlItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItem});
            // 
            // gridViewItem
            // 
            this.gridViewItem.GridControl = this.gridControlItem;
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.OptionsView.ColumnAutoWidth = false;
            this.gridViewItem.OptionsView.ShowGroupPanel = false;
            this.gridViewItem.DataSourceChanged += new System.EventHandler(this.gridViewItem_DataSourceChanged);
            // 
            // xtraTabPageItemDetail
            // 
            this.xtraTabPageItemDetail.Controls.Add(this.gridControlItemDetail);
            this.xtraTabPageItemDetail.Name = "xtraTabPageItemDetail";
            this.xtraTabPageItemDetail.Size = new System.Drawing.Size(1375, 408);
            this.xtraTabPageItemDetail.Text = "部件";
            // 
            // gridControlItemDetail
            // 
            this.gridControlItemDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlItemDetail.Location = new System.Drawing.Point(0, 0);
            this.gridControlItemDetail.MainView = this.gridViewItemDetail;
            this.gridControlItemDetail.MenuManager = this.ribbonControl1;
            this.gridControlItemDetail.Name = "gridControlItemDetail";
            this.gridControlItemDetail.Size = new System.Drawing.Size(1375, 408);
            this.gridControlItemDetail.TabIndex = 0;
            this.gridControlItemDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemDetail});
            // 
            // gridViewItemDetail
            // 
            this.gridViewItemDetail.GridControl = this.gridControlItemDetail;
            this.gridViewItemDetail.Name = "gridViewItemDetail";
            this.gridViewItemDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewItemDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewItemDetail.DataSourceChanged += new System.EventHandler(this.gridViewItemDetail_DataSourceChanged);
            // 
            // xtraTabPageMetal
            // 
            this.xtraTabPageMetal.Controls.Add(this.gridControlMetal);
            this.xtraTabPageMetal.Name = "xtraTabPageMetal";
            this.xtraTabPageMetal.Size = new System.Drawing.Size(1375, 408);
            this.xtraTabPageMetal.Text = "五金";
            // 
            // gridControlMetal
            // 
            this.gridControlMetal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMetal.Location = new System.Drawing.Point(0, 0);
            this.gridControlMetal.MainView = this.gridViewMetal;
            this.gridControlMetal.MenuManager = this.ribbonControl1;
            this.gridControlMetal.Name = "gridControlMetal";
            this.gridControlMetal.Size = new System.Drawing.Size(1375, 408);
            this.gridControlMetal.TabIndex = 0;
            this.gridControlMetal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMetal});
            // 
            // gridViewMetal
            // 
            this.gridViewMetal.GridControl = this.gridControlMetal;
            this.gridViewMetal.Name = "gridViewMetal";
            this.gridViewMetal.OptionsView.ColumnAutoWidth = false;
            this.gridViewMetal.OptionsView.ShowGroupPanel = false;
            this.gridViewMetal.DataSourceChanged += new System.EventHandler(this.gridViewMetal_DataSourceChanged);
            // 
            // xtraTabPageSourceFiles
            // 
            this.xtraTabPageSourceFiles.Controls.Add(this.gridSourceFiles);
            this.xtraTabPageSourceFiles.Name = "xtraTabPageSourceFiles";
            this.xtraTabPageSourceFiles.Size = new System.Drawing.Size(1375, 408);
            this.xtraTabPageSourceFiles.Text = "xtraTabPageSourceFiles";
            // 
            // gridSourceFiles
            // 
            this.gridSourceFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSourceFiles.Location = new System.Drawing.Point(0, 0);
            this.gridSourceFiles.MainView = this.gridViewSourceFiles;
            this.gridSourceFiles.MenuManager = this.ribbonControl1;
            this.gridSourceFiles.Name = "gridSourceFiles";
            this.gridSourceFiles.Size = new System.Drawing.Size(1375, 408);
            this.gridSourceFiles.TabIndex = 2;
            this.gridSourceFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSourceFiles});
            // 
            // gridViewSourceFiles
            // 
            this.gridViewSourceFiles.GridControl = this.gridSourceFiles;
            this.gridViewSourceFiles.Name = "gridViewSourceFiles";
            this.gridViewSourceFiles.OptionsView.ColumnAutoWidth = false;
            this.gridViewSourceFiles.OptionsView.ShowGroupPanel = false;
            this.gridViewSourceFiles.DataSourceChanged += new System.EventHandler(this.gridViewSourceFiles_DataSourceChanged);
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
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
            this.gridControl.Location = new System.Drawing.Point(2, 29);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1377, 397);
            this.gridControl.TabIndex = 19;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_FocusedRowObjectChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.DataSourceChanged += new System.EventHandler(this.gridControl_DataSourceChanged);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(151, 3);
            this.txtName.MenuManager = this.ribbonControl1;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(139, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 21;
            // 
            // btnSearch
            // 
            this.btnSearch.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.key2;
            this.btnSearch.Location = new System.Drawing.Point(430, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(73, 22);
            this.btnSearch.StyleController = this.layoutControl2;
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ddlStatus
            // 
            this.ddlStatus.Location = new System.Drawing.Point(294, 3);
            this.ddlStatus.MenuManager = this.ribbonControl1;
            this.ddlStatus.Name = "ddlStatus";
            this.ddlStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlStatus.Size = new System.Drawing.Size(132, 20);
            this.ddlStatus.StyleController = this.layoutControl2;
            this.ddlStatus.TabIndex = 23;
            // 
            // wccLookUpEdit
            // 
            this.wccLookUpEdit.Location = new System.Drawing.Point(2, 3);
            this.wccLookUpEdit.MenuManager = this.ribbonControl1;
            this.wccLookUpEdit.Name = "wccLookUpEdit";
            this.wccLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.wccLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("InitialCatalog", "InitialCatalog")});
            this.wccLookUpEdit.Properties.NullText = "";
            this.wccLookUpEdit.Properties.PopupSizeable = false;
            this.wccLookUpEdit.Size = new System.Drawing.Size(145, 20);
            this.wccLookUpEdit.StyleController = this.layoutControl2;
            this.wccLookUpEdit.TabIndex = 24;
            this.wccLookUpEdit.EditValueChanged += new System.EventHandler(this.wccLookUpEdit_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleSeparator1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.labName,
            this.labStatus,
            this.emptySpaceItem6,
            this.labWcc});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1381, 864);
            this.Root.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1381, 1);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 27);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1381, 401);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.xtraTabControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 428);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1381, 436);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnSearch;
            this.layoutControlItem6.Location = new System.Drawing.Point(428, 1);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(77, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // labName
            // 
            this.labName.Control = this.txtName;
            this.labName.Location = new System.Drawing.Point(149, 1);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(143, 26);
            this.labName.TextSize = new System.Drawing.Size(0, 0);
            this.labName.TextVisible = false;
            // 
            // labStatus
            // 
            this.labStatus.Control = this.ddlStatus;
            this.labStatus.Location = new System.Drawing.Point(292, 1);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(136, 26);
            this.labStatus.TextSize = new System.Drawing.Size(0, 0);
            this.labStatus.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(505, 1);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(876, 26);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // labWcc
            // 
            this.labWcc.Control = this.wccLookUpEdit;
            this.labWcc.Location = new System.Drawing.Point(0, 1);
            this.labWcc.Name = "labWcc";
            this.labWcc.Size = new System.Drawing.Size(149, 26);
            this.labWcc.TextSize = new System.Drawing.Size(0, 0);
            this.labWcc.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1385, 868);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1385, 868);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1361, 421);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(50, 20);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // SplitOrderImportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "SplitOrderImportView";
            this.Size = new System.Drawing.Size(1385, 899);
            this.Load += new System.EventHandler(this.SplitOrderImportView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.xtraTabPageItemDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItemDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemDetail)).EndInit();
            this.xtraTabPageMetal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMetal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMetal)).EndInit();
            this.xtraTabPageSourceFiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSourceFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSourceFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wccLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labWcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnPreview;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnClear;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.BarButtonItem btnOpenDwg;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageItemDetail;
        private DevExpress.XtraGrid.GridControl gridControl;
        private Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx gridView;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem labName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.GridControl gridControlItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItem;
        private DevExpress.XtraGrid.GridControl gridControlItemDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItemDetail;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMetal;
        private DevExpress.XtraGrid.GridControl gridControlMetal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMetal;
        private DevExpress.XtraEditors.ComboBoxEdit ddlStatus;
        private DevExpress.XtraLayout.LayoutControlItem labStatus;
        private DevExpress.XtraBars.BarButtonItem btnFilter;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraLayout.LayoutControlItem labWcc;
        private DevExpress.XtraEditors.LookUpEdit wccLookUpEdit;
        private DevExpress.XtraBars.BarButtonItem btnImportExcelOrder;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSourceFiles;
        private DevExpress.XtraGrid.GridControl gridSourceFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSourceFiles;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.BarSubItem barSubItemPreview;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    }
}
