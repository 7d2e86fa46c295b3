namespace Fentavan.iShare.Client.Forms.SplitOrder.ReportDesigns
{
    partial class ReportDesignView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDesignView));
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnAddDetail = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditDetail = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteDetail = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnDesign = new DevExpress.XtraBars.BarButtonItem();
            this.btnDesignNew = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsCombineXls = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsDatetimeFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsDeleteReportFile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsGenerateOrderFolder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsAutomaticExport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditOperationList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditMachiningTypeList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditMachineFeedbackType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SequenceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Printer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditPrinter = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ReportDataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditReportDataType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ExportFileType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditExportFileType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.IsEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReportXml = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditOperationList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMachiningTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMachineFeedbackType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditReportDataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditExportFileType)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAddDetail);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnEditDetail);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDeleteDetail);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.Caption = "AddDetail";
            this.btnAddDetail.Id = 1;
            this.btnAddDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddDetail.ImageOptions.SvgImage")));
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDetail_ItemClick);
            // 
            // btnEditDetail
            // 
            this.btnEditDetail.Caption = "EditDetail";
            this.btnEditDetail.Id = 2;
            this.btnEditDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditDetail.ImageOptions.SvgImage")));
            this.btnEditDetail.Name = "btnEditDetail";
            this.btnEditDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditDetail_ItemClick);
            // 
            // btnDeleteDetail
            // 
            this.btnDeleteDetail.Caption = "DeleteDetail";
            this.btnDeleteDetail.Id = 3;
            this.btnDeleteDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteDetail.ImageOptions.SvgImage")));
            this.btnDeleteDetail.Name = "btnDeleteDetail";
            this.btnDeleteDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteDetail_ItemClick);
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnAddDetail,
            this.btnEditDetail,
            this.btnDeleteDetail,
            this.btnImport,
            this.btnExport,
            this.btnDesign,
            this.btnDesignNew});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 8;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(1399, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnImport
            // 
            this.btnImport.Caption = "Import";
            this.btnImport.Id = 4;
            this.btnImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImport.ImageOptions.SvgImage")));
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = "Export";
            this.btnExport.Id = 5;
            this.btnExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExport.ImageOptions.SvgImage")));
            this.btnExport.Name = "btnExport";
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // btnDesign
            // 
            this.btnDesign.Caption = "Design";
            this.btnDesign.Id = 6;
            this.btnDesign.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDesign.ImageOptions.SvgImage")));
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDesign_ItemClick);
            // 
            // btnDesignNew
            // 
            this.btnDesignNew.Caption = "DesignNew";
            this.btnDesignNew.Id = 7;
            this.btnDesignNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDesignNew.ImageOptions.SvgImage")));
            this.btnDesignNew.Name = "btnDesignNew";
            this.btnDesignNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDesignNew_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "CodeRuleDetail";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnImport);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnExport);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnDesign);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnDesignNew);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Add";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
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
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnReload,
            this.btnLayout,
            this.btnLayoutRestore,
            this.barSubItemLayout});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 8;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1399, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 5;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 6;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "barSubItemLayout";
            this.barSubItemLayout.Id = 7;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup6});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "CodeRule";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "ribbonPageGroup6";
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.gridControl);
            this.splitContainerControl.Panel1.Controls.Add(this.ribbonControl1);
            this.splitContainerControl.Panel2.Controls.Add(this.gridControl2);
            this.splitContainerControl.Panel2.Controls.Add(this.ribbonControl2);
            this.splitContainerControl.Size = new System.Drawing.Size(1399, 807);
            this.splitContainerControl.SplitterPosition = 422;
            this.splitContainerControl.TabIndex = 1;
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
            this.gridControl.Location = new System.Drawing.Point(0, 31);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditOperationList,
            this.repositoryItemLookUpEditMachiningTypeList,
            this.repositoryItemLookUpEditMachineFeedbackType});
            this.gridControl.Size = new System.Drawing.Size(1399, 391);
            this.gridControl.TabIndex = 15;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GroupName,
            this.IsCombineXls,
            this.IsDatetimeFileName,
            this.IsDeleteReportFile,
            this.IsGenerateOrderFolder,
            this.IsAutomaticExport,
            this.IsDefault});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditFormInplaceHideCurrentRow;
            this.gridView.OptionsEditForm.EditFormColumnCount = 1;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            // 
            // GroupName
            // 
            this.GroupName.Caption = "GroupName";
            this.GroupName.FieldName = "GroupName";
            this.GroupName.Name = "GroupName";
            this.GroupName.Visible = true;
            this.GroupName.VisibleIndex = 0;
            // 
            // IsCombineXls
            // 
            this.IsCombineXls.Caption = "IsCombineXls";
            this.IsCombineXls.FieldName = "IsCombineXls";
            this.IsCombineXls.Name = "IsCombineXls";
            this.IsCombineXls.Visible = true;
            this.IsCombineXls.VisibleIndex = 1;
            // 
            // IsDatetimeFileName
            // 
            this.IsDatetimeFileName.Caption = "IsDatetimeFileName";
            this.IsDatetimeFileName.FieldName = "IsDatetimeFileName";
            this.IsDatetimeFileName.Name = "IsDatetimeFileName";
            this.IsDatetimeFileName.Visible = true;
            this.IsDatetimeFileName.VisibleIndex = 2;
            // 
            // IsDeleteReportFile
            // 
            this.IsDeleteReportFile.Caption = "IsDeleteReportFile";
            this.IsDeleteReportFile.FieldName = "IsDeleteReportFile";
            this.IsDeleteReportFile.Name = "IsDeleteReportFile";
            this.IsDeleteReportFile.Visible = true;
            this.IsDeleteReportFile.VisibleIndex = 3;
            // 
            // IsGenerateOrderFolder
            // 
            this.IsGenerateOrderFolder.Caption = "IsGenerateOrderFolder";
            this.IsGenerateOrderFolder.FieldName = "IsGenerateOrderFolder";
            this.IsGenerateOrderFolder.Name = "IsGenerateOrderFolder";
            this.IsGenerateOrderFolder.Visible = true;
            this.IsGenerateOrderFolder.VisibleIndex = 4;
            // 
            // IsAutomaticExport
            // 
            this.IsAutomaticExport.Caption = "IsAutomaticExport";
            this.IsAutomaticExport.FieldName = "IsAutomaticExport";
            this.IsAutomaticExport.Name = "IsAutomaticExport";
            this.IsAutomaticExport.Visible = true;
            this.IsAutomaticExport.VisibleIndex = 5;
            // 
            // IsDefault
            // 
            this.IsDefault.Caption = "IsDefault";
            this.IsDefault.FieldName = "IsDefault";
            this.IsDefault.Name = "IsDefault";
            this.IsDefault.Visible = true;
            this.IsDefault.VisibleIndex = 6;
            // 
            // repositoryItemLookUpEditOperationList
            // 
            this.repositoryItemLookUpEditOperationList.AutoHeight = false;
            this.repositoryItemLookUpEditOperationList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditOperationList.Name = "repositoryItemLookUpEditOperationList";
            // 
            // repositoryItemLookUpEditMachiningTypeList
            // 
            this.repositoryItemLookUpEditMachiningTypeList.AutoHeight = false;
            this.repositoryItemLookUpEditMachiningTypeList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditMachiningTypeList.Name = "repositoryItemLookUpEditMachiningTypeList";
            // 
            // repositoryItemLookUpEditMachineFeedbackType
            // 
            this.repositoryItemLookUpEditMachineFeedbackType.AutoHeight = false;
            this.repositoryItemLookUpEditMachineFeedbackType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditMachineFeedbackType.Name = "repositoryItemLookUpEditMachineFeedbackType";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 31);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditExportFileType,
            this.repositoryItemLookUpEditReportDataType,
            this.repositoryItemLookUpEditPrinter});
            this.gridControl2.Size = new System.Drawing.Size(1399, 344);
            this.gridControl2.TabIndex = 6;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ReportName,
            this.SequenceNo,
            this.Printer,
            this.ReportDataType,
            this.ExportFileType,
            this.IsEnable,
            this.ReportXml});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditFormInplaceHideCurrentRow;
            this.gridView2.OptionsEditForm.EditFormColumnCount = 1;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // ReportName
            // 
            this.ReportName.Caption = "ReportName";
            this.ReportName.FieldName = "ReportName";
            this.ReportName.Name = "ReportName";
            this.ReportName.Visible = true;
            this.ReportName.VisibleIndex = 0;
            // 
            // SequenceNo
            // 
            this.SequenceNo.Caption = "SequenceNo";
            this.SequenceNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SequenceNo.FieldName = "SequenceNo";
            this.SequenceNo.Name = "SequenceNo";
            this.SequenceNo.Visible = true;
            this.SequenceNo.VisibleIndex = 1;
            // 
            // Printer
            // 
            this.Printer.Caption = "Printer";
            this.Printer.ColumnEdit = this.repositoryItemLookUpEditPrinter;
            this.Printer.FieldName = "Printer";
            this.Printer.Name = "Printer";
            this.Printer.Visible = true;
            this.Printer.VisibleIndex = 2;
            // 
            // repositoryItemLookUpEditPrinter
            // 
            this.repositoryItemLookUpEditPrinter.AutoHeight = false;
            this.repositoryItemLookUpEditPrinter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditPrinter.Name = "repositoryItemLookUpEditPrinter";
            // 
            // ReportDataType
            // 
            this.ReportDataType.Caption = "ReportDataType";
            this.ReportDataType.ColumnEdit = this.repositoryItemLookUpEditReportDataType;
            this.ReportDataType.FieldName = "ReportDataType";
            this.ReportDataType.Name = "ReportDataType";
            this.ReportDataType.Visible = true;
            this.ReportDataType.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEditReportDataType
            // 
            this.repositoryItemLookUpEditReportDataType.AutoHeight = false;
            this.repositoryItemLookUpEditReportDataType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditReportDataType.Name = "repositoryItemLookUpEditReportDataType";
            // 
            // ExportFileType
            // 
            this.ExportFileType.Caption = "ExportFileType";
            this.ExportFileType.ColumnEdit = this.repositoryItemLookUpEditExportFileType;
            this.ExportFileType.FieldName = "ExportFileType";
            this.ExportFileType.Name = "ExportFileType";
            this.ExportFileType.Visible = true;
            this.ExportFileType.VisibleIndex = 4;
            // 
            // repositoryItemLookUpEditExportFileType
            // 
            this.repositoryItemLookUpEditExportFileType.AutoHeight = false;
            this.repositoryItemLookUpEditExportFileType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditExportFileType.Name = "repositoryItemLookUpEditExportFileType";
            // 
            // IsEnable
            // 
            this.IsEnable.Caption = "IsEnable";
            this.IsEnable.FieldName = "IsEnable";
            this.IsEnable.Name = "IsEnable";
            this.IsEnable.Visible = true;
            this.IsEnable.VisibleIndex = 5;
            // 
            // ReportXml
            // 
            this.ReportXml.Caption = "ReportXml";
            this.ReportXml.FieldName = "ReportXml";
            this.ReportXml.Name = "ReportXml";
            this.ReportXml.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ReportXml.Visible = true;
            this.ReportXml.VisibleIndex = 6;
            // 
            // ReportDesignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "ReportDesignView";
            this.Size = new System.Drawing.Size(1399, 807);
            this.Load += new System.EventHandler(this.ReportDesignView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditOperationList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMachiningTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMachineFeedbackType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditReportDataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditExportFileType)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnAddDetail;
        private DevExpress.XtraBars.BarButtonItem btnEditDetail;
        private DevExpress.XtraBars.BarButtonItem btnDeleteDetail;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn ReportName;
        private DevExpress.XtraGrid.Columns.GridColumn SequenceNo;
        private DevExpress.XtraGrid.Columns.GridColumn Printer;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn ReportDataType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditReportDataType;
        private DevExpress.XtraGrid.Columns.GridColumn ExportFileType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditExportFileType;
        private DevExpress.XtraGrid.Columns.GridColumn IsEnable;
        private DevExpress.XtraGrid.Columns.GridColumn ReportXml;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditOperationList;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditMachiningTypeList;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditMachineFeedbackType;
        private DevExpress.XtraGrid.Columns.GridColumn GroupName;
        private DevExpress.XtraGrid.Columns.GridColumn IsCombineXls;
        private DevExpress.XtraGrid.Columns.GridColumn IsDatetimeFileName;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnDesign;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnDesignNew;
        private DevExpress.XtraGrid.Columns.GridColumn IsDeleteReportFile;
        private DevExpress.XtraGrid.Columns.GridColumn IsGenerateOrderFolder;
        private DevExpress.XtraGrid.Columns.GridColumn IsAutomaticExport;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraGrid.Columns.GridColumn IsDefault;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
    }
}
