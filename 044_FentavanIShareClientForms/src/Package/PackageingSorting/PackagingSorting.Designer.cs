namespace Fentavan.iShare.Client.Forms.Package.PackageingSorting
{
    partial class PackagingSorting
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSignIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnSignOut = new DevExpress.XtraBars.BarButtonItem();
            this.btnReset = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuery = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.PrinterSingleLabel = new DevExpress.XtraBars.BarButtonItem();
            this.PrinterSingleList = new DevExpress.XtraBars.BarButtonItem();
            this.barAllList = new DevExpress.XtraBars.BarButtonItem();
            this.barPrintMissingList = new DevExpress.XtraBars.BarButtonItem();
            this.ImportCartonCSV = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ScanValue = new DevExpress.XtraEditors.TextEdit();
            this.btnScan = new DevExpress.XtraEditors.SimpleButton();
            this.ManualScan = new DevExpress.XtraEditors.CheckEdit();
            this.comManualScan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PackageParentGird = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PackageDetailGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.elementHost = Fentavan.GraphicDisplay.Core.WpfRuntime.Host(() => new Fentavan.GraphicDisplay.Core.PackageView());
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SignPersonnel = new DevExpress.XtraLayout.SimpleLabelItem();
            this.SignPersonnelData = new DevExpress.XtraLayout.SimpleLabelItem();
            this.ScanCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ScanButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MsgLable = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelAreas = new DevExpress.XtraLayout.SimpleLabelItem();
            this.Areas = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelTotalCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.TotalCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelOrderAccomplish = new DevExpress.XtraLayout.SimpleLabelItem();
            this.OrderAccomplish = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelOrderNoAccomplish = new DevExpress.XtraLayout.SimpleLabelItem();
            this.OrderNoAccomplish = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabUnScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.UnScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabAllOrderCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.AllOrderCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelOrderId = new DevExpress.XtraLayout.SimpleLabelItem();
            this.currSeqTxt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PackageParentGird)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageDetailGrid)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSignIn,
            this.btnSignOut,
            this.btnReset,
            this.btnQuery,
            this.btnLayout,
            this.btnLayoutRestore,
            this.PrinterSingleLabel,
            this.PrinterSingleList,
            this.barAllList,
            this.barPrintMissingList,
            this.ImportCartonCSV,
            this.barSubItemLayout});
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
            // btnReset
            // 
            this.btnReset.Caption = "Reset";
            this.btnReset.Id = 3;
            this.btnReset.Name = "btnReset";
            this.btnReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReset_ItemClick);
            // 
            // btnQuery
            // 
            this.btnQuery.Caption = "Query";
            this.btnQuery.Id = 4;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuery_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 5;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 6;
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // PrinterSingleLabel
            // 
            this.PrinterSingleLabel.Caption = "PrinterSingleLabel";
            this.PrinterSingleLabel.Id = 7;
            this.PrinterSingleLabel.Name = "PrinterSingleLabel";
            this.PrinterSingleLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrinterSingleLabel_ItemClick);
            // 
            // PrinterSingleList
            // 
            this.PrinterSingleList.Caption = "PrinterSingleList";
            this.PrinterSingleList.Id = 8;
            this.PrinterSingleList.Name = "PrinterSingleList";
            this.PrinterSingleList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrinterSingleList_ItemClick);
            // 
            // barAllList
            // 
            this.barAllList.Caption = "PrinterAllList";
            this.barAllList.Id = 9;
            this.barAllList.Name = "barAllList";
            this.barAllList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAllList_ItemClick);
            // 
            // barPrintMissingList
            // 
            this.barPrintMissingList.Caption = "MissingParts";
            this.barPrintMissingList.Id = 10;
            this.barPrintMissingList.Name = "barPrintMissingList";
            this.barPrintMissingList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintMissingList_ItemClick);
            // 
            // ImportCartonCSV
            // 
            this.ImportCartonCSV.Caption = "ImportCartonCSV";
            this.ImportCartonCSV.Id = 11;
            this.ImportCartonCSV.Name = "ImportCartonCSV";
            this.ImportCartonCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportCartonCSV_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "CustomizeLayout";
            this.barSubItemLayout.Id = 12;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "PackagingSorting";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSignIn);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSignOut);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReset);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnQuery);
            this.ribbonPageGroup1.ItemLinks.Add(this.PrinterSingleLabel);
            this.ribbonPageGroup1.ItemLinks.Add(this.PrinterSingleList);
            this.ribbonPageGroup1.ItemLinks.Add(this.barAllList);
            this.ribbonPageGroup1.ItemLinks.Add(this.barPrintMissingList);
            this.ribbonPageGroup1.ItemLinks.Add(this.ImportCartonCSV);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ScanValue);
            this.layoutControl1.Controls.Add(this.btnScan);
            this.layoutControl1.Controls.Add(this.ManualScan);
            this.layoutControl1.Controls.Add(this.comManualScan);
            this.layoutControl1.Controls.Add(this.PackageParentGird);
            this.layoutControl1.Controls.Add(this.PackageDetailGrid);
            this.layoutControl1.Controls.Add(this.elementHost);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 45);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1400, 855);
            this.layoutControl1.TabIndex = 1;
            // 
            // ScanValue
            // 
            this.ScanValue.Location = new System.Drawing.Point(60, 36);
            this.ScanValue.MenuManager = this.ribbonControl1;
            this.ScanValue.Name = "ScanValue";
            this.ScanValue.Size = new System.Drawing.Size(500, 24);
            this.ScanValue.TabIndex = 0;
            this.ScanValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ScanValue_KeyPress);
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(564, 36);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(100, 24);
            this.btnScan.TabIndex = 1;
            this.btnScan.Text = "Scan";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // ManualScan
            // 
            this.ManualScan.Location = new System.Drawing.Point(668, 36);
            this.ManualScan.MenuManager = this.ribbonControl1;
            this.ManualScan.Name = "ManualScan";
            this.ManualScan.Properties.Caption = "ManualScan";
            this.ManualScan.Size = new System.Drawing.Size(150, 24);
            this.ManualScan.TabIndex = 2;
            this.ManualScan.CheckedChanged += new System.EventHandler(this.ManualScan_CheckedChanged);
            // 
            // comManualScan
            // 
            this.comManualScan.Location = new System.Drawing.Point(822, 36);
            this.comManualScan.MenuManager = this.ribbonControl1;
            this.comManualScan.Name = "comManualScan";
            this.comManualScan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comManualScan.Size = new System.Drawing.Size(200, 24);
            this.comManualScan.TabIndex = 3;
            this.comManualScan.SelectedIndexChanged += new System.EventHandler(this.comManualScan_SelectedIndexChanged);
            // 
            // PackageParentGird
            // 
            this.PackageParentGird.Location = new System.Drawing.Point(12, 64);
            this.PackageParentGird.MainView = this.gridView1;
            this.PackageParentGird.MenuManager = this.ribbonControl1;
            this.PackageParentGird.Name = "PackageParentGird";
            this.PackageParentGird.Size = new System.Drawing.Size(330, 560);
            this.PackageParentGird.TabIndex = 4;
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
            // PackageDetailGrid
            // 
            this.PackageDetailGrid.ContextMenuStrip = this.contextMenuStrip2;
            this.PackageDetailGrid.Location = new System.Drawing.Point(352, 64);
            this.PackageDetailGrid.MainView = this.gridView2;
            this.PackageDetailGrid.MenuManager = this.ribbonControl1;
            this.PackageDetailGrid.Name = "PackageDetailGrid";
            this.PackageDetailGrid.Size = new System.Drawing.Size(440, 560);
            this.PackageDetailGrid.TabIndex = 5;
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
            // 
            // elementHost
            // 
            this.elementHost.Location = new System.Drawing.Point(802, 64);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(290, 560);
            this.elementHost.TabIndex = 6;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(1102, 64);
            this.pictureEdit1.MenuManager = this.ribbonControl1;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pictureEdit1_Properties_MouseWheel);
            this.pictureEdit1.Size = new System.Drawing.Size(286, 560);
            this.pictureEdit1.TabIndex = 7;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Scan";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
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
            // layoutControl2
            // 
            this.layoutControl2.Location = new System.Drawing.Point(12, 628);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1376, 215);
            this.layoutControl2.TabIndex = 8;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SignPersonnel,
            this.SignPersonnelData,
            this.ScanCode,
            this.ScanButton,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.splitterItem1,
            this.layoutControlItem2,
            this.splitterItem2,
            this.layoutControlItem3,
            this.splitterItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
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
            // ScanCode
            // 
            this.ScanCode.Control = this.ScanValue;
            this.ScanCode.Location = new System.Drawing.Point(0, 24);
            this.ScanCode.Name = "ScanCode";
            this.ScanCode.Size = new System.Drawing.Size(552, 28);
            this.ScanCode.Text = "Upi";
            // 
            // ScanButton
            // 
            this.ScanButton.Control = this.btnScan;
            this.ScanButton.Location = new System.Drawing.Point(552, 24);
            this.ScanButton.Name = "ScanButton";
            this.ScanButton.Size = new System.Drawing.Size(104, 28);
            this.ScanButton.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ManualScan;
            this.layoutControlItem6.Location = new System.Drawing.Point(656, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(154, 28);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.comManualScan;
            this.layoutControlItem7.Location = new System.Drawing.Point(810, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(204, 28);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PackageParentGird;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(334, 564);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PackageDetailGrid;
            this.layoutControlItem2.Location = new System.Drawing.Point(340, 52);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(444, 564);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.elementHost;
            this.layoutControlItem3.Location = new System.Drawing.Point(790, 52);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(294, 564);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.pictureEdit1;
            this.layoutControlItem4.Location = new System.Drawing.Point(1090, 52);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(290, 564);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.layoutControl2;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 616);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1380, 219);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(1014, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(366, 28);
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(334, 52);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(6, 564);
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(784, 52);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(6, 564);
            // 
            // splitterItem3
            // 
            this.splitterItem3.Location = new System.Drawing.Point(1084, 52);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(6, 564);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.MsgLable,
            this.simpleSeparator1,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1376, 215);
            this.layoutControlGroup1.TextVisible = false;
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
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.emptySpaceItem2,
            this.layoutControlGroup5,
            this.emptySpaceItem3,
            this.layoutControlGroup6,
            this.emptySpaceItem4,
            this.layoutControlGroup7,
            this.emptySpaceItem5,
            this.layoutControlGroup8,
            this.emptySpaceItem6,
            this.layoutControlGroup9,
            this.emptySpaceItem7,
            this.layoutControlGroup10,
            this.emptySpaceItem8,
            this.emptySpaceItem9});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 42);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1356, 153);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelAreas,
            this.Areas});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(180, 90);
            this.layoutControlGroup4.TextVisible = false;
            this.simpleLabelAreas.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelAreas.Name = "simpleLabelAreas";
            this.simpleLabelAreas.Size = new System.Drawing.Size(160, 30);
            this.simpleLabelAreas.Text = "AreasOrderId";
            this.Areas.Location = new System.Drawing.Point(0, 30);
            this.Areas.Name = "Areas";
            this.Areas.Size = new System.Drawing.Size(160, 40);
            this.Areas.Text = " ";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(180, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(12, 90);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelTotalCnt,
            this.TotalCnt});
            this.layoutControlGroup5.Location = new System.Drawing.Point(192, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(180, 90);
            this.layoutControlGroup5.TextVisible = false;
            this.simpleLabelTotalCnt.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelTotalCnt.Name = "simpleLabelTotalCnt";
            this.simpleLabelTotalCnt.Size = new System.Drawing.Size(160, 30);
            this.simpleLabelTotalCnt.Text = "OrderTotalCnt";
            this.TotalCnt.Location = new System.Drawing.Point(0, 30);
            this.TotalCnt.Name = "TotalCnt";
            this.TotalCnt.Size = new System.Drawing.Size(160, 40);
            this.TotalCnt.Text = " ";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(372, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(12, 90);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelOrderAccomplish,
            this.OrderAccomplish});
            this.layoutControlGroup6.Location = new System.Drawing.Point(384, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(180, 90);
            this.layoutControlGroup6.TextVisible = false;
            this.simpleLabelOrderAccomplish.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelOrderAccomplish.Name = "simpleLabelOrderAccomplish";
            this.simpleLabelOrderAccomplish.Size = new System.Drawing.Size(160, 30);
            this.simpleLabelOrderAccomplish.Text = "OrderAccomplish";
            this.OrderAccomplish.Location = new System.Drawing.Point(0, 30);
            this.OrderAccomplish.Name = "OrderAccomplish";
            this.OrderAccomplish.Size = new System.Drawing.Size(160, 40);
            this.OrderAccomplish.Text = " ";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(564, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(12, 90);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelOrderNoAccomplish,
            this.OrderNoAccomplish});
            this.layoutControlGroup7.Location = new System.Drawing.Point(576, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(180, 90);
            this.layoutControlGroup7.TextVisible = false;
            this.simpleLabelOrderNoAccomplish.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelOrderNoAccomplish.Name = "simpleLabelOrderNoAccomplish";
            this.simpleLabelOrderNoAccomplish.Size = new System.Drawing.Size(160, 30);
            this.simpleLabelOrderNoAccomplish.Text = "OrderNoAccomplish";
            this.OrderNoAccomplish.Location = new System.Drawing.Point(0, 30);
            this.OrderNoAccomplish.Name = "OrderNoAccomplish";
            this.OrderNoAccomplish.Size = new System.Drawing.Size(160, 40);
            this.OrderNoAccomplish.Text = " ";
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(756, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(12, 90);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabUnScanCount,
            this.UnScanCount});
            this.layoutControlGroup8.Location = new System.Drawing.Point(768, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(180, 90);
            this.layoutControlGroup8.TextVisible = false;
            this.LabUnScanCount.Location = new System.Drawing.Point(0, 0);
            this.LabUnScanCount.Name = "LabUnScanCount";
            this.LabUnScanCount.Size = new System.Drawing.Size(160, 30);
            this.LabUnScanCount.Text = "LabUnScanCount";
            this.UnScanCount.Location = new System.Drawing.Point(0, 30);
            this.UnScanCount.Name = "UnScanCount";
            this.UnScanCount.Size = new System.Drawing.Size(160, 40);
            this.UnScanCount.Text = " ";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(948, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(12, 90);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabAllOrderCount,
            this.AllOrderCount});
            this.layoutControlGroup9.Location = new System.Drawing.Point(960, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(180, 90);
            this.layoutControlGroup9.TextVisible = false;
            this.LabAllOrderCount.Location = new System.Drawing.Point(0, 0);
            this.LabAllOrderCount.Name = "LabAllOrderCount";
            this.LabAllOrderCount.Size = new System.Drawing.Size(160, 30);
            this.LabAllOrderCount.Text = "LabAllOrderCount";
            this.AllOrderCount.Location = new System.Drawing.Point(0, 30);
            this.AllOrderCount.Name = "AllOrderCount";
            this.AllOrderCount.Size = new System.Drawing.Size(160, 40);
            this.AllOrderCount.Text = " ";
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(1140, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(12, 90);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelOrderId,
            this.currSeqTxt});
            this.layoutControlGroup10.Location = new System.Drawing.Point(1152, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(180, 90);
            this.layoutControlGroup10.TextVisible = false;
            this.simpleLabelOrderId.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelOrderId.Name = "simpleLabelOrderId";
            this.simpleLabelOrderId.Size = new System.Drawing.Size(160, 30);
            this.simpleLabelOrderId.Text = "OrderIdText";
            this.currSeqTxt.Location = new System.Drawing.Point(0, 30);
            this.currSeqTxt.Name = "currSeqTxt";
            this.currSeqTxt.Size = new System.Drawing.Size(160, 40);
            this.currSeqTxt.Text = " ";
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(1332, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(12, 90);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Location = new System.Drawing.Point(1344, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(12, 90);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // PackagingSorting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "PackagingSorting";
            this.Size = new System.Drawing.Size(1400, 900);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageParentGird)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageDetailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
