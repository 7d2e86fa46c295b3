namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    partial class StandardOrderEmployeeCalendarView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StandardOrderEmployeeCalendarView));

            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemSettingLanguge = new DevExpress.XtraBars.BarButtonItem();
            this.barEditEmployeeCalendar = new DevExpress.XtraBars.BarButtonItem();
            this.barBingUser = new DevExpress.XtraBars.BarButtonItem();
            this.barUpdateUserStatus = new DevExpress.XtraBars.BarButtonItem();
            this.barUpdateBingUser = new DevExpress.XtraBars.BarButtonItem();
            this.barUnBingUser = new DevExpress.XtraBars.BarButtonItem();
            this.barBatchBingUser = new DevExpress.XtraBars.BarButtonItem();
            this.barExport = new DevExpress.XtraBars.BarButtonItem();
            this.barSyncEmployeeCalendars = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();

            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();

            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();

            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerDataStorage1 = new DevExpress.XtraScheduler.SchedulerDataStorage(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripBingMachine = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.UserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RolesName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BingName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UserStatus = new DevExpress.XtraGrid.Columns.GridColumn();

            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.WaitForm8), true, true, typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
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
            this.btnLayoutRestore,
            this.barSubItemLayout,
            this.barButtonItemSettingLanguge,
            this.barEditEmployeeCalendar,
            this.barBingUser,
            this.barUpdateUserStatus,
            this.barUpdateBingUser,
            this.barUnBingUser,
            this.barBatchBingUser,
            this.barExport,
            this.barSyncEmployeeCalendars});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 17;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(1192, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            //
            // btnAdd
            //
            this.btnAdd.Caption = "Add";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            //
            // btnEdit
            //
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 2;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            //
            // btnDelete
            //
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            //
            // btnReload
            //
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            //
            // btnLayout
            //
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 5;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            //
            // btnLayoutRestore
            //
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 6;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            //
            // barSubItemLayout
            //
            this.barSubItemLayout.Caption = "barSubItemLayout";
            this.barSubItemLayout.Id = 7;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            //
            // barButtonItemSettingLanguge
            //
            this.barButtonItemSettingLanguge.Caption = "SettingLanguge";
            this.barButtonItemSettingLanguge.Id = 8;
            this.barButtonItemSettingLanguge.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.actions_options;
            this.barButtonItemSettingLanguge.Name = "barButtonItemSettingLanguge";
            //
            // barEditEmployeeCalendar
            //
            this.barEditEmployeeCalendar.Caption = "barEmployeeCalendar";
            this.barEditEmployeeCalendar.Id = 9;
            this.barEditEmployeeCalendar.Name = "barEditEmployeeCalendar";
            this.barEditEmployeeCalendar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditEmployeeCalendar_ItemClick);
            //
            // barBingUser
            //
            this.barBingUser.Caption = "BingUser";
            this.barBingUser.Id = 10;
            this.barBingUser.Name = "barBingUser";
            this.barBingUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBingUser_ItemClick);
            //
            // barUpdateUserStatus
            //
            this.barUpdateUserStatus.Caption = "UpdateUserStatus";
            this.barUpdateUserStatus.Id = 11;
            this.barUpdateUserStatus.Name = "barUpdateUserStatus";
            this.barUpdateUserStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUpdateUserStatus_ItemClick);
            //
            // barUpdateBingUser
            //
            this.barUpdateBingUser.Caption = "UpdateBingUser";
            this.barUpdateBingUser.Id = 12;
            this.barUpdateBingUser.Name = "barUpdateBingUser";
            this.barUpdateBingUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUpdateBingUser_ItemClick);
            //
            // barUnBingUser
            //
            this.barUnBingUser.Caption = "UnBingUser";
            this.barUnBingUser.Id = 13;
            this.barUnBingUser.Name = "barUnBingUser";
            this.barUnBingUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUnBingUser_ItemClick);
            //
            // barBatchBingUser
            //
            this.barBatchBingUser.Caption = "BatchBingUser";
            this.barBatchBingUser.Id = 14;
            this.barBatchBingUser.Name = "barBatchBingUser";
            this.barBatchBingUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBatchBingUser_ItemClick);
            //
            // barExport
            //
            this.barExport.Caption = "Export";
            this.barExport.Id = 15;
            this.barExport.Name = "barExport";
            this.barExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExport_ItemClick_1);
            //
            // barSyncEmployeeCalendars
            //
            this.barSyncEmployeeCalendars.Caption = "SyncEmployeeCalendars";
            this.barSyncEmployeeCalendars.Id = 16;
            this.barSyncEmployeeCalendars.Name = "barSyncEmployeeCalendars";
            this.barSyncEmployeeCalendars.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSyncEmployeeCalendars_ItemClick);
            //
            // ribbonPage1
            //
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            //
            // ribbonPageGroup1
            //
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditEmployeeCalendar);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBingUser);
            this.ribbonPageGroup1.ItemLinks.Add(this.barUpdateBingUser);
            this.ribbonPageGroup1.ItemLinks.Add(this.barUnBingUser);
            this.ribbonPageGroup1.ItemLinks.Add(this.barUpdateUserStatus);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBatchBingUser);
            this.ribbonPageGroup1.ItemLinks.Add(this.barExport);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSyncEmployeeCalendars);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            //
            // ribbonPageGroup3
            //
            this.ribbonPageGroup3.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.treeList1);
            this.layoutControl1.Location = new System.Drawing.Point(3, 31);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(296, 748);
            this.layoutControl1.TabIndex = 25;
            this.layoutControl1.Text = "layoutControl1";
            //
            // treeList1
            //
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Location = new System.Drawing.Point(2, 2);
            this.treeList1.MenuManager = this.ribbonControl1;
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new System.Drawing.Size(292, 744);
            this.treeList1.TabIndex = 4;
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            //
            // treeListColumn1
            //
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            //
            // Root
            //
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(296, 748);
            this.Root.TextVisible = false;
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.treeList1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(296, 748);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            //
            // layoutControl2
            //
            this.layoutControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl2.Controls.Add(this.schedulerControl1);
            this.layoutControl2.Controls.Add(this.gridControl1);
            this.layoutControl2.Location = new System.Drawing.Point(300, 30);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(890, 747);
            this.layoutControl2.TabIndex = 26;
            this.layoutControl2.Text = "layoutControl2";
            //
            // schedulerControl1
            //
            this.schedulerControl1.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            this.schedulerControl1.DataStorage = this.schedulerDataStorage1;
            this.schedulerControl1.Location = new System.Drawing.Point(447, 2);
            this.schedulerControl1.MenuManager = this.ribbonControl1;
            this.schedulerControl1.Name = "schedulerControl1";
            this.schedulerControl1.Size = new System.Drawing.Size(441, 743);
            this.schedulerControl1.Start = new System.DateTime(2025, 9, 8, 0, 0, 0, 0);
            this.schedulerControl1.TabIndex = 4;
            this.schedulerControl1.Text = "schedulerControl1";
            this.schedulerControl1.Views.AgendaView.Enabled = false;
            this.schedulerControl1.Views.DayView.TimeRulers.Add(new DevExpress.XtraScheduler.TimeRuler());
            this.schedulerControl1.Views.FullWeekView.TimeRulers.Add(new DevExpress.XtraScheduler.TimeRuler());
            this.schedulerControl1.Views.GanttView.Enabled = false;
            this.schedulerControl1.Views.TimelineView.Enabled = false;
            this.schedulerControl1.Views.WeekView.Enabled = false;
            this.schedulerControl1.Views.WorkWeekView.Enabled = false;
            this.schedulerControl1.Views.WorkWeekView.TimeRulers.Add(new DevExpress.XtraScheduler.TimeRuler());
            //
            // schedulerDataStorage1
            //
            this.schedulerDataStorage1.AppointmentDependencies.AutoReload = false;
            //
            // gridControl1
            //
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(441, 743);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DataSourceChanged += new System.EventHandler(this.gridControl1_DataSourceChanged);
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBingMachine});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(152, 26);
            //
            // toolStripBingMachine
            //
            this.toolStripBingMachine.Name = "toolStripBingMachine";
            this.toolStripBingMachine.Size = new System.Drawing.Size(151, 22);
            this.toolStripBingMachine.Text = "BingMachine";
            this.toolStripBingMachine.Click += new System.EventHandler(this.toolStripBingMachine_Click);
            //
            // gridView1
            //
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.UserName,
            this.UName,
            this.RolesName,
            this.BingName,
            this.UserStatus});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            //
            // UserName
            //
            this.UserName.Caption = "UserName";
            this.UserName.FieldName = "UserName";
            this.UserName.Name = "UserName";
            this.UserName.Visible = true;
            this.UserName.VisibleIndex = 0;
            this.UserName.Width = 71;
            //
            // UName
            //
            this.UName.Caption = "Name";
            this.UName.FieldName = "Name";
            this.UName.Name = "UName";
            this.UName.Visible = true;
            this.UName.VisibleIndex = 1;
            this.UName.Width = 144;
            //
            // RolesName
            //
            this.RolesName.Caption = "RolesName";
            this.RolesName.FieldName = "RolesName";
            this.RolesName.Name = "RolesName";
            this.RolesName.Visible = true;
            this.RolesName.VisibleIndex = 2;
            this.RolesName.Width = 58;
            //
            // BingName
            //
            this.BingName.Caption = "BingName";
            this.BingName.FieldName = "BingName";
            this.BingName.Name = "BingName";
            this.BingName.Visible = true;
            this.BingName.VisibleIndex = 4;
            this.BingName.Width = 92;
            //
            // UserStatus
            //
            this.UserStatus.Caption = "UserStatus";
            this.UserStatus.FieldName = "UserStatus";
            this.UserStatus.Name = "UserStatus";
            this.UserStatus.Visible = true;
            this.UserStatus.VisibleIndex = 3;
            this.UserStatus.Width = 51;
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(890, 747);
            this.layoutControlGroup1.TextVisible = false;
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.gridControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(445, 747);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.schedulerControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(445, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(445, 747);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            //
            // splashScreenManager1
            //
            this.splashScreenManager1.ClosingDelay = 500;
            //
            // StandardOrderEmployeeCalendarView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.layoutControl2);
            this.Name = "StandardOrderEmployeeCalendarView";
            this.Size = new System.Drawing.Size(1192, 771);
            this.Load += new System.EventHandler(this.StandardOrderEmployeeCalendarView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSettingLanguge;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControl1;
        private DevExpress.XtraScheduler.SchedulerDataStorage schedulerDataStorage1;
        private DevExpress.XtraGrid.Columns.GridColumn UName;
        private DevExpress.XtraGrid.Columns.GridColumn RolesName;
        private DevExpress.XtraGrid.Columns.GridColumn UserName;
        private DevExpress.XtraGrid.Columns.GridColumn BingName;
        private DevExpress.XtraBars.BarButtonItem barEditEmployeeCalendar;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraBars.BarButtonItem barBingUser;
        private DevExpress.XtraBars.BarButtonItem barUpdateUserStatus;
        private DevExpress.XtraBars.BarButtonItem barUpdateBingUser;
        private DevExpress.XtraBars.BarButtonItem barUnBingUser;
        private DevExpress.XtraGrid.Columns.GridColumn UserStatus;
        private DevExpress.XtraBars.BarButtonItem barBatchBingUser;
        private DevExpress.XtraBars.BarButtonItem barExport;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraBars.BarButtonItem barSyncEmployeeCalendars;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripBingMachine;

        private Shared.Consts.PagedModel _page = new Shared.Consts.PagedModel();
        private bool isUpdateEmployeeCalendar = true;
        private System.Collections.Generic.List<ViewModels.StandardOrderEmployeeCalendarTreeViewModel> treeViewModels = new System.Collections.Generic.List<ViewModels.StandardOrderEmployeeCalendarTreeViewModel>();
        private ViewModels.UpdateCalendarsViewModel viewModel = new ViewModels.UpdateCalendarsViewModel();
        private System.Collections.Generic.List<System.Guid> userIds = new System.Collections.Generic.List<System.Guid>();
    }
}
