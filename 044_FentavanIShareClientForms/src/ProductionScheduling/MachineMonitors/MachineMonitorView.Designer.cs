namespace Fentavan.iShare.Client.Forms.ProductionScheduling.MachineMonitors
{
    partial class MachineMonitorView
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineMonitorView));
            this.DatabaseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MachineFeedbackType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditMachineFeedbackType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditOperationList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditMachiningTypeList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.MachineSerialNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MDCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ServerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Password = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TableName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Upi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsFeedback = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MachineShutDownTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.WorkOrderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpWorkOrderType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.TimeInterval = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.StartAcquisition = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.progressbar = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.StopAcquisition = new DevExpress.XtraBars.BarButtonItem();
            this.SynchronizeAccount = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemMarqueeProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMachineFeedbackType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditOperationList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMachiningTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpWorkOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar2)).BeginInit();
            this.SuspendLayout();
            // 
            // DatabaseName
            // 
            this.DatabaseName.Caption = "gridColumn8";
            this.DatabaseName.FieldName = "DatabaseName";
            this.DatabaseName.Name = "DatabaseName";
            this.DatabaseName.Visible = true;
            this.DatabaseName.VisibleIndex = 3;
            // 
            // MachineFeedbackType
            // 
            this.MachineFeedbackType.Caption = "gridColumn3";
            this.MachineFeedbackType.ColumnEdit = this.repositoryItemLookUpEditMachineFeedbackType;
            this.MachineFeedbackType.FieldName = "MachineFeedbackType";
            this.MachineFeedbackType.Name = "MachineFeedbackType";
            this.MachineFeedbackType.Width = 104;
            // 
            // repositoryItemLookUpEditMachineFeedbackType
            // 
            this.repositoryItemLookUpEditMachineFeedbackType.AutoHeight = false;
            this.repositoryItemLookUpEditMachineFeedbackType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditMachineFeedbackType.Name = "repositoryItemLookUpEditMachineFeedbackType";
            // 
            // repositoryItemLookUpEditOperationList
            // 
            this.repositoryItemLookUpEditOperationList.AutoHeight = false;
            this.repositoryItemLookUpEditOperationList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditOperationList.Name = "repositoryItemLookUpEditOperationList";
            // 
            // repositoryItemLookUpEditMachiningTypeList
            // 
            this.repositoryItemLookUpEditMachiningTypeList.AutoHeight = false;
            this.repositoryItemLookUpEditMachiningTypeList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditMachiningTypeList.Name = "repositoryItemLookUpEditMachiningTypeList";
            // 
            // MachineSerialNo
            // 
            this.MachineSerialNo.Caption = "gridColumn2";
            this.MachineSerialNo.FieldName = "MachineSerialNo";
            this.MachineSerialNo.Name = "MachineSerialNo";
            this.MachineSerialNo.Visible = true;
            this.MachineSerialNo.VisibleIndex = 1;
            // 
            // MDCode
            // 
            this.MDCode.Caption = "gridColumn1";
            this.MDCode.ColumnEdit = this.repositoryItemLookUpEditOperationList;
            this.MDCode.FieldName = "MDCode";
            this.MDCode.Name = "MDCode";
            this.MDCode.Visible = true;
            this.MDCode.VisibleIndex = 0;
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MDCode,
            this.MachineSerialNo,
            this.MachineFeedbackType,
            this.ServerName,
            this.DatabaseName,
            this.UserName,
            this.Password,
            this.TableName,
            this.Upi,
            this.Status,
            this.IsFeedback,
            this.MachineShutDownTime,
            this.WorkOrderType});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditFormInplaceHideCurrentRow;
            this.gridView.OptionsEditForm.EditFormColumnCount = 1;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView_RowUpdated);
            // 
            // ServerName
            // 
            this.ServerName.Caption = "gridColumn5";
            this.ServerName.FieldName = "ServerName";
            this.ServerName.Name = "ServerName";
            this.ServerName.Visible = true;
            this.ServerName.VisibleIndex = 2;
            // 
            // UserName
            // 
            this.UserName.Caption = "gridColumn1";
            this.UserName.FieldName = "UserName";
            this.UserName.Name = "UserName";
            this.UserName.Visible = true;
            this.UserName.VisibleIndex = 4;
            // 
            // Password
            // 
            this.Password.Caption = "gridColumn1";
            this.Password.FieldName = "Password";
            this.Password.Name = "Password";
            this.Password.Visible = true;
            this.Password.VisibleIndex = 5;
            // 
            // TableName
            // 
            this.TableName.Caption = "gridColumn4";
            this.TableName.FieldName = "TableName";
            this.TableName.Name = "TableName";
            // 
            // Upi
            // 
            this.Upi.Caption = "gridColumn5";
            this.Upi.FieldName = "Upi";
            this.Upi.Name = "Upi";
            // 
            // Status
            // 
            this.Status.Caption = "gridColumn6";
            this.Status.FieldName = "Status";
            this.Status.Name = "Status";
            this.Status.Visible = true;
            this.Status.VisibleIndex = 6;
            // 
            // IsFeedback
            // 
            this.IsFeedback.Caption = "gridColumn7";
            this.IsFeedback.FieldName = "IsFeedback";
            this.IsFeedback.Name = "IsFeedback";
            this.IsFeedback.Visible = true;
            this.IsFeedback.VisibleIndex = 7;
            // 
            // MachineShutDownTime
            // 
            this.MachineShutDownTime.Caption = "MachineShutDownTime";
            this.MachineShutDownTime.ColumnEdit = this.repositoryItemTimeEdit1;
            this.MachineShutDownTime.DisplayFormat.FormatString = "HH:mm";
            this.MachineShutDownTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.MachineShutDownTime.FieldName = "MachineShutDownTime";
            this.MachineShutDownTime.Name = "MachineShutDownTime";
            this.MachineShutDownTime.Visible = true;
            this.MachineShutDownTime.VisibleIndex = 8;
            this.MachineShutDownTime.Width = 72;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // WorkOrderType
            // 
            this.WorkOrderType.Caption = "WorkOrderType";
            this.WorkOrderType.ColumnEdit = this.repositoryItemLookUpWorkOrderType;
            this.WorkOrderType.FieldName = "WorkOrderType";
            this.WorkOrderType.Name = "WorkOrderType";
            this.WorkOrderType.Visible = true;
            this.WorkOrderType.VisibleIndex = 9;
            // 
            // repositoryItemLookUpWorkOrderType
            // 
            this.repositoryItemLookUpWorkOrderType.AutoHeight = false;
            this.repositoryItemLookUpWorkOrderType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpWorkOrderType.Name = "repositoryItemLookUpWorkOrderType";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.gridControl.Location = new System.Drawing.Point(0, 31);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditOperationList,
            this.repositoryItemLookUpEditMachiningTypeList,
            this.repositoryItemLookUpEditMachineFeedbackType,
            this.repositoryItemTimeEdit1,
            this.repositoryItemLookUpWorkOrderType});
            this.gridControl.Size = new System.Drawing.Size(1279, 782);
            this.gridControl.TabIndex = 14;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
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
            this.TimeInterval,
            this.StartAcquisition,
            this.barButtonGroup1,
            this.progressbar,
            this.StopAcquisition,
            this.SynchronizeAccount,
            this.barEditItem1,
            this.barSubItemLayout});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 24;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemProgressBar1,
            this.repositoryItemMarqueeProgressBar1,
            this.repositoryItemMarqueeProgressBar2});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1279, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "AddFactory";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "EditFactory";
            this.btnEdit.Id = 2;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "DeleteFactory";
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
            // TimeInterval
            // 
            this.TimeInterval.Caption = "TimeInterval";
            this.TimeInterval.Edit = this.repositoryItemTextEdit1;
            this.TimeInterval.Id = 9;
            this.TimeInterval.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.采集时间间隔_秒_;
            this.TimeInterval.Name = "TimeInterval";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // StartAcquisition
            // 
            this.StartAcquisition.Caption = "StartAcquisition";
            this.StartAcquisition.Id = 11;
            this.StartAcquisition.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.gettingstarted2;
            this.StartAcquisition.Name = "StartAcquisition";
            this.StartAcquisition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartAcquisition_ItemClick);
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 15;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // progressbar
            // 
            this.progressbar.Edit = this.repositoryItemProgressBar1;
            this.progressbar.EditValue = ((short)(0));
            this.progressbar.Id = 16;
            this.progressbar.Name = "progressbar";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.EditValueChangedDelay = 20;
            this.repositoryItemProgressBar1.EndColor = System.Drawing.SystemColors.HotTrack;
            this.repositoryItemProgressBar1.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.repositoryItemProgressBar1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemProgressBar1.LookAndFeel.UseWindowsXPTheme = true;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.PercentView = false;
            this.repositoryItemProgressBar1.StartColor = System.Drawing.SystemColors.HotTrack;
            // 
            // StopAcquisition
            // 
            this.StopAcquisition.Caption = "StopAcquisition";
            this.StopAcquisition.Id = 17;
            this.StopAcquisition.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.borules_16x16;
            this.StopAcquisition.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.borules_32x32;
            this.StopAcquisition.Name = "StopAcquisition";
            this.StopAcquisition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StopAcquisition_ItemClick);
            // 
            // SynchronizeAccount
            // 
            this.SynchronizeAccount.Caption = "SynchronizeAccount";
            this.SynchronizeAccount.Id = 20;
            this.SynchronizeAccount.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.convertto;
            this.SynchronizeAccount.Name = "SynchronizeAccount";
            this.SynchronizeAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SynchronizeAccount_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.repositoryItemMarqueeProgressBar1;
            this.barEditItem1.Id = 22;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemMarqueeProgressBar1
            // 
            this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
            this.repositoryItemMarqueeProgressBar1.ShowTitle = true;
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "barSubItemLayout";
            this.barSubItemLayout.Id = 23;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.TimeInterval);
            this.ribbonPageGroup1.ItemLinks.Add(this.StartAcquisition);
            this.ribbonPageGroup1.ItemLinks.Add(this.StopAcquisition);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonGroup1);
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.progressbar);
            this.ribbonPageGroup1.ItemLinks.Add(this.SynchronizeAccount);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup3.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // repositoryItemMarqueeProgressBar2
            // 
            this.repositoryItemMarqueeProgressBar2.EndColor = System.Drawing.Color.Yellow;
            this.repositoryItemMarqueeProgressBar2.Name = "repositoryItemMarqueeProgressBar2";
            this.repositoryItemMarqueeProgressBar2.StartColor = System.Drawing.Color.Lime;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MachineMonitorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "MachineMonitorView";
            this.Size = new System.Drawing.Size(1279, 813);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMachineFeedbackType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditOperationList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMachiningTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpWorkOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn DatabaseName;
        private DevExpress.XtraGrid.Columns.GridColumn MachineFeedbackType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditOperationList;
        private DevExpress.XtraGrid.Columns.GridColumn MachineSerialNo;
        private DevExpress.XtraGrid.Columns.GridColumn MDCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn ServerName;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditMachiningTypeList;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditMachineFeedbackType;
        private DevExpress.XtraGrid.Columns.GridColumn UserName;
        private DevExpress.XtraGrid.Columns.GridColumn Password;
        private DevExpress.XtraGrid.Columns.GridColumn TableName;
        private DevExpress.XtraGrid.Columns.GridColumn Upi;
        private DevExpress.XtraGrid.Columns.GridColumn Status;
        private DevExpress.XtraGrid.Columns.GridColumn IsFeedback;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarEditItem TimeInterval;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem StartAcquisition;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarEditItem progressbar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarButtonItem StopAcquisition;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Columns.GridColumn MachineShutDownTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn WorkOrderType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpWorkOrderType;
        private DevExpress.XtraBars.BarButtonItem SynchronizeAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar2;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
    }
}
