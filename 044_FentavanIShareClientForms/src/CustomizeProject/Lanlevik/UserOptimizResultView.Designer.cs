namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    partial class UserOptimizResultView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserOptimizResultView));
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddMR = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteMR = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddChild = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnLookSawPicture = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnClearcncBarcode1 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnclearCncbarcode2 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnTransFile = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_optBoard = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_OptimizeMaterial = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_OptimizePart = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_OptimizeBatchBrowse = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn85 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn86 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn87 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn88 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn89 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn90 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn91 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn92 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn93 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn96 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn97 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_OptimizePartsSawPicture = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_OptimizeRemainingMaterial = new DevExpress.XtraGrid.GridControl();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn113 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn117 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn118 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn119 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn120 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn121 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn122 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn123 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn124 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn125 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn126 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn127 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_OptimizeSawPictureBrowse = new DevExpress.XtraGrid.GridControl();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn128 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn132 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn133 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn134 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn135 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn136 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn137 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn138 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn139 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn140 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn141 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn142 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn143 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn144 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn145 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn149 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn150 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.barUrlOptimizResultReport = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_optBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptimizeMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptimizePart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptimizeBatchBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptimizePartsSawPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptimizeRemainingMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptimizeSawPictureBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.True;
            // 
            // 
            // 
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnAddNew,
            this.btnEdit,
            this.btnDelete,
            this.btnReload,
            this.btnAddMR,
            this.btnDeleteMR,
            this.barButtonItem1,
            this.btnAddChild,
            this.barButtonItem2,
            this.btnLookSawPicture,
            this.barBtnClearcncBarcode1,
            this.barBtnclearCncbarcode2,
            this.barBtnTransFile,
            this.barEditItem1,
            this.btnExport,
            this.barUrlOptimizResultReport});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 17;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit1});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.OfficeUsingTabs;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl2.Size = new System.Drawing.Size(1255, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            // 
            // btnAddNew
            // 
            this.btnAddNew.Caption = "Add";
            this.btnAddNew.Id = 1;
            this.btnAddNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddNew.ImageOptions.SvgImage")));
            this.btnAddNew.Name = "btnAddNew";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 2;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // btnAddMR
            // 
            this.btnAddMR.Caption = "AddMR";
            this.btnAddMR.Id = 5;
            this.btnAddMR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddMR.ImageOptions.SvgImage")));
            this.btnAddMR.Name = "btnAddMR";
            // 
            // btnDeleteMR
            // 
            this.btnDeleteMR.Caption = "DeleteMR";
            this.btnDeleteMR.Id = 6;
            this.btnDeleteMR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteMR.ImageOptions.SvgImage")));
            this.btnDeleteMR.Name = "btnDeleteMR";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Add";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnAddChild
            // 
            this.btnAddChild.Caption = "AddChild";
            this.btnAddChild.Id = 8;
            this.btnAddChild.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddChild.ImageOptions.Image")));
            this.btnAddChild.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddChild.ImageOptions.LargeImage")));
            this.btnAddChild.Name = "btnAddChild";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Search";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnLookSawPicture
            // 
            this.btnLookSawPicture.Caption = "barButtonItem3";
            this.btnLookSawPicture.Id = 10;
            this.btnLookSawPicture.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.key2;
            this.btnLookSawPicture.Name = "btnLookSawPicture";
            this.btnLookSawPicture.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLookSawPicture_ItemClick);
            // 
            // barBtnClearcncBarcode1
            // 
            this.barBtnClearcncBarcode1.Caption = "barBtnClearcncBarcode1";
            this.barBtnClearcncBarcode1.Id = 11;
            this.barBtnClearcncBarcode1.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.del;
            this.barBtnClearcncBarcode1.Name = "barBtnClearcncBarcode1";
            // 
            // barBtnclearCncbarcode2
            // 
            this.barBtnclearCncbarcode2.Caption = "barBtnclearCncbarcode2";
            this.barBtnclearCncbarcode2.Id = 12;
            this.barBtnclearCncbarcode2.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.removefooter_16x16;
            this.barBtnclearCncbarcode2.Name = "barBtnclearCncbarcode2";
            // 
            // barBtnTransFile
            // 
            this.barBtnTransFile.Caption = "BtnTransFile";
            this.barBtnTransFile.Id = 13;
            this.barBtnTransFile.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.arrow_right_double_3;
            this.barBtnTransFile.Name = "barBtnTransFile";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "OrderImport";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.barEditItem1);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnLookSawPicture);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExport);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl3);
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Size = new System.Drawing.Size(1255, 573);
            this.splitContainerControl1.SplitterPosition = 264;
            this.splitContainerControl1.TabIndex = 4;
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.gridView11;
            this.gridControl3.MenuManager = this.ribbonControl2;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(1255, 264);
            this.gridControl3.TabIndex = 1;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView11});
            this.gridControl3.DataSourceChanged += new System.EventHandler(this.gridControl3_DataSourceChanged);
            // 
            // gridView11
            // 
            this.gridView11.GridControl = this.gridControl3;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsBehavior.Editable = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            this.gridView11.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView11_FocusedRowObjectChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(1255, 299);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4,
            this.xtraTabPage2,
            this.xtraTabPage5,
            this.xtraTabPage3,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage8});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl_optBoard);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1253, 275);
            this.xtraTabPage2.Text = "xtraTabPage2";
            this.xtraTabPage2.TooltipTitle = "OptimizeBoards";
            // 
            // gridControl_optBoard
            // 
            this.gridControl_optBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_optBoard.Location = new System.Drawing.Point(0, 0);
            this.gridControl_optBoard.MainView = this.gridView3;
            this.gridControl_optBoard.MenuManager = this.ribbonControl2;
            this.gridControl_optBoard.Name = "gridControl_optBoard";
            this.gridControl_optBoard.Size = new System.Drawing.Size(1253, 275);
            this.gridControl_optBoard.TabIndex = 0;
            this.gridControl_optBoard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn35,
            this.gridColumn40,
            this.gridColumn39,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn44,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn50,
            this.gridColumn48,
            this.gridColumn49});
            this.gridView3.GridControl = this.gridControl_optBoard;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "gridColumn35";
            this.gridColumn35.FieldName = "PlanNo";
            this.gridColumn35.MinWidth = 120;
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 0;
            this.gridColumn35.Width = 120;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "gridColumn40";
            this.gridColumn40.FieldName = "BoardsMaterialCode";
            this.gridColumn40.MinWidth = 120;
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 1;
            this.gridColumn40.Width = 120;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "gridColumn39";
            this.gridColumn39.FieldName = "BoardsCost";
            this.gridColumn39.MinWidth = 120;
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 2;
            this.gridColumn39.Width = 120;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "gridColumn41";
            this.gridColumn41.FieldName = "BoardsLength";
            this.gridColumn41.MinWidth = 120;
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 3;
            this.gridColumn41.Width = 120;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "gridColumn42";
            this.gridColumn42.FieldName = "BoardsWidth";
            this.gridColumn42.MinWidth = 120;
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 4;
            this.gridColumn42.Width = 120;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "gridColumn44";
            this.gridColumn44.FieldName = "BoardsOrderQuantity";
            this.gridColumn44.MinWidth = 120;
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 5;
            this.gridColumn44.Width = 120;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "gridColumn46";
            this.gridColumn46.FieldName = "BoardsAreaM2";
            this.gridColumn46.MinWidth = 120;
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 6;
            this.gridColumn46.Width = 120;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "gridColumn47";
            this.gridColumn47.FieldName = "BoardsCost";
            this.gridColumn47.MinWidth = 120;
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 7;
            this.gridColumn47.Width = 120;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "gridColumn50";
            this.gridColumn50.FieldName = "BoardsCost2";
            this.gridColumn50.MinWidth = 120;
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 8;
            this.gridColumn50.Width = 120;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "gridColumn48";
            this.gridColumn48.FieldName = "BoardsTotalCost";
            this.gridColumn48.MinWidth = 120;
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 9;
            this.gridColumn48.Width = 120;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "gridColumn49";
            this.gridColumn49.FieldName = "OptimizeParameter";
            this.gridColumn49.MinWidth = 120;
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 10;
            this.gridColumn49.Width = 120;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gridControl_OptimizeMaterial);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1253, 275);
            this.xtraTabPage4.Text = "xtraTabPage4";
            this.xtraTabPage4.TooltipTitle = "OptimizeMaterials";
            // 
            // gridControl_OptimizeMaterial
            // 
            this.gridControl_OptimizeMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_OptimizeMaterial.Location = new System.Drawing.Point(0, 0);
            this.gridControl_OptimizeMaterial.MainView = this.gridView5;
            this.gridControl_OptimizeMaterial.MenuManager = this.ribbonControl2;
            this.gridControl_OptimizeMaterial.Name = "gridControl_OptimizeMaterial";
            this.gridControl_OptimizeMaterial.Size = new System.Drawing.Size(1253, 275);
            this.gridControl_OptimizeMaterial.TabIndex = 1;
            this.gridControl_OptimizeMaterial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn65,
            this.gridColumn77,
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80,
            this.gridColumn81});
            this.gridView5.GridControl = this.gridControl_OptimizeMaterial;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "gridColumn65";
            this.gridColumn65.FieldName = "PlanNo";
            this.gridColumn65.MinWidth = 120;
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 0;
            this.gridColumn65.Width = 120;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "gridColumn77";
            this.gridColumn77.FieldName = "MaterialCode";
            this.gridColumn77.MinWidth = 120;
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 1;
            this.gridColumn77.Width = 120;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "gridColumn69";
            this.gridColumn69.FieldName = "PartsQty";
            this.gridColumn69.MinWidth = 120;
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 2;
            this.gridColumn69.Width = 120;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "gridColumn70";
            this.gridColumn70.FieldName = "PartsLength";
            this.gridColumn70.MinWidth = 120;
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 3;
            this.gridColumn70.Width = 120;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "gridColumn71";
            this.gridColumn71.FieldName = "PartsArea";
            this.gridColumn71.MinWidth = 120;
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 4;
            this.gridColumn71.Width = 120;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "gridColumn72";
            this.gridColumn72.FieldName = "BoardQtys";
            this.gridColumn72.MinWidth = 120;
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 5;
            this.gridColumn72.Width = 120;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "gridColumn73";
            this.gridColumn73.FieldName = "BoardArea";
            this.gridColumn73.MinWidth = 120;
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 6;
            this.gridColumn73.Width = 120;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "gridColumn74";
            this.gridColumn74.FieldName = "Cycle";
            this.gridColumn74.MinWidth = 120;
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 7;
            this.gridColumn74.Width = 120;
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "gridColumn75";
            this.gridColumn75.FieldName = "CutPictureQtys";
            this.gridColumn75.MinWidth = 120;
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 8;
            this.gridColumn75.Width = 120;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "gridColumn76";
            this.gridColumn76.FieldName = "Scrap";
            this.gridColumn76.MinWidth = 120;
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 9;
            this.gridColumn76.Width = 120;
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "gridColumn78";
            this.gridColumn78.FieldName = "BoardsQty";
            this.gridColumn78.MinWidth = 120;
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 10;
            this.gridColumn78.Width = 120;
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "gridColumn79";
            this.gridColumn79.FieldName = "Remaining";
            this.gridColumn79.MinWidth = 120;
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 11;
            this.gridColumn79.Width = 120;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "gridColumn80";
            this.gridColumn80.FieldName = "BoardsUtilization";
            this.gridColumn80.MinWidth = 120;
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 12;
            this.gridColumn80.Width = 120;
            // 
            // gridColumn81
            // 
            this.gridColumn81.Caption = "gridColumn81";
            this.gridColumn81.FieldName = "OptimizeParameter";
            this.gridColumn81.MinWidth = 120;
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 13;
            this.gridColumn81.Width = 120;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gridControl_OptimizePart);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1253, 275);
            this.xtraTabPage3.Text = "xtraTabPage3";
            this.xtraTabPage3.TooltipTitle = "OptimizeParts";
            // 
            // gridControl_OptimizePart
            // 
            this.gridControl_OptimizePart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_OptimizePart.Location = new System.Drawing.Point(0, 0);
            this.gridControl_OptimizePart.MainView = this.gridView4;
            this.gridControl_OptimizePart.MenuManager = this.ribbonControl2;
            this.gridControl_OptimizePart.Name = "gridControl_OptimizePart";
            this.gridControl_OptimizePart.Size = new System.Drawing.Size(1253, 275);
            this.gridControl_OptimizePart.TabIndex = 1;
            this.gridControl_OptimizePart.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            this.gridControl_OptimizePart.DataSourceChanged += new System.EventHandler(this.gridControl_OptimizePart_DataSourceChanged);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridControl_OptimizePart;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.gridControl_OptimizeBatchBrowse);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1253, 275);
            this.xtraTabPage5.Text = "xtraTabPage5";
            this.xtraTabPage5.TooltipTitle = "OptimizeBatchBrowses";
            // 
            // gridControl_OptimizeBatchBrowse
            // 
            this.gridControl_OptimizeBatchBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_OptimizeBatchBrowse.Location = new System.Drawing.Point(0, 0);
            this.gridControl_OptimizeBatchBrowse.MainView = this.gridView6;
            this.gridControl_OptimizeBatchBrowse.MenuManager = this.ribbonControl2;
            this.gridControl_OptimizeBatchBrowse.Name = "gridControl_OptimizeBatchBrowse";
            this.gridControl_OptimizeBatchBrowse.Size = new System.Drawing.Size(1253, 275);
            this.gridControl_OptimizeBatchBrowse.TabIndex = 1;
            this.gridControl_OptimizeBatchBrowse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn82,
            this.gridColumn85,
            this.gridColumn86,
            this.gridColumn87,
            this.gridColumn88,
            this.gridColumn89,
            this.gridColumn90,
            this.gridColumn91,
            this.gridColumn92,
            this.gridColumn93,
            this.gridColumn94,
            this.gridColumn95,
            this.gridColumn96,
            this.gridColumn97});
            this.gridView6.GridControl = this.gridControl_OptimizeBatchBrowse;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.Editable = false;
            this.gridView6.OptionsView.ColumnAutoWidth = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn82
            // 
            this.gridColumn82.Caption = "gridColumn82";
            this.gridColumn82.FieldName = "PlanNo";
            this.gridColumn82.MinWidth = 120;
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 0;
            this.gridColumn82.Width = 120;
            // 
            // gridColumn85
            // 
            this.gridColumn85.Caption = "gridColumn85";
            this.gridColumn85.FieldName = "CutFile";
            this.gridColumn85.MinWidth = 120;
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 1;
            this.gridColumn85.Width = 120;
            // 
            // gridColumn86
            // 
            this.gridColumn86.Caption = "gridColumn86";
            this.gridColumn86.FieldName = "ProductedPartm2";
            this.gridColumn86.MinWidth = 120;
            this.gridColumn86.Name = "gridColumn86";
            this.gridColumn86.Visible = true;
            this.gridColumn86.VisibleIndex = 2;
            this.gridColumn86.Width = 120;
            // 
            // gridColumn87
            // 
            this.gridColumn87.Caption = "gridColumn87";
            this.gridColumn87.FieldName = "Boardm2";
            this.gridColumn87.MinWidth = 120;
            this.gridColumn87.Name = "gridColumn87";
            this.gridColumn87.Visible = true;
            this.gridColumn87.VisibleIndex = 3;
            this.gridColumn87.Width = 120;
            // 
            // gridColumn88
            // 
            this.gridColumn88.Caption = "gridColumn88";
            this.gridColumn88.FieldName = "TotalHours";
            this.gridColumn88.MinWidth = 120;
            this.gridColumn88.Name = "gridColumn88";
            this.gridColumn88.Visible = true;
            this.gridColumn88.VisibleIndex = 4;
            this.gridColumn88.Width = 120;
            // 
            // gridColumn89
            // 
            this.gridColumn89.Caption = "gridColumn89";
            this.gridColumn89.FieldName = "Cost";
            this.gridColumn89.MinWidth = 120;
            this.gridColumn89.Name = "gridColumn89";
            this.gridColumn89.Visible = true;
            this.gridColumn89.VisibleIndex = 5;
            this.gridColumn89.Width = 120;
            // 
            // gridColumn90
            // 
            this.gridColumn90.Caption = "gridColumn90";
            this.gridColumn90.FieldName = "PartQtys";
            this.gridColumn90.MinWidth = 120;
            this.gridColumn90.Name = "gridColumn90";
            this.gridColumn90.Visible = true;
            this.gridColumn90.VisibleIndex = 6;
            this.gridColumn90.Width = 120;
            // 
            // gridColumn91
            // 
            this.gridColumn91.Caption = "gridColumn91";
            this.gridColumn91.FieldName = "BoardQtys";
            this.gridColumn91.MinWidth = 120;
            this.gridColumn91.Name = "gridColumn91";
            this.gridColumn91.Visible = true;
            this.gridColumn91.VisibleIndex = 7;
            this.gridColumn91.Width = 120;
            // 
            // gridColumn92
            // 
            this.gridColumn92.Caption = "gridColumn92";
            this.gridColumn92.FieldName = "PictureQtys";
            this.gridColumn92.MinWidth = 120;
            this.gridColumn92.Name = "gridColumn92";
            this.gridColumn92.Visible = true;
            this.gridColumn92.VisibleIndex = 8;
            this.gridColumn92.Width = 120;
            // 
            // gridColumn93
            // 
            this.gridColumn93.Caption = "gridColumn93";
            this.gridColumn93.FieldName = "Cycle";
            this.gridColumn93.MinWidth = 120;
            this.gridColumn93.Name = "gridColumn93";
            this.gridColumn93.Visible = true;
            this.gridColumn93.VisibleIndex = 9;
            this.gridColumn93.Width = 120;
            // 
            // gridColumn94
            // 
            this.gridColumn94.Caption = "gridColumn94";
            this.gridColumn94.FieldName = "Remaining";
            this.gridColumn94.MinWidth = 120;
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.Visible = true;
            this.gridColumn94.VisibleIndex = 10;
            this.gridColumn94.Width = 120;
            // 
            // gridColumn95
            // 
            this.gridColumn95.Caption = "gridColumn95";
            this.gridColumn95.FieldName = "BoardsUtilization";
            this.gridColumn95.MinWidth = 120;
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.Visible = true;
            this.gridColumn95.VisibleIndex = 11;
            this.gridColumn95.Width = 120;
            // 
            // gridColumn96
            // 
            this.gridColumn96.Caption = "gridColumn96";
            this.gridColumn96.FieldName = "RemainingQty";
            this.gridColumn96.MinWidth = 120;
            this.gridColumn96.Name = "gridColumn96";
            this.gridColumn96.Visible = true;
            this.gridColumn96.VisibleIndex = 12;
            this.gridColumn96.Width = 120;
            // 
            // gridColumn97
            // 
            this.gridColumn97.Caption = "gridColumn97";
            this.gridColumn97.FieldName = "OptimizeParameter";
            this.gridColumn97.MinWidth = 120;
            this.gridColumn97.Name = "gridColumn97";
            this.gridColumn97.Visible = true;
            this.gridColumn97.VisibleIndex = 13;
            this.gridColumn97.Width = 120;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.gridControl_OptimizePartsSawPicture);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1253, 275);
            this.xtraTabPage6.Text = "xtraTabPage6";
            this.xtraTabPage6.TooltipTitle = "OptimizePartsSawPictures";
            // 
            // gridControl_OptimizePartsSawPicture
            // 
            this.gridControl_OptimizePartsSawPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_OptimizePartsSawPicture.Location = new System.Drawing.Point(0, 0);
            this.gridControl_OptimizePartsSawPicture.MainView = this.gridView7;
            this.gridControl_OptimizePartsSawPicture.MenuManager = this.ribbonControl2;
            this.gridControl_OptimizePartsSawPicture.Name = "gridControl_OptimizePartsSawPicture";
            this.gridControl_OptimizePartsSawPicture.Size = new System.Drawing.Size(1253, 275);
            this.gridControl_OptimizePartsSawPicture.TabIndex = 1;
            this.gridControl_OptimizePartsSawPicture.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            this.gridControl_OptimizePartsSawPicture.DataSourceChanged += new System.EventHandler(this.gridControl_OptimizePartsSawPicture_DataSourceChanged);
            // 
            // gridView7
            // 
            this.gridView7.GridControl = this.gridControl_OptimizePartsSawPicture;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsView.ColumnAutoWidth = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.gridControl_OptimizeRemainingMaterial);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1253, 275);
            this.xtraTabPage7.Text = "xtraTabPage7";
            this.xtraTabPage7.TooltipTitle = "OptimizeRemainingMaterials";
            // 
            // gridControl_OptimizeRemainingMaterial
            // 
            this.gridControl_OptimizeRemainingMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_OptimizeRemainingMaterial.Location = new System.Drawing.Point(0, 0);
            this.gridControl_OptimizeRemainingMaterial.MainView = this.gridView8;
            this.gridControl_OptimizeRemainingMaterial.MenuManager = this.ribbonControl2;
            this.gridControl_OptimizeRemainingMaterial.Name = "gridControl_OptimizeRemainingMaterial";
            this.gridControl_OptimizeRemainingMaterial.Size = new System.Drawing.Size(1253, 275);
            this.gridControl_OptimizeRemainingMaterial.TabIndex = 1;
            this.gridControl_OptimizeRemainingMaterial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
            // 
            // gridView8
            // 
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn113,
            this.gridColumn117,
            this.gridColumn118,
            this.gridColumn119,
            this.gridColumn120,
            this.gridColumn121,
            this.gridColumn122,
            this.gridColumn123,
            this.gridColumn124,
            this.gridColumn125,
            this.gridColumn126,
            this.gridColumn127});
            this.gridView8.GridControl = this.gridControl_OptimizeRemainingMaterial;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsBehavior.Editable = false;
            this.gridView8.OptionsView.ColumnAutoWidth = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn113
            // 
            this.gridColumn113.Caption = "gridColumn113";
            this.gridColumn113.FieldName = "PlanNo";
            this.gridColumn113.MinWidth = 120;
            this.gridColumn113.Name = "gridColumn113";
            this.gridColumn113.Visible = true;
            this.gridColumn113.VisibleIndex = 0;
            this.gridColumn113.Width = 120;
            // 
            // gridColumn117
            // 
            this.gridColumn117.Caption = "gridColumn117";
            this.gridColumn117.FieldName = "Qty";
            this.gridColumn117.MinWidth = 120;
            this.gridColumn117.Name = "gridColumn117";
            this.gridColumn117.Visible = true;
            this.gridColumn117.VisibleIndex = 1;
            this.gridColumn117.Width = 120;
            // 
            // gridColumn118
            // 
            this.gridColumn118.Caption = "gridColumn118";
            this.gridColumn118.FieldName = "RemainingMaterialCode";
            this.gridColumn118.MinWidth = 120;
            this.gridColumn118.Name = "gridColumn118";
            this.gridColumn118.Visible = true;
            this.gridColumn118.VisibleIndex = 2;
            this.gridColumn118.Width = 120;
            // 
            // gridColumn119
            // 
            this.gridColumn119.Caption = "gridColumn119";
            this.gridColumn119.FieldName = "BoardsLength";
            this.gridColumn119.MinWidth = 120;
            this.gridColumn119.Name = "gridColumn119";
            this.gridColumn119.Visible = true;
            this.gridColumn119.VisibleIndex = 3;
            this.gridColumn119.Width = 120;
            // 
            // gridColumn120
            // 
            this.gridColumn120.Caption = "gridColumn120";
            this.gridColumn120.FieldName = "BoardsWidth";
            this.gridColumn120.MinWidth = 120;
            this.gridColumn120.Name = "gridColumn120";
            this.gridColumn120.Visible = true;
            this.gridColumn120.VisibleIndex = 4;
            this.gridColumn120.Width = 120;
            // 
            // gridColumn121
            // 
            this.gridColumn121.Caption = "gridColumn121";
            this.gridColumn121.FieldName = "BoardsOrderQuantity";
            this.gridColumn121.MinWidth = 120;
            this.gridColumn121.Name = "gridColumn121";
            this.gridColumn121.Visible = true;
            this.gridColumn121.VisibleIndex = 5;
            this.gridColumn121.Width = 120;
            // 
            // gridColumn122
            // 
            this.gridColumn122.Caption = "gridColumn122";
            this.gridColumn122.FieldName = "BoardsAreaM2";
            this.gridColumn122.MinWidth = 120;
            this.gridColumn122.Name = "gridColumn122";
            this.gridColumn122.Visible = true;
            this.gridColumn122.VisibleIndex = 6;
            this.gridColumn122.Width = 120;
            // 
            // gridColumn123
            // 
            this.gridColumn123.Caption = "gridColumn123";
            this.gridColumn123.FieldName = "BoardsCost";
            this.gridColumn123.MinWidth = 120;
            this.gridColumn123.Name = "gridColumn123";
            this.gridColumn123.Visible = true;
            this.gridColumn123.VisibleIndex = 7;
            this.gridColumn123.Width = 120;
            // 
            // gridColumn124
            // 
            this.gridColumn124.Caption = "gridColumn124";
            this.gridColumn124.FieldName = "BoardsTotalCost";
            this.gridColumn124.MinWidth = 120;
            this.gridColumn124.Name = "gridColumn124";
            this.gridColumn124.Visible = true;
            this.gridColumn124.VisibleIndex = 8;
            this.gridColumn124.Width = 120;
            // 
            // gridColumn125
            // 
            this.gridColumn125.Caption = "gridColumn125";
            this.gridColumn125.FieldName = "RemainingBoardsTotalCost";
            this.gridColumn125.MinWidth = 120;
            this.gridColumn125.Name = "gridColumn125";
            this.gridColumn125.Visible = true;
            this.gridColumn125.VisibleIndex = 9;
            this.gridColumn125.Width = 120;
            // 
            // gridColumn126
            // 
            this.gridColumn126.Caption = "gridColumn126";
            this.gridColumn126.FieldName = "PictureDescription";
            this.gridColumn126.MinWidth = 120;
            this.gridColumn126.Name = "gridColumn126";
            this.gridColumn126.Visible = true;
            this.gridColumn126.VisibleIndex = 10;
            this.gridColumn126.Width = 120;
            // 
            // gridColumn127
            // 
            this.gridColumn127.Caption = "gridColumn127";
            this.gridColumn127.FieldName = "OptimizeParameter";
            this.gridColumn127.MinWidth = 120;
            this.gridColumn127.Name = "gridColumn127";
            this.gridColumn127.Visible = true;
            this.gridColumn127.VisibleIndex = 11;
            this.gridColumn127.Width = 120;
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.gridControl_OptimizeSawPictureBrowse);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(1253, 275);
            this.xtraTabPage8.Text = "xtraTabPage8";
            this.xtraTabPage8.TooltipTitle = "OptimizeSawPictureBrowses";
            // 
            // gridControl_OptimizeSawPictureBrowse
            // 
            this.gridControl_OptimizeSawPictureBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_OptimizeSawPictureBrowse.Location = new System.Drawing.Point(0, 0);
            this.gridControl_OptimizeSawPictureBrowse.MainView = this.gridView9;
            this.gridControl_OptimizeSawPictureBrowse.MenuManager = this.ribbonControl2;
            this.gridControl_OptimizeSawPictureBrowse.Name = "gridControl_OptimizeSawPictureBrowse";
            this.gridControl_OptimizeSawPictureBrowse.Size = new System.Drawing.Size(1253, 275);
            this.gridControl_OptimizeSawPictureBrowse.TabIndex = 1;
            this.gridControl_OptimizeSawPictureBrowse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9});
            // 
            // gridView9
            // 
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn128,
            this.gridColumn132,
            this.gridColumn133,
            this.gridColumn134,
            this.gridColumn135,
            this.gridColumn136,
            this.gridColumn137,
            this.gridColumn138,
            this.gridColumn139,
            this.gridColumn140,
            this.gridColumn141,
            this.gridColumn142,
            this.gridColumn143,
            this.gridColumn144,
            this.gridColumn145,
            this.gridColumn149,
            this.gridColumn150});
            this.gridView9.GridControl = this.gridControl_OptimizeSawPictureBrowse;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsView.ColumnAutoWidth = false;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn128
            // 
            this.gridColumn128.Caption = "gridColumn128";
            this.gridColumn128.FieldName = "PlanNo";
            this.gridColumn128.MinWidth = 120;
            this.gridColumn128.Name = "gridColumn128";
            this.gridColumn128.Visible = true;
            this.gridColumn128.VisibleIndex = 0;
            this.gridColumn128.Width = 120;
            // 
            // gridColumn132
            // 
            this.gridColumn132.Caption = "gridColumn132";
            this.gridColumn132.FieldName = "Pictures";
            this.gridColumn132.MinWidth = 120;
            this.gridColumn132.Name = "gridColumn132";
            this.gridColumn132.Visible = true;
            this.gridColumn132.VisibleIndex = 1;
            this.gridColumn132.Width = 120;
            // 
            // gridColumn133
            // 
            this.gridColumn133.Caption = "gridColumn133";
            this.gridColumn133.FieldName = "MaterialCode";
            this.gridColumn133.MinWidth = 120;
            this.gridColumn133.Name = "gridColumn133";
            this.gridColumn133.Visible = true;
            this.gridColumn133.VisibleIndex = 2;
            this.gridColumn133.Width = 120;
            // 
            // gridColumn134
            // 
            this.gridColumn134.Caption = "gridColumn134";
            this.gridColumn134.FieldName = "Length";
            this.gridColumn134.MinWidth = 120;
            this.gridColumn134.Name = "gridColumn134";
            this.gridColumn134.Visible = true;
            this.gridColumn134.VisibleIndex = 3;
            this.gridColumn134.Width = 120;
            // 
            // gridColumn135
            // 
            this.gridColumn135.Caption = "gridColumn135";
            this.gridColumn135.FieldName = "Width";
            this.gridColumn135.MinWidth = 120;
            this.gridColumn135.Name = "gridColumn135";
            this.gridColumn135.Visible = true;
            this.gridColumn135.VisibleIndex = 4;
            this.gridColumn135.Width = 120;
            // 
            // gridColumn136
            // 
            this.gridColumn136.Caption = "gridColumn136";
            this.gridColumn136.FieldName = "Scrap";
            this.gridColumn136.MinWidth = 120;
            this.gridColumn136.Name = "gridColumn136";
            this.gridColumn136.Visible = true;
            this.gridColumn136.VisibleIndex = 5;
            this.gridColumn136.Width = 120;
            // 
            // gridColumn137
            // 
            this.gridColumn137.Caption = "gridColumn137";
            this.gridColumn137.FieldName = "BoardsQty";
            this.gridColumn137.MinWidth = 120;
            this.gridColumn137.Name = "gridColumn137";
            this.gridColumn137.Visible = true;
            this.gridColumn137.VisibleIndex = 6;
            this.gridColumn137.Width = 120;
            // 
            // gridColumn138
            // 
            this.gridColumn138.Caption = "gridColumn138";
            this.gridColumn138.FieldName = "Cycle";
            this.gridColumn138.MinWidth = 120;
            this.gridColumn138.Name = "gridColumn138";
            this.gridColumn138.Visible = true;
            this.gridColumn138.VisibleIndex = 7;
            this.gridColumn138.Width = 120;
            // 
            // gridColumn139
            // 
            this.gridColumn139.Caption = "gridColumn139";
            this.gridColumn139.FieldName = "Slanting";
            this.gridColumn139.MinWidth = 120;
            this.gridColumn139.Name = "gridColumn139";
            this.gridColumn139.Visible = true;
            this.gridColumn139.VisibleIndex = 8;
            this.gridColumn139.Width = 120;
            // 
            // gridColumn140
            // 
            this.gridColumn140.Caption = "gridColumn140";
            this.gridColumn140.FieldName = "DieCutting";
            this.gridColumn140.MinWidth = 120;
            this.gridColumn140.Name = "gridColumn140";
            this.gridColumn140.Visible = true;
            this.gridColumn140.VisibleIndex = 9;
            this.gridColumn140.Width = 120;
            // 
            // gridColumn141
            // 
            this.gridColumn141.Caption = "gridColumn141";
            this.gridColumn141.FieldName = "CycleMiniute";
            this.gridColumn141.MinWidth = 120;
            this.gridColumn141.Name = "gridColumn141";
            this.gridColumn141.Visible = true;
            this.gridColumn141.VisibleIndex = 10;
            this.gridColumn141.Width = 120;
            // 
            // gridColumn142
            // 
            this.gridColumn142.Caption = "gridColumn142";
            this.gridColumn142.FieldName = "TotalHours";
            this.gridColumn142.MinWidth = 120;
            this.gridColumn142.Name = "gridColumn142";
            this.gridColumn142.Visible = true;
            this.gridColumn142.VisibleIndex = 11;
            this.gridColumn142.Width = 120;
            // 
            // gridColumn143
            // 
            this.gridColumn143.Caption = "gridColumn143";
            this.gridColumn143.FieldName = "Hours";
            this.gridColumn143.MinWidth = 120;
            this.gridColumn143.Name = "gridColumn143";
            this.gridColumn143.Visible = true;
            this.gridColumn143.VisibleIndex = 12;
            this.gridColumn143.Width = 120;
            // 
            // gridColumn144
            // 
            this.gridColumn144.Caption = "gridColumn144";
            this.gridColumn144.FieldName = "BoardsUtilization";
            this.gridColumn144.MinWidth = 120;
            this.gridColumn144.Name = "gridColumn144";
            this.gridColumn144.Visible = true;
            this.gridColumn144.VisibleIndex = 13;
            this.gridColumn144.Width = 120;
            // 
            // gridColumn145
            // 
            this.gridColumn145.Caption = "gridColumn145";
            this.gridColumn145.FieldName = "OptimizeParameter";
            this.gridColumn145.MinWidth = 120;
            this.gridColumn145.Name = "gridColumn145";
            this.gridColumn145.Visible = true;
            this.gridColumn145.VisibleIndex = 14;
            this.gridColumn145.Width = 120;
            // 
            // gridColumn149
            // 
            this.gridColumn149.Caption = "gridColumn149";
            this.gridColumn149.FieldName = "IsCancel";
            this.gridColumn149.MinWidth = 120;
            this.gridColumn149.Name = "gridColumn149";
            this.gridColumn149.Visible = true;
            this.gridColumn149.VisibleIndex = 15;
            this.gridColumn149.Width = 120;
            // 
            // gridColumn150
            // 
            this.gridColumn150.Caption = "gridColumn150";
            this.gridColumn150.FieldName = "Remark";
            this.gridColumn150.MinWidth = 120;
            this.gridColumn150.Name = "gridColumn150";
            this.gridColumn150.Visible = true;
            this.gridColumn150.VisibleIndex = 16;
            this.gridColumn150.Width = 120;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.EditValue = "";
            this.barEditItem1.EditWidth = 120;
            this.barEditItem1.Id = 14;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // btnExport
            // 
            this.btnExport.Caption = "Export";
            this.btnExport.Id = 15;
            this.btnExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.ImageOptions.Image")));
            this.btnExport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnExport.ImageOptions.LargeImage")));
            this.btnExport.Name = "btnExport";
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // barUrlOptimizResultReport
            // 
            this.barUrlOptimizResultReport.Caption = "优化结果报表路径";
            this.barUrlOptimizResultReport.Edit = this.repositoryItemButtonEdit1;
            this.barUrlOptimizResultReport.EditWidth = 300;
            this.barUrlOptimizResultReport.Id = 16;
            this.barUrlOptimizResultReport.Name = "barUrlOptimizResultReport";
            this.barUrlOptimizResultReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUrlOptimizResultReport_ItemClick);
            this.barUrlOptimizResultReport.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUrlOptimizResultReport_ItemClick);
            this.barUrlOptimizResultReport.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.barUrlOptimizResultReport_ItemClick);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barUrlOptimizResultReport);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // UserOptimizResultView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonControl2);
            this.Name = "UserOptimizResultView";
            this.Size = new System.Drawing.Size(1255, 604);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_optBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptimizeMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptimizePart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptimizeBatchBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptimizePartsSawPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptimizeRemainingMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptimizeSawPictureBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnAddNew;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnAddMR;
        private DevExpress.XtraBars.BarButtonItem btnDeleteMR;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnAddChild;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnLookSawPicture;
        private DevExpress.XtraBars.BarButtonItem barBtnClearcncBarcode1;
        private DevExpress.XtraBars.BarButtonItem barBtnclearCncbarcode2;
        private DevExpress.XtraBars.BarButtonItem barBtnTransFile;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl_optBoard;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl_OptimizePart;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl gridControl_OptimizeMaterial;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl gridControl_OptimizeBatchBrowse;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn96;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraGrid.GridControl gridControl_OptimizePartsSawPicture;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraGrid.GridControl gridControl_OptimizeRemainingMaterial;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn113;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn117;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn118;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn119;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn120;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn121;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn122;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn123;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn124;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn125;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn126;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn127;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraGrid.GridControl gridControl_OptimizeSawPictureBrowse;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn128;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn132;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn133;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn134;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn135;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn136;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn137;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn138;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn139;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn140;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn141;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn142;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn143;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn144;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn145;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn149;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn150;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraBars.BarEditItem barUrlOptimizResultReport;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    }
}
