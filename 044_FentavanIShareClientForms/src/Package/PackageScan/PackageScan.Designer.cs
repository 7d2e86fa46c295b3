namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    partial class PackageScan
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSignIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnSignOut = new DevExpress.XtraBars.BarButtonItem();
            this.btnReset = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.PrinterSingleLabel = new DevExpress.XtraBars.BarButtonItem();
            this.PrinterAllLabel = new DevExpress.XtraBars.BarButtonItem();
            this.PrinterSingleList = new DevExpress.XtraBars.BarButtonItem();
            this.PrinterAllList = new DevExpress.XtraBars.BarButtonItem();
            this.PrinterRuleList = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuery = new DevExpress.XtraBars.BarButtonItem();
            this.RevokePackage = new DevExpress.XtraBars.BarButtonItem();
            this.Mergepackage = new DevExpress.XtraBars.BarButtonItem();
            this.ImportCartonCSV = new DevExpress.XtraBars.BarButtonItem();
            this.SubmitMissingPartsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barMissingParts = new DevExpress.XtraBars.BarButtonItem();
            this.barMissingPartLabel = new DevExpress.XtraBars.BarButtonItem();
            this.GenerateOutsourcedPackage = new DevExpress.XtraBars.BarButtonItem();
            this.RegeneratePackaging = new DevExpress.XtraBars.BarButtonItem();
            this.ManualToAuto = new DevExpress.XtraBars.BarButtonItem();
            this.AutoToManual = new DevExpress.XtraBars.BarButtonItem();
            this.barMergeSaleOrderPackage = new DevExpress.XtraBars.BarButtonItem();
            this.RegenerateMethod = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barSubItemExport = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.ScanValue = new DevExpress.XtraEditors.TextEdit();
            this.btnScan = new DevExpress.XtraEditors.SimpleButton();
            this.ManualScan = new DevExpress.XtraEditors.CheckEdit();
            this.comManualScan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ContinuousScanning = new DevExpress.XtraEditors.CheckEdit();
            this.PackageParentGird = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PackageChildGird = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PackageDetailGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.printPackageChildLableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.adjustmentPlanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ScanCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ScanButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SignPersonnel = new DevExpress.XtraLayout.SimpleLabelItem();
            this.SignPersonnelData = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.MsgLable = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Current = new DevExpress.XtraLayout.SimpleLabelItem();
            this.CurrPackageCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.OrderNotScanCountText = new DevExpress.XtraLayout.SimpleLabelItem();
            this.OrderNotScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.OrderScanCountText = new DevExpress.XtraLayout.SimpleLabelItem();
            this.OrderScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ScanCountText = new DevExpress.XtraLayout.SimpleLabelItem();
            this.ScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NotScanCountText = new DevExpress.XtraLayout.SimpleLabelItem();
            this.NotScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BoardCountText = new DevExpress.XtraLayout.SimpleLabelItem();
            this.BoardCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.OrderBoardCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutConverter1 = new DevExpress.XtraLayout.Converter.LayoutConverter(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PackageParentGird)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageChildGird)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageDetailGrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSignIn,
            this.btnSignOut,
            this.btnReset,
            this.btnLayout,
            this.btnLayoutRestore,
            this.PrinterSingleLabel,
            this.PrinterAllLabel,
            this.PrinterSingleList,
            this.PrinterAllList,
            this.PrinterRuleList,
            this.btnQuery,
            this.RevokePackage,
            this.Mergepackage,
            this.ImportCartonCSV,
            this.SubmitMissingPartsBtn,
            this.barMissingParts,
            this.barMissingPartLabel,
            this.GenerateOutsourcedPackage,
            this.RegeneratePackaging,
            this.ManualToAuto,
            this.AutoToManual,
            this.barMergeSaleOrderPackage,
            this.RegenerateMethod,
            this.barButtonGroup1,
            this.barSubItemExport,
            this.barSubItemLayout,
            this.barSubItem1});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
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
            // btnReset
            // 
            this.btnReset.Caption = "Reset";
            this.btnReset.Id = 3;
            this.btnReset.Name = "btnReset";
            this.btnReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReset_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 4;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 5;
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // PrinterSingleLabel
            // 
            this.PrinterSingleLabel.Caption = "PrinterSingleLabel";
            this.PrinterSingleLabel.Id = 6;
            this.PrinterSingleLabel.Name = "PrinterSingleLabel";
            this.PrinterSingleLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrinterSingleLabel_ItemClick);
            // 
            // PrinterAllLabel
            // 
            this.PrinterAllLabel.Caption = "PrinterAllLabel";
            this.PrinterAllLabel.Id = 7;
            this.PrinterAllLabel.Name = "PrinterAllLabel";
            this.PrinterAllLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrinterAllLabel_ItemClick);
            // 
            // PrinterSingleList
            // 
            this.PrinterSingleList.Caption = "PrinterSingleList";
            this.PrinterSingleList.Id = 8;
            this.PrinterSingleList.Name = "PrinterSingleList";
            this.PrinterSingleList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrinterSingleList_ItemClick);
            // 
            // PrinterAllList
            // 
            this.PrinterAllList.Caption = "PrinterAllList";
            this.PrinterAllList.Id = 9;
            this.PrinterAllList.Name = "PrinterAllList";
            this.PrinterAllList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrinterAllList_ItemClick);
            // 
            // PrinterRuleList
            // 
            this.PrinterRuleList.Caption = "PrinterRuleList";
            this.PrinterRuleList.Id = 10;
            this.PrinterRuleList.Name = "PrinterRuleList";
            this.PrinterRuleList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrinterRuleList_ItemClick);
            // 
            // btnQuery
            // 
            this.btnQuery.Caption = "Query";
            this.btnQuery.Id = 11;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuery_ItemClick);
            // 
            // RevokePackage
            // 
            this.RevokePackage.Caption = "RevokePackage";
            this.RevokePackage.Id = 12;
            this.RevokePackage.Name = "RevokePackage";
            this.RevokePackage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RevokePackage_ItemClick);
            // 
            // Mergepackage
            // 
            this.Mergepackage.Caption = "MergePackage";
            this.Mergepackage.Id = 13;
            this.Mergepackage.Name = "Mergepackage";
            this.Mergepackage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Mergepackage_ItemClick);
            // 
            // ImportCartonCSV
            // 
            this.ImportCartonCSV.Caption = "ImportCartonCSV";
            this.ImportCartonCSV.Id = 14;
            this.ImportCartonCSV.Name = "ImportCartonCSV";
            this.ImportCartonCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportCartonCSV_ItemClick);
            // 
            // SubmitMissingPartsBtn
            // 
            this.SubmitMissingPartsBtn.Caption = "SubmitMissingParts";
            this.SubmitMissingPartsBtn.Id = 15;
            this.SubmitMissingPartsBtn.Name = "SubmitMissingPartsBtn";
            this.SubmitMissingPartsBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SubmitMissingPartsBtn_ItemClick);
            // 
            // barMissingParts
            // 
            this.barMissingParts.Caption = "MissingParts";
            this.barMissingParts.Id = 16;
            this.barMissingParts.Name = "barMissingParts";
            this.barMissingParts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMissingParts_ItemClick);
            // 
            // barMissingPartLabel
            // 
            this.barMissingPartLabel.Caption = "MissingPartLabel";
            this.barMissingPartLabel.Id = 17;
            this.barMissingPartLabel.Name = "barMissingPartLabel";
            this.barMissingPartLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMissingPartLabel_ItemClick);
            // 
            // GenerateOutsourcedPackage
            // 
            this.GenerateOutsourcedPackage.Caption = "GenerateOutsourcedPackage";
            this.GenerateOutsourcedPackage.Id = 18;
            this.GenerateOutsourcedPackage.Name = "GenerateOutsourcedPackage";
            this.GenerateOutsourcedPackage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GenerateOutsourcedPackage_ItemClick);
            // 
            // RegeneratePackaging
            // 
            this.RegeneratePackaging.Caption = "RegeneratePackaging";
            this.RegeneratePackaging.Id = 19;
            this.RegeneratePackaging.Name = "RegeneratePackaging";
            this.RegeneratePackaging.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RegeneratePackaging_ItemClick);
            // 
            // ManualToAuto
            // 
            this.ManualToAuto.Caption = "ManualToAuto";
            this.ManualToAuto.Id = 20;
            this.ManualToAuto.Name = "ManualToAuto";
            this.ManualToAuto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ManualToAuto_ItemClick);
            // 
            // AutoToManual
            // 
            this.AutoToManual.Caption = "AutoToManual";
            this.AutoToManual.Id = 21;
            this.AutoToManual.Name = "AutoToManual";
            this.AutoToManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AutoToManual_ItemClick);
            // 
            // barMergeSaleOrderPackage
            // 
            this.barMergeSaleOrderPackage.Caption = "MergeSaleOrderPacking";
            this.barMergeSaleOrderPackage.Id = 22;
            this.barMergeSaleOrderPackage.Name = "barMergeSaleOrderPackage";
            this.barMergeSaleOrderPackage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMergeSaleOrderPackage_ItemClick);
            // 
            // RegenerateMethod
            // 
            this.RegenerateMethod.Caption = "RegenerateMethod";
            this.RegenerateMethod.Edit = this.repositoryItemComboBox1;
            this.RegenerateMethod.EditWidth = 120;
            this.RegenerateMethod.Id = 23;
            this.RegenerateMethod.Name = "RegenerateMethod";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Id = 24;
            this.barButtonGroup1.ItemLinks.Add(this.RegenerateMethod);
            this.barButtonGroup1.ItemLinks.Add(this.RegeneratePackaging);
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barSubItemExport
            // 
            this.barSubItemExport.Caption = "Export";
            this.barSubItemExport.Id = 25;
            this.barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrinterSingleLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrinterAllLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrinterSingleList),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrinterAllList),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrinterRuleList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMissingPartLabel)});
            this.barSubItemExport.Name = "barSubItemExport";
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "CustomizeLayout";
            this.barSubItemLayout.Id = 26;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Actions";
            this.barSubItem1.Id = 27;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.RevokePackage),
            new DevExpress.XtraBars.LinkPersistInfo(this.Mergepackage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMergeSaleOrderPackage),
            new DevExpress.XtraBars.LinkPersistInfo(this.GenerateOutsourcedPackage),
            new DevExpress.XtraBars.LinkPersistInfo(this.SubmitMissingPartsBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMissingParts),
            new DevExpress.XtraBars.LinkPersistInfo(this.ImportCartonCSV),
            new DevExpress.XtraBars.LinkPersistInfo(this.ManualToAuto),
            new DevExpress.XtraBars.LinkPersistInfo(this.AutoToManual)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "PackageScan";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSignIn);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSignOut);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReset);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnQuery);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barSubItemExport);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItem1);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonGroup1);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.layoutControl3);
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
            this.layoutControl3.Controls.Add(this.ContinuousScanning);
            this.layoutControl3.Controls.Add(this.PackageParentGird);
            this.layoutControl3.Controls.Add(this.PackageChildGird);
            this.layoutControl3.Controls.Add(this.PackageDetailGrid);
            this.layoutControl3.Location = new System.Drawing.Point(12, 36);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(1376, 640);
            this.layoutControl3.TabIndex = 0;
            // 
            // ScanValue
            // 
            this.ScanValue.Location = new System.Drawing.Point(60, 12);
            this.ScanValue.MenuManager = this.ribbonControl1;
            this.ScanValue.Name = "ScanValue";
            this.ScanValue.Size = new System.Drawing.Size(500, 24);
            this.ScanValue.TabIndex = 0;
            this.ScanValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ScanValue_KeyPress);
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(564, 12);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(100, 24);
            this.btnScan.TabIndex = 1;
            this.btnScan.Text = "Scan";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // ManualScan
            // 
            this.ManualScan.Location = new System.Drawing.Point(668, 12);
            this.ManualScan.MenuManager = this.ribbonControl1;
            this.ManualScan.Name = "ManualScan";
            this.ManualScan.Properties.Caption = "ManualScan";
            this.ManualScan.Size = new System.Drawing.Size(150, 24);
            this.ManualScan.TabIndex = 2;
            this.ManualScan.CheckedChanged += new System.EventHandler(this.ManualScan_CheckedChanged);
            // 
            // comManualScan
            // 
            this.comManualScan.Location = new System.Drawing.Point(822, 12);
            this.comManualScan.MenuManager = this.ribbonControl1;
            this.comManualScan.Name = "comManualScan";
            this.comManualScan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comManualScan.Size = new System.Drawing.Size(200, 24);
            this.comManualScan.TabIndex = 3;
            this.comManualScan.SelectedIndexChanged += new System.EventHandler(this.comManualScan_SelectedIndexChanged);
            // 
            // ContinuousScanning
            // 
            this.ContinuousScanning.Location = new System.Drawing.Point(1026, 12);
            this.ContinuousScanning.MenuManager = this.ribbonControl1;
            this.ContinuousScanning.Name = "ContinuousScanning";
            this.ContinuousScanning.Properties.Caption = "ContinuousScanning";
            this.ContinuousScanning.Size = new System.Drawing.Size(150, 24);
            this.ContinuousScanning.TabIndex = 4;
            // 
            // PackageParentGird
            // 
            this.PackageParentGird.ContextMenuStrip = this.contextMenuStrip3;
            this.PackageParentGird.Location = new System.Drawing.Point(12, 40);
            this.PackageParentGird.MainView = this.gridView1;
            this.PackageParentGird.MenuManager = this.ribbonControl1;
            this.PackageParentGird.Name = "PackageParentGird";
            this.PackageParentGird.Size = new System.Drawing.Size(440, 588);
            this.PackageParentGird.TabIndex = 5;
            this.PackageParentGird.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.PackageParentGird;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            // 
            // PackageChildGird
            // 
            this.PackageChildGird.ContextMenuStrip = this.contextMenuStrip1;
            this.PackageChildGird.Location = new System.Drawing.Point(462, 40);
            this.PackageChildGird.MainView = this.gridView3;
            this.PackageChildGird.MenuManager = this.ribbonControl1;
            this.PackageChildGird.Name = "PackageChildGird";
            this.PackageChildGird.Size = new System.Drawing.Size(440, 588);
            this.PackageChildGird.TabIndex = 6;
            this.PackageChildGird.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.PackageChildGird;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView3_CustomColumnDisplayText);
            this.gridView3.DataSourceChanged += new System.EventHandler(this.gridView3_DataSourceChanged);
            this.gridView3.Click += new System.EventHandler(this.gridView3_Click);
            // 
            // PackageDetailGrid
            // 
            this.PackageDetailGrid.ContextMenuStrip = this.contextMenuStrip2;
            this.PackageDetailGrid.Location = new System.Drawing.Point(912, 40);
            this.PackageDetailGrid.MainView = this.gridView2;
            this.PackageDetailGrid.MenuManager = this.ribbonControl1;
            this.PackageDetailGrid.Name = "PackageDetailGrid";
            this.PackageDetailGrid.Size = new System.Drawing.Size(452, 588);
            this.PackageDetailGrid.TabIndex = 7;
            this.PackageDetailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.PackageDetailGrid;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView2_RowStyle);
            this.gridView2.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView2_CustomColumnDisplayText);
            this.gridView2.DataSourceChanged += new System.EventHandler(this.gridView2_DataSourceChanged);
            this.gridView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView2_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printPackageChildLableToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // printPackageChildLableToolStripMenuItem
            // 
            this.printPackageChildLableToolStripMenuItem.Name = "printPackageChildLableToolStripMenuItem";
            this.printPackageChildLableToolStripMenuItem.Text = "PrinterSingleLabel";
            this.printPackageChildLableToolStripMenuItem.Click += new System.EventHandler(this.printPackageChildLableToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem1,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Scan";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "GeneratePackage";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "RevocationScan";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "Printer";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "MovePackage";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adjustmentPlanToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            // 
            // adjustmentPlanToolStripMenuItem
            // 
            this.adjustmentPlanToolStripMenuItem.Name = "adjustmentPlanToolStripMenuItem";
            this.adjustmentPlanToolStripMenuItem.Text = "AdjustmentPlan";
            this.adjustmentPlanToolStripMenuItem.Click += new System.EventHandler(this.adjustmentPlanToolStripMenuItem_Click);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ScanCode,
            this.ScanButton,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.splitterItem1,
            this.layoutControlItem2,
            this.splitterItem2,
            this.layoutControlItem5});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1376, 640);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // ScanCode
            // 
            this.ScanCode.Control = this.ScanValue;
            this.ScanCode.Location = new System.Drawing.Point(0, 0);
            this.ScanCode.Name = "ScanCode";
            this.ScanCode.Size = new System.Drawing.Size(552, 28);
            this.ScanCode.Text = "Upi";
            // 
            // ScanButton
            // 
            this.ScanButton.Control = this.btnScan;
            this.ScanButton.Location = new System.Drawing.Point(552, 0);
            this.ScanButton.Name = "ScanButton";
            this.ScanButton.Size = new System.Drawing.Size(104, 28);
            this.ScanButton.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ManualScan;
            this.layoutControlItem6.Location = new System.Drawing.Point(656, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(154, 28);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.comManualScan;
            this.layoutControlItem3.Location = new System.Drawing.Point(810, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(204, 28);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ContinuousScanning;
            this.layoutControlItem7.Location = new System.Drawing.Point(1014, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(154, 28);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(1168, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(188, 28);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PackageParentGird;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(444, 592);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(444, 28);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(6, 592);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PackageChildGird;
            this.layoutControlItem2.Location = new System.Drawing.Point(450, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(444, 592);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(894, 28);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(6, 592);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.PackageDetailGrid;
            this.layoutControlItem5.Location = new System.Drawing.Point(900, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(456, 592);
            this.layoutControlItem5.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlItem4,
            this.MsgLable,
            this.simpleSeparator1,
            this.layoutControlGroup1,
            this.emptySpaceItem2,
            this.layoutControlGroup4,
            this.emptySpaceItem3,
            this.layoutControlGroup5,
            this.emptySpaceItem6,
            this.layoutControlGroup6,
            this.emptySpaceItem7,
            this.layoutControlGroup7,
            this.emptySpaceItem8,
            this.layoutControlGroup8,
            this.emptySpaceItem9});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1400, 855);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SignPersonnel,
            this.SignPersonnelData});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1380, 24);
            this.layoutControlGroup2.TextVisible = false;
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
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.layoutControl3;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1380, 644);
            this.layoutControlItem4.TextVisible = false;
            // 
            // MsgLable
            // 
            this.MsgLable.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.MsgLable.AppearanceItemCaption.Options.UseFont = true;
            this.MsgLable.Location = new System.Drawing.Point(0, 668);
            this.MsgLable.Name = "MsgLable";
            this.MsgLable.Size = new System.Drawing.Size(1380, 40);
            this.MsgLable.Text = " ";
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 708);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1380, 2);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Current,
            this.CurrPackageCount});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 710);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(210, 125);
            this.layoutControlGroup1.TextVisible = false;
            this.Current.Location = new System.Drawing.Point(0, 0);
            this.Current.Name = "Current";
            this.Current.Size = new System.Drawing.Size(190, 30);
            this.Current.Text = "Current";
            this.CurrPackageCount.Location = new System.Drawing.Point(0, 30);
            this.CurrPackageCount.Name = "CurrPackageCount";
            this.CurrPackageCount.Size = new System.Drawing.Size(190, 40);
            this.CurrPackageCount.Text = "0";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(210, 710);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(20, 125);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.OrderNotScanCountText,
            this.OrderNotScanCount});
            this.layoutControlGroup4.Location = new System.Drawing.Point(230, 710);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(210, 125);
            this.layoutControlGroup4.TextVisible = false;
            this.OrderNotScanCountText.Location = new System.Drawing.Point(0, 0);
            this.OrderNotScanCountText.Name = "OrderNotScanCountText";
            this.OrderNotScanCountText.Size = new System.Drawing.Size(190, 30);
            this.OrderNotScanCountText.Text = "OrderNotScanCount";
            this.OrderNotScanCount.Location = new System.Drawing.Point(0, 30);
            this.OrderNotScanCount.Name = "OrderNotScanCount";
            this.OrderNotScanCount.Size = new System.Drawing.Size(190, 40);
            this.OrderNotScanCount.Text = "0";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(440, 710);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(20, 125);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.OrderScanCountText,
            this.OrderScanCount});
            this.layoutControlGroup5.Location = new System.Drawing.Point(460, 710);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(210, 125);
            this.layoutControlGroup5.TextVisible = false;
            this.OrderScanCountText.Location = new System.Drawing.Point(0, 0);
            this.OrderScanCountText.Name = "OrderScanCountText";
            this.OrderScanCountText.Size = new System.Drawing.Size(190, 30);
            this.OrderScanCountText.Text = "OrderScanCount";
            this.OrderScanCount.Location = new System.Drawing.Point(0, 30);
            this.OrderScanCount.Name = "OrderScanCount";
            this.OrderScanCount.Size = new System.Drawing.Size(190, 40);
            this.OrderScanCount.Text = "0";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(670, 710);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(20, 125);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ScanCountText,
            this.ScanCount});
            this.layoutControlGroup6.Location = new System.Drawing.Point(690, 710);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(210, 125);
            this.layoutControlGroup6.TextVisible = false;
            this.ScanCountText.Location = new System.Drawing.Point(0, 0);
            this.ScanCountText.Name = "ScanCountText";
            this.ScanCountText.Size = new System.Drawing.Size(190, 30);
            this.ScanCountText.Text = "ScanCount";
            this.ScanCount.Location = new System.Drawing.Point(0, 30);
            this.ScanCount.Name = "ScanCount";
            this.ScanCount.Size = new System.Drawing.Size(190, 40);
            this.ScanCount.Text = "0";
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(900, 710);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(20, 125);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.NotScanCountText,
            this.NotScanCount});
            this.layoutControlGroup7.Location = new System.Drawing.Point(920, 710);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(210, 125);
            this.layoutControlGroup7.TextVisible = false;
            this.NotScanCountText.Location = new System.Drawing.Point(0, 0);
            this.NotScanCountText.Name = "NotScanCountText";
            this.NotScanCountText.Size = new System.Drawing.Size(190, 30);
            this.NotScanCountText.Text = "NotScanCount";
            this.NotScanCount.Location = new System.Drawing.Point(0, 30);
            this.NotScanCount.Name = "NotScanCount";
            this.NotScanCount.Size = new System.Drawing.Size(190, 40);
            this.NotScanCount.Text = "0";
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(1130, 710);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(20, 125);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BoardCountText,
            this.BoardCount,
            this.OrderBoardCount});
            this.layoutControlGroup8.Location = new System.Drawing.Point(1150, 710);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(210, 125);
            this.layoutControlGroup8.TextVisible = false;
            this.BoardCountText.Location = new System.Drawing.Point(0, 0);
            this.BoardCountText.Name = "BoardCountText";
            this.BoardCountText.Size = new System.Drawing.Size(190, 30);
            this.BoardCountText.Text = "BoardCount";
            this.BoardCount.Location = new System.Drawing.Point(0, 30);
            this.BoardCount.Name = "BoardCount";
            this.BoardCount.Size = new System.Drawing.Size(190, 35);
            this.BoardCount.Text = "0";
            this.OrderBoardCount.Location = new System.Drawing.Point(0, 65);
            this.OrderBoardCount.Name = "OrderBoardCount";
            this.OrderBoardCount.Size = new System.Drawing.Size(190, 30);
            this.OrderBoardCount.Text = "0";
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Location = new System.Drawing.Point(1360, 710);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(20, 125);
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
            // PackageScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "PackageScan";
            this.Size = new System.Drawing.Size(1400, 900);
            this.Leave += new System.EventHandler(this.PackageScan_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageParentGird)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageChildGird)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageDetailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
