namespace Fentavan.iShare.Client.Forms.Warehouse.Storehouse
{
    partial class StorehousesView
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StorehousesView));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddMR = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteMR = new DevExpress.XtraBars.BarButtonItem();
            this.barAddWarehouse = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddChild = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barOneClickAddShelf = new DevExpress.XtraBars.BarButtonItem();
            this.barExportLabels = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.treeList_Storehouse = new DevExpress.XtraTreeList.TreeList();
            this.Id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Code = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.NodeIndex = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ParentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.StorageType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Width = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.High = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Depth = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.LimitCount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.LimitThk = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.IsEnable = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SequenceNo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Shelf = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.GroupKey = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.FCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.FName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.IsStorageOffCut = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.IsFill = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ProductType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Storehouse)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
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
            this.barAddWarehouse,
            this.btnAddChild,
            this.barButtonItem2,
            this.btnLayout,
            this.btnImport,
            this.btnExport,
            this.btnLayoutRestore,
            this.barOneClickAddShelf,
            this.barExportLabels,
            this.barSubItem1});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbonControl2.MaxItemId = 19;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(1410, 45);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddNew
            // 
            this.btnAddNew.Caption = "Add";
            this.btnAddNew.Id = 1;
            this.btnAddNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddNew.ImageOptions.SvgImage")));
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNew_ItemClick);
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
            toolTipTitleItem1.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.alignverticalcenter_16x161;
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.btnDelete.SuperTip = superToolTip1;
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
            // barAddWarehouse
            // 
            this.barAddWarehouse.Caption = "AddWarehouse";
            this.barAddWarehouse.Id = 7;
            this.barAddWarehouse.Name = "barAddWarehouse";
            this.barAddWarehouse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddWarehouse_ItemClick);
            // 
            // btnAddChild
            // 
            this.btnAddChild.Caption = "AddChild";
            this.btnAddChild.Id = 8;
            this.btnAddChild.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddChild.ImageOptions.Image")));
            this.btnAddChild.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddChild.ImageOptions.LargeImage")));
            this.btnAddChild.Name = "btnAddChild";
            this.btnAddChild.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddChild_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Filter";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 10;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_32x32;
            this.btnLayout.Name = "btnLayout";
            // 
            // btnImport
            // 
            this.btnImport.Caption = "import";
            this.btnImport.Id = 13;
            this.btnImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImport.ImageOptions.SvgImage")));
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = "Export";
            this.btnExport.Id = 14;
            this.btnExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExport.ImageOptions.SvgImage")));
            this.btnExport.Name = "btnExport";
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 15;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // barOneClickAddShelf
            // 
            this.barOneClickAddShelf.Caption = "OneClickAddShelf";
            this.barOneClickAddShelf.Id = 16;
            this.barOneClickAddShelf.Name = "barOneClickAddShelf";
            this.barOneClickAddShelf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barOneClickAddShelf_ItemClick);
            // 
            // barExportLabels
            // 
            this.barExportLabels.Caption = "ExportLabels";
            this.barExportLabels.Id = 17;
            this.barExportLabels.Name = "barExportLabels";
            this.barExportLabels.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExportLabels_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 18;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAddWarehouse),
            new DevExpress.XtraBars.LinkPersistInfo(this.barOneClickAddShelf)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup9,
            this.ribbonPageGroup10});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "OrderImport";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.barSubItem1);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnAddNew);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnAddChild);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup9.ItemLinks.Add(this.barExportLabels);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.btnImport);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnExport);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnLayout);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnLayoutRestore);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            // 
            // treeList_Storehouse
            // 
            this.treeList_Storehouse.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightGreen;
            this.treeList_Storehouse.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.treeList_Storehouse.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList_Storehouse.Appearance.SelectedRow.Options.UseFont = true;
            this.treeList_Storehouse.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treeList_Storehouse.ColumnPanelRowHeight = 47;
            this.treeList_Storehouse.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.Id,
            this.Code,
            this.SName,
            this.NodeIndex,
            this.ParentId,
            this.StorageType,
            this.Width,
            this.High,
            this.Depth,
            this.LimitCount,
            this.LimitThk,
            this.IsEnable,
            this.SequenceNo,
            this.Shelf,
            this.GroupKey,
            this.FCode,
            this.FName,
            this.IsStorageOffCut,
            this.IsFill,
            this.treeListColumn1,
            this.treeListColumn3,
            this.treeListColumn2,
            this.ProductType,
            this.treeListColumn4});
            this.treeList_Storehouse.CustomizationFormBounds = new System.Drawing.Rectangle(783, 531, 252, 276);
            this.treeList_Storehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_Storehouse.FixedLineWidth = 3;
            this.treeList_Storehouse.HorzScrollStep = 4;
            this.treeList_Storehouse.KeyFieldName = "Id";
            this.treeList_Storehouse.Location = new System.Drawing.Point(0, 45);
            this.treeList_Storehouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.treeList_Storehouse.MenuManager = this.ribbonControl2;
            this.treeList_Storehouse.MinWidth = 29;
            this.treeList_Storehouse.Name = "treeList_Storehouse";
            this.treeList_Storehouse.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeList_Storehouse.OptionsSelection.MultiSelect = true;
            this.treeList_Storehouse.OptionsSelection.UseIndicatorForSelection = true;
            this.treeList_Storehouse.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeList_Storehouse.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.treeList_Storehouse.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Check;
            this.treeList_Storehouse.RowHeight = 39;
            this.treeList_Storehouse.Size = new System.Drawing.Size(1410, 1050);
            this.treeList_Storehouse.TabIndex = 1;
            this.treeList_Storehouse.TreeLevelWidth = 26;
            this.treeList_Storehouse.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList_Storehouse_AfterCheckNode);
            this.treeList_Storehouse.CustomColumnDisplayText += new DevExpress.XtraTreeList.CustomColumnDisplayTextEventHandler(this.treeList_Storehouse_CustomColumnDisplayText);
            // 
            // Id
            // 
            this.Id.Caption = "Id";
            this.Id.FieldName = "Id";
            this.Id.MinWidth = 29;
            this.Id.Name = "Id";
            this.Id.Width = 107;
            // 
            // Code
            // 
            this.Code.Caption = "Code";
            this.Code.FieldName = "Code";
            this.Code.MinWidth = 29;
            this.Code.Name = "Code";
            this.Code.OptionsColumn.AllowEdit = false;
            this.Code.Visible = true;
            this.Code.VisibleIndex = 0;
            this.Code.Width = 107;
            // 
            // SName
            // 
            this.SName.Caption = "Name";
            this.SName.FieldName = "Name";
            this.SName.MinWidth = 29;
            this.SName.Name = "SName";
            this.SName.OptionsColumn.AllowEdit = false;
            this.SName.Visible = true;
            this.SName.VisibleIndex = 1;
            this.SName.Width = 107;
            // 
            // NodeIndex
            // 
            this.NodeIndex.Caption = "NodeIndex";
            this.NodeIndex.FieldName = "NodeIndex";
            this.NodeIndex.MinWidth = 29;
            this.NodeIndex.Name = "NodeIndex";
            this.NodeIndex.OptionsColumn.AllowEdit = false;
            this.NodeIndex.Visible = true;
            this.NodeIndex.VisibleIndex = 2;
            this.NodeIndex.Width = 107;
            // 
            // ParentId
            // 
            this.ParentId.Caption = "ParentId";
            this.ParentId.FieldName = "ParentId";
            this.ParentId.MinWidth = 29;
            this.ParentId.Name = "ParentId";
            this.ParentId.OptionsColumn.AllowEdit = false;
            this.ParentId.Visible = true;
            this.ParentId.VisibleIndex = 3;
            this.ParentId.Width = 107;
            // 
            // StorageType
            // 
            this.StorageType.Caption = "StorageType";
            this.StorageType.FieldName = "StorageType";
            this.StorageType.MinWidth = 29;
            this.StorageType.Name = "StorageType";
            this.StorageType.OptionsColumn.AllowEdit = false;
            this.StorageType.Visible = true;
            this.StorageType.VisibleIndex = 4;
            this.StorageType.Width = 107;
            // 
            // Width
            // 
            this.Width.Caption = "Width";
            this.Width.FieldName = "Width";
            this.Width.MinWidth = 29;
            this.Width.Name = "Width";
            this.Width.Visible = true;
            this.Width.VisibleIndex = 6;
            this.Width.Width = 107;
            // 
            // High
            // 
            this.High.Caption = "High";
            this.High.FieldName = "High";
            this.High.MinWidth = 29;
            this.High.Name = "High";
            this.High.Visible = true;
            this.High.VisibleIndex = 7;
            this.High.Width = 107;
            // 
            // Depth
            // 
            this.Depth.Caption = "Depth";
            this.Depth.FieldName = "Depth";
            this.Depth.MinWidth = 29;
            this.Depth.Name = "Depth";
            this.Depth.Visible = true;
            this.Depth.VisibleIndex = 8;
            this.Depth.Width = 107;
            // 
            // LimitCount
            // 
            this.LimitCount.Caption = "LimitCount";
            this.LimitCount.FieldName = "LimitCount";
            this.LimitCount.MinWidth = 29;
            this.LimitCount.Name = "LimitCount";
            this.LimitCount.Visible = true;
            this.LimitCount.VisibleIndex = 9;
            this.LimitCount.Width = 107;
            // 
            // LimitThk
            // 
            this.LimitThk.Caption = "LimitThk";
            this.LimitThk.FieldName = "LimitThk";
            this.LimitThk.MinWidth = 29;
            this.LimitThk.Name = "LimitThk";
            this.LimitThk.Visible = true;
            this.LimitThk.VisibleIndex = 10;
            this.LimitThk.Width = 107;
            // 
            // IsEnable
            // 
            this.IsEnable.Caption = "IsEnable";
            this.IsEnable.FieldName = "IsEnable";
            this.IsEnable.MinWidth = 29;
            this.IsEnable.Name = "IsEnable";
            this.IsEnable.OptionsColumn.AllowEdit = false;
            this.IsEnable.Visible = true;
            this.IsEnable.VisibleIndex = 5;
            this.IsEnable.Width = 107;
            // 
            // SequenceNo
            // 
            this.SequenceNo.Caption = "treeListColumn1";
            this.SequenceNo.FieldName = "SequenceNo";
            this.SequenceNo.MinWidth = 29;
            this.SequenceNo.Name = "SequenceNo";
            this.SequenceNo.Visible = true;
            this.SequenceNo.VisibleIndex = 11;
            this.SequenceNo.Width = 107;
            // 
            // Shelf
            // 
            this.Shelf.Caption = "treeListColumn2";
            this.Shelf.FieldName = "Shelf";
            this.Shelf.MinWidth = 29;
            this.Shelf.Name = "Shelf";
            this.Shelf.Visible = true;
            this.Shelf.VisibleIndex = 12;
            this.Shelf.Width = 107;
            // 
            // GroupKey
            // 
            this.GroupKey.Caption = "treeListColumn3";
            this.GroupKey.FieldName = "GroupKey";
            this.GroupKey.MinWidth = 29;
            this.GroupKey.Name = "GroupKey";
            this.GroupKey.Visible = true;
            this.GroupKey.VisibleIndex = 13;
            this.GroupKey.Width = 107;
            // 
            // FCode
            // 
            this.FCode.Caption = "treeListColumn1";
            this.FCode.FieldName = "FCode";
            this.FCode.MinWidth = 29;
            this.FCode.Name = "FCode";
            this.FCode.Visible = true;
            this.FCode.VisibleIndex = 14;
            this.FCode.Width = 107;
            // 
            // FName
            // 
            this.FName.Caption = "treeListColumn1";
            this.FName.FieldName = "FName";
            this.FName.MinWidth = 29;
            this.FName.Name = "FName";
            this.FName.Visible = true;
            this.FName.VisibleIndex = 15;
            this.FName.Width = 107;
            // 
            // IsStorageOffCut
            // 
            this.IsStorageOffCut.Caption = "treeListColumn1";
            this.IsStorageOffCut.FieldName = "IsStorageOffCut";
            this.IsStorageOffCut.MinWidth = 29;
            this.IsStorageOffCut.Name = "IsStorageOffCut";
            this.IsStorageOffCut.OptionsColumn.AllowEdit = false;
            this.IsStorageOffCut.Visible = true;
            this.IsStorageOffCut.VisibleIndex = 16;
            this.IsStorageOffCut.Width = 107;
            // 
            // IsFill
            // 
            this.IsFill.AllNodesSummary = true;
            this.IsFill.Caption = "IsFill";
            this.IsFill.FieldName = "IsFill";
            this.IsFill.MinWidth = 29;
            this.IsFill.Name = "IsFill";
            this.IsFill.OptionsColumn.AllowEdit = false;
            this.IsFill.Visible = true;
            this.IsFill.VisibleIndex = 17;
            this.IsFill.Width = 107;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "IsOccupy";
            this.treeListColumn1.MinWidth = 29;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 18;
            this.treeListColumn1.Width = 107;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "treeListColumn3";
            this.treeListColumn3.FieldName = "MaterialCode";
            this.treeListColumn3.MinWidth = 29;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 20;
            this.treeListColumn3.Width = 107;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn2";
            this.treeListColumn2.FieldName = "IsEnableOptimization";
            this.treeListColumn2.MinWidth = 29;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 19;
            this.treeListColumn2.Width = 107;
            // 
            // ProductType
            // 
            this.ProductType.Caption = "ProductType";
            this.ProductType.FieldName = "ProductType";
            this.ProductType.MinWidth = 29;
            this.ProductType.Name = "ProductType";
            this.ProductType.Visible = true;
            this.ProductType.VisibleIndex = 21;
            this.ProductType.Width = 107;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "PACategory";
            this.treeListColumn4.FieldName = "PACategory";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 22;
            // 
            // StorehousesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeList_Storehouse);
            this.Controls.Add(this.ribbonControl2);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "StorehousesView";
            this.Size = new System.Drawing.Size(1410, 1095);
            this.Load += new System.EventHandler(this.StorehouseView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Storehouse)).EndInit();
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
        private DevExpress.XtraBars.BarButtonItem barAddWarehouse;
        private DevExpress.XtraBars.BarButtonItem btnAddChild;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraTreeList.TreeList treeList_Storehouse;
        public DevExpress.XtraTreeList.Columns.TreeListColumn Id;
        private DevExpress.XtraTreeList.Columns.TreeListColumn Code;
        private DevExpress.XtraTreeList.Columns.TreeListColumn SName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn NodeIndex;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ParentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn IsEnable;
        private DevExpress.XtraTreeList.Columns.TreeListColumn StorageType;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraTreeList.Columns.TreeListColumn Width;
        private DevExpress.XtraTreeList.Columns.TreeListColumn High;
        private DevExpress.XtraTreeList.Columns.TreeListColumn Depth;
        private DevExpress.XtraTreeList.Columns.TreeListColumn LimitCount;
        private DevExpress.XtraTreeList.Columns.TreeListColumn LimitThk;
        private DevExpress.XtraTreeList.Columns.TreeListColumn SequenceNo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn Shelf;
        private DevExpress.XtraTreeList.Columns.TreeListColumn GroupKey;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraTreeList.Columns.TreeListColumn FCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn FName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn IsStorageOffCut;
        private DevExpress.XtraTreeList.Columns.TreeListColumn IsFill;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraBars.BarButtonItem barOneClickAddShelf;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ProductType;
        private DevExpress.XtraBars.BarButtonItem barExportLabels;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
    }
}
