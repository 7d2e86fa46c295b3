namespace Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging
{
    partial class ScanForAutoOptimizationPackagingView
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnReset = new DevExpress.XtraBars.BarButtonItem();
            this.RevokePackage = new DevExpress.XtraBars.BarButtonItem();
            this.ViewUnpackaged = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemRibbonSearchEdit1 = new DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemToggleSwitch1 = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.ViewUnpackagedToggleSwitch = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtUpi = new DevExpress.XtraEditors.TextEdit();
            this.btnScan = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabCompleted = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabUnprocessed = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.tileView2 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.tileView3 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.tileView4 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.tileView5 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colDetailName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.collsScanComplete = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colThk = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colUpi = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colScanDate = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.DetailName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colIsScanComplete = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Length = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Width = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Thk = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Upi = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Shelf = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.PackagePicture = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.PackageCode = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.PackageCodeOriginal = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RevocationScanMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MovePackageMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labScan = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MsgLable = new DevExpress.XtraLayout.SimpleLabelItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabCompleted.SuspendLayout();
            this.xtraTabUnprocessed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnReset,
            this.RevokePackage,
            this.ViewUnpackaged});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemRibbonSearchEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemToggleSwitch1,
            this.ViewUnpackagedToggleSwitch});
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1400, 45);
            // 
            // btnReset
            // 
            this.btnReset.Caption = "Reset";
            this.btnReset.Id = 1;
            this.btnReset.Name = "btnReset";
            this.btnReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReset_ItemClick);
            // 
            // RevokePackage
            // 
            this.RevokePackage.Caption = "RevokePackage";
            this.RevokePackage.Id = 2;
            this.RevokePackage.Name = "RevokePackage";
            this.RevokePackage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RevokePackage_ItemClick);
            // 
            // ViewUnpackaged
            // 
            this.ViewUnpackaged.Caption = "ViewUnpackaged";
            this.ViewUnpackaged.Id = 3;
            this.ViewUnpackaged.Name = "ViewUnpackaged";
            this.ViewUnpackaged.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ViewUnpackaged_CheckedChanged);
            // 
            // repository items
            // 
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.repositoryItemRibbonSearchEdit1.Name = "repositoryItemRibbonSearchEdit1";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemToggleSwitch1.Name = "repositoryItemToggleSwitch1";
            this.ViewUnpackagedToggleSwitch.Name = "ViewUnpackagedToggleSwitch";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ScanForAutoOptimizationPackaging";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReset);
            this.ribbonPageGroup1.ItemLinks.Add(this.RevokePackage);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.ViewUnpackaged);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtUpi);
            this.layoutControl1.Controls.Add(this.btnScan);
            this.layoutControl1.Controls.Add(this.gridControl5);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.gridControl4);
            this.layoutControl1.Controls.Add(this.layoutControl4);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 45);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1400, 855);
            this.layoutControl1.TabIndex = 1;
            // 
            // txtUpi
            // 
            this.txtUpi.Location = new System.Drawing.Point(60, 12);
            this.txtUpi.MenuManager = this.ribbonControl1;
            this.txtUpi.Name = "txtUpi";
            this.txtUpi.Size = new System.Drawing.Size(1200, 24);
            this.txtUpi.TabIndex = 0;
            this.txtUpi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUpi_KeyPress);
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(1276, 12);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(112, 24);
            this.btnScan.TabIndex = 1;
            this.btnScan.Text = "Scan";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(262, 40);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabCompleted;
            this.xtraTabControl1.Size = new System.Drawing.Size(560, 700);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabCompleted,
            this.xtraTabUnprocessed});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabCompleted
            // 
            this.xtraTabCompleted.Controls.Add(this.layoutControl2);
            this.xtraTabCompleted.Name = "xtraTabCompleted";
            this.xtraTabCompleted.Size = new System.Drawing.Size(558, 675);
            this.xtraTabCompleted.Text = "completed";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControl1);
            this.layoutControl2.Controls.Add(this.gridControl2);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(558, 675);
            this.layoutControl2.TabIndex = 0;
            // 
            // xtraTabUnprocessed
            // 
            this.xtraTabUnprocessed.Controls.Add(this.layoutControl3);
            this.xtraTabUnprocessed.Name = "xtraTabUnprocessed";
            this.xtraTabUnprocessed.Size = new System.Drawing.Size(558, 675);
            this.xtraTabUnprocessed.Text = "Unprocessed";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.gridControl3);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(558, 675);
            this.layoutControl3.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.tileView2;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(534, 200);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView2});
            // 
            // tileView2
            // 
            this.tileView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PackageCode});
            this.tileView2.GridControl = this.gridControl1;
            this.tileView2.Name = "tileView2";
            this.tileView2.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView2_ItemClick);
            // 
            // PackageCode
            // 
            this.PackageCode.FieldName = "PackageCode";
            this.PackageCode.Name = "PackageCode";
            this.PackageCode.Visible = true;
            this.PackageCode.VisibleIndex = 0;
            // 
            // gridControl2
            // 
            this.gridControl2.Location = new System.Drawing.Point(12, 216);
            this.gridControl2.MainView = this.tileView3;
            this.gridControl2.MenuManager = this.ribbonControl1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControl2.Size = new System.Drawing.Size(534, 447);
            this.gridControl2.TabIndex = 2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView3});
            // 
            // tileView3
            // 
            this.tileView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Shelf,
            this.PackagePicture});
            this.tileView3.GridControl = this.gridControl2;
            this.tileView3.Name = "tileView3";
            // 
            // Shelf
            // 
            this.Shelf.FieldName = "Shelf";
            this.Shelf.Name = "Shelf";
            this.Shelf.Visible = true;
            this.Shelf.VisibleIndex = 0;
            // 
            // PackagePicture
            // 
            this.PackagePicture.FieldName = "PackagePicture";
            this.PackagePicture.Name = "PackagePicture";
            this.PackagePicture.Visible = true;
            this.PackagePicture.VisibleIndex = 1;
            this.PackagePicture.ColumnEdit = this.repositoryItemPictureEdit1;
            // 
            // gridControl3
            // 
            this.gridControl3.Location = new System.Drawing.Point(12, 12);
            this.gridControl3.MainView = this.tileView4;
            this.gridControl3.MenuManager = this.ribbonControl1;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(534, 651);
            this.gridControl3.TabIndex = 2;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView4});
            // 
            // tileView4
            // 
            this.tileView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DetailName,
            this.colIsScanComplete,
            this.Length,
            this.Width,
            this.Thk,
            this.Upi});
            this.tileView4.GridControl = this.gridControl3;
            this.tileView4.Name = "tileView4";
            // 
            // DetailName
            // 
            this.DetailName.FieldName = "DetailName";
            this.DetailName.Name = "DetailName";
            this.DetailName.Visible = true;
            this.DetailName.VisibleIndex = 0;
            // 
            // colIsScanComplete
            // 
            this.colIsScanComplete.FieldName = "IsScanComplete";
            this.colIsScanComplete.Name = "colIsScanComplete";
            this.colIsScanComplete.Visible = true;
            this.colIsScanComplete.VisibleIndex = 1;
            // 
            // Length
            // 
            this.Length.FieldName = "Length";
            this.Length.Name = "Length";
            this.Length.Visible = true;
            this.Length.VisibleIndex = 2;
            // 
            // Width
            // 
            this.Width.FieldName = "Width";
            this.Width.Name = "Width";
            this.Width.Visible = true;
            this.Width.VisibleIndex = 3;
            // 
            // Thk
            // 
            this.Thk.FieldName = "Weight";
            this.Thk.Name = "Thk";
            this.Thk.Visible = true;
            this.Thk.VisibleIndex = 4;
            // 
            // Upi
            // 
            this.Upi.FieldName = "Upi";
            this.Upi.Name = "Upi";
            this.Upi.Visible = true;
            this.Upi.VisibleIndex = 5;
            // 
            // gridControl4
            // 
            this.gridControl4.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl4.Location = new System.Drawing.Point(834, 40);
            this.gridControl4.MainView = this.tileView1;
            this.gridControl4.MenuManager = this.ribbonControl1;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(554, 700);
            this.gridControl4.TabIndex = 2;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            // 
            // tileView1
            // 
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetailName,
            this.collsScanComplete,
            this.colLength,
            this.colWidth,
            this.colThk,
            this.colUpi,
            this.colScanDate});
            this.tileView1.GridControl = this.gridControl4;
            this.tileView1.Name = "tileView1";
            // 
            // colDetailName
            // 
            this.colDetailName.FieldName = "DetailName";
            this.colDetailName.Name = "colDetailName";
            this.colDetailName.Visible = true;
            this.colDetailName.VisibleIndex = 0;
            // 
            // collsScanComplete
            // 
            this.collsScanComplete.FieldName = "IsScanComplete";
            this.collsScanComplete.Name = "collsScanComplete";
            this.collsScanComplete.Visible = true;
            this.collsScanComplete.VisibleIndex = 1;
            // 
            // colLength
            // 
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 2;
            // 
            // colWidth
            // 
            this.colWidth.FieldName = "Width";
            this.colWidth.Name = "colWidth";
            this.colWidth.Visible = true;
            this.colWidth.VisibleIndex = 3;
            // 
            // colThk
            // 
            this.colThk.FieldName = "Weight";
            this.colThk.Name = "colThk";
            this.colThk.Visible = true;
            this.colThk.VisibleIndex = 4;
            // 
            // colUpi
            // 
            this.colUpi.FieldName = "Upi";
            this.colUpi.Name = "colUpi";
            this.colUpi.Visible = true;
            this.colUpi.VisibleIndex = 5;
            // 
            // colScanDate
            // 
            this.colScanDate.FieldName = "ScanDate";
            this.colScanDate.Name = "colScanDate";
            this.colScanDate.Visible = true;
            this.colScanDate.VisibleIndex = 6;
            // 
            // gridControl5
            // 
            this.gridControl5.Location = new System.Drawing.Point(12, 40);
            this.gridControl5.MainView = this.tileView5;
            this.gridControl5.MenuManager = this.ribbonControl1;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(238, 700);
            this.gridControl5.TabIndex = 2;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView5});
            // 
            // tileView5
            // 
            this.tileView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PackageCodeOriginal});
            this.tileView5.GridControl = this.gridControl5;
            this.tileView5.Name = "tileView5";
            this.tileView5.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView5_ItemClick);
            // 
            // PackageCodeOriginal
            // 
            this.PackageCodeOriginal.FieldName = "PackageCode";
            this.PackageCodeOriginal.Name = "PackageCodeOriginal";
            this.PackageCodeOriginal.Visible = true;
            this.PackageCodeOriginal.VisibleIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RevocationScanMenu,
            this.MovePackageMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // RevocationScanMenu
            // 
            this.RevocationScanMenu.Name = "RevocationScanMenu";
            this.RevocationScanMenu.Text = "RevocationScan";
            this.RevocationScanMenu.Click += new System.EventHandler(this.RevocationScan_Click);
            // 
            // MovePackageMenu
            // 
            this.MovePackageMenu.Name = "MovePackageMenu";
            this.MovePackageMenu.Text = "MovePackage";
            this.MovePackageMenu.Click += new System.EventHandler(this.MovePackageMenu_Click);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Location = new System.Drawing.Point(12, 744);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(1376, 99);
            this.layoutControl4.TabIndex = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.MsgLable});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1376, 99);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // MsgLable
            // 
            this.MsgLable.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.MsgLable.AppearanceItemCaption.Options.UseFont = true;
            this.MsgLable.Location = new System.Drawing.Point(0, 0);
            this.MsgLable.Name = "MsgLable";
            this.MsgLable.Size = new System.Drawing.Size(1356, 79);
            this.MsgLable.Text = " ";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(558, 675);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(538, 204);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControl2;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(538, 451);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(558, 675);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridControl3;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(538, 655);
            this.layoutControlItem6.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.labScan,
            this.layoutControlItem4,
            this.layoutControlGroup4,
            this.layoutControlItem7});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1400, 855);
            this.Root.TextVisible = false;
            // 
            // labScan
            // 
            this.labScan.Control = this.txtUpi;
            this.labScan.Location = new System.Drawing.Point(0, 0);
            this.labScan.Name = "labScan";
            this.labScan.Size = new System.Drawing.Size(1264, 28);
            this.labScan.Text = "Upi";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnScan;
            this.layoutControlItem4.Location = new System.Drawing.Point(1264, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(116, 28);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 28);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1380, 704);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(250, 704);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gridControl5;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(250, 704);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup6.Location = new System.Drawing.Point(250, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(572, 704);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(572, 704);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl4;
            this.layoutControlItem2.Location = new System.Drawing.Point(822, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(558, 704);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.layoutControl4;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 732);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1380, 103);
            this.layoutControlItem7.TextVisible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // ScanForAutoOptimizationPackagingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ScanForAutoOptimizationPackagingView";
            this.Size = new System.Drawing.Size(1400, 900);
            this.Leave += new System.EventHandler(this.ScanForAutoOptimizationPackaging_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            this.xtraTabCompleted.ResumeLayout(false);
            this.xtraTabUnprocessed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
