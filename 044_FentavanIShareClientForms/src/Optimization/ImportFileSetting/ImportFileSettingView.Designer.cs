namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting
{
    partial class ImportFileSettingView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportFileSettingView));
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            ColumnIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            ColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnAdd = new DevExpress.XtraBars.BarButtonItem();
            btnEdit = new DevExpress.XtraBars.BarButtonItem();
            btnDelete = new DevExpress.XtraBars.BarButtonItem();
            btnReload = new DevExpress.XtraBars.BarButtonItem();
            btnSync = new DevExpress.XtraBars.BarButtonItem();
            btnCopy = new DevExpress.XtraBars.BarButtonItem();
            btnLayout = new DevExpress.XtraBars.BarButtonItem();
            barReadCutRiteBoard = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemSelectFile = new DevExpress.XtraBars.BarButtonItem();
            btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ImportFileType = new DevExpress.XtraGrid.Columns.GridColumn();
            ImportFileSeparator = new DevExpress.XtraGrid.Columns.GridColumn();
            ExcelWorkSheet = new DevExpress.XtraGrid.Columns.GridColumn();
            ImportFileEncoding = new DevExpress.XtraGrid.Columns.GridColumn();
            ReadRows = new DevExpress.XtraGrid.Columns.GridColumn();
            ImportFileCode = new DevExpress.XtraGrid.Columns.GridColumn();
            IsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            IsEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnAddDetail = new DevExpress.XtraBars.BarButtonItem();
            btnEditDetail = new DevExpress.XtraBars.BarButtonItem();
            btnDeleteDetail = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(gridControl2);
            dataLayoutControl1.Controls.Add(gridControl1);
            dataLayoutControl1.Controls.Add(ribbonControl1);
            dataLayoutControl1.Controls.Add(ribbonControl2);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl1.Margin = new System.Windows.Forms.Padding(0);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(1138, 661);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // gridControl2
            // 
            gridControl2.Location = new System.Drawing.Point(2, 381);
            gridControl2.MainView = gridView2;
            gridControl2.MenuManager = ribbonControl1;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(1134, 278);
            gridControl2.TabIndex = 20;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView2});
            gridControl2.DataSourceChanged += new System.EventHandler(gridControl2_DataSourceChanged);
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            ColumnName,
            ColumnIndex,
            ColumnDescription});
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // ColumnName
            // 
            ColumnName.Caption = "ColumnName";
            ColumnName.FieldName = "ColumnName";
            ColumnName.Name = "ColumnName";
            ColumnName.Visible = true;
            ColumnName.VisibleIndex = 0;
            // 
            // ColumnIndex
            // 
            ColumnIndex.Caption = "ColumnIndex";
            ColumnIndex.FieldName = "ColumnIndex";
            ColumnIndex.Name = "ColumnIndex";
            ColumnIndex.Visible = true;
            ColumnIndex.VisibleIndex = 1;
            // 
            // ColumnDescription
            // 
            ColumnDescription.Caption = "ColumnDescription";
            ColumnDescription.FieldName = "ColumnDescription";
            ColumnDescription.Name = "ColumnDescription";
            ColumnDescription.Visible = true;
            ColumnDescription.VisibleIndex = 2;
            // 
            // ribbonControl1
            // 
            ribbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            ribbonControl1.ExpandCollapseItem,
            ribbonControl1.SearchEditItem,
            btnAdd,
            btnEdit,
            btnDelete,
            btnReload,
            btnSync,
            btnCopy,
            btnLayout,
            barReadCutRiteBoard,
            barButtonItemSelectFile,
            btnLayoutRestore,
            barSubItemLayout});
            ribbonControl1.Location = new System.Drawing.Point(2, 2);
            ribbonControl1.MaxItemId = 12;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            ribbonPage1});
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl1.Size = new System.Drawing.Size(1134, 31);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAdd
            // 
            btnAdd.Caption = "Add";
            btnAdd.Id = 1;
            btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            btnAdd.Name = "btnAdd";
            btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAdd_ItemClick);
            // 
            // btnEdit
            // 
            btnEdit.Caption = "Edit";
            btnEdit.Id = 2;
            btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            btnEdit.Name = "btnEdit";
            btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEdit_ItemClick);
            // 
            // btnDelete
            // 
            btnDelete.Caption = "Delete";
            btnDelete.Id = 3;
            btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            btnDelete.Name = "btnDelete";
            btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDelete_ItemClick);
            // 
            // btnReload
            // 
            btnReload.Caption = "Reload";
            btnReload.Id = 4;
            btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            btnReload.Name = "btnReload";
            btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnReload_ItemClick);
            // 
            // btnSync
            // 
            btnSync.Caption = "Sync";
            btnSync.Id = 5;
            btnSync.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSync.ImageOptions.SvgImage")));
            btnSync.Name = "btnSync";
            // 
            // btnCopy
            // 
            btnCopy.Caption = "Copy";
            btnCopy.Id = 6;
            btnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCopy.ImageOptions.SvgImage")));
            btnCopy.Name = "btnCopy";
            // 
            // btnLayout
            // 
            btnLayout.Caption = "Layout";
            btnLayout.Id = 7;
            btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            btnLayout.Name = "btnLayout";
            btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnLayout_ItemClick);
            // 
            // barReadCutRiteBoard
            // 
            barReadCutRiteBoard.Caption = "ReadCutRiteBoard";
            barReadCutRiteBoard.Id = 8;
            barReadCutRiteBoard.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barReadCutRiteBoard.ImageOptions.SvgImage")));
            barReadCutRiteBoard.Name = "barReadCutRiteBoard";
            // 
            // barButtonItemSelectFile
            // 
            barButtonItemSelectFile.Caption = "SelectFile";
            barButtonItemSelectFile.Id = 9;
            barButtonItemSelectFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSelectFile.ImageOptions.SvgImage")));
            barButtonItemSelectFile.Name = "barButtonItemSelectFile";
            barButtonItemSelectFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemSelectFile_ItemClick);
            // 
            // btnLayoutRestore
            // 
            btnLayoutRestore.Caption = "LayoutRestore";
            btnLayoutRestore.Id = 10;
            btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            btnLayoutRestore.Name = "btnLayoutRestore";
            btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnLayoutRestore_ItemClick);
            // 
            // barSubItemLayout
            // 
            barSubItemLayout.Caption = "barSubItemLayout";
            barSubItemLayout.Id = 11;
            barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(btnLayoutRestore)});
            barSubItemLayout.Name = "barSubItemLayout";
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup1,
            ribbonPageGroup3,
            ribbonPageGroup5});
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "CodeRule";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnAdd);
            ribbonPageGroup1.ItemLinks.Add(btnEdit);
            ribbonPageGroup1.ItemLinks.Add(btnDelete);
            ribbonPageGroup1.ItemLinks.Add(barButtonItemSelectFile);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(btnReload);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup5
            // 
            ribbonPageGroup5.ItemLinks.Add(barSubItemLayout);
            ribbonPageGroup5.Name = "ribbonPageGroup5";
            ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // gridControl1
            // 
            gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.First.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.Last.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControl1.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            gridControl1.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(gridControl_EmbeddedNavigator_ButtonClick);
            gridControl1.Location = new System.Drawing.Point(2, 33);
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = ribbonControl1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1134, 316);
            gridControl1.TabIndex = 19;
            gridControl1.UseEmbeddedNavigator = true;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            gridControl1.DataSourceChanged += new System.EventHandler(gridControl1_DataSourceChanged);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            ImportFileType,
            ImportFileSeparator,
            ExcelWorkSheet,
            ImportFileEncoding,
            ReadRows,
            ImportFileCode,
            IsDefault,
            IsEnable});
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            // 
            // ImportFileType
            // 
            ImportFileType.Caption = "ImportFileType";
            ImportFileType.FieldName = "ImportFileType";
            ImportFileType.Name = "ImportFileType";
            ImportFileType.Visible = true;
            ImportFileType.VisibleIndex = 0;
            // 
            // ImportFileSeparator
            // 
            ImportFileSeparator.Caption = "ImportFileSeparator";
            ImportFileSeparator.FieldName = "ImportFileSeparator";
            ImportFileSeparator.Name = "ImportFileSeparator";
            ImportFileSeparator.Visible = true;
            ImportFileSeparator.VisibleIndex = 1;
            // 
            // ExcelWorkSheet
            // 
            ExcelWorkSheet.Caption = "ExcelWorkSheet";
            ExcelWorkSheet.FieldName = "ExcelWorkSheet";
            ExcelWorkSheet.Name = "ExcelWorkSheet";
            ExcelWorkSheet.Visible = true;
            ExcelWorkSheet.VisibleIndex = 2;
            // 
            // ImportFileEncoding
            // 
            ImportFileEncoding.Caption = "ImportFileEncoding";
            ImportFileEncoding.FieldName = "ImportFileEncoding";
            ImportFileEncoding.Name = "ImportFileEncoding";
            ImportFileEncoding.Visible = true;
            ImportFileEncoding.VisibleIndex = 3;
            // 
            // ReadRows
            // 
            ReadRows.Caption = "ReadRows";
            ReadRows.FieldName = "ReadRows";
            ReadRows.Name = "ReadRows";
            ReadRows.Visible = true;
            ReadRows.VisibleIndex = 4;
            // 
            // ImportFileCode
            // 
            ImportFileCode.Caption = "ImportFileCode";
            ImportFileCode.FieldName = "ImportFileCode";
            ImportFileCode.Name = "ImportFileCode";
            ImportFileCode.Visible = true;
            ImportFileCode.VisibleIndex = 5;
            // 
            // IsDefault
            // 
            IsDefault.Caption = "IsDefault";
            IsDefault.FieldName = "IsDefault";
            IsDefault.Name = "IsDefault";
            IsDefault.Visible = true;
            IsDefault.VisibleIndex = 6;
            // 
            // IsEnable
            // 
            IsEnable.Caption = "IsEnable";
            IsEnable.FieldName = "IsEnable";
            IsEnable.Name = "IsEnable";
            IsEnable.Visible = true;
            IsEnable.VisibleIndex = 7;
            // 
            // ribbonControl2
            // 
            ribbonControl2.Dock = System.Windows.Forms.DockStyle.None;
            ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl2.ExpandCollapseItem.Id = 0;
            ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            ribbonControl2.ExpandCollapseItem,
            ribbonControl2.SearchEditItem,
            btnAddDetail,
            btnEditDetail,
            btnDeleteDetail});
            ribbonControl2.Location = new System.Drawing.Point(2, 353);
            ribbonControl2.MaxItemId = 4;
            ribbonControl2.Name = "ribbonControl2";
            ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            ribbonPage2});
            ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl2.Size = new System.Drawing.Size(1134, 31);
            ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddDetail
            // 
            btnAddDetail.Caption = "AddDetail";
            btnAddDetail.Id = 1;
            btnAddDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddDetail.ImageOptions.SvgImage")));
            btnAddDetail.Name = "btnAddDetail";
            btnAddDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAddDetail_ItemClick);
            // 
            // btnEditDetail
            // 
            btnEditDetail.Caption = "EditDetail";
            btnEditDetail.Id = 2;
            btnEditDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditDetail.ImageOptions.SvgImage")));
            btnEditDetail.Name = "btnEditDetail";
            btnEditDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEditDetail_ItemClick);
            // 
            // btnDeleteDetail
            // 
            btnDeleteDetail.Caption = "DeleteDetail";
            btnDeleteDetail.Id = 3;
            btnDeleteDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteDetail.ImageOptions.SvgImage")));
            btnDeleteDetail.Name = "btnDeleteDetail";
            btnDeleteDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDeleteDetail_ItemClick);
            // 
            // ribbonPage2
            // 
            ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup2});
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "CodeRuleDetail";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(btnAddDetail);
            ribbonPageGroup2.ItemLinks.Add(btnEditDetail);
            ribbonPageGroup2.ItemLinks.Add(btnDeleteDetail);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem2,
            layoutControlItem4,
            layoutControlItem1,
            layoutControlItem3});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(1138, 661);
            Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = ribbonControl1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1138, 31);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = ribbonControl2;
            layoutControlItem4.Location = new System.Drawing.Point(0, 351);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(1138, 28);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 31);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1138, 320);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = gridControl2;
            layoutControlItem3.Location = new System.Drawing.Point(0, 379);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(1138, 282);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // ImportFileSettingView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dataLayoutControl1);
            Name = "ImportFileSettingView";
            Size = new System.Drawing.Size(1138, 661);
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            dataLayoutControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ResumeLayout(false);
        }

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
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
    }
}
