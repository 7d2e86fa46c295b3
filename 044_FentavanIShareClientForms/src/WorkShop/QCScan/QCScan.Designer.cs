namespace Fentavan.iShare.Client.Forms.WorkShop.QCScan
{
    partial class QCScan
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.SignIn = new DevExpress.XtraBars.BarButtonItem();
            this.SignOut = new DevExpress.XtraBars.BarButtonItem();
            this.Confirm = new DevExpress.XtraBars.BarButtonItem();
            this.RevokeBacth = new DevExpress.XtraBars.BarButtonItem();
            this.ReSet = new DevExpress.XtraBars.BarButtonItem();
            this.Query = new DevExpress.XtraBars.BarButtonItem();
            this.Layout = new DevExpress.XtraBars.BarButtonItem();
            this.LayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.OrderEdit = new DevExpress.XtraEditors.TextEdit();
            this.Scan = new DevExpress.XtraEditors.SimpleButton();
            this.gridOrderData = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridOrderWorkOrderList = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sacnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.revocationScanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.patchingplatelabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printplatelistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BatchLabelMsg = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelBatchSignPersonnel = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelBatchSignPersonnelValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelBatchNotScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelOrderNotScanCountValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelBatchScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelOrderScanCountValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelBatchBoardCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelOrderBoardCountValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CncBarcode1Lable = new DevExpress.XtraLayout.SimpleLabelItem();
            this.SpecialProcessLab = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LableMatgrid = new DevExpress.XtraLayout.SimpleLabelItem();
            this.PlanNoLab = new DevExpress.XtraLayout.SimpleLabelItem();
            this.DetailNameLab = new DevExpress.XtraLayout.SimpleLabelItem();
            this.MatnameLab = new DevExpress.XtraLayout.SimpleLabelItem();
            this.SizeLab = new DevExpress.XtraLayout.SimpleLabelItem();
            this.Prfid1Lab = new DevExpress.XtraLayout.SimpleLabelItem();
            this.Prfid2Lab = new DevExpress.XtraLayout.SimpleLabelItem();
            this.Prfid3Lab = new DevExpress.XtraLayout.SimpleLabelItem();
            this.Prfid4Lab = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderWorkOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.layoutControl2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.SignIn,
            this.SignOut,
            this.Confirm,
            this.RevokeBacth,
            this.ReSet,
            this.Query,
            this.Layout,
            this.LayoutRestore,
            this.barSubItemLayout});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1400, 45);
            // 
            // SignIn
            // 
            this.SignIn.Caption = "SignIn";
            this.SignIn.Id = 1;
            this.SignIn.Name = "SignIn";
            this.SignIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SignIn_ItemClick);
            // 
            // SignOut
            // 
            this.SignOut.Caption = "SignOut";
            this.SignOut.Id = 2;
            this.SignOut.Name = "SignOut";
            this.SignOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SignOut_ItemClick);
            // 
            // Confirm
            // 
            this.Confirm.Caption = "Confirm";
            this.Confirm.Id = 3;
            this.Confirm.Name = "Confirm";
            this.Confirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Confirm_ItemClick);
            // 
            // RevokeBacth
            // 
            this.RevokeBacth.Caption = "RevokeBacth";
            this.RevokeBacth.Id = 4;
            this.RevokeBacth.Name = "RevokeBacth";
            this.RevokeBacth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RevokeBacth_ItemClick);
            // 
            // ReSet
            // 
            this.ReSet.Caption = "ReSet";
            this.ReSet.Id = 5;
            this.ReSet.Name = "ReSet";
            this.ReSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReSet_ItemClick);
            // 
            // Query
            // 
            this.Query.Caption = "Query";
            this.Query.Id = 6;
            this.Query.Name = "Query";
            this.Query.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Query_ItemClick);
            // 
            // Layout
            // 
            this.Layout.Caption = "Layout";
            this.Layout.Id = 7;
            this.Layout.Name = "Layout";
            this.Layout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Layout_ItemClick);
            // 
            // LayoutRestore
            // 
            this.LayoutRestore.Caption = "LayoutRestore";
            this.LayoutRestore.Id = 8;
            this.LayoutRestore.Name = "LayoutRestore";
            this.LayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LayoutRestore_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "CustomizeLayout";
            this.barSubItemLayout.Id = 9;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Layout),
            new DevExpress.XtraBars.LinkPersistInfo(this.LayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "QCScan";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.SignIn);
            this.ribbonPageGroup1.ItemLinks.Add(this.SignOut);
            this.ribbonPageGroup1.ItemLinks.Add(this.Confirm);
            this.ribbonPageGroup1.ItemLinks.Add(this.RevokeBacth);
            this.ribbonPageGroup1.ItemLinks.Add(this.ReSet);
            this.ribbonPageGroup1.ItemLinks.Add(this.Query);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.OrderEdit);
            this.layoutControl1.Controls.Add(this.Scan);
            this.layoutControl1.Controls.Add(this.gridOrderData);
            this.layoutControl1.Controls.Add(this.gridOrderWorkOrderList);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 45);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1400, 855);
            this.layoutControl1.TabIndex = 0;
            // 
            // OrderEdit
            // 
            this.OrderEdit.MenuManager = this.ribbonControl1;
            this.OrderEdit.Name = "OrderEdit";
            this.OrderEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.OrderEdit.Properties.Appearance.Options.UseFont = true;
            this.OrderEdit.Size = new System.Drawing.Size(1000, 30);
            this.OrderEdit.StyleController = this.layoutControl1;
            this.OrderEdit.TabIndex = 0;
            this.OrderEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BatchEdit_KeyPress);
            // 
            // Scan
            // 
            this.Scan.Name = "Scan";
            this.Scan.Size = new System.Drawing.Size(120, 30);
            this.Scan.StyleController = this.layoutControl1;
            this.Scan.TabIndex = 1;
            this.Scan.Text = "Scan";
            this.Scan.Click += new System.EventHandler(this.Scan_Click);
            // 
            // gridOrderData
            // 
            this.gridOrderData.MainView = this.gridView2;
            this.gridOrderData.MenuManager = this.ribbonControl1;
            this.gridOrderData.Name = "gridOrderData";
            this.gridOrderData.Size = new System.Drawing.Size(300, 480);
            this.gridOrderData.TabIndex = 2;
            this.gridOrderData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridOrderData.Click += new System.EventHandler(this.gridOrderData_Click);
            this.gridOrderData.Load += new System.EventHandler(this.gridOrderClassification_Load);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridOrderData;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridOrderWorkOrderList
            // 
            this.gridOrderWorkOrderList.ContextMenuStrip = this.contextMenuStrip1;
            this.gridOrderWorkOrderList.MainView = this.gridView3;
            this.gridOrderWorkOrderList.MenuManager = this.ribbonControl1;
            this.gridOrderWorkOrderList.Name = "gridOrderWorkOrderList";
            this.gridOrderWorkOrderList.Size = new System.Drawing.Size(700, 480);
            this.gridOrderWorkOrderList.TabIndex = 3;
            this.gridOrderWorkOrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridOrderWorkOrderList;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView3_CustomDrawCell);
            this.gridView3.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView3_RowCellStyle);
            this.gridView3.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView3_CustomColumnDisplayText);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sacnToolStripMenuItem,
            this.revocationScanToolStripMenuItem,
            this.patchingplatelabelToolStripMenuItem,
            this.printplatelistToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // sacnToolStripMenuItem
            // 
            this.sacnToolStripMenuItem.Name = "sacnToolStripMenuItem";
            this.sacnToolStripMenuItem.Text = "Scan";
            this.sacnToolStripMenuItem.Click += new System.EventHandler(this.sacnToolStripMenuItem_Click);
            // 
            // revocationScanToolStripMenuItem
            // 
            this.revocationScanToolStripMenuItem.Name = "revocationScanToolStripMenuItem";
            this.revocationScanToolStripMenuItem.Text = "RevocationScan";
            this.revocationScanToolStripMenuItem.Click += new System.EventHandler(this.revocationScanToolStripMenuItem_Click);
            // 
            // patchingplatelabelToolStripMenuItem
            // 
            this.patchingplatelabelToolStripMenuItem.Name = "patchingplatelabelToolStripMenuItem";
            this.patchingplatelabelToolStripMenuItem.Text = "PatchingPlateLabel";
            this.patchingplatelabelToolStripMenuItem.Click += new System.EventHandler(this.patchingplatelabelToolStripMenuItem_Click);
            // 
            // printplatelistToolStripMenuItem
            // 
            this.printplatelistToolStripMenuItem.Name = "printplatelistToolStripMenuItem";
            this.printplatelistToolStripMenuItem.Text = "PrintPlateList";
            this.printplatelistToolStripMenuItem.Click += new System.EventHandler(this.printplatelistToolStripMenuItem_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.MenuManager = this.ribbonControl1;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(350, 480);
            this.pictureEdit1.StyleController = this.layoutControl1;
            this.pictureEdit1.TabIndex = 4;
            this.pictureEdit1.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pictureEdit1_Properties_MouseWheel);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1376, 165);
            this.layoutControl2.TabIndex = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BatchLabelMsg,
            this.simpleSeparator1,
            this.layoutControlGroup4,
            this.emptySpaceItem2,
            this.layoutControlGroup5,
            this.emptySpaceItem3,
            this.layoutControlGroup6,
            this.emptySpaceItem4,
            this.layoutControlGroup7});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1376, 165);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // BatchLabelMsg
            // 
            this.BatchLabelMsg.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.BatchLabelMsg.AppearanceItemCaption.Options.UseFont = true;
            this.BatchLabelMsg.Location = new System.Drawing.Point(0, 0);
            this.BatchLabelMsg.Name = "BatchLabelMsg";
            this.BatchLabelMsg.Size = new System.Drawing.Size(1356, 40);
            this.BatchLabelMsg.Text = " ";
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 40);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1356, 2);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelBatchSignPersonnel,
            this.LabelBatchSignPersonnelValue});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 42);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(323, 103);
            this.layoutControlGroup4.TextVisible = false;
            this.LabelBatchSignPersonnel.Location = new System.Drawing.Point(0, 0);
            this.LabelBatchSignPersonnel.Name = "LabelBatchSignPersonnel";
            this.LabelBatchSignPersonnel.Size = new System.Drawing.Size(303, 30);
            this.LabelBatchSignPersonnel.Text = "LabelBatchSignPersonnel";
            this.LabelBatchSignPersonnelValue.Location = new System.Drawing.Point(0, 30);
            this.LabelBatchSignPersonnelValue.Name = "LabelBatchSignPersonnelValue";
            this.LabelBatchSignPersonnelValue.Size = new System.Drawing.Size(303, 53);
            this.LabelBatchSignPersonnelValue.Text = " ";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(323, 42);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(21, 103);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelBatchNotScanCount,
            this.LabelOrderNotScanCountValue});
            this.layoutControlGroup5.Location = new System.Drawing.Point(344, 42);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(323, 103);
            this.layoutControlGroup5.TextVisible = false;
            this.LabelBatchNotScanCount.Location = new System.Drawing.Point(0, 0);
            this.LabelBatchNotScanCount.Name = "LabelBatchNotScanCount";
            this.LabelBatchNotScanCount.Size = new System.Drawing.Size(303, 30);
            this.LabelBatchNotScanCount.Text = "LabelBatchNotScanCount";
            this.LabelOrderNotScanCountValue.Location = new System.Drawing.Point(0, 30);
            this.LabelOrderNotScanCountValue.Name = "LabelOrderNotScanCountValue";
            this.LabelOrderNotScanCountValue.Size = new System.Drawing.Size(303, 53);
            this.LabelOrderNotScanCountValue.Text = "0";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(667, 42);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(21, 103);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelBatchScanCount,
            this.LabelOrderScanCountValue});
            this.layoutControlGroup6.Location = new System.Drawing.Point(688, 42);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(323, 103);
            this.layoutControlGroup6.TextVisible = false;
            this.LabelBatchScanCount.Location = new System.Drawing.Point(0, 0);
            this.LabelBatchScanCount.Name = "LabelBatchScanCount";
            this.LabelBatchScanCount.Size = new System.Drawing.Size(303, 30);
            this.LabelBatchScanCount.Text = "LabelBatchScanCount";
            this.LabelOrderScanCountValue.Location = new System.Drawing.Point(0, 30);
            this.LabelOrderScanCountValue.Name = "LabelOrderScanCountValue";
            this.LabelOrderScanCountValue.Size = new System.Drawing.Size(303, 53);
            this.LabelOrderScanCountValue.Text = "0";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(1011, 42);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(21, 103);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelBatchBoardCount,
            this.LabelOrderBoardCountValue});
            this.layoutControlGroup7.Location = new System.Drawing.Point(1032, 42);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(323, 103);
            this.layoutControlGroup7.TextVisible = false;
            this.LabelBatchBoardCount.Location = new System.Drawing.Point(0, 0);
            this.LabelBatchBoardCount.Name = "LabelBatchBoardCount";
            this.LabelBatchBoardCount.Size = new System.Drawing.Size(303, 30);
            this.LabelBatchBoardCount.Text = "LabelBatchBoardCount";
            this.LabelOrderBoardCountValue.Location = new System.Drawing.Point(0, 30);
            this.LabelOrderBoardCountValue.Name = "LabelOrderBoardCountValue";
            this.LabelOrderBoardCountValue.Size = new System.Drawing.Size(303, 53);
            this.LabelOrderBoardCountValue.Text = "0";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlItem3,
            this.splitterItem2,
            this.layoutControlItem4,
            this.splitterItem3,
            this.layoutControlItem2,
            this.layoutControlGroup3,
            this.layoutControlItem7});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1400, 855);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1380, 34);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.OrderEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1004, 34);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.Scan;
            this.layoutControlItem6.Location = new System.Drawing.Point(1004, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(124, 34);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(1128, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(252, 34);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridOrderData;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(304, 484);
            this.layoutControlItem3.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(304, 34);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(6, 484);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridOrderWorkOrderList;
            this.layoutControlItem4.Location = new System.Drawing.Point(310, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(704, 484);
            this.layoutControlItem4.TextVisible = false;
            // 
            // splitterItem3
            // 
            this.splitterItem3.Location = new System.Drawing.Point(1014, 34);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(6, 484);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pictureEdit1;
            this.layoutControlItem2.Location = new System.Drawing.Point(1020, 34);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(360, 484);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CncBarcode1Lable,
            this.SpecialProcessLab,
            this.LableMatgrid,
            this.PlanNoLab,
            this.DetailNameLab,
            this.MatnameLab,
            this.SizeLab,
            this.Prfid1Lab,
            this.Prfid2Lab,
            this.Prfid3Lab,
            this.Prfid4Lab});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 518);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1380, 148);
            this.layoutControlGroup3.TextVisible = false;
            this.CncBarcode1Lable.Location = new System.Drawing.Point(0, 0);
            this.CncBarcode1Lable.Name = "CncBarcode1Lable";
            this.CncBarcode1Lable.Size = new System.Drawing.Size(340, 36);
            this.CncBarcode1Lable.Text = " ";
            this.SpecialProcessLab.Location = new System.Drawing.Point(340, 0);
            this.SpecialProcessLab.Name = "SpecialProcessLab";
            this.SpecialProcessLab.Size = new System.Drawing.Size(340, 36);
            this.SpecialProcessLab.Text = " ";
            this.LableMatgrid.Location = new System.Drawing.Point(680, 0);
            this.LableMatgrid.Name = "LableMatgrid";
            this.LableMatgrid.Size = new System.Drawing.Size(340, 36);
            this.LableMatgrid.Text = " ";
            this.PlanNoLab.Location = new System.Drawing.Point(1020, 0);
            this.PlanNoLab.Name = "PlanNoLab";
            this.PlanNoLab.Size = new System.Drawing.Size(340, 36);
            this.PlanNoLab.Text = " ";
            this.DetailNameLab.Location = new System.Drawing.Point(0, 36);
            this.DetailNameLab.Name = "DetailNameLab";
            this.DetailNameLab.Size = new System.Drawing.Size(340, 36);
            this.DetailNameLab.Text = " ";
            this.MatnameLab.Location = new System.Drawing.Point(340, 36);
            this.MatnameLab.Name = "MatnameLab";
            this.MatnameLab.Size = new System.Drawing.Size(340, 36);
            this.MatnameLab.Text = " ";
            this.SizeLab.Location = new System.Drawing.Point(680, 36);
            this.SizeLab.Name = "SizeLab";
            this.SizeLab.Size = new System.Drawing.Size(340, 36);
            this.SizeLab.Text = " ";
            this.Prfid1Lab.Location = new System.Drawing.Point(1020, 36);
            this.Prfid1Lab.Name = "Prfid1Lab";
            this.Prfid1Lab.Size = new System.Drawing.Size(340, 36);
            this.Prfid1Lab.Text = " ";
            this.Prfid2Lab.Location = new System.Drawing.Point(0, 72);
            this.Prfid2Lab.Name = "Prfid2Lab";
            this.Prfid2Lab.Size = new System.Drawing.Size(340, 36);
            this.Prfid2Lab.Text = " ";
            this.Prfid3Lab.Location = new System.Drawing.Point(340, 72);
            this.Prfid3Lab.Name = "Prfid3Lab";
            this.Prfid3Lab.Size = new System.Drawing.Size(340, 36);
            this.Prfid3Lab.Text = " ";
            this.Prfid4Lab.Location = new System.Drawing.Point(680, 72);
            this.Prfid4Lab.Name = "Prfid4Lab";
            this.Prfid4Lab.Size = new System.Drawing.Size(340, 36);
            this.Prfid4Lab.Text = " ";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.layoutControl2;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 666);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1380, 169);
            this.layoutControlItem7.TextVisible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPort_DataReceived);
            // 
            // QCScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "QCScan";
            this.Size = new System.Drawing.Size(1400, 900);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderWorkOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
