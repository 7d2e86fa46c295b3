namespace Fentavan.iShare.Client.Forms.Package.StandardOrderPackageScan
{
    partial class ShowPackageViewDialog1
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
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.PackagePicture = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemPictureEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.elementHost = Fentavan.GraphicDisplay.Core.WpfRuntime.Host(() => new Fentavan.GraphicDisplay.Core.PackageView());
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.tileView3 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.Shelf = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemImageEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // PackagePicture
            // 
            this.PackagePicture.Caption = "PackagePicture";
            this.PackagePicture.ColumnEdit = this.repositoryItemPictureEdit11;
            this.PackagePicture.FieldName = "PackagePicture";
            this.PackagePicture.MinWidth = 16;
            this.PackagePicture.Name = "PackagePicture";
            this.PackagePicture.Visible = true;
            this.PackagePicture.VisibleIndex = 1;
            this.PackagePicture.Width = 64;
            // 
            // repositoryItemPictureEdit11
            // 
            this.repositoryItemPictureEdit11.Name = "repositoryItemPictureEdit11";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.groupControl2);
            this.dataLayoutControl1.Controls.Add(this.elementHost);
            this.dataLayoutControl1.Controls.Add(this.gridControl2);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(711, 378, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(952, 681);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupControl2.Controls.Add(this.galleryControl1);
            this.groupControl2.Location = new System.Drawing.Point(11, 327);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(296, 342);
            this.groupControl2.TabIndex = 22;
            this.groupControl2.Text = "ProductPackagingDiagram";
            // 
            // galleryControl1
            // 
            this.galleryControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            // 
            // 
            // 
            this.galleryControl1.Gallery.ImageSize = new System.Drawing.Size(600, 360);
            this.galleryControl1.Gallery.ItemRightClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemRightClick);
            this.galleryControl1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemClick);
            this.galleryControl1.Location = new System.Drawing.Point(1, 23);
            this.galleryControl1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(294, 324);
            this.galleryControl1.TabIndex = 0;
            this.galleryControl1.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.galleryControlClient1.Size = new System.Drawing.Size(273, 320);
            // 
            // elementHost
            // 
            this.elementHost.Location = new System.Drawing.Point(11, 12);
            this.elementHost.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(296, 301);
            this.elementHost.TabIndex = 7;
            this.elementHost.Text = "elementHost1";
            // 
            // gridControl2
            // 
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gridControl2.Location = new System.Drawing.Point(326, 13);
            this.gridControl2.MainView = this.tileView3;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit11,
            this.repositoryItemPictureEdit11});
            this.gridControl2.Size = new System.Drawing.Size(614, 650);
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
            this.tileView3.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(5, 8, 12, 8);
            this.tileView3.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileView3.OptionsTiles.IndentBetweenGroups = 0;
            this.tileView3.OptionsTiles.IndentBetweenItems = 0;
            this.tileView3.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileView3.OptionsTiles.ItemSize = new System.Drawing.Size(700, 650);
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
            this.Shelf.MinWidth = 10;
            this.Shelf.Name = "Shelf";
            this.Shelf.Visible = true;
            this.Shelf.VisibleIndex = 0;
            this.Shelf.Width = 20;
            // 
            // repositoryItemImageEdit11
            // 
            this.repositoryItemImageEdit11.AutoHeight = false;
            this.repositoryItemImageEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit11.Name = "repositoryItemImageEdit11";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup6,
            this.layoutControlItem2,
            this.splitterItem1,
            this.splitterItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(952, 681);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.elementHost;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(300, 305);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup6.Location = new System.Drawing.Point(310, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup6.Size = new System.Drawing.Size(624, 661);
            this.layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 0, 0, 5);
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
            this.layoutControlItem5.Size = new System.Drawing.Size(614, 650);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 315);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(300, 346);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 305);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(300, 10);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(300, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(10, 661);
            // 
            // ShowPackageViewDialog1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 681);
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "ShowPackageViewDialog1";
            this.Text = "ShowPackageViewDialog1";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        // The WPF host is a plain control here: under Mono, which has no WPF, a field of a WPF type stops the form from loading (WpfRuntime).
        private System.Windows.Forms.Control elementHost;
        private Fentavan.GraphicDisplay.Core.PackageView packageView1 => Fentavan.GraphicDisplay.Core.WpfRuntime.ViewOf<Fentavan.GraphicDisplay.Core.PackageView>(this.elementHost);
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView3;
        private DevExpress.XtraGrid.Columns.TileViewColumn Shelf;
        private DevExpress.XtraGrid.Columns.TileViewColumn PackagePicture;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
    }
}
