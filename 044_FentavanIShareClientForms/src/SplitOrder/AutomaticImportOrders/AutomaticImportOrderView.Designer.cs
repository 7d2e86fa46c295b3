namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportOrders
{
    partial class AutomaticImportOrderView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomaticImportOrderView));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnStart = new DevExpress.XtraBars.BarButtonItem();
            this.btnStop = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx();
            this.ColOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColImportOrderLogStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCreationTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColImportStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColExceptionMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColIpAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColHandler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColServerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDataBaseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditAutomaticImportXmlStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.riLookUpEdt_AutomaticImportOrderStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditAutomaticImportXmlStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riLookUpEdt_AutomaticImportOrderStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnClear,
            this.btnStart,
            this.btnStop});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 17;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(970, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnClear
            // 
            this.btnClear.Caption = "Clear";
            this.btnClear.Id = 8;
            this.btnClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClear.ImageOptions.SvgImage")));
            this.btnClear.Name = "btnClear";
            this.btnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClear_ItemClick);
            // 
            // btnStart
            // 
            this.btnStart.Caption = "Start";
            this.btnStart.Id = 10;
            this.btnStart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStart.ImageOptions.SvgImage")));
            this.btnStart.Name = "btnStart";
            this.btnStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStart_ItemClick);
            // 
            // btnStop
            // 
            this.btnStop.Caption = "Stop";
            this.btnStop.Id = 11;
            this.btnStop.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStop.ImageOptions.SvgImage")));
            this.btnStop.Name = "btnStop";
            this.btnStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStop_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "OrderImport";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnStart);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnStop);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnClear);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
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
            this.gridControl.Location = new System.Drawing.Point(0, 31);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditAutomaticImportXmlStatus,
            this.riLookUpEdt_AutomaticImportOrderStatus});
            this.gridControl.Size = new System.Drawing.Size(970, 666);
            this.gridControl.TabIndex = 24;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColOrderId,
            this.ColImportOrderLogStatus,
            this.ColCreationTime,
            this.ColImportStartTime,
            this.ColExceptionMsg,
            this.ColIpAddress,
            this.ColHandler,
            this.ColServerName,
            this.ColDataBaseName});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // ColOrderId
            // 
            this.ColOrderId.Caption = "OrderId";
            this.ColOrderId.FieldName = "OrderId";
            this.ColOrderId.Name = "ColOrderId";
            this.ColOrderId.Visible = true;
            this.ColOrderId.VisibleIndex = 0;
            // 
            // ColImportOrderLogStatus
            // 
            this.ColImportOrderLogStatus.Caption = "ImportOrderLogStatus";
            this.ColImportOrderLogStatus.ColumnEdit = this.riLookUpEdt_AutomaticImportOrderStatus;
            this.ColImportOrderLogStatus.FieldName = "ImportOrderLogStatus";
            this.ColImportOrderLogStatus.Name = "ColImportOrderLogStatus";
            this.ColImportOrderLogStatus.Visible = true;
            this.ColImportOrderLogStatus.VisibleIndex = 1;
            // 
            // ColCreationTime
            // 
            this.ColCreationTime.Caption = "CreationTime";
            this.ColCreationTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ColCreationTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ColCreationTime.FieldName = "CreationTime";
            this.ColCreationTime.Name = "ColCreationTime";
            this.ColCreationTime.Visible = true;
            this.ColCreationTime.VisibleIndex = 2;
            // 
            // ColImportStartTime
            // 
            this.ColImportStartTime.Caption = "ImportStartTime";
            this.ColImportStartTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ColImportStartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ColImportStartTime.FieldName = "ImportStartTime";
            this.ColImportStartTime.Name = "ColImportStartTime";
            this.ColImportStartTime.Visible = true;
            this.ColImportStartTime.VisibleIndex = 3;
            // 
            // ColExceptionMsg
            // 
            this.ColExceptionMsg.Caption = "ExceptionMsg";
            this.ColExceptionMsg.FieldName = "ExceptionMsg";
            this.ColExceptionMsg.Name = "ColExceptionMsg";
            this.ColExceptionMsg.Visible = true;
            this.ColExceptionMsg.VisibleIndex = 4;
            // 
            // ColIpAddress
            // 
            this.ColIpAddress.Caption = "IpAddress";
            this.ColIpAddress.FieldName = "IpAddress";
            this.ColIpAddress.Name = "ColIpAddress";
            this.ColIpAddress.Visible = true;
            this.ColIpAddress.VisibleIndex = 5;
            // 
            // ColHandler
            // 
            this.ColHandler.Caption = "Handler";
            this.ColHandler.FieldName = "Handler";
            this.ColHandler.Name = "ColHandler";
            this.ColHandler.Visible = true;
            this.ColHandler.VisibleIndex = 6;
            // 
            // ColServerName
            // 
            this.ColServerName.Caption = "ServerName";
            this.ColServerName.FieldName = "ServerName";
            this.ColServerName.Name = "ColServerName";
            this.ColServerName.Visible = true;
            this.ColServerName.VisibleIndex = 7;
            // 
            // ColDataBaseName
            // 
            this.ColDataBaseName.Caption = "DataBaseName";
            this.ColDataBaseName.FieldName = "DataBaseName";
            this.ColDataBaseName.Name = "ColDataBaseName";
            this.ColDataBaseName.Visible = true;
            this.ColDataBaseName.VisibleIndex = 8;
            // 
            // repositoryItemLookUpEditAutomaticImportXmlStatus
            // 
            this.repositoryItemLookUpEditAutomaticImportXmlStatus.AutoHeight = false;
            this.repositoryItemLookUpEditAutomaticImportXmlStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditAutomaticImportXmlStatus.Name = "repositoryItemLookUpEditAutomaticImportXmlStatus";
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // riLookUpEdt_AutomaticImportOrderStatus
            // 
            this.riLookUpEdt_AutomaticImportOrderStatus.AutoHeight = false;
            this.riLookUpEdt_AutomaticImportOrderStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riLookUpEdt_AutomaticImportOrderStatus.Name = "riLookUpEdt_AutomaticImportOrderStatus";
            // 
            // AutomaticImportOrderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "AutomaticImportOrderView";
            this.Size = new System.Drawing.Size(970, 697);
            this.Load += new System.EventHandler(this.AutomaticImportOrderView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditAutomaticImportXmlStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riLookUpEdt_AutomaticImportOrderStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnClear;
        private DevExpress.XtraBars.BarButtonItem btnStart;
        private DevExpress.XtraBars.BarButtonItem btnStop;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraGrid.GridControl gridControl;
        private Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx gridView;
        private DevExpress.XtraGrid.Columns.GridColumn ColOrderId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditAutomaticImportXmlStatus;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraGrid.Columns.GridColumn ColImportStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn ColCreationTime;
        private DevExpress.XtraGrid.Columns.GridColumn ColIpAddress;
        private DevExpress.XtraGrid.Columns.GridColumn ColHandler;
        private DevExpress.XtraGrid.Columns.GridColumn ColServerName;
        private DevExpress.XtraGrid.Columns.GridColumn ColDataBaseName;
        private DevExpress.XtraGrid.Columns.GridColumn ColImportOrderLogStatus;
        private DevExpress.XtraGrid.Columns.GridColumn ColExceptionMsg;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riLookUpEdt_AutomaticImportOrderStatus;
    }
}
