namespace Fentavan.iShare.Client.Forms.Package.StandardOrderPackageScan
{
    partial class StandardProductPackageView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.PackagePicture = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemPictureEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Mes = new DevExpress.XtraLayout.SimpleLabelItem();
            this.ScanValue = new DevExpress.XtraEditors.TextEdit();
            this.Scan = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.tileView3 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.Shelf = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemImageEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.DisplayTypeCom = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.elementHost = Fentavan.GraphicDisplay.Core.WpfRuntime.Host(() => new Fentavan.GraphicDisplay.Core.PackageView());
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabUpi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.DisplayType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LabSpecifications = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabPackageCode = new DevExpress.XtraLayout.SimpleLabelItem();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScanValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisplayTypeCom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabUpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisplayType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSpecifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabPackageCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // PackagePicture
            // 
            this.PackagePicture.Caption = "PackagePicture";
            this.PackagePicture.ColumnEdit = this.repositoryItemPictureEdit11;
            this.PackagePicture.FieldName = "PackagePicture";
            this.PackagePicture.MinWidth = 19;
            this.PackagePicture.Name = "PackagePicture";
            this.PackagePicture.Visible = true;
            this.PackagePicture.VisibleIndex = 1;
            // 
            // repositoryItemPictureEdit11
            // 
            this.repositoryItemPictureEdit11.Name = "repositoryItemPictureEdit11";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.groupControl2);
            this.dataLayoutControl1.Controls.Add(this.layoutControl1);
            this.dataLayoutControl1.Controls.Add(this.ScanValue);
            this.dataLayoutControl1.Controls.Add(this.Scan);
            this.dataLayoutControl1.Controls.Add(this.gridControl2);
            this.dataLayoutControl1.Controls.Add(this.DisplayTypeCom);
            this.dataLayoutControl1.Controls.Add(this.elementHost);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(889, 206, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1197, 711);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupControl2.Controls.Add(this.galleryControl1);
            this.groupControl2.Location = new System.Drawing.Point(12, 340);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(300, 359);
            this.groupControl2.TabIndex = 21;
            this.groupControl2.Text = "ProductPackagingDiagram";
            // 
            // galleryControl1
            // 
            this.galleryControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            this.galleryControl1.Gallery.ImageSize = new System.Drawing.Size(600, 360);
            this.galleryControl1.Gallery.ItemRightClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemRightClick);
            this.galleryControl1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemClick);
            this.galleryControl1.Location = new System.Drawing.Point(1, 23);
            this.galleryControl1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(297, 341);
            this.galleryControl1.TabIndex = 0;
            this.galleryControl1.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.galleryControlClient1.Size = new System.Drawing.Size(276, 337);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Location = new System.Drawing.Point(568, 12);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(776, 378, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(617, 22);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Mes});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(820, 22);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // Mes
            // 
            this.Mes.AllowHotTrack = false;
            this.Mes.Location = new System.Drawing.Point(0, 0);
            this.Mes.Name = "Mes";
            this.Mes.Size = new System.Drawing.Size(820, 22);
            this.Mes.Text = " ";
            this.Mes.TextSize = new System.Drawing.Size(4, 14);
            // 
            // ScanValue
            // 
            this.ScanValue.Location = new System.Drawing.Point(110, 12);
            this.ScanValue.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ScanValue.Name = "ScanValue";
            this.ScanValue.Size = new System.Drawing.Size(127, 20);
            this.ScanValue.StyleController = this.dataLayoutControl1;
            this.ScanValue.TabIndex = 4;
            this.ScanValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_KeyPress);
            // 
            // Scan
            // 
            this.Scan.Location = new System.Drawing.Point(241, 12);
            this.Scan.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.Scan.Name = "Scan";
            this.Scan.Size = new System.Drawing.Size(33, 22);
            this.Scan.StyleController = this.dataLayoutControl1;
            this.Scan.TabIndex = 5;
            this.Scan.Text = "Scan";
            this.Scan.Click += new System.EventHandler(this.Scan_Click);
            // 
            // gridControl2
            // 
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gridControl2.Location = new System.Drawing.Point(332, 40);
            this.gridControl2.MainView = this.tileView3;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit11,
            this.repositoryItemPictureEdit11});
            this.gridControl2.Size = new System.Drawing.Size(852, 653);
            this.gridControl2.TabIndex = 7;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView3});
            // 
            // tileView3
            // 
            this.tileView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Shelf,
            this.PackagePicture});
            this.tileView3.ColumnSet.GroupColumn = this.Shelf;
            this.tileView3.DetailHeight = 300;
            this.tileView3.GridControl = this.gridControl2;
            this.tileView3.Name = "tileView3";
            this.tileView3.OptionsBehavior.AllowMousePanning = false;
            this.tileView3.OptionsBehavior.ReadOnly = true;
            this.tileView3.OptionsEditForm.ActionOnModifiedRowChange = DevExpress.XtraGrid.Views.Grid.EditFormModifiedAction.Nothing;
            this.tileView3.OptionsEditForm.AllowHtmlCaptions = true;
            this.tileView3.OptionsEditForm.PopupEditFormWidth = 500;
            this.tileView3.OptionsEditForm.ShowUpdateCancelPanel = DevExpress.Utils.DefaultBoolean.False;
            this.tileView3.OptionsFind.AllowFindPanel = false;
            this.tileView3.OptionsFind.Condition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.tileView3.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(13, 8, 12, 8);
            this.tileView3.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileView3.OptionsTiles.IndentBetweenGroups = 0;
            this.tileView3.OptionsTiles.IndentBetweenItems = 0;
            this.tileView3.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileView3.OptionsTiles.ItemSize = new System.Drawing.Size(650, 600);
            this.tileView3.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
            this.tileView3.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView3.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.tileView3.OptionsTiles.RowCount = 0;
            this.tileView3.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileView3.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.Shelf, DevExpress.Data.ColumnSortOrder.Ascending)});
            tableRowDefinition1.Length.Value = 100D;
            this.tileView3.TileRows.Add(tableRowDefinition1);
            tileViewItemElement1.Column = this.PackagePicture;
            tileViewItemElement1.Height = 50;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "PackagePicture";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.Width = 240;
            this.tileView3.TileTemplate.Add(tileViewItemElement1);
            // 
            // Shelf
            // 
            this.Shelf.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Shelf.AppearanceCell.Options.UseFont = true;
            this.Shelf.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Shelf.AppearanceHeader.Options.UseFont = true;
            this.Shelf.Caption = "Shelf";
            this.Shelf.DisplayFormat.FormatString = "第{0}层";
            this.Shelf.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Shelf.FieldName = "Shelf";
            this.Shelf.MinWidth = 12;
            this.Shelf.Name = "Shelf";
            this.Shelf.Visible = true;
            this.Shelf.VisibleIndex = 0;
            this.Shelf.Width = 23;
            // 
            // repositoryItemImageEdit11
            // 
            this.repositoryItemImageEdit11.AutoHeight = false;
            this.repositoryItemImageEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit11.Name = "repositoryItemImageEdit11";
            // 
            // DisplayTypeCom
            // 
            this.DisplayTypeCom.Location = new System.Drawing.Point(386, 12);
            this.DisplayTypeCom.Name = "DisplayTypeCom";
            this.DisplayTypeCom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DisplayTypeCom.Size = new System.Drawing.Size(178, 20);
            this.DisplayTypeCom.StyleController = this.dataLayoutControl1;
            this.DisplayTypeCom.TabIndex = 22;
            // 
            // elementHost
            // 
            this.elementHost.Location = new System.Drawing.Point(12, 49);
            this.elementHost.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(300, 254);
            this.elementHost.TabIndex = 7;
            this.elementHost.Text = "elementHost1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabUpi,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.splitterItem1,
            this.simpleSeparator1,
            this.layoutControlGroup6,
            this.DisplayType,
            this.emptySpaceItem1,
            this.LabSpecifications,
            this.layoutControlItem1,
            this.LabPackageCode,
            this.splitterItem2,
            this.splitterItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1197, 711);
            this.Root.TextVisible = false;
            // 
            // LabUpi
            // 
            this.LabUpi.Control = this.ScanValue;
            this.LabUpi.Location = new System.Drawing.Point(0, 0);
            this.LabUpi.Name = "LabUpi";
            this.LabUpi.Size = new System.Drawing.Size(229, 26);
            this.LabUpi.Text = "UPI/Package";
            this.LabUpi.TextSize = new System.Drawing.Size(95, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Scan;
            this.layoutControlItem2.Location = new System.Drawing.Point(229, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(37, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.layoutControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(556, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(621, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.groupControl2;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 328);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(304, 363);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(304, 27);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(10, 664);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 26);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1177, 1);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup6.Location = new System.Drawing.Point(314, 27);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup6.Size = new System.Drawing.Size(863, 664);
            this.layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 5);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControl2;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem5.Size = new System.Drawing.Size(852, 653);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 27);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(304, 10);
            // 
            // DisplayType
            // 
            this.DisplayType.Control = this.DisplayTypeCom;
            this.DisplayType.Location = new System.Drawing.Point(276, 0);
            this.DisplayType.Name = "DisplayType";
            this.DisplayType.Size = new System.Drawing.Size(280, 26);
            this.DisplayType.TextSize = new System.Drawing.Size(95, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(266, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LabSpecifications
            // 
            this.LabSpecifications.AllowHotTrack = false;
            this.LabSpecifications.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabSpecifications.AppearanceItemCaption.Options.UseFont = true;
            this.LabSpecifications.Location = new System.Drawing.Point(113, 295);
            this.LabSpecifications.Name = "LabSpecifications";
            this.LabSpecifications.Size = new System.Drawing.Size(191, 23);
            this.LabSpecifications.Text = "Specifications";
            this.LabSpecifications.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.elementHost;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(304, 258);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // LabPackageCode
            // 
            this.LabPackageCode.AllowHotTrack = false;
            this.LabPackageCode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabPackageCode.AppearanceItemCaption.Options.UseFont = true;
            this.LabPackageCode.Location = new System.Drawing.Point(0, 295);
            this.LabPackageCode.Name = "LabPackageCode";
            this.LabPackageCode.Size = new System.Drawing.Size(113, 23);
            this.LabPackageCode.Text = "PackageCode";
            this.LabPackageCode.TextSize = new System.Drawing.Size(95, 19);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.Location = new System.Drawing.Point(0, 318);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(304, 10);
            // 
            // StandardProductPackageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.Name = "StandardProductPackageView";
            this.Size = new System.Drawing.Size(1197, 711);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScanValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisplayTypeCom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabUpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisplayType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSpecifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabPackageCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem Mes;
        private DevExpress.XtraEditors.TextEdit ScanValue;
        private DevExpress.XtraEditors.SimpleButton Scan;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem LabUpi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView3;
        private DevExpress.XtraGrid.Columns.TileViewColumn Shelf;
        private DevExpress.XtraGrid.Columns.TileViewColumn PackagePicture;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraEditors.ImageComboBoxEdit DisplayTypeCom;
        private DevExpress.XtraLayout.LayoutControlItem DisplayType;
        private DevExpress.XtraLayout.SimpleLabelItem LabPackageCode;
        private DevExpress.XtraLayout.SimpleLabelItem LabSpecifications;
        // The WPF host is a plain control here: under Mono, which has no WPF, a field of a WPF type stops the form from loading (WpfRuntime).
        private System.Windows.Forms.Control elementHost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Fentavan.GraphicDisplay.Core.PackageView packageView11 => Fentavan.GraphicDisplay.Core.WpfRuntime.ViewOf<Fentavan.GraphicDisplay.Core.PackageView>(this.elementHost);
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
    }
}
