namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting
{
    partial class CSVImportFileSettingView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSVImportFileSettingView));
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnSync = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barReadCutRiteBoard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelectFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btn_importCsv = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImportFileType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ImportFileSeparator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ExcelWorkSheet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ImportFileEncoding = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReadRows = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ImportFileCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddDetail = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditDetail = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteDetail = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportUPX = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.gridControl2);
            this.dataLayoutControl1.Controls.Add(this.gridControl1);
            this.dataLayoutControl1.Controls.Add(this.ribbonControl1);
            this.dataLayoutControl1.Controls.Add(this.ribbonControl2);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1138, 661);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // gridControl2
            // 
            this.gridControl2.Location = new System.Drawing.Point(2, 381);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.MenuManager = this.ribbonControl1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1134, 278);
            this.gridControl2.TabIndex = 20;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColumnName,
            this.ColumnIndex,
            this.ColumnDescription});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.DataSourceChanged += new System.EventHandler(this.gridView2_DataSourceChanged);
            // 
            // ColumnName
            // 
            this.ColumnName.Caption = "ColumnName";
            this.ColumnName.FieldName = "ColumnName";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.Visible = true;
            this.ColumnName.VisibleIndex = 0;
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.Caption = "ColumnIndex";
            this.ColumnIndex.FieldName = "ColumnIndex";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.Visible = true;
            this.ColumnIndex.VisibleIndex = 1;
            // 
            // ColumnDescription
            // 
            this.ColumnDescription.Caption = "ColumnDescription";
            this.ColumnDescription.FieldName = "ColumnDescription";
            this.ColumnDescription.Name = "ColumnDescription";
            this.ColumnDescription.Visible = true;
            this.ColumnDescription.VisibleIndex = 2;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnReload,
            this.btnSync,
            this.btnCopy,
            this.btnLayout,
            this.barReadCutRiteBoard,
            this.barButtonItemSelectFile,
            this.btnLayoutRestore,
            this.btn_importCsv,
            this.barSubItemLayout});
            this.ribbonControl1.Location = new System.Drawing.Point(2, 2);
            this.ribbonControl1.MaxItemId = 13;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1134, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // btnSync
            // 
            this.btnSync.Caption = "Sync";
            this.btnSync.Id = 5;
            this.btnSync.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSync.ImageOptions.SvgImage")));
            this.btnSync.Name = "btnSync";
            // 
            // btnCopy
            // 
            this.btnCopy.Caption = "Copy";
            this.btnCopy.Id = 6;
            this.btnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCopy.ImageOptions.SvgImage")));
            this.btnCopy.Name = "btnCopy";
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 7;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // barReadCutRiteBoard
            // 
            this.barReadCutRiteBoard.Caption = "ReadCutRiteBoard";
            this.barReadCutRiteBoard.Id = 8;
            this.barReadCutRiteBoard.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barReadCutRiteBoard.ImageOptions.SvgImage")));
            this.barReadCutRiteBoard.Name = "barReadCutRiteBoard";
            // 
            // barButtonItemSelectFile
            // 
            this.barButtonItemSelectFile.Caption = "SelectFile";
            this.barButtonItemSelectFile.Id = 9;
            this.barButtonItemSelectFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSelectFile.ImageOptions.SvgImage")));
            this.barButtonItemSelectFile.Name = "barButtonItemSelectFile";
            this.barButtonItemSelectFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelectFile_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 10;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // btn_importCsv
            // 
            this.btn_importCsv.Caption = "ImportCSV";
            this.btn_importCsv.Id = 11;
            this.btn_importCsv.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_importCsv.ImageOptions.SvgImage")));
            this.btn_importCsv.Name = "btn_importCsv";
            this.btn_importCsv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_importCsv_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "barSubItemLayout";
            this.barSubItemLayout.Id = 12;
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
            this.ribbonPageGroup5,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "CodeRule";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSelectFile);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_importCsv);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl1.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl_EmbeddedNavigator_ButtonClick);
            this.gridControl1.Location = new System.Drawing.Point(2, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1134, 316);
            this.gridControl1.TabIndex = 19;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DataSourceChanged += new System.EventHandler(this.gridControl1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ImportFileType,
            this.ImportFileSeparator,
            this.ExcelWorkSheet,
            this.ImportFileEncoding,
            this.ReadRows,
            this.ImportFileCode,
            this.IsDefault,
            this.IsEnable});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView1_FocusedRowObjectChanged);
            // 
            // ImportFileType
            // 
            this.ImportFileType.Caption = "ImportFileType";
            this.ImportFileType.FieldName = "ImportFileType";
            this.ImportFileType.Name = "ImportFileType";
            this.ImportFileType.Visible = true;
            this.ImportFileType.VisibleIndex = 0;
            // 
            // ImportFileSeparator
            // 
            this.ImportFileSeparator.Caption = "ImportFileSeparator";
            this.ImportFileSeparator.FieldName = "ImportFileSeparator";
            this.ImportFileSeparator.Name = "ImportFileSeparator";
            // 
            // ExcelWorkSheet
            // 
            this.ExcelWorkSheet.Caption = "ExcelWorkSheet";
            this.ExcelWorkSheet.FieldName = "ExcelWorkSheet";
            this.ExcelWorkSheet.Name = "ExcelWorkSheet";
            // 
            // ImportFileEncoding
            // 
            this.ImportFileEncoding.Caption = "ImportFileEncoding";
            this.ImportFileEncoding.FieldName = "ImportFileEncoding";
            this.ImportFileEncoding.Name = "ImportFileEncoding";
            this.ImportFileEncoding.Visible = true;
            this.ImportFileEncoding.VisibleIndex = 1;
            // 
            // ReadRows
            // 
            this.ReadRows.Caption = "ReadRows";
            this.ReadRows.FieldName = "ReadRows";
            this.ReadRows.Name = "ReadRows";
            this.ReadRows.Visible = true;
            this.ReadRows.VisibleIndex = 2;
            // 
            // ImportFileCode
            // 
            this.ImportFileCode.Caption = "ImportFileCode";
            this.ImportFileCode.FieldName = "ImportFileCode";
            this.ImportFileCode.Name = "ImportFileCode";
            // 
            // IsDefault
            // 
            this.IsDefault.Caption = "IsDefault";
            this.IsDefault.FieldName = "IsDefault";
            this.IsDefault.Name = "IsDefault";
            this.IsDefault.Visible = true;
            this.IsDefault.VisibleIndex = 3;
            // 
            // IsEnable
            // 
            this.IsEnable.Caption = "IsEnable";
            this.IsEnable.FieldName = "IsEnable";
            this.IsEnable.Name = "IsEnable";
            this.IsEnable.Visible = true;
            this.IsEnable.VisibleIndex = 4;
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.Dock = System.Windows.Forms.DockStyle.None;
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnAddDetail,
            this.btnEditDetail,
            this.btnDeleteDetail,
            this.btnImportUPX});
            this.ribbonControl2.Location = new System.Drawing.Point(2, 353);
            this.ribbonControl2.MaxItemId = 5;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(1134, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // btnImportUPX
            // 
            this.btnImportUPX.Caption = "ImportUPX";
            this.btnImportUPX.Id = 4;
            this.btnImportUPX.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImportUPX.ImageOptions.SvgImage")));
            this.btnImportUPX.Name = "btnImportUPX";
            this.btnImportUPX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportUPX_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "CodeRuleDetail";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAddDetail);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnEditDetail);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDeleteDetail);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnImportUPX);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1138, 661);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ribbonControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1138, 31);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ribbonControl2;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 351);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1138, 28);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1138, 320);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl2;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 379);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1138, 282);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // CSVImportFileSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "CSVImportFileSettingView";
            this.Size = new System.Drawing.Size(1138, 661);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            this.dataLayoutControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnSync;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem barReadCutRiteBoard;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnAddDetail;
        private DevExpress.XtraBars.BarButtonItem btnEditDetail;
        private DevExpress.XtraBars.BarButtonItem btnDeleteDetail;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectFile;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnIndex;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnDescription;
        private DevExpress.XtraGrid.Columns.GridColumn ImportFileType;
        private DevExpress.XtraGrid.Columns.GridColumn ImportFileSeparator;
        private DevExpress.XtraGrid.Columns.GridColumn ExcelWorkSheet;
        private DevExpress.XtraGrid.Columns.GridColumn ImportFileEncoding;
        private DevExpress.XtraGrid.Columns.GridColumn ReadRows;
        private DevExpress.XtraGrid.Columns.GridColumn ImportFileCode;
        private DevExpress.XtraGrid.Columns.GridColumn IsDefault;
        private DevExpress.XtraGrid.Columns.GridColumn IsEnable;
        private DevExpress.XtraBars.BarButtonItem btn_importCsv;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.BarButtonItem btnImportUPX;
    }
}
