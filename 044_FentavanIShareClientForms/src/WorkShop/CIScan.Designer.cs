namespace Fentavan.iShare.Client.Forms.WorkShop
{
    partial class CIScan
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSignIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnSignOut = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabBatchSortscan = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabOrderSortscan = new DevExpress.XtraTab.XtraTabPage();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sacnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.revocationScanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.patchingplatelabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printplatelistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BatchEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnBatchScan = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BatchQuery = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BatchReset = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnBatchConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnRevokeBacth = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridBatchData = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridOrderClassification = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridBatchWorkOrderList = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl12 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BatchLabelMsg = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelBatchSignPersonnel = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelBatchSignPersonnelValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelBatchNotScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelBatchNotScanCountValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelBatchScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelBatchScanCountValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelBatchBoardCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelBatchBoardCountValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.OrderEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnOrderScan = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.OrderQuery = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.OrderReset = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnOrderConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnRevokeOrder = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridOrderData = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridOrderWorkOrderList = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup23 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.OrderLabelMsg = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelOrderSignPersonnel = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelOrderSignPersonnelValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelOrderNotScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelOrderNotScanCountValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelOrderScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelOrderScanCountValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup19 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelOrderBoardCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelOrderBoardCountValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup20 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelAllOrderBoardCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelAllOrderBoardCountValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup21 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelAllOrderScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelAllOrderScanCountValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup22 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelAllOrderNotScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelAllOrderNotScanCountValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl12)).BeginInit();
            this.layoutControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).BeginInit();
            this.layoutControl13.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSignIn,
            this.btnSignOut,
            this.btnLayout,
            this.btnLayoutRestore});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1400, 45);
            // 
            // btnSignIn
            // 
            this.btnSignIn.Caption = "SignIn";
            this.btnSignIn.Id = 1;
            this.btnSignIn.Name = "btnSignIn";
            this.btnSignIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSignIn_ItemClick);
            // 
            // btnSignOut
            // 
            this.btnSignOut.Caption = "SignOut";
            this.btnSignOut.Id = 2;
            this.btnSignOut.Name = "btnSignOut";
            this.btnSignOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSignOut_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 3;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 4;
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "CIScan";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSignIn);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSignOut);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnLayout);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnLayoutRestore);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 45);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabBatchSortscan;
            this.xtraTabControl1.Size = new System.Drawing.Size(1400, 855);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabBatchSortscan,
            this.xtraTabOrderSortscan});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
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
            // xtraTabBatchSortscan
            // 
            this.xtraTabBatchSortscan.Controls.Add(this.layoutControl3);
            this.xtraTabBatchSortscan.Name = "xtraTabBatchSortscan";
            this.xtraTabBatchSortscan.Size = new System.Drawing.Size(1398, 830);
            this.xtraTabBatchSortscan.Text = "xtraTabBatchSortscan";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.BatchEdit);
            this.layoutControl3.Controls.Add(this.btnBatchScan);
            this.layoutControl3.Controls.Add(this.BatchQuery);
            this.layoutControl3.Controls.Add(this.BatchReset);
            this.layoutControl3.Controls.Add(this.btnBatchConfirm);
            this.layoutControl3.Controls.Add(this.btnRevokeBacth);
            this.layoutControl3.Controls.Add(this.gridBatchData);
            this.layoutControl3.Controls.Add(this.gridOrderClassification);
            this.layoutControl3.Controls.Add(this.gridBatchWorkOrderList);
            this.layoutControl3.Controls.Add(this.layoutControl11);
            this.layoutControl3.Controls.Add(this.layoutControl12);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(1398, 830);
            // 
            // BatchEdit
            // 
            this.BatchEdit.MenuManager = this.ribbonControl1;
            this.BatchEdit.Name = "BatchEdit";
            this.BatchEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.BatchEdit.Properties.Appearance.Options.UseFont = true;
            this.BatchEdit.StyleController = this.layoutControl3;
            this.BatchEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BatchEdit_KeyPress);
            // 
            // btnBatchScan
            // 
            this.btnBatchScan.Name = "btnBatchScan";
            this.btnBatchScan.StyleController = this.layoutControl3;
            this.btnBatchScan.Text = "btnBatchScan";
            this.btnBatchScan.Click += new System.EventHandler(this.btnBatchScan_Click);
            // 
            // BatchQuery
            // 
            this.BatchQuery.Name = "BatchQuery";
            this.BatchQuery.StyleController = this.layoutControl3;
            this.BatchQuery.Text = "BatchQuery";
            this.BatchQuery.Click += new System.EventHandler(this.BatchQuery_Click);
            // 
            // BatchReset
            // 
            this.BatchReset.Name = "BatchReset";
            this.BatchReset.StyleController = this.layoutControl3;
            this.BatchReset.Text = "BatchReset";
            this.BatchReset.Click += new System.EventHandler(this.BatchReset_Click);
            // 
            // btnBatchConfirm
            // 
            this.btnBatchConfirm.Name = "btnBatchConfirm";
            this.btnBatchConfirm.StyleController = this.layoutControl3;
            this.btnBatchConfirm.Text = "btnBatchConfirm";
            this.btnBatchConfirm.Click += new System.EventHandler(this.btnBatchConfirm_Click);
            // 
            // btnRevokeBacth
            // 
            this.btnRevokeBacth.Name = "btnRevokeBacth";
            this.btnRevokeBacth.StyleController = this.layoutControl3;
            this.btnRevokeBacth.Text = "btnRevokeBacth";
            this.btnRevokeBacth.Click += new System.EventHandler(this.btnRevokeBacth_Click);
            // 
            // gridBatchData
            // 
            this.gridBatchData.MainView = this.gridView1;
            this.gridBatchData.MenuManager = this.ribbonControl1;
            this.gridBatchData.Name = "gridBatchData";
            this.gridBatchData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridBatchData.Load += new System.EventHandler(this.gridBatchData_Load);
            this.gridBatchData.Click += new System.EventHandler(this.gridBatchData_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridBatchData;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridOrderClassification
            // 
            this.gridOrderClassification.MainView = this.gridView5;
            this.gridOrderClassification.MenuManager = this.ribbonControl1;
            this.gridOrderClassification.Name = "gridOrderClassification";
            this.gridOrderClassification.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            this.gridOrderClassification.Load += new System.EventHandler(this.gridOrderClassification_Load);
            this.gridOrderClassification.DataSourceChanged += new System.EventHandler(this.gridOrderClassification_DataSourceChanged);
            this.gridOrderClassification.Click += new System.EventHandler(this.gridOrderClassification_Click);
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.gridOrderClassification;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView5_RowStyle);
            // 
            // gridBatchWorkOrderList
            // 
            this.gridBatchWorkOrderList.MainView = this.gridView2;
            this.gridBatchWorkOrderList.MenuManager = this.ribbonControl1;
            this.gridBatchWorkOrderList.Name = "gridBatchWorkOrderList";
            this.gridBatchWorkOrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridBatchWorkOrderList.ContextMenuStrip = this.contextMenuStrip1;
            this.gridBatchWorkOrderList.DataSourceChanged += new System.EventHandler(this.gridBatchWorkOrderList_DataSourceChanged);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridBatchWorkOrderList;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView2_CustomColumnDisplayText);
            this.gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            this.gridView2.Click += new System.EventHandler(this.gridView2_Click);
            this.gridView2.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView2_RowStyle);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem14,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.layoutControlItem7,
            this.layoutControlItem19});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.BatchEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(600, 34);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnBatchScan;
            this.layoutControlItem2.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(110, 34);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BatchQuery;
            this.layoutControlItem5.Location = new System.Drawing.Point(710, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(110, 34);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.BatchReset;
            this.layoutControlItem8.Location = new System.Drawing.Point(820, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(110, 34);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnBatchConfirm;
            this.layoutControlItem10.Location = new System.Drawing.Point(930, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(110, 34);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnRevokeBacth;
            this.layoutControlItem14.Location = new System.Drawing.Point(1040, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(110, 34);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridBatchData;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(459, 500);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridOrderClassification;
            this.layoutControlItem3.Location = new System.Drawing.Point(459, 34);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(459, 500);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gridBatchWorkOrderList;
            this.layoutControlItem9.Location = new System.Drawing.Point(918, 34);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(459, 500);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.layoutControl12;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 534);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(1378, 48);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControl12
            // 
            this.layoutControl12.Name = "layoutControl12";
            this.layoutControl12.Root = this.layoutControlGroup15;
            // 
            // layoutControlGroup15
            // 
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BatchLabelMsg});
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            this.layoutControlGroup15.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.layoutControl11;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 582);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1378, 120);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControl11
            // 
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup10;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup13,
            this.layoutControlGroup11,
            this.layoutControlGroup12,
            this.layoutControlGroup14});
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.TextVisible = false;
            // 
            // BatchLabelMsg
            // 
            this.BatchLabelMsg.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.BatchLabelMsg.AppearanceItemCaption.Options.UseFont = true;
            this.BatchLabelMsg.Name = "BatchLabelMsg";
            this.BatchLabelMsg.Size = new System.Drawing.Size(1358, 40);
            this.BatchLabelMsg.Text = " ";
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelBatchSignPersonnel,
            this.LabelBatchSignPersonnelValue});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 42);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(190, 70);
            this.layoutControlGroup13.TextVisible = false;
            this.LabelBatchSignPersonnel.Name = "LabelBatchSignPersonnel";
            this.LabelBatchSignPersonnel.Text = "LabelBatchSignPersonnel";
            this.LabelBatchSignPersonnelValue.Location = new System.Drawing.Point(0, 24);
            this.LabelBatchSignPersonnelValue.Name = "LabelBatchSignPersonnelValue";
            this.LabelBatchSignPersonnelValue.Text = " ";
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelBatchNotScanCount,
            this.LabelBatchNotScanCountValue});
            this.layoutControlGroup11.Location = new System.Drawing.Point(196, 42);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(190, 70);
            this.layoutControlGroup11.TextVisible = false;
            this.LabelBatchNotScanCount.Name = "LabelBatchNotScanCount";
            this.LabelBatchNotScanCount.Text = "LabelBatchNotScanCount";
            this.LabelBatchNotScanCountValue.Location = new System.Drawing.Point(0, 24);
            this.LabelBatchNotScanCountValue.Name = "LabelBatchNotScanCountValue";
            this.LabelBatchNotScanCountValue.Text = "0";
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelBatchScanCount,
            this.LabelBatchScanCountValue});
            this.layoutControlGroup12.Location = new System.Drawing.Point(392, 42);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(190, 70);
            this.layoutControlGroup12.TextVisible = false;
            this.LabelBatchScanCount.Name = "LabelBatchScanCount";
            this.LabelBatchScanCount.Text = "LabelBatchScanCount";
            this.LabelBatchScanCountValue.Location = new System.Drawing.Point(0, 24);
            this.LabelBatchScanCountValue.Name = "LabelBatchScanCountValue";
            this.LabelBatchScanCountValue.Text = "0";
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelBatchBoardCount,
            this.LabelBatchBoardCountValue});
            this.layoutControlGroup14.Location = new System.Drawing.Point(588, 42);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(190, 70);
            this.layoutControlGroup14.TextVisible = false;
            this.LabelBatchBoardCount.Name = "LabelBatchBoardCount";
            this.LabelBatchBoardCount.Text = "LabelBatchBoardCount";
            this.LabelBatchBoardCountValue.Location = new System.Drawing.Point(0, 24);
            this.LabelBatchBoardCountValue.Name = "LabelBatchBoardCountValue";
            this.LabelBatchBoardCountValue.Text = "0";
            // 
            // xtraTabOrderSortscan
            // 
            this.xtraTabOrderSortscan.Controls.Add(this.layoutControl6);
            this.xtraTabOrderSortscan.Name = "xtraTabOrderSortscan";
            this.xtraTabOrderSortscan.Size = new System.Drawing.Size(1398, 830);
            this.xtraTabOrderSortscan.Text = "xtraTabOrderSortscan";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.OrderEdit);
            this.layoutControl6.Controls.Add(this.btnOrderScan);
            this.layoutControl6.Controls.Add(this.OrderQuery);
            this.layoutControl6.Controls.Add(this.OrderReset);
            this.layoutControl6.Controls.Add(this.btnOrderConfirm);
            this.layoutControl6.Controls.Add(this.btnRevokeOrder);
            this.layoutControl6.Controls.Add(this.gridOrderData);
            this.layoutControl6.Controls.Add(this.gridOrderWorkOrderList);
            this.layoutControl6.Controls.Add(this.layoutControl13);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup5;
            this.layoutControl6.Size = new System.Drawing.Size(1398, 830);
            // 
            // OrderEdit
            // 
            this.OrderEdit.MenuManager = this.ribbonControl1;
            this.OrderEdit.Name = "OrderEdit";
            this.OrderEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.OrderEdit.Properties.Appearance.Options.UseFont = true;
            this.OrderEdit.StyleController = this.layoutControl6;
            this.OrderEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OrderEdit_KeyPress);
            // 
            // btnOrderScan
            // 
            this.btnOrderScan.Name = "btnOrderScan";
            this.btnOrderScan.StyleController = this.layoutControl6;
            this.btnOrderScan.Text = "btnOrderScan";
            this.btnOrderScan.Click += new System.EventHandler(this.btnOrderScan_Click);
            // 
            // OrderQuery
            // 
            this.OrderQuery.Name = "OrderQuery";
            this.OrderQuery.StyleController = this.layoutControl6;
            this.OrderQuery.Text = "OrderQuery";
            this.OrderQuery.Click += new System.EventHandler(this.OrderQuery_Click);
            // 
            // OrderReset
            // 
            this.OrderReset.Name = "OrderReset";
            this.OrderReset.StyleController = this.layoutControl6;
            this.OrderReset.Text = "OrderReset";
            this.OrderReset.Click += new System.EventHandler(this.OrderReset_Click);
            // 
            // btnOrderConfirm
            // 
            this.btnOrderConfirm.Name = "btnOrderConfirm";
            this.btnOrderConfirm.StyleController = this.layoutControl6;
            this.btnOrderConfirm.Text = "btnOrderConfirm";
            this.btnOrderConfirm.Click += new System.EventHandler(this.btnOrderConfirm_Click);
            // 
            // btnRevokeOrder
            // 
            this.btnRevokeOrder.Name = "btnRevokeOrder";
            this.btnRevokeOrder.StyleController = this.layoutControl6;
            this.btnRevokeOrder.Text = "btnRevokeOrder";
            this.btnRevokeOrder.Click += new System.EventHandler(this.btnRevokeOrder_Click);
            // 
            // gridOrderData
            // 
            this.gridOrderData.MainView = this.gridView3;
            this.gridOrderData.MenuManager = this.ribbonControl1;
            this.gridOrderData.Name = "gridOrderData";
            this.gridOrderData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this.gridOrderData.Load += new System.EventHandler(this.gridOrderData_Load);
            this.gridOrderData.Click += new System.EventHandler(this.gridOrderData_Click);
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridOrderData;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView3_RowStyle);
            // 
            // gridOrderWorkOrderList
            // 
            this.gridOrderWorkOrderList.MainView = this.gridView4;
            this.gridOrderWorkOrderList.MenuManager = this.ribbonControl1;
            this.gridOrderWorkOrderList.Name = "gridOrderWorkOrderList";
            this.gridOrderWorkOrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            this.gridOrderWorkOrderList.ContextMenuStrip = this.contextMenuStrip1;
            this.gridOrderWorkOrderList.DataSourceChanged += new System.EventHandler(this.gridOrderWorkOrderList_DataSourceChanged);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridOrderWorkOrderList;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView4_CustomColumnDisplayText);
            this.gridView4.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView4_CustomDrawCell);
            this.gridView4.Click += new System.EventHandler(this.gridView4_Click);
            this.gridView4.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView4_RowStyle);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem18,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem16,
            this.layoutControlItem26,
            this.layoutControlItem27});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.OrderEdit;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(600, 34);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnOrderScan;
            this.layoutControlItem18.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(110, 34);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.OrderQuery;
            this.layoutControlItem22.Location = new System.Drawing.Point(710, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(110, 34);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.OrderReset;
            this.layoutControlItem23.Location = new System.Drawing.Point(820, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(110, 34);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btnOrderConfirm;
            this.layoutControlItem24.Location = new System.Drawing.Point(930, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(110, 34);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.btnRevokeOrder;
            this.layoutControlItem25.Location = new System.Drawing.Point(1040, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(110, 34);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.gridOrderData;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(689, 500);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.gridOrderWorkOrderList;
            this.layoutControlItem26.Location = new System.Drawing.Point(689, 34);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(689, 500);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.layoutControl13;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 534);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(1378, 120);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControl13
            // 
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup23;
            // 
            // layoutControlGroup23
            // 
            this.layoutControlGroup23.GroupBordersVisible = false;
            this.layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.OrderLabelMsg,
            this.layoutControlGroup17,
            this.layoutControlGroup16,
            this.layoutControlGroup18,
            this.layoutControlGroup19,
            this.layoutControlGroup20,
            this.layoutControlGroup21,
            this.layoutControlGroup22});
            this.layoutControlGroup23.Name = "layoutControlGroup23";
            this.layoutControlGroup23.TextVisible = false;
            // 
            // OrderLabelMsg
            // 
            this.OrderLabelMsg.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.OrderLabelMsg.AppearanceItemCaption.Options.UseFont = true;
            this.OrderLabelMsg.Name = "OrderLabelMsg";
            this.OrderLabelMsg.Size = new System.Drawing.Size(1358, 40);
            this.OrderLabelMsg.Text = " ";
            // 
            // layoutControlGroup17
            // 
            this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelOrderSignPersonnel,
            this.LabelOrderSignPersonnelValue});
            this.layoutControlGroup17.Location = new System.Drawing.Point(0, 42);
            this.layoutControlGroup17.Name = "layoutControlGroup17";
            this.layoutControlGroup17.Size = new System.Drawing.Size(190, 70);
            this.layoutControlGroup17.TextVisible = false;
            this.LabelOrderSignPersonnel.Name = "LabelOrderSignPersonnel";
            this.LabelOrderSignPersonnel.Text = "LabelOrderSignPersonnel";
            this.LabelOrderSignPersonnelValue.Location = new System.Drawing.Point(0, 24);
            this.LabelOrderSignPersonnelValue.Name = "LabelOrderSignPersonnelValue";
            this.LabelOrderSignPersonnelValue.Text = " ";
            // 
            // layoutControlGroup16
            // 
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelOrderNotScanCount,
            this.LabelOrderNotScanCountValue});
            this.layoutControlGroup16.Location = new System.Drawing.Point(196, 42);
            this.layoutControlGroup16.Name = "layoutControlGroup16";
            this.layoutControlGroup16.Size = new System.Drawing.Size(190, 70);
            this.layoutControlGroup16.TextVisible = false;
            this.LabelOrderNotScanCount.Name = "LabelOrderNotScanCount";
            this.LabelOrderNotScanCount.Text = "LabelOrderNotScanCount";
            this.LabelOrderNotScanCountValue.Location = new System.Drawing.Point(0, 24);
            this.LabelOrderNotScanCountValue.Name = "LabelOrderNotScanCountValue";
            this.LabelOrderNotScanCountValue.Text = "0";
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelOrderScanCount,
            this.LabelOrderScanCountValue});
            this.layoutControlGroup18.Location = new System.Drawing.Point(392, 42);
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.Size = new System.Drawing.Size(190, 70);
            this.layoutControlGroup18.TextVisible = false;
            this.LabelOrderScanCount.Name = "LabelOrderScanCount";
            this.LabelOrderScanCount.Text = "LabelOrderScanCount";
            this.LabelOrderScanCountValue.Location = new System.Drawing.Point(0, 24);
            this.LabelOrderScanCountValue.Name = "LabelOrderScanCountValue";
            this.LabelOrderScanCountValue.Text = "0";
            // 
            // layoutControlGroup19
            // 
            this.layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelOrderBoardCount,
            this.LabelOrderBoardCountValue});
            this.layoutControlGroup19.Location = new System.Drawing.Point(588, 42);
            this.layoutControlGroup19.Name = "layoutControlGroup19";
            this.layoutControlGroup19.Size = new System.Drawing.Size(190, 70);
            this.layoutControlGroup19.TextVisible = false;
            this.LabelOrderBoardCount.Name = "LabelOrderBoardCount";
            this.LabelOrderBoardCount.Text = "LabelOrderBoardCount";
            this.LabelOrderBoardCountValue.Location = new System.Drawing.Point(0, 24);
            this.LabelOrderBoardCountValue.Name = "LabelOrderBoardCountValue";
            this.LabelOrderBoardCountValue.Text = "0";
            // 
            // layoutControlGroup20
            // 
            this.layoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelAllOrderBoardCount,
            this.LabelAllOrderBoardCountValue});
            this.layoutControlGroup20.Location = new System.Drawing.Point(784, 42);
            this.layoutControlGroup20.Name = "layoutControlGroup20";
            this.layoutControlGroup20.Size = new System.Drawing.Size(190, 70);
            this.layoutControlGroup20.TextVisible = false;
            this.LabelAllOrderBoardCount.Name = "LabelAllOrderBoardCount";
            this.LabelAllOrderBoardCount.Text = "LabelAllOrderBoardCount";
            this.LabelAllOrderBoardCountValue.Location = new System.Drawing.Point(0, 24);
            this.LabelAllOrderBoardCountValue.Name = "LabelAllOrderBoardCountValue";
            this.LabelAllOrderBoardCountValue.Text = "0";
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelAllOrderScanCount,
            this.LabelAllOrderScanCountValue});
            this.layoutControlGroup21.Location = new System.Drawing.Point(980, 42);
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Size = new System.Drawing.Size(190, 70);
            this.layoutControlGroup21.TextVisible = false;
            this.LabelAllOrderScanCount.Name = "LabelAllOrderScanCount";
            this.LabelAllOrderScanCount.Text = "LabelAllOrderScanCount";
            this.LabelAllOrderScanCountValue.Location = new System.Drawing.Point(0, 24);
            this.LabelAllOrderScanCountValue.Name = "LabelAllOrderScanCountValue";
            this.LabelAllOrderScanCountValue.Text = "0";
            // 
            // layoutControlGroup22
            // 
            this.layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelAllOrderNotScanCount,
            this.LabelAllOrderNotScanCountValue});
            this.layoutControlGroup22.Location = new System.Drawing.Point(1176, 42);
            this.layoutControlGroup22.Name = "layoutControlGroup22";
            this.layoutControlGroup22.Size = new System.Drawing.Size(190, 70);
            this.layoutControlGroup22.TextVisible = false;
            this.LabelAllOrderNotScanCount.Name = "LabelAllOrderNotScanCount";
            this.LabelAllOrderNotScanCount.Text = "LabelAllOrderNotScanCount";
            this.LabelAllOrderNotScanCountValue.Location = new System.Drawing.Point(0, 24);
            this.LabelAllOrderNotScanCountValue.Name = "LabelAllOrderNotScanCountValue";
            this.LabelAllOrderNotScanCountValue.Text = "0";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // CIScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "CIScan";
            this.Size = new System.Drawing.Size(1400, 900);
            this.Leave += new System.EventHandler(this.CIScan_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl12)).EndInit();
            this.layoutControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).EndInit();
            this.layoutControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
