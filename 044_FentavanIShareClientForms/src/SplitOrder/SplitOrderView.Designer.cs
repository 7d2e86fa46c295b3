namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    partial class SplitOrderView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitOrderView));
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenDwg = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barReduction = new DevExpress.XtraBars.BarButtonItem();
            this.barBackup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barExportReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnGenerateMPR = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportExcelOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barOrdersExportReport = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemOperation = new DevExpress.XtraBars.BarSubItem();
            this.btnGenerateDxf = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemImport = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemExport = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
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
            this.orderDateS = new DevExpress.XtraEditors.DateEdit();
            this.orderDateE = new DevExpress.XtraEditors.DateEdit();
            this.txtPath = new DevExpress.XtraEditors.TextEdit();
            this.lueOrderStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonBack = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReduction = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layOrderStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.labPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labOrderDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ddlAbnormalPartType = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.barUrgentSign = new DevExpress.XtraBars.BarButtonItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.orderDateS.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDateS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDateE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDateE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOrderStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labOrderDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.True;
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
            this.btnExport,
            this.btnOpenDwg,
            this.btnLayout,
            this.btnLayoutRestore,
            this.barReduction,
            this.barBackup,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barExportReport,
            this.btnGenerateMPR,
            this.btnImportExcelOrder,
            this.barOrdersExportReport,
            this.barSubItemLayout,
            this.barSubItemOperation,
            this.barSubItemImport,
            this.barSubItemExport,
            this.btnGenerateDxf,
            this.barUrgentSign});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbonControl1.MaxItemId = 32;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnPageRibbon;
            this.ribbonControl1.Size = new System.Drawing.Size(1979, 45);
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
            this.btnPreview.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPreview.ImageOptions.SvgImage")));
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
            // barReduction
            // 
            this.barReduction.Caption = "Reduction";
            this.barReduction.Id = 18;
            this.barReduction.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barReduction.ImageOptions.Image")));
            this.barReduction.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barReduction.ImageOptions.LargeImage")));
            this.barReduction.Name = "barReduction";
            // 
            // barBackup
            // 
            this.barBackup.Caption = "Backup";
            this.barBackup.Id = 19;
            this.barBackup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBackup.ImageOptions.Image")));
            this.barBackup.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBackup.ImageOptions.LargeImage")));
            this.barBackup.Name = "barBackup";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 20;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 21;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barExportReport
            // 
            this.barExportReport.Caption = "ExportReport";
            this.barExportReport.Id = 22;
            this.barExportReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barExportReport.ImageOptions.Image")));
            this.barExportReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barExportReport.ImageOptions.LargeImage")));
            this.barExportReport.Name = "barExportReport";
            this.barExportReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExportReport_ItemClick);
            // 
            // btnGenerateMPR
            // 
            this.btnGenerateMPR.Caption = "GenerateMPR";
            this.btnGenerateMPR.Id = 23;
            this.btnGenerateMPR.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGenerateMPR.ImageOptions.Image")));
            this.btnGenerateMPR.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGenerateMPR.ImageOptions.LargeImage")));
            this.btnGenerateMPR.Name = "btnGenerateMPR";
            this.btnGenerateMPR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGenerateMPR_ItemClick);
            // 
            // btnImportExcelOrder
            // 
            this.btnImportExcelOrder.Caption = "ImportExcelOrder";
            this.btnImportExcelOrder.Id = 24;
            this.btnImportExcelOrder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportExcelOrder.ImageOptions.Image")));
            this.btnImportExcelOrder.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnImportExcelOrder.ImageOptions.LargeImage")));
            this.btnImportExcelOrder.Name = "btnImportExcelOrder";
            this.btnImportExcelOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportExcelOrder_ItemClick);
            // 
            // barOrdersExportReport
            // 
            this.barOrdersExportReport.Caption = "OrdersExportReport";
            this.barOrdersExportReport.Id = 25;
            this.barOrdersExportReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barOrdersExportReport.ImageOptions.Image")));
            this.barOrdersExportReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barOrdersExportReport.ImageOptions.LargeImage")));
            this.barOrdersExportReport.Name = "barOrdersExportReport";
            this.barOrdersExportReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barOrdersExportReport_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "布局";
            this.barSubItemLayout.Id = 26;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // barSubItemOperation
            // 
            this.barSubItemOperation.Caption = "操作";
            this.barSubItemOperation.Id = 27;
            this.barSubItemOperation.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.customizegrid;
            this.barSubItemOperation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpenDwg),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGenerateMPR),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGenerateDxf),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUrgentSign)});
            this.barSubItemOperation.Name = "barSubItemOperation";
            // 
            // btnGenerateDxf
            // 
            this.btnGenerateDxf.Caption = "btnGenerateDxf";
            this.btnGenerateDxf.Id = 30;
            this.btnGenerateDxf.Name = "btnGenerateDxf";
            this.btnGenerateDxf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGenerateDxf_ItemClick);
            // 
            // barSubItemImport
            // 
            this.barSubItemImport.Caption = "导入";
            this.barSubItemImport.Id = 28;
            this.barSubItemImport.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.import;
            this.barSubItemImport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportExcelOrder)});
            this.barSubItemImport.Name = "barSubItemImport";
            // 
            // barSubItemExport
            // 
            this.barSubItemExport.Caption = "导出";
            this.barSubItemExport.Id = 29;
            this.barSubItemExport.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.export_32x32;
            this.barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barExportReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barOrdersExportReport)});
            this.barSubItemExport.Name = "barSubItemExport";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup5,
            this.ribbonPageGroup2,
            this.ribbonPageGroup6});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "OrderImport";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnImport);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItemImport);
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItemExport);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barSubItemOperation);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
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
            this.layoutControl1.Location = new System.Drawing.Point(0, 45);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(816, 395, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1979, 1368);
            this.layoutControl1.TabIndex = 19;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnSave);
            this.layoutControl2.Controls.Add(this.xtraTabControl);
            this.layoutControl2.Controls.Add(this.gridControl);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.btnSearch);
            this.layoutControl2.Controls.Add(this.orderDateS);
            this.layoutControl2.Controls.Add(this.orderDateE);
            this.layoutControl2.Controls.Add(this.txtPath);
            this.layoutControl2.Controls.Add(this.lueOrderStatus);
            this.layoutControl2.Controls.Add(this.simpleButtonBack);
            this.layoutControl2.Controls.Add(this.simpleButtonReduction);
            this.layoutControl2.Location = new System.Drawing.Point(3, 3);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1230, 317, 650, 400);
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(1973, 1362);
            this.layoutControl2.TabIndex = 4;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(229, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 32);
            this.btnSave.StyleController = this.layoutControl2;
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Location = new System.Drawing.Point(3, 561);
            this.xtraTabControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageItem;
            this.xtraTabControl.Size = new System.Drawing.Size(1967, 798);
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
            this.xtraTabPageItem.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtraTabPageItem.Name = "xtraTabPageItem";
            this.xtraTabPageItem.Size = new System.Drawing.Size(1965, 763);
            this.xtraTabPageItem.Text = "物品";
            // 
            // gridControlItem
            // 
            this.gridControlItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlItem.Location = new System.Drawing.Point(0, 0);
            this.gridControlItem.MainView = this.gridViewItem;
            this.gridControlItem.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlItem.MenuManager = this.ribbonControl1;
            this.gridControlItem.Name = "gridControlItem";
            this.gridControlItem.Size = new System.Drawing.Size(1965, 763);
            this.gridControlItem.TabIndex = 0;
            this.gridControlItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItem});
            // 
            // gridViewItem
            // 
            this.gridViewItem.DetailHeight = 550;
            this.gridViewItem.FixedLineWidth = 3;
            this.gridViewItem.GridControl = this.gridControlItem;
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.OptionsView.ColumnAutoWidth = false;
            this.gridViewItem.OptionsView.ShowGroupPanel = false;
            this.gridViewItem.DataSourceChanged += new System.EventHandler(this.gridViewItem_DataSourceChanged);
            // 
            // xtraTabPageItemDetail
            // 
            this.xtraTabPageItemDetail.Controls.Add(this.gridControlItemDetail);
            this.xtraTabPageItemDetail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtraTabPageItemDetail.Name = "xtraTabPageItemDetail";
            this.xtraTabPageItemDetail.Size = new System.Drawing.Size(1965, 761);
            this.xtraTabPageItemDetail.Text = "部件";
            // 
            // gridControlItemDetail
            // 
            this.gridControlItemDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlItemDetail.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlItemDetail.Location = new System.Drawing.Point(0, 0);
            this.gridControlItemDetail.MainView = this.gridViewItemDetail;
            this.gridControlItemDetail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlItemDetail.MenuManager = this.ribbonControl1;
            this.gridControlItemDetail.Name = "gridControlItemDetail";
            this.gridControlItemDetail.Size = new System.Drawing.Size(1965, 761);
            this.gridControlItemDetail.TabIndex = 0;
            this.gridControlItemDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemDetail});
            // 
            // gridViewItemDetail
            // 
            this.gridViewItemDetail.DetailHeight = 550;
            this.gridViewItemDetail.FixedLineWidth = 3;
            this.gridViewItemDetail.GridControl = this.gridControlItemDetail;
            this.gridViewItemDetail.Name = "gridViewItemDetail";
            this.gridViewItemDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewItemDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewItemDetail.DataSourceChanged += new System.EventHandler(this.gridViewItemDetail_DataSourceChanged);
            // 
            // xtraTabPageMetal
            // 
            this.xtraTabPageMetal.Controls.Add(this.gridControlMetal);
            this.xtraTabPageMetal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtraTabPageMetal.Name = "xtraTabPageMetal";
            this.xtraTabPageMetal.Size = new System.Drawing.Size(1965, 761);
            this.xtraTabPageMetal.Text = "五金";
            // 
            // gridControlMetal
            // 
            this.gridControlMetal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMetal.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlMetal.Location = new System.Drawing.Point(0, 0);
            this.gridControlMetal.MainView = this.gridViewMetal;
            this.gridControlMetal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlMetal.MenuManager = this.ribbonControl1;
            this.gridControlMetal.Name = "gridControlMetal";
            this.gridControlMetal.Size = new System.Drawing.Size(1965, 761);
            this.gridControlMetal.TabIndex = 0;
            this.gridControlMetal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMetal});
            // 
            // gridViewMetal
            // 
            this.gridViewMetal.DetailHeight = 550;
            this.gridViewMetal.FixedLineWidth = 3;
            this.gridViewMetal.GridControl = this.gridControlMetal;
            this.gridViewMetal.Name = "gridViewMetal";
            this.gridViewMetal.OptionsView.ColumnAutoWidth = false;
            this.gridViewMetal.OptionsView.ShowGroupPanel = false;
            this.gridViewMetal.DataSourceChanged += new System.EventHandler(this.gridViewMetal_DataSourceChanged);
            // 
            // xtraTabPageSourceFiles
            // 
            this.xtraTabPageSourceFiles.Controls.Add(this.gridSourceFiles);
            this.xtraTabPageSourceFiles.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtraTabPageSourceFiles.Name = "xtraTabPageSourceFiles";
            this.xtraTabPageSourceFiles.Size = new System.Drawing.Size(1965, 761);
            this.xtraTabPageSourceFiles.Text = "xtraTabPageSourceFiles";
            // 
            // gridSourceFiles
            // 
            this.gridSourceFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSourceFiles.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridSourceFiles.Location = new System.Drawing.Point(0, 0);
            this.gridSourceFiles.MainView = this.gridViewSourceFiles;
            this.gridSourceFiles.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridSourceFiles.MenuManager = this.ribbonControl1;
            this.gridSourceFiles.Name = "gridSourceFiles";
            this.gridSourceFiles.Size = new System.Drawing.Size(1965, 761);
            this.gridSourceFiles.TabIndex = 1;
            this.gridSourceFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSourceFiles});
            // 
            // gridViewSourceFiles
            // 
            this.gridViewSourceFiles.DetailHeight = 550;
            this.gridViewSourceFiles.FixedLineWidth = 3;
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
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Near;
            this.gridControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl_EmbeddedNavigator_ButtonClick);
            this.gridControl.Location = new System.Drawing.Point(3, 79);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1967, 476);
            this.gridControl.TabIndex = 19;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 550;
            this.gridView.FixedLineWidth = 3;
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
            this.txtName.Location = new System.Drawing.Point(3, 41);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.MenuManager = this.ribbonControl1;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 30);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 21;
            // 
            // btnSearch
            // 
            this.btnSearch.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.key2;
            this.btnSearch.Location = new System.Drawing.Point(916, 41);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(93, 32);
            this.btnSearch.StyleController = this.layoutControl2;
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // orderDateS
            // 
            this.orderDateS.EditValue = null;
            this.orderDateS.Location = new System.Drawing.Point(229, 41);
            this.orderDateS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.orderDateS.Name = "orderDateS";
            this.orderDateS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.orderDateS.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.orderDateS.Size = new System.Drawing.Size(240, 30);
            this.orderDateS.StyleController = this.layoutControl2;
            this.orderDateS.TabIndex = 6;
            // 
            // orderDateE
            // 
            this.orderDateE.EditValue = null;
            this.orderDateE.Location = new System.Drawing.Point(487, 41);
            this.orderDateE.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.orderDateE.Name = "orderDateE";
            this.orderDateE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.orderDateE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.orderDateE.Size = new System.Drawing.Size(213, 30);
            this.orderDateE.StyleController = this.layoutControl2;
            this.orderDateE.TabIndex = 7;
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(3, 3);
            this.txtPath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(220, 30);
            this.txtPath.StyleController = this.layoutControl2;
            this.txtPath.TabIndex = 21;
            // 
            // lueOrderStatus
            // 
            this.lueOrderStatus.Location = new System.Drawing.Point(706, 41);
            this.lueOrderStatus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lueOrderStatus.MenuManager = this.ribbonControl1;
            this.lueOrderStatus.Name = "lueOrderStatus";
            this.lueOrderStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueOrderStatus.Size = new System.Drawing.Size(204, 30);
            this.lueOrderStatus.StyleController = this.layoutControl2;
            this.lueOrderStatus.TabIndex = 24;
            // 
            // simpleButtonBack
            // 
            this.simpleButtonBack.Location = new System.Drawing.Point(323, 3);
            this.simpleButtonBack.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.simpleButtonBack.Name = "simpleButtonBack";
            this.simpleButtonBack.Size = new System.Drawing.Size(122, 32);
            this.simpleButtonBack.StyleController = this.layoutControl2;
            this.simpleButtonBack.TabIndex = 25;
            this.simpleButtonBack.Text = "simpleButton1";
            this.simpleButtonBack.Click += new System.EventHandler(this.simpleButtonBack_Click);
            // 
            // simpleButtonReduction
            // 
            this.simpleButtonReduction.Location = new System.Drawing.Point(451, 3);
            this.simpleButtonReduction.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.simpleButtonReduction.Name = "simpleButtonReduction";
            this.simpleButtonReduction.Size = new System.Drawing.Size(122, 32);
            this.simpleButtonReduction.StyleController = this.layoutControl2;
            this.simpleButtonReduction.TabIndex = 26;
            this.simpleButtonReduction.Text = "simpleButton2";
            this.simpleButtonReduction.Click += new System.EventHandler(this.simpleButtonReduction_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.labName,
            this.emptySpaceItem1,
            this.layOrderStatus,
            this.labPath,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.labOrderDate,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItem4});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1973, 1362);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1973, 482);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.xtraTabControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 558);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1973, 804);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnSearch;
            this.layoutControlItem6.Location = new System.Drawing.Point(913, 38);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(99, 38);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // labName
            // 
            this.labName.Control = this.txtName;
            this.labName.Location = new System.Drawing.Point(0, 38);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(226, 38);
            this.labName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labName.TextSize = new System.Drawing.Size(0, 0);
            this.labName.TextToControlDistance = 0;
            this.labName.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1012, 38);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(961, 38);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layOrderStatus
            // 
            this.layOrderStatus.Control = this.lueOrderStatus;
            this.layOrderStatus.Location = new System.Drawing.Point(703, 38);
            this.layOrderStatus.Name = "layOrderStatus";
            this.layOrderStatus.Size = new System.Drawing.Size(210, 38);
            this.layOrderStatus.TextSize = new System.Drawing.Size(0, 0);
            this.layOrderStatus.TextVisible = false;
            // 
            // labPath
            // 
            this.labPath.Control = this.txtPath;
            this.labPath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labPath.CustomizationFormText = "labPath";
            this.labPath.Location = new System.Drawing.Point(0, 0);
            this.labPath.Name = "labPath";
            this.labPath.Size = new System.Drawing.Size(226, 38);
            this.labPath.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labPath.TextSize = new System.Drawing.Size(0, 0);
            this.labPath.TextToControlDistance = 0;
            this.labPath.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnSave;
            this.layoutControlItem4.Location = new System.Drawing.Point(226, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(94, 38);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.orderDateE;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem7.CustomizationFormText = "--";
            this.layoutControlItem7.Location = new System.Drawing.Point(472, 38);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(231, 38);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(231, 38);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "-";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(7, 22);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // labOrderDate
            // 
            this.labOrderDate.Control = this.orderDateS;
            this.labOrderDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labOrderDate.CustomizationFormText = "layoutControlItem3";
            this.labOrderDate.Location = new System.Drawing.Point(226, 38);
            this.labOrderDate.MinSize = new System.Drawing.Size(231, 38);
            this.labOrderDate.Name = "labOrderDate";
            this.labOrderDate.Size = new System.Drawing.Size(246, 38);
            this.labOrderDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.labOrderDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labOrderDate.TextSize = new System.Drawing.Size(0, 0);
            this.labOrderDate.TextToControlDistance = 0;
            this.labOrderDate.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.simpleButtonBack;
            this.layoutControlItem8.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(128, 38);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.simpleButtonReduction;
            this.layoutControlItem9.Location = new System.Drawing.Point(448, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(128, 38);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(576, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1397, 38);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1979, 1368);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1979, 1368);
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
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(0, 0);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ddlAbnormalPartType
            // 
            this.ddlAbnormalPartType.Caption = "AbnormalPartType";
            this.ddlAbnormalPartType.Edit = null;
            this.ddlAbnormalPartType.EditWidth = 200;
            this.ddlAbnormalPartType.Id = 6;
            this.ddlAbnormalPartType.Name = "ddlAbnormalPartType";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "AbnormalPartType";
            this.barEditItem1.Edit = null;
            this.barEditItem1.EditWidth = 200;
            this.barEditItem1.Id = 6;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "AbnormalPartType";
            this.barEditItem2.Edit = null;
            this.barEditItem2.EditWidth = 200;
            this.barEditItem2.Id = 6;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // barUrgentSign
            // 
            this.barUrgentSign.Caption = "UrgentSign";
            this.barUrgentSign.Id = 31;
            this.barUrgentSign.Name = "barUrgentSign";
            this.barUrgentSign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUrgentSign_ItemClick);
            // 
            // SplitOrderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "SplitOrderView";
            this.Size = new System.Drawing.Size(1979, 1413);
            this.Load += new System.EventHandler(this.SplitOrderView_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.orderDateS.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDateS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDateE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDateE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOrderStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layOrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labOrderDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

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
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.BarButtonItem btnOpenDwg;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageItemDetail;
        private DevExpress.XtraGrid.GridControl gridControl;
        private Shared.UI.GridViewEx gridView;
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
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem barReduction;
        private DevExpress.XtraBars.BarButtonItem barBackup;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.DateEdit orderDateS;
        private DevExpress.XtraLayout.LayoutControlItem labOrderDate;
        private DevExpress.XtraEditors.DateEdit orderDateE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtPath;
        private DevExpress.XtraLayout.LayoutControlItem labPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraBars.BarEditItem ddlAbnormalPartType;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraLayout.LayoutControlItem layOrderStatus;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.ComboBoxEdit lueOrderStatus;
        private DevExpress.XtraBars.BarButtonItem barExportReport;
        private DevExpress.XtraBars.BarButtonItem btnGenerateMPR;
        private DevExpress.XtraBars.BarButtonItem btnImportExcelOrder;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSourceFiles;
        private DevExpress.XtraGrid.GridControl gridSourceFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSourceFiles;
        private DevExpress.XtraBars.BarButtonItem barOrdersExportReport;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.BarSubItem barSubItemOperation;
        private DevExpress.XtraBars.BarSubItem barSubItemImport;
        private DevExpress.XtraBars.BarSubItem barSubItemExport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBack;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReduction;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraBars.BarButtonItem btnGenerateDxf;
        private DevExpress.XtraBars.BarButtonItem barUrgentSign;
    }
}
