namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class OptimizeEngineBoardWarehouseView
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnAddDetail = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditDetail = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteDetail = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.simpleButtonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barReadCutRiteBoard = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barImport = new DevExpress.XtraBars.BarButtonItem();
            this.barExport = new DevExpress.XtraBars.BarButtonItem();
            this.barClearAllBoards = new DevExpress.XtraBars.BarButtonItem();
            this.barImportNesttingBoards = new DevExpress.XtraBars.BarButtonItem();
            this.barExportNestingBoards = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.barPriceSetting = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.textEditMaterialCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditMaterialsDescription = new DevExpress.XtraEditors.TextEdit();
            this.IsCoordinateRemaining = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaterialCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaterialsDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LabIsCoordinateRemaining = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Fentavan.iShare.Client.Forms.Optimization.Materials.WaitForm12), true, true, typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialsDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCoordinateRemaining.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialsDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsCoordinateRemaining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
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
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDetail_ItemClick);
            // 
            // btnEditDetail
            // 
            this.btnEditDetail.Caption = "EditDetail";
            this.btnEditDetail.Id = 2;
            this.btnEditDetail.Name = "btnEditDetail";
            this.btnEditDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditDetail_ItemClick);
            // 
            // btnDeleteDetail
            // 
            this.btnDeleteDetail.Caption = "DeleteDetail";
            this.btnDeleteDetail.Id = 3;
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
            this.btnDeleteDetail});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 4;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl2.Size = new System.Drawing.Size(962, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "CodeRuleDetail";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView2_CustomColumnDisplayText);
            this.gridView2.DataSourceChanged += new System.EventHandler(this.gridView2_DataSourceChanged);
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 31);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(962, 302);
            this.gridControl2.TabIndex = 6;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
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
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Save_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 2;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.dataLayoutControl1);
            this.splitContainerControl.Panel1.Controls.Add(this.ribbonControl1);
            this.splitContainerControl.Panel2.Controls.Add(this.gridControl2);
            this.splitContainerControl.Panel2.Controls.Add(this.ribbonControl2);
            this.splitContainerControl.Size = new System.Drawing.Size(962, 765);
            this.splitContainerControl.SplitterPosition = 422;
            this.splitContainerControl.TabIndex = 1;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.simpleButtonSearch);
            this.dataLayoutControl1.Controls.Add(this.gridControl);
            this.dataLayoutControl1.Controls.Add(this.textEditMaterialCode);
            this.dataLayoutControl1.Controls.Add(this.textEditMaterialsDescription);
            this.dataLayoutControl1.Controls.Add(this.IsCoordinateRemaining);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(758, 394, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(962, 391);
            this.dataLayoutControl1.TabIndex = 14;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // simpleButtonSearch
            // 
            this.simpleButtonSearch.Location = new System.Drawing.Point(281, 2);
            this.simpleButtonSearch.Name = "simpleButtonSearch";
            this.simpleButtonSearch.Size = new System.Drawing.Size(71, 22);
            this.simpleButtonSearch.StyleController = this.dataLayoutControl1;
            this.simpleButtonSearch.TabIndex = 18;
            this.simpleButtonSearch.Text = "Search";
            this.simpleButtonSearch.Click += new System.EventHandler(this.simpleButtonSearch_Click);
            // 
            // gridControl
            // 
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
            this.gridControl.Location = new System.Drawing.Point(2, 28);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(958, 361);
            this.gridControl.TabIndex = 16;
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
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.DataSourceChanged += new System.EventHandler(this.gridView_DataSourceChanged_1);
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
            this.barReadCutRiteBoard,
            this.btnLayoutRestore,
            this.barImport,
            this.barExport,
            this.barClearAllBoards,
            this.barImportNesttingBoards,
            this.barExportNestingBoards,
            this.barSubItemLayout,
            this.barPriceSetting});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 17;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(962, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // 
            // 
            // 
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
            this.barReadCutRiteBoard.Name = "barReadCutRiteBoard";
            this.barReadCutRiteBoard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReadCutRiteBoard_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 9;
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // barImport
            // 
            this.barImport.Caption = "Import";
            this.barImport.Id = 10;
            this.barImport.Name = "barImport";
            this.barImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barImport_ItemClick);
            // 
            // barExport
            // 
            this.barExport.Caption = "Export";
            this.barExport.Id = 11;
            this.barExport.Name = "barExport";
            this.barExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExport_ItemClick);
            // 
            // barClearAllBoards
            // 
            this.barClearAllBoards.Caption = "ClearAllBoards";
            this.barClearAllBoards.Id = 12;
            this.barClearAllBoards.Name = "barClearAllBoards";
            this.barClearAllBoards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClearAllBoards_ItemClick);
            // 
            // barImportNesttingBoards
            // 
            this.barImportNesttingBoards.Caption = "ImportNesttingBoards";
            this.barImportNesttingBoards.Id = 13;
            this.barImportNesttingBoards.Name = "barImportNesttingBoards";
            this.barImportNesttingBoards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barImportNesttingBoards_ItemClick);
            // 
            // barExportNestingBoards
            // 
            this.barExportNestingBoards.Caption = "ExportNestingBoards";
            this.barExportNestingBoards.Id = 14;
            this.barExportNestingBoards.Name = "barExportNestingBoards";
            this.barExportNestingBoards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExportNestingBoards_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "barSubItemLayout";
            this.barSubItemLayout.Id = 15;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // barPriceSetting
            // 
            this.barPriceSetting.Caption = "PriceSetting";
            this.barPriceSetting.Id = 16;
            this.barPriceSetting.Name = "barPriceSetting";
            this.barPriceSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPriceSetting_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "CodeRule";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barImport);
            this.ribbonPageGroup4.ItemLinks.Add(this.barExport);
            this.ribbonPageGroup4.ItemLinks.Add(this.barClearAllBoards);
            this.ribbonPageGroup4.ItemLinks.Add(this.barReadCutRiteBoard);
            this.ribbonPageGroup4.ItemLinks.Add(this.barImportNesttingBoards);
            this.ribbonPageGroup4.ItemLinks.Add(this.barExportNestingBoards);
            this.ribbonPageGroup4.ItemLinks.Add(this.barPriceSetting);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // textEditMaterialCode
            // 
            this.textEditMaterialCode.Location = new System.Drawing.Point(2, 2);
            this.textEditMaterialCode.MenuManager = this.ribbonControl2;
            this.textEditMaterialCode.Name = "textEditMaterialCode";
            this.textEditMaterialCode.Size = new System.Drawing.Size(131, 20);
            this.textEditMaterialCode.StyleController = this.dataLayoutControl1;
            this.textEditMaterialCode.TabIndex = 17;
            // 
            // textEditMaterialsDescription
            // 
            this.textEditMaterialsDescription.Location = new System.Drawing.Point(137, 2);
            this.textEditMaterialsDescription.MenuManager = this.ribbonControl2;
            this.textEditMaterialsDescription.Name = "textEditMaterialsDescription";
            this.textEditMaterialsDescription.Size = new System.Drawing.Size(140, 20);
            this.textEditMaterialsDescription.StyleController = this.dataLayoutControl1;
            this.textEditMaterialsDescription.TabIndex = 19;
            // 
            // IsCoordinateRemaining
            // 
            this.IsCoordinateRemaining.Location = new System.Drawing.Point(498, 2);
            this.IsCoordinateRemaining.MenuManager = this.ribbonControl1;
            this.IsCoordinateRemaining.Name = "IsCoordinateRemaining";
            this.IsCoordinateRemaining.Properties.Caption = "";
            this.IsCoordinateRemaining.Size = new System.Drawing.Size(60, 20);
            this.IsCoordinateRemaining.StyleController = this.dataLayoutControl1;
            this.IsCoordinateRemaining.TabIndex = 20;
            this.IsCoordinateRemaining.CheckedChanged += new System.EventHandler(this.IsCoordinateRemaining_CheckedChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemMaterialCode,
            this.layoutControlItem3,
            this.layoutControlItemMaterialsDescription,
            this.emptySpaceItem1,
            this.LabIsCoordinateRemaining,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(962, 391);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(962, 365);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemMaterialCode
            // 
            this.layoutControlItemMaterialCode.Control = this.textEditMaterialCode;
            this.layoutControlItemMaterialCode.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMaterialCode.Name = "layoutControlItemMaterialCode";
            this.layoutControlItemMaterialCode.Size = new System.Drawing.Size(135, 26);
            this.layoutControlItemMaterialCode.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaterialCode.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButtonSearch;
            this.layoutControlItem3.Location = new System.Drawing.Point(279, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(75, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItemMaterialsDescription
            // 
            this.layoutControlItemMaterialsDescription.Control = this.textEditMaterialsDescription;
            this.layoutControlItemMaterialsDescription.Location = new System.Drawing.Point(135, 0);
            this.layoutControlItemMaterialsDescription.Name = "layoutControlItemMaterialsDescription";
            this.layoutControlItemMaterialsDescription.Size = new System.Drawing.Size(144, 26);
            this.layoutControlItemMaterialsDescription.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaterialsDescription.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(560, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(402, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LabIsCoordinateRemaining
            // 
            this.LabIsCoordinateRemaining.Control = this.IsCoordinateRemaining;
            this.LabIsCoordinateRemaining.Location = new System.Drawing.Point(364, 0);
            this.LabIsCoordinateRemaining.Name = "LabIsCoordinateRemaining";
            this.LabIsCoordinateRemaining.Size = new System.Drawing.Size(196, 26);
            this.LabIsCoordinateRemaining.Text = "IsCoordinateRemaining";
            this.LabIsCoordinateRemaining.TextSize = new System.Drawing.Size(128, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(354, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // OptimizeEngineBoardWarehouseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "OptimizeEngineBoardWarehouseView";
            this.Size = new System.Drawing.Size(962, 765);
            this.Leave += new System.EventHandler(this.OptimizeEngineBoardWarehouseView_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialsDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCoordinateRemaining.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialsDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsCoordinateRemaining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
