namespace Fentavan.iShare.Client.Forms.WorkShop
{
    partial class CUScan
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSignIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnSignOut = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfirm = new DevExpress.XtraBars.BarButtonItem();
            this.btnReset = new DevExpress.XtraBars.BarButtonItem();
            this.btnRevoke = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ScanValue = new DevExpress.XtraEditors.TextEdit();
            this.btnScan = new DevExpress.XtraEditors.SimpleButton();
            this.WorkOrderDetialView = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EdgeInfo = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelMsg = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SignPersonnelTxt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.Person = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BoardCountTxt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.BoardCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ScanCountTxt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.ScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NotScanCountTxt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.NotScanCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Scanbutton = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WorkOrderDetialView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSignIn,
            this.btnSignOut,
            this.btnConfirm,
            this.btnReset,
            this.btnRevoke,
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
            // btnConfirm
            // 
            this.btnConfirm.Caption = "Confirm";
            this.btnConfirm.Id = 3;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfirm_ItemClick);
            // 
            // btnReset
            // 
            this.btnReset.Caption = "Reset";
            this.btnReset.Id = 4;
            this.btnReset.Name = "btnReset";
            this.btnReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReset_ItemClick);
            // 
            // btnRevoke
            // 
            this.btnRevoke.Caption = "Revoke";
            this.btnRevoke.Id = 5;
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRevoke_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 6;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 7;
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "CUScan";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSignIn);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSignOut);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnConfirm);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReset);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRevoke);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnLayout);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnLayoutRestore);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.ScanValue);
            this.layoutControl2.Controls.Add(this.btnScan);
            this.layoutControl2.Controls.Add(this.layoutControl1);
            this.layoutControl2.Controls.Add(this.WorkOrderDetialView);
            this.layoutControl2.Controls.Add(this.layoutControl4);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 45);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1400, 855);
            this.layoutControl2.TabIndex = 1;
            // 
            // ScanValue
            // 
            this.ScanValue.Location = new System.Drawing.Point(12, 12);
            this.ScanValue.MenuManager = this.ribbonControl1;
            this.ScanValue.Name = "ScanValue";
            this.ScanValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.ScanValue.Properties.Appearance.Options.UseFont = true;
            this.ScanValue.Size = new System.Drawing.Size(1000, 30);
            this.ScanValue.StyleController = this.layoutControl2;
            this.ScanValue.TabIndex = 0;
            this.ScanValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ScanValue_KeyPress_1);
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(1016, 12);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(120, 30);
            this.btnScan.StyleController = this.layoutControl2;
            this.btnScan.TabIndex = 1;
            this.btnScan.Text = "ManualScan";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // WorkOrderDetialView
            // 
            this.WorkOrderDetialView.ContextMenuStrip = this.contextMenuStrip1;
            this.WorkOrderDetialView.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.WorkOrderDetialView_EmbeddedNavigator_ButtonClick);
            this.WorkOrderDetialView.Location = new System.Drawing.Point(12, 74);
            this.WorkOrderDetialView.MainView = this.gridView1;
            this.WorkOrderDetialView.MenuManager = this.ribbonControl1;
            this.WorkOrderDetialView.Name = "WorkOrderDetialView";
            this.WorkOrderDetialView.Size = new System.Drawing.Size(1376, 600);
            this.WorkOrderDetialView.TabIndex = 3;
            this.WorkOrderDetialView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.WorkOrderDetialView.DataSourceChanged += new System.EventHandler(this.WorkOrderDetialView_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.WorkOrderDetialView;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Scan";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "RevocationScan";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "Printer";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Location = new System.Drawing.Point(12, 46);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1376, 24);
            this.layoutControl1.TabIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EdgeInfo});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1376, 24);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // EdgeInfo
            // 
            this.EdgeInfo.Location = new System.Drawing.Point(0, 0);
            this.EdgeInfo.Name = "EdgeInfo";
            this.EdgeInfo.Size = new System.Drawing.Size(1356, 20);
            this.EdgeInfo.Text = " ";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Location = new System.Drawing.Point(12, 678);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup7;
            this.layoutControl4.Size = new System.Drawing.Size(1376, 165);
            this.layoutControl4.TabIndex = 4;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelMsg,
            this.simpleSeparator1,
            this.layoutControlGroup4,
            this.emptySpaceItem3,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.emptySpaceItem4,
            this.layoutControlGroup3});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(1376, 165);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // LabelMsg
            // 
            this.LabelMsg.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.LabelMsg.AppearanceItemCaption.Options.UseFont = true;
            this.LabelMsg.Location = new System.Drawing.Point(0, 0);
            this.LabelMsg.Name = "LabelMsg";
            this.LabelMsg.Size = new System.Drawing.Size(1356, 40);
            this.LabelMsg.Text = " ";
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
            this.SignPersonnelTxt,
            this.Person});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 42);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(400, 103);
            this.layoutControlGroup4.TextVisible = false;
            this.SignPersonnelTxt.Location = new System.Drawing.Point(0, 0);
            this.SignPersonnelTxt.Name = "SignPersonnelTxt";
            this.SignPersonnelTxt.Size = new System.Drawing.Size(380, 30);
            this.SignPersonnelTxt.Text = "SignPersonnel";
            this.Person.Location = new System.Drawing.Point(0, 30);
            this.Person.Name = "Person";
            this.Person.Size = new System.Drawing.Size(380, 53);
            this.Person.Text = " ";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(400, 42);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(16, 103);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BoardCountTxt,
            this.BoardCount});
            this.layoutControlGroup5.Location = new System.Drawing.Point(416, 42);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(300, 103);
            this.layoutControlGroup5.TextVisible = false;
            this.BoardCountTxt.Location = new System.Drawing.Point(0, 0);
            this.BoardCountTxt.Name = "BoardCountTxt";
            this.BoardCountTxt.Size = new System.Drawing.Size(280, 30);
            this.BoardCountTxt.Text = "BoardCount";
            this.BoardCount.Location = new System.Drawing.Point(0, 30);
            this.BoardCount.Name = "BoardCount";
            this.BoardCount.Size = new System.Drawing.Size(280, 53);
            this.BoardCount.Text = "0";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ScanCountTxt,
            this.ScanCount});
            this.layoutControlGroup6.Location = new System.Drawing.Point(716, 42);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(300, 103);
            this.layoutControlGroup6.TextVisible = false;
            this.ScanCountTxt.Location = new System.Drawing.Point(0, 0);
            this.ScanCountTxt.Name = "ScanCountTxt";
            this.ScanCountTxt.Size = new System.Drawing.Size(280, 30);
            this.ScanCountTxt.Text = "ScanCount";
            this.ScanCount.Location = new System.Drawing.Point(0, 30);
            this.ScanCount.Name = "ScanCount";
            this.ScanCount.Size = new System.Drawing.Size(280, 53);
            this.ScanCount.Text = "0";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(1016, 42);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(16, 103);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.NotScanCountTxt,
            this.NotScanCount});
            this.layoutControlGroup3.Location = new System.Drawing.Point(1032, 42);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(324, 103);
            this.layoutControlGroup3.TextVisible = false;
            this.NotScanCountTxt.Location = new System.Drawing.Point(0, 0);
            this.NotScanCountTxt.Name = "NotScanCountTxt";
            this.NotScanCountTxt.Size = new System.Drawing.Size(304, 30);
            this.NotScanCountTxt.Text = "NotScanCount";
            this.NotScanCount.Location = new System.Drawing.Point(0, 30);
            this.NotScanCount.Name = "NotScanCount";
            this.NotScanCount.Size = new System.Drawing.Size(304, 53);
            this.NotScanCount.Text = "0";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.Scanbutton,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem3});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1400, 855);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ScanValue;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1004, 34);
            this.layoutControlItem1.TextVisible = false;
            // 
            // Scanbutton
            // 
            this.Scanbutton.Control = this.btnScan;
            this.Scanbutton.Location = new System.Drawing.Point(1004, 0);
            this.Scanbutton.Name = "Scanbutton";
            this.Scanbutton.Size = new System.Drawing.Size(124, 34);
            this.Scanbutton.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(1128, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(252, 34);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.layoutControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1380, 28);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.WorkOrderDetialView;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1380, 604);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.layoutControl4;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 666);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1380, 169);
            this.layoutControlItem3.TextVisible = false;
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
            // CUScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "CUScan";
            this.Size = new System.Drawing.Size(1400, 900);
            this.Leave += new System.EventHandler(this.CUScan_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkOrderDetialView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
