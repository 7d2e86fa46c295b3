namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan
{
    partial class ProjectOrderPAScan
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.SignIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnSignIn = new DevExpress.XtraBars.BarButtonItem();
            this.SignOut = new DevExpress.XtraBars.BarButtonItem();
            this.Reset = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.buttonSignIn = new DevExpress.XtraBars.BarButtonItem();
            this.buttonSignOut = new DevExpress.XtraBars.BarButtonItem();
            this.PrinterSingleLabel = new DevExpress.XtraBars.BarButtonItem();
            this.PrinterAllLabel = new DevExpress.XtraBars.BarButtonItem();
            this.PrinterSingleList = new DevExpress.XtraBars.BarButtonItem();
            this.PrinterAllList = new DevExpress.XtraBars.BarButtonItem();
            this.PrinterRuleList = new DevExpress.XtraBars.BarButtonItem();
            this.barOneKeySet = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.ScanValue = new DevExpress.XtraEditors.TextEdit();
            this.btnScan = new DevExpress.XtraEditors.SimpleButton();
            this.ManualScan = new DevExpress.XtraEditors.CheckEdit();
            this.comManualScan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PackageGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PackageDetailGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RevokePackage = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ScanPackageDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.RevokePackageDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ScanCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ScanButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MsgLable = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NotScanPackageNum = new DevExpress.XtraLayout.SimpleLabelItem();
            this.NotScanNum = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ScanPackageNum = new DevExpress.XtraLayout.SimpleLabelItem();
            this.ScanNum = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ScanCountText = new DevExpress.XtraLayout.SimpleLabelItem();
            this.ScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NotScanCountText = new DevExpress.XtraLayout.SimpleLabelItem();
            this.NotScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.AllPackageNum = new DevExpress.XtraLayout.SimpleLabelItem();
            this.AllScanNum = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BoardCountText = new DevExpress.XtraLayout.SimpleLabelItem();
            this.BoardCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SignPersonnel = new DevExpress.XtraLayout.SimpleLabelItem();
            this.SignPersonnelData = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PackageGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageDetailGrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.SignIn,
            this.btnSignIn,
            this.SignOut,
            this.Reset,
            this.btnLayoutRestore,
            this.btnLayout,
            this.barButtonItem1,
            this.buttonSignIn,
            this.buttonSignOut,
            this.PrinterSingleLabel,
            this.PrinterAllLabel,
            this.PrinterSingleList,
            this.PrinterAllList,
            this.PrinterRuleList,
            this.barOneKeySet,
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
            // 
            // btnSignIn
            // 
            this.btnSignIn.Caption = "SignIn";
            this.btnSignIn.Id = 2;
            this.btnSignIn.Name = "btnSignIn";
            // 
            // SignOut
            // 
            this.SignOut.Caption = "SignOut";
            this.SignOut.Id = 3;
            this.SignOut.Name = "SignOut";
            // 
            // Reset
            // 
            this.Reset.Caption = "Reset";
            this.Reset.Id = 4;
            this.Reset.Name = "Reset";
            this.Reset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Reset_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 5;
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 6;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // buttonSignIn
            // 
            this.buttonSignIn.Caption = "SignIn";
            this.buttonSignIn.Id = 8;
            this.buttonSignIn.Name = "buttonSignIn";
            this.buttonSignIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonSignIn_ItemClick);
            // 
            // buttonSignOut
            // 
            this.buttonSignOut.Caption = "SignOut";
            this.buttonSignOut.Id = 9;
            this.buttonSignOut.Name = "buttonSignOut";
            this.buttonSignOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonSignOut_ItemClick);
            // 
            // PrinterSingleLabel
            // 
            this.PrinterSingleLabel.Caption = "PrinterSingleLabel";
            this.PrinterSingleLabel.Id = 10;
            this.PrinterSingleLabel.Name = "PrinterSingleLabel";
            this.PrinterSingleLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrinterSingleLabel_ItemClick);
            // 
            // PrinterAllLabel
            // 
            this.PrinterAllLabel.Caption = "PrinterAllLabel";
            this.PrinterAllLabel.Id = 11;
            this.PrinterAllLabel.Name = "PrinterAllLabel";
            this.PrinterAllLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrinterAllLabel_ItemClick);
            // 
            // PrinterSingleList
            // 
            this.PrinterSingleList.Caption = "PrinterSingleList";
            this.PrinterSingleList.Id = 12;
            this.PrinterSingleList.Name = "PrinterSingleList";
            this.PrinterSingleList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrinterSingleList_ItemClick);
            // 
            // PrinterAllList
            // 
            this.PrinterAllList.Caption = "PrinterAllList";
            this.PrinterAllList.Id = 13;
            this.PrinterAllList.Name = "PrinterAllList";
            this.PrinterAllList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrinterAllList_ItemClick);
            // 
            // PrinterRuleList
            // 
            this.PrinterRuleList.Caption = "PrinterRuleList";
            this.PrinterRuleList.Id = 14;
            this.PrinterRuleList.Name = "PrinterRuleList";
            this.PrinterRuleList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrinterRuleList_ItemClick);
            // 
            // barOneKeySet
            // 
            this.barOneKeySet.Caption = "OneKeySet";
            this.barOneKeySet.Id = 15;
            this.barOneKeySet.Name = "barOneKeySet";
            this.barOneKeySet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barOneKeySet_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "CustomizeLayout";
            this.barSubItemLayout.Id = 16;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ProjectOrderPAScan";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.buttonSignIn);
            this.ribbonPageGroup4.ItemLinks.Add(this.buttonSignOut);
            this.ribbonPageGroup4.ItemLinks.Add(this.Reset);
            this.ribbonPageGroup4.ItemLinks.Add(this.barOneKeySet);
            this.ribbonPageGroup4.ItemLinks.Add(this.PrinterSingleLabel);
            this.ribbonPageGroup4.ItemLinks.Add(this.PrinterAllLabel);
            this.ribbonPageGroup4.ItemLinks.Add(this.PrinterSingleList);
            this.ribbonPageGroup4.ItemLinks.Add(this.PrinterAllList);
            this.ribbonPageGroup4.ItemLinks.Add(this.PrinterRuleList);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.layoutControl3);
            this.layoutControl1.Controls.Add(this.layoutControl4);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 45);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1400, 855);
            this.layoutControl1.TabIndex = 1;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.ScanValue);
            this.layoutControl3.Controls.Add(this.btnScan);
            this.layoutControl3.Controls.Add(this.ManualScan);
            this.layoutControl3.Controls.Add(this.comManualScan);
            this.layoutControl3.Controls.Add(this.PackageGrid);
            this.layoutControl3.Controls.Add(this.PackageDetailGrid);
            this.layoutControl3.Location = new System.Drawing.Point(12, 36);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(1376, 640);
            this.layoutControl3.TabIndex = 0;
            // 
            // ScanValue
            // 
            this.ScanValue.Location = new System.Drawing.Point(90, 12);
            this.ScanValue.MenuManager = this.ribbonControl1;
            this.ScanValue.Name = "ScanValue";
            this.ScanValue.Size = new System.Drawing.Size(500, 24);
            this.ScanValue.TabIndex = 0;
            this.ScanValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ScanValue_KeyPress);
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(594, 12);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(100, 24);
            this.btnScan.TabIndex = 1;
            this.btnScan.Text = "Scan";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // ManualScan
            // 
            this.ManualScan.Location = new System.Drawing.Point(698, 12);
            this.ManualScan.MenuManager = this.ribbonControl1;
            this.ManualScan.Name = "ManualScan";
            this.ManualScan.Properties.Caption = "ManualScan";
            this.ManualScan.Size = new System.Drawing.Size(150, 24);
            this.ManualScan.TabIndex = 2;
            this.ManualScan.CheckedChanged += new System.EventHandler(this.ManualScan_CheckedChanged);
            // 
            // comManualScan
            // 
            this.comManualScan.Location = new System.Drawing.Point(852, 12);
            this.comManualScan.MenuManager = this.ribbonControl1;
            this.comManualScan.Name = "comManualScan";
            this.comManualScan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comManualScan.Size = new System.Drawing.Size(200, 24);
            this.comManualScan.TabIndex = 3;
            this.comManualScan.SelectedIndexChanged += new System.EventHandler(this.comManualScan_SelectedIndexChanged);
            // 
            // PackageGrid
            // 
            this.PackageGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.PackageGrid.Location = new System.Drawing.Point(12, 40);
            this.PackageGrid.MainView = this.gridView1;
            this.PackageGrid.MenuManager = this.ribbonControl1;
            this.PackageGrid.Name = "PackageGrid";
            this.PackageGrid.Size = new System.Drawing.Size(670, 588);
            this.PackageGrid.TabIndex = 4;
            this.PackageGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.PackageGrid.Click += new System.EventHandler(this.PackageGrid_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.PackageGrid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            // 
            // PackageDetailGrid
            // 
            this.PackageDetailGrid.ContextMenuStrip = this.contextMenuStrip2;
            this.PackageDetailGrid.Location = new System.Drawing.Point(692, 40);
            this.PackageDetailGrid.MainView = this.gridView2;
            this.PackageDetailGrid.MenuManager = this.ribbonControl1;
            this.PackageDetailGrid.Name = "PackageDetailGrid";
            this.PackageDetailGrid.Size = new System.Drawing.Size(672, 588);
            this.PackageDetailGrid.TabIndex = 5;
            this.PackageDetailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.PackageDetailGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PackageDetailGrid_MouseDown);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.PackageDetailGrid;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView2_RowStyle);
            this.gridView2.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView2_CustomColumnDisplayText);
            this.gridView2.DataSourceChanged += new System.EventHandler(this.gridView2_DataSourceChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RevokePackage});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // RevokePackage
            // 
            this.RevokePackage.Name = "RevokePackage";
            this.RevokePackage.Text = "RevokePackage";
            this.RevokePackage.Click += new System.EventHandler(this.RevokePackage_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ScanPackageDetail,
            this.RevokePackageDetail});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // ScanPackageDetail
            // 
            this.ScanPackageDetail.Name = "ScanPackageDetail";
            this.ScanPackageDetail.Text = "ScanPackageDetail";
            this.ScanPackageDetail.Click += new System.EventHandler(this.ScanPackageDetail_Click);
            // 
            // RevokePackageDetail
            // 
            this.RevokePackageDetail.Name = "RevokePackageDetail";
            this.RevokePackageDetail.Text = "RevokePackageDetail";
            this.RevokePackageDetail.Click += new System.EventHandler(this.RevokePackageDetail_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ScanCode,
            this.ScanButton,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.splitterItem1,
            this.layoutControlItem7});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1376, 640);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // ScanCode
            // 
            this.ScanCode.Control = this.ScanValue;
            this.ScanCode.Location = new System.Drawing.Point(0, 0);
            this.ScanCode.Name = "ScanCode";
            this.ScanCode.Size = new System.Drawing.Size(582, 28);
            this.ScanCode.Text = "ScanCode";
            // 
            // ScanButton
            // 
            this.ScanButton.Control = this.btnScan;
            this.ScanButton.Location = new System.Drawing.Point(582, 0);
            this.ScanButton.Name = "ScanButton";
            this.ScanButton.Size = new System.Drawing.Size(104, 28);
            this.ScanButton.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ManualScan;
            this.layoutControlItem6.Location = new System.Drawing.Point(686, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(154, 28);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.comManualScan;
            this.layoutControlItem4.Location = new System.Drawing.Point(840, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(204, 28);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(1044, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(312, 28);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.PackageGrid;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(674, 592);
            this.layoutControlItem5.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(674, 28);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(6, 592);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.PackageDetailGrid;
            this.layoutControlItem7.Location = new System.Drawing.Point(680, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(676, 592);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Location = new System.Drawing.Point(12, 680);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup11;
            this.layoutControl4.Size = new System.Drawing.Size(1376, 163);
            this.layoutControl4.TabIndex = 1;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.MsgLable,
            this.simpleSeparator1,
            this.layoutControlGroup4});
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(1376, 163);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // MsgLable
            // 
            this.MsgLable.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.MsgLable.AppearanceItemCaption.Options.UseFont = true;
            this.MsgLable.Location = new System.Drawing.Point(0, 0);
            this.MsgLable.Name = "MsgLable";
            this.MsgLable.Size = new System.Drawing.Size(1356, 40);
            this.MsgLable.Text = " ";
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 40);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1356, 2);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.emptySpaceItem2,
            this.layoutControlGroup6,
            this.emptySpaceItem3,
            this.layoutControlGroup7,
            this.emptySpaceItem4,
            this.layoutControlGroup8,
            this.emptySpaceItem6,
            this.layoutControlGroup9,
            this.emptySpaceItem7,
            this.layoutControlGroup10});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 42);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1356, 101);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.NotScanPackageNum,
            this.NotScanNum});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(210, 90);
            this.layoutControlGroup5.TextVisible = false;
            this.NotScanPackageNum.Location = new System.Drawing.Point(0, 0);
            this.NotScanPackageNum.Name = "NotScanPackageNum";
            this.NotScanPackageNum.Size = new System.Drawing.Size(190, 30);
            this.NotScanPackageNum.Text = "NotScanPackageNum";
            this.NotScanNum.Location = new System.Drawing.Point(0, 30);
            this.NotScanNum.Name = "NotScanNum";
            this.NotScanNum.Size = new System.Drawing.Size(190, 40);
            this.NotScanNum.Text = "0";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(210, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(16, 90);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ScanPackageNum,
            this.ScanNum});
            this.layoutControlGroup6.Location = new System.Drawing.Point(226, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(210, 90);
            this.layoutControlGroup6.TextVisible = false;
            this.ScanPackageNum.Location = new System.Drawing.Point(0, 0);
            this.ScanPackageNum.Name = "ScanPackageNum";
            this.ScanPackageNum.Size = new System.Drawing.Size(190, 30);
            this.ScanPackageNum.Text = "ScanPackageNum";
            this.ScanNum.Location = new System.Drawing.Point(0, 30);
            this.ScanNum.Name = "ScanNum";
            this.ScanNum.Size = new System.Drawing.Size(190, 40);
            this.ScanNum.Text = "0";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(436, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(16, 90);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ScanCountText,
            this.ScanCount});
            this.layoutControlGroup7.Location = new System.Drawing.Point(452, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(210, 90);
            this.layoutControlGroup7.TextVisible = false;
            this.ScanCountText.Location = new System.Drawing.Point(0, 0);
            this.ScanCountText.Name = "ScanCountText";
            this.ScanCountText.Size = new System.Drawing.Size(190, 30);
            this.ScanCountText.Text = "ScanCount";
            this.ScanCount.Location = new System.Drawing.Point(0, 30);
            this.ScanCount.Name = "ScanCount";
            this.ScanCount.Size = new System.Drawing.Size(190, 40);
            this.ScanCount.Text = "0";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(662, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(16, 90);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.NotScanCountText,
            this.NotScanCount});
            this.layoutControlGroup8.Location = new System.Drawing.Point(678, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(210, 90);
            this.layoutControlGroup8.TextVisible = false;
            this.NotScanCountText.Location = new System.Drawing.Point(0, 0);
            this.NotScanCountText.Name = "NotScanCountText";
            this.NotScanCountText.Size = new System.Drawing.Size(190, 30);
            this.NotScanCountText.Text = "NotScanCount";
            this.NotScanCount.Location = new System.Drawing.Point(0, 30);
            this.NotScanCount.Name = "NotScanCount";
            this.NotScanCount.Size = new System.Drawing.Size(190, 40);
            this.NotScanCount.Text = "0";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(888, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(16, 90);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.AllPackageNum,
            this.AllScanNum});
            this.layoutControlGroup9.Location = new System.Drawing.Point(904, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(210, 90);
            this.layoutControlGroup9.TextVisible = false;
            this.AllPackageNum.Location = new System.Drawing.Point(0, 0);
            this.AllPackageNum.Name = "AllPackageNum";
            this.AllPackageNum.Size = new System.Drawing.Size(190, 30);
            this.AllPackageNum.Text = "AllPackageNum";
            this.AllScanNum.Location = new System.Drawing.Point(0, 30);
            this.AllScanNum.Name = "AllScanNum";
            this.AllScanNum.Size = new System.Drawing.Size(190, 40);
            this.AllScanNum.Text = "0";
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(1114, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(16, 90);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BoardCountText,
            this.BoardCount});
            this.layoutControlGroup10.Location = new System.Drawing.Point(1130, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(210, 90);
            this.layoutControlGroup10.TextVisible = false;
            this.BoardCountText.Location = new System.Drawing.Point(0, 0);
            this.BoardCountText.Name = "BoardCountText";
            this.BoardCountText.Size = new System.Drawing.Size(190, 30);
            this.BoardCountText.Text = "BoardCount";
            this.BoardCount.Location = new System.Drawing.Point(0, 30);
            this.BoardCount.Name = "BoardCount";
            this.BoardCount.Size = new System.Drawing.Size(190, 40);
            this.BoardCount.Text = "0";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SignPersonnel,
            this.SignPersonnelData,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1400, 855);
            this.Root.TextVisible = false;
            // 
            // SignPersonnel
            // 
            this.SignPersonnel.Location = new System.Drawing.Point(0, 0);
            this.SignPersonnel.Name = "SignPersonnel";
            this.SignPersonnel.Size = new System.Drawing.Size(200, 24);
            this.SignPersonnel.Text = "SignPersonnel";
            // 
            // SignPersonnelData
            // 
            this.SignPersonnelData.Location = new System.Drawing.Point(200, 0);
            this.SignPersonnelData.Name = "SignPersonnelData";
            this.SignPersonnelData.Size = new System.Drawing.Size(1180, 24);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl3;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1380, 644);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.layoutControl4;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 668);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1380, 167);
            this.layoutControlItem2.TextVisible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // ProjectOrderPAScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ProjectOrderPAScan";
            this.Size = new System.Drawing.Size(1400, 900);
            this.Load += new System.EventHandler(this.ProjectOrderPAScan_Load);
            this.Leave += new System.EventHandler(this.ProjectOrderPAScan_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageDetailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
