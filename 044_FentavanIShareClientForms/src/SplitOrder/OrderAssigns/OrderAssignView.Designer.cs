namespace Fentavan.iShare.Client.Forms.SplitOrder.OrderAssigns;

partial class OrderAssignView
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

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderAssignView));
        this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.NAME = new DevExpress.XtraGrid.Columns.GridColumn();
        this.CNT = new DevExpress.XtraGrid.Columns.GridColumn();
        this.EMPLOYEE = new DevExpress.XtraGrid.Columns.GridColumn();
        this.DATECREATE = new DevExpress.XtraGrid.Columns.GridColumn();
        this.CLIENT = new DevExpress.XtraGrid.Columns.GridColumn();
        this.CUSTOMER = new DevExpress.XtraGrid.Columns.GridColumn();
        this.PROGRAM = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ARTICLENO = new DevExpress.XtraGrid.Columns.GridColumn();
        this.STATUSNAME = new DevExpress.XtraGrid.Columns.GridColumn();
        this.LCHANGE = new DevExpress.XtraGrid.Columns.GridColumn();
        this.DESIGN = new DevExpress.XtraGrid.Columns.GridColumn();
        this.DELIVERY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
        this.SHIPPING_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
        this.COLOUR1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.COLOUR2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.COLOUR3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.COLOUR4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.COLOUR5 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
        this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
        this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
        this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
        this.btnReload = new DevExpress.XtraBars.BarButtonItem();
        this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
        this.btnAddDetail = new DevExpress.XtraBars.BarButtonItem();
        this.btnDeleteDetail = new DevExpress.XtraBars.BarButtonItem();
        this.btnImport = new DevExpress.XtraBars.BarButtonItem();
        this.btnEditDetail = new DevExpress.XtraBars.BarButtonItem();
        this.btnPreview = new DevExpress.XtraBars.BarButtonItem();
        this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
        this.btnExport = new DevExpress.XtraBars.BarButtonItem();
        this.btnOpenDwg = new DevExpress.XtraBars.BarButtonItem();
        this.btnClear = new DevExpress.XtraBars.BarButtonItem();
        this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
        this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
        this.barExportReport = new DevExpress.XtraBars.BarButtonItem();
        this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
        this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.tvProject = new DevExpress.XtraTreeList.TreeList();
        this.ProjectName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.OrderCnt = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
        this.layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tvProject)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
        this.SuspendLayout();
        // 
        // layoutControl1
        // 
        this.layoutControl1.Controls.Add(this.gridControl);
        this.layoutControl1.Controls.Add(this.ribbonControl2);
        this.layoutControl1.Controls.Add(this.tvProject);
        this.layoutControl1.Controls.Add(this.ribbonControl1);
        this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutControl1.Location = new System.Drawing.Point(0, 0);
        this.layoutControl1.Name = "layoutControl1";
        this.layoutControl1.Root = this.Root;
        this.layoutControl1.Size = new System.Drawing.Size(1250, 831);
        this.layoutControl1.TabIndex = 0;
        this.layoutControl1.Text = "layoutControl1";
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
        this.gridControl.Location = new System.Drawing.Point(210, 37);
        this.gridControl.MainView = this.gridView;
        this.gridControl.MenuManager = this.ribbonControl1;
        this.gridControl.Name = "gridControl";
        this.gridControl.Size = new System.Drawing.Size(1038, 792);
        this.gridControl.TabIndex = 22;
        this.gridControl.UseEmbeddedNavigator = true;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        // 
        // gridView
        // 
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.NAME,
        this.CNT,
        this.EMPLOYEE,
        this.DATECREATE,
        this.CLIENT,
        this.CUSTOMER,
        this.PROGRAM,
        this.ARTICLENO,
        this.STATUSNAME,
        this.LCHANGE,
        this.DESIGN,
        this.DELIVERY_DATE,
        this.SHIPPING_DATE,
        this.COLOUR1,
        this.COLOUR2,
        this.COLOUR3,
        this.COLOUR4,
        this.COLOUR5});
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = "gridView";
        this.gridView.OptionsBehavior.Editable = false;
        this.gridView.OptionsSelection.MultiSelect = true;
        this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
        this.gridView.OptionsView.ColumnAutoWidth = false;
        this.gridView.OptionsView.ShowGroupPanel = false;
        // 
        // NAME
        // 
        this.NAME.Caption = "NAME";
        this.NAME.FieldName = "NAME";
        this.NAME.Name = "NAME";
        this.NAME.Visible = true;
        this.NAME.VisibleIndex = 1;
        // 
        // CNT
        // 
        this.CNT.Caption = "CNT";
        this.CNT.FieldName = "CNT";
        this.CNT.Name = "CNT";
        this.CNT.Visible = true;
        this.CNT.VisibleIndex = 2;
        // 
        // EMPLOYEE
        // 
        this.EMPLOYEE.Caption = "EMPLOYEE";
        this.EMPLOYEE.FieldName = "EMPLOYEE";
        this.EMPLOYEE.Name = "EMPLOYEE";
        this.EMPLOYEE.Visible = true;
        this.EMPLOYEE.VisibleIndex = 3;
        // 
        // DATECREATE
        // 
        this.DATECREATE.Caption = "DATECREATE";
        this.DATECREATE.FieldName = "DATECREATE";
        this.DATECREATE.Name = "DATECREATE";
        this.DATECREATE.Visible = true;
        this.DATECREATE.VisibleIndex = 4;
        // 
        // CLIENT
        // 
        this.CLIENT.Caption = "CLIENT";
        this.CLIENT.FieldName = "CLIENT";
        this.CLIENT.Name = "CLIENT";
        this.CLIENT.Visible = true;
        this.CLIENT.VisibleIndex = 5;
        // 
        // CUSTOMER
        // 
        this.CUSTOMER.Caption = "CUSTOMER";
        this.CUSTOMER.FieldName = "CUSTOMER";
        this.CUSTOMER.Name = "CUSTOMER";
        this.CUSTOMER.Visible = true;
        this.CUSTOMER.VisibleIndex = 6;
        // 
        // PROGRAM
        // 
        this.PROGRAM.Caption = "PROGRAM";
        this.PROGRAM.FieldName = "PROGRAM";
        this.PROGRAM.Name = "PROGRAM";
        this.PROGRAM.Visible = true;
        this.PROGRAM.VisibleIndex = 7;
        // 
        // ARTICLENO
        // 
        this.ARTICLENO.Caption = "ARTICLENO";
        this.ARTICLENO.FieldName = "ARTICLENO";
        this.ARTICLENO.Name = "ARTICLENO";
        this.ARTICLENO.Visible = true;
        this.ARTICLENO.VisibleIndex = 8;
        // 
        // STATUSNAME
        // 
        this.STATUSNAME.Caption = "STATUSNAME";
        this.STATUSNAME.FieldName = "STATUSNAME";
        this.STATUSNAME.Name = "STATUSNAME";
        this.STATUSNAME.Visible = true;
        this.STATUSNAME.VisibleIndex = 9;
        // 
        // LCHANGE
        // 
        this.LCHANGE.Caption = "LCHANGE";
        this.LCHANGE.FieldName = "LCHANGE";
        this.LCHANGE.Name = "LCHANGE";
        this.LCHANGE.Visible = true;
        this.LCHANGE.VisibleIndex = 10;
        // 
        // DESIGN
        // 
        this.DESIGN.Caption = "DESIGN";
        this.DESIGN.FieldName = "DESIGN";
        this.DESIGN.Name = "DESIGN";
        this.DESIGN.Visible = true;
        this.DESIGN.VisibleIndex = 11;
        // 
        // DELIVERY_DATE
        // 
        this.DELIVERY_DATE.Caption = "DELIVERY_DATE";
        this.DELIVERY_DATE.FieldName = "DELIVERY_DATE";
        this.DELIVERY_DATE.Name = "DELIVERY_DATE";
        this.DELIVERY_DATE.Visible = true;
        this.DELIVERY_DATE.VisibleIndex = 12;
        // 
        // SHIPPING_DATE
        // 
        this.SHIPPING_DATE.Caption = "SHIPPING_DATE";
        this.SHIPPING_DATE.FieldName = "SHIPPING_DATE";
        this.SHIPPING_DATE.Name = "SHIPPING_DATE";
        this.SHIPPING_DATE.Visible = true;
        this.SHIPPING_DATE.VisibleIndex = 13;
        // 
        // COLOUR1
        // 
        this.COLOUR1.Caption = "COLOUR1";
        this.COLOUR1.FieldName = "COLOUR1";
        this.COLOUR1.Name = "COLOUR1";
        this.COLOUR1.Visible = true;
        this.COLOUR1.VisibleIndex = 14;
        // 
        // COLOUR2
        // 
        this.COLOUR2.Caption = "COLOUR2";
        this.COLOUR2.FieldName = "COLOUR2";
        this.COLOUR2.Name = "COLOUR2";
        this.COLOUR2.Visible = true;
        this.COLOUR2.VisibleIndex = 15;
        // 
        // COLOUR3
        // 
        this.COLOUR3.Caption = "COLOUR3";
        this.COLOUR3.FieldName = "COLOUR3";
        this.COLOUR3.Name = "COLOUR3";
        this.COLOUR3.Visible = true;
        this.COLOUR3.VisibleIndex = 16;
        // 
        // COLOUR4
        // 
        this.COLOUR4.Caption = "COLOUR4";
        this.COLOUR4.FieldName = "COLOUR4";
        this.COLOUR4.Name = "COLOUR4";
        this.COLOUR4.Visible = true;
        this.COLOUR4.VisibleIndex = 17;
        // 
        // COLOUR5
        // 
        this.COLOUR5.Caption = "COLOUR5";
        this.COLOUR5.FieldName = "COLOUR5";
        this.COLOUR5.Name = "COLOUR5";
        this.COLOUR5.Visible = true;
        this.COLOUR5.VisibleIndex = 18;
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
        this.btnReload});
        this.ribbonControl1.Location = new System.Drawing.Point(2, 2);
        this.ribbonControl1.MaxItemId = 5;
        this.ribbonControl1.Name = "ribbonControl1";
        this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.ribbonPage1});
        this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
        this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
        this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
        this.ribbonControl1.Size = new System.Drawing.Size(204, 31);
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
        // 
        // ribbonPage1
        // 
        this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.ribbonPageGroup1,
        this.ribbonPageGroup3});
        this.ribbonPage1.Name = "ribbonPage1";
        this.ribbonPage1.Text = "CodeRule";
        // 
        // ribbonPageGroup1
        // 
        this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
        this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
        this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
        this.ribbonPageGroup1.Name = "ribbonPageGroup1";
        // 
        // ribbonPageGroup3
        // 
        this.ribbonPageGroup3.ItemLinks.Add(this.btnReload);
        this.ribbonPageGroup3.Name = "ribbonPageGroup3";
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
        this.btnDeleteDetail,
        this.btnImport,
        this.btnEditDetail,
        this.btnPreview,
        this.btnPrint,
        this.btnExport,
        this.btnOpenDwg,
        this.btnClear,
        this.btnLayout,
        this.btnLayoutRestore,
        this.barExportReport,
        this.barSubItemLayout});
        this.ribbonControl2.Location = new System.Drawing.Point(210, 2);
        this.ribbonControl2.MaxItemId = 17;
        this.ribbonControl2.Name = "ribbonControl2";
        this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.ribbonPage2});
        this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
        this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
        this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
        this.ribbonControl2.Size = new System.Drawing.Size(1038, 31);
        this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
        // 
        // btnAddDetail
        // 
        this.btnAddDetail.Caption = "Add";
        this.btnAddDetail.Id = 1;
        this.btnAddDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddDetail.ImageOptions.SvgImage")));
        this.btnAddDetail.Name = "btnAddDetail";
        this.btnAddDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDetail_ItemClick);
        // 
        // btnDeleteDetail
        // 
        this.btnDeleteDetail.Caption = "Delete";
        this.btnDeleteDetail.Id = 5;
        this.btnDeleteDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteDetail.ImageOptions.SvgImage")));
        this.btnDeleteDetail.Name = "btnDeleteDetail";
        this.btnDeleteDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteDetail_ItemClick);
        // 
        // btnImport
        // 
        this.btnImport.Caption = "Import";
        this.btnImport.Id = 6;
        this.btnImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImport.ImageOptions.SvgImage")));
        this.btnImport.Name = "btnImport";
        this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
        // 
        // btnEditDetail
        // 
        this.btnEditDetail.Caption = "Edit";
        this.btnEditDetail.Id = 7;
        this.btnEditDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditDetail.ImageOptions.SvgImage")));
        this.btnEditDetail.Name = "btnEditDetail";
        this.btnEditDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditDetail_ItemClick);
        // 
        // btnPreview
        // 
        this.btnPreview.Caption = "Preview";
        this.btnPreview.Id = 8;
        this.btnPreview.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPreview.ImageOptions.SvgImage")));
        this.btnPreview.Name = "btnPreview";
        this.btnPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPreview_ItemClick);
        // 
        // btnPrint
        // 
        this.btnPrint.Caption = "Print";
        this.btnPrint.Id = 9;
        this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
        // 
        // btnExport
        // 
        this.btnExport.Caption = "Export";
        this.btnExport.Id = 10;
        this.btnExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExport.ImageOptions.SvgImage")));
        this.btnExport.Name = "btnExport";
        this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
        // 
        // btnOpenDwg
        // 
        this.btnOpenDwg.Caption = "OpenFile";
        this.btnOpenDwg.Id = 11;
        this.btnOpenDwg.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenDwg.ImageOptions.SvgImage")));
        this.btnOpenDwg.Name = "btnOpenDwg";
        this.btnOpenDwg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenDwg_ItemClick);
        // 
        // btnClear
        // 
        this.btnClear.Caption = "Delete";
        this.btnClear.Id = 12;
        this.btnClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClear.ImageOptions.SvgImage")));
        this.btnClear.Name = "btnClear";
        this.btnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClear_ItemClick);
        // 
        // btnLayout
        // 
        this.btnLayout.Caption = "Layout";
        this.btnLayout.Id = 13;
        this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
        this.btnLayout.Name = "btnLayout";
        this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
        // 
        // btnLayoutRestore
        // 
        this.btnLayoutRestore.Caption = "LayoutRestore";
        this.btnLayoutRestore.Id = 14;
        this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
        this.btnLayoutRestore.Name = "btnLayoutRestore";
        this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
        // 
        // barExportReport
        // 
        this.barExportReport.Caption = "ExportReport";
        this.barExportReport.Id = 15;
        this.barExportReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barExportReport.ImageOptions.Image")));
        this.barExportReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barExportReport.ImageOptions.LargeImage")));
        this.barExportReport.Name = "barExportReport";
        this.barExportReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExportReport_ItemClick);
        // 
        // barSubItemLayout
        // 
        this.barSubItemLayout.Caption = "barSubItemLayout";
        this.barSubItemLayout.Id = 16;
        this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
        this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
        this.barSubItemLayout.Name = "barSubItemLayout";
        // 
        // ribbonPage2
        // 
        this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.ribbonPageGroup2,
        this.ribbonPageGroup4,
        this.ribbonPageGroup5,
        this.ribbonPageGroup6,
        this.ribbonPageGroup7,
        this.ribbonPageGroup8});
        this.ribbonPage2.Name = "ribbonPage2";
        this.ribbonPage2.Text = "CodeRule";
        // 
        // ribbonPageGroup2
        // 
        this.ribbonPageGroup2.ItemLinks.Add(this.btnAddDetail);
        this.ribbonPageGroup2.ItemLinks.Add(this.btnDeleteDetail);
        this.ribbonPageGroup2.Name = "ribbonPageGroup2";
        // 
        // ribbonPageGroup4
        // 
        this.ribbonPageGroup4.ItemLinks.Add(this.btnImport);
        this.ribbonPageGroup4.ItemLinks.Add(this.btnEditDetail);
        this.ribbonPageGroup4.ItemLinks.Add(this.btnClear);
        this.ribbonPageGroup4.Name = "ribbonPageGroup4";
        this.ribbonPageGroup4.Text = "ribbonPageGroup4";
        // 
        // ribbonPageGroup5
        // 
        this.ribbonPageGroup5.ItemLinks.Add(this.btnPreview);
        this.ribbonPageGroup5.ItemLinks.Add(this.btnPrint);
        this.ribbonPageGroup5.Name = "ribbonPageGroup5";
        this.ribbonPageGroup5.Text = "ribbonPageGroup5";
        // 
        // ribbonPageGroup6
        // 
        this.ribbonPageGroup6.ItemLinks.Add(this.btnExport);
        this.ribbonPageGroup6.ItemLinks.Add(this.barExportReport);
        this.ribbonPageGroup6.Name = "ribbonPageGroup6";
        this.ribbonPageGroup6.Text = "ribbonPageGroup6";
        // 
        // ribbonPageGroup7
        // 
        this.ribbonPageGroup7.ItemLinks.Add(this.btnOpenDwg);
        this.ribbonPageGroup7.Name = "ribbonPageGroup7";
        this.ribbonPageGroup7.Text = "ribbonPageGroup7";
        // 
        // ribbonPageGroup8
        // 
        this.ribbonPageGroup8.ItemLinks.Add(this.barSubItemLayout);
        this.ribbonPageGroup8.Name = "ribbonPageGroup8";
        this.ribbonPageGroup8.Text = "ribbonPageGroup8";
        // 
        // tvProject
        // 
        this.tvProject.Appearance.Row.Options.UseTextOptions = true;
        this.tvProject.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.tvProject.AppearancePrint.Row.Options.UseTextOptions = true;
        this.tvProject.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.tvProject.BandPanelRowHeight = 25;
        this.tvProject.CaptionHeight = 25;
        this.tvProject.ColumnPanelRowHeight = 25;
        this.tvProject.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
        this.ProjectName,
        this.OrderCnt});
        this.tvProject.FooterPanelHeight = 25;
        this.tvProject.Location = new System.Drawing.Point(2, 37);
        this.tvProject.MenuManager = this.ribbonControl1;
        this.tvProject.Name = "tvProject";
        this.tvProject.OptionsBehavior.EditingMode = DevExpress.XtraTreeList.TreeListEditingMode.EditForm;
        this.tvProject.RowHeight = 23;
        this.tvProject.Size = new System.Drawing.Size(204, 792);
        this.tvProject.TabIndex = 21;
        this.tvProject.RowClick += new DevExpress.XtraTreeList.RowClickEventHandler(this.tvProject_RowClick);
        // 
        // ProjectName
        // 
        this.ProjectName.Caption = "ProjectName";
        this.ProjectName.FieldName = "ProjectName";
        this.ProjectName.Name = "ProjectName";
        this.ProjectName.Visible = true;
        this.ProjectName.VisibleIndex = 0;
        // 
        // OrderCnt
        // 
        this.OrderCnt.Caption = "OrderCnt";
        this.OrderCnt.FieldName = "OrderCnt";
        this.OrderCnt.Name = "OrderCnt";
        this.OrderCnt.Visible = true;
        this.OrderCnt.VisibleIndex = 1;
        // 
        // Root
        // 
        this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.Root.GroupBordersVisible = false;
        this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem1,
        this.layoutControlItem3,
        this.layoutControlItem4,
        this.layoutControlItem2});
        this.Root.Name = "Root";
        this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.Root.Size = new System.Drawing.Size(1250, 831);
        this.Root.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        this.layoutControlItem1.Control = this.gridControl;
        this.layoutControlItem1.Location = new System.Drawing.Point(208, 35);
        this.layoutControlItem1.Name = "layoutControlItem1";
        this.layoutControlItem1.Size = new System.Drawing.Size(1042, 796);
        this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem1.TextVisible = false;
        // 
        // layoutControlItem3
        // 
        this.layoutControlItem3.Control = this.tvProject;
        this.layoutControlItem3.Location = new System.Drawing.Point(0, 35);
        this.layoutControlItem3.Name = "layoutControlItem3";
        this.layoutControlItem3.Size = new System.Drawing.Size(208, 796);
        this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem3.TextVisible = false;
        // 
        // layoutControlItem4
        // 
        this.layoutControlItem4.Control = this.ribbonControl1;
        this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem4.Name = "layoutControlItem4";
        this.layoutControlItem4.Size = new System.Drawing.Size(208, 35);
        this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem4.TextVisible = false;
        // 
        // layoutControlItem2
        // 
        this.layoutControlItem2.Control = this.ribbonControl2;
        this.layoutControlItem2.Location = new System.Drawing.Point(208, 0);
        this.layoutControlItem2.Name = "layoutControlItem2";
        this.layoutControlItem2.Size = new System.Drawing.Size(1042, 35);
        this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem2.TextVisible = false;
        // 
        // OrderAssignView
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.layoutControl1);
        this.Name = "OrderAssignView";
        this.Size = new System.Drawing.Size(1250, 831);
        this.Load += new System.EventHandler(this.OrderAssignView_Load);
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
        this.layoutControl1.ResumeLayout(false);
        this.layoutControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tvProject)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
        this.ResumeLayout(false);
    }

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn NAME;
    private DevExpress.XtraGrid.Columns.GridColumn CNT;
    private DevExpress.XtraGrid.Columns.GridColumn EMPLOYEE;
    private DevExpress.XtraGrid.Columns.GridColumn DATECREATE;
    private DevExpress.XtraGrid.Columns.GridColumn CLIENT;
    private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER;
    private DevExpress.XtraGrid.Columns.GridColumn PROGRAM;
    private DevExpress.XtraGrid.Columns.GridColumn ARTICLENO;
    private DevExpress.XtraGrid.Columns.GridColumn STATUSNAME;
    private DevExpress.XtraGrid.Columns.GridColumn LCHANGE;
    private DevExpress.XtraGrid.Columns.GridColumn DESIGN;
    private DevExpress.XtraGrid.Columns.GridColumn DELIVERY_DATE;
    private DevExpress.XtraGrid.Columns.GridColumn SHIPPING_DATE;
    private DevExpress.XtraGrid.Columns.GridColumn COLOUR1;
    private DevExpress.XtraGrid.Columns.GridColumn COLOUR2;
    private DevExpress.XtraGrid.Columns.GridColumn COLOUR3;
    private DevExpress.XtraGrid.Columns.GridColumn COLOUR4;
    private DevExpress.XtraGrid.Columns.GridColumn COLOUR5;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
    private DevExpress.XtraBars.BarButtonItem btnAdd;
    private DevExpress.XtraBars.BarButtonItem btnEdit;
    private DevExpress.XtraBars.BarButtonItem btnDelete;
    private DevExpress.XtraBars.BarButtonItem btnReload;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
    private DevExpress.XtraBars.BarButtonItem btnAddDetail;
    private DevExpress.XtraBars.BarButtonItem btnDeleteDetail;
    private DevExpress.XtraBars.BarButtonItem btnImport;
    private DevExpress.XtraBars.BarButtonItem btnEditDetail;
    private DevExpress.XtraBars.BarButtonItem btnPreview;
    private DevExpress.XtraBars.BarButtonItem btnPrint;
    private DevExpress.XtraBars.BarButtonItem btnExport;
    private DevExpress.XtraBars.BarButtonItem btnOpenDwg;
    private DevExpress.XtraBars.BarButtonItem btnClear;
    private DevExpress.XtraBars.BarButtonItem btnLayout;
    private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
    private DevExpress.XtraBars.BarButtonItem barExportReport;
    private DevExpress.XtraBars.BarSubItem barSubItemLayout;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
    private DevExpress.XtraTreeList.TreeList tvProject;
    private DevExpress.XtraTreeList.Columns.TreeListColumn ProjectName;
    private DevExpress.XtraTreeList.Columns.TreeListColumn OrderCnt;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
}
