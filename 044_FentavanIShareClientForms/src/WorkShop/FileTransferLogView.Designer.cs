namespace Fentavan.iShare.Client.Forms.WorkShop {
    partial class FileTransferLogView {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fentavan.iShare.Client.Forms.WorkShop.FileTransferLogView));
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnStartFileTransfer = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.btnStoptFileTransfer = new DevExpress.XtraBars.BarButtonItem();
            this.barTimeOut = new DevExpress.XtraBars.BarEditItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnRestOptimizeQueue = new DevExpress.XtraBars.BarButtonItem();
            this.btnClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barbtnAddFileQueue = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl_FileTransferLog = new DevExpress.XtraGrid.GridControl();
            this.gridView_FileTransferLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barAddPartFileTransferQueue = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_FileTransferLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_FileTransferLog)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnStartFileTransfer,
            this.btnEdit,
            this.btnReload,
            this.btnSearch,
            this.btnStoptFileTransfer,
            this.barTimeOut,
            this.btnLayout,
            this.btnRestOptimizeQueue,
            this.btnClear,
            this.btnLayoutRestore,
            this.barEditItem1,
            this.barbtnAddFileQueue,
            this.barAddPartFileTransferQueue});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbonControl2.MaxItemId = 19;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl2.Size = new System.Drawing.Size(1294, 45);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnStartFileTransfer
            // 
            this.btnStartFileTransfer.Caption = "Start";
            this.btnStartFileTransfer.Id = 1;
            this.btnStartFileTransfer.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.gettingstarted;
            this.btnStartFileTransfer.Name = "btnStartFileTransfer";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 2;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = "Search";
            this.btnSearch.Id = 9;
            this.btnSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.ImageOptions.Image")));
            this.btnSearch.Name = "btnSearch";
            // 
            // btnStoptFileTransfer
            // 
            this.btnStoptFileTransfer.Caption = "Stop";
            this.btnStoptFileTransfer.Id = 10;
            this.btnStoptFileTransfer.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.actions_removecircled;
            this.btnStoptFileTransfer.Name = "btnStoptFileTransfer";
            // 
            // barTimeOut
            // 
            this.barTimeOut.Caption = "时间(秒)";
            this.barTimeOut.Edit = null;
            this.barTimeOut.EditValue = 20;
            this.barTimeOut.Id = 11;
            this.barTimeOut.Name = "barTimeOut";
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 12;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_32x32;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnRestOptimizeQueue
            // 
            this.btnRestOptimizeQueue.Caption = "Rest";
            this.btnRestOptimizeQueue.Id = 13;
            this.btnRestOptimizeQueue.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.arrow_rotate_anticlockwise;
            this.btnRestOptimizeQueue.Name = "btnRestOptimizeQueue";
            // 
            // btnClear
            // 
            this.btnClear.Caption = "Clear";
            this.btnClear.Id = 14;
            this.btnClear.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.del3;
            this.btnClear.Name = "btnClear";
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 15;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "time";
            this.barEditItem1.Edit = null;
            this.barEditItem1.EditValue = "20";
            this.barEditItem1.Id = 16;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barbtnAddFileQueue
            // 
            this.barbtnAddFileQueue.Caption = "barAddFileQueue";
            this.barbtnAddFileQueue.Id = 17;
            this.barbtnAddFileQueue.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.time_16x16;
            this.barbtnAddFileQueue.Name = "barbtnAddFileQueue";
            this.barbtnAddFileQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnAddFileQueue_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup9,
            this.ribbonPageGroup3});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "OrderImport";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtnAddFileQueue);
            this.ribbonPageGroup1.ItemLinks.Add(this.barAddPartFileTransferQueue);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnReload, true);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnLayout);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnLayoutRestore);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // gridControl_FileTransferLog
            // 
            this.gridControl_FileTransferLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_FileTransferLog.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControl_FileTransferLog.Location = new System.Drawing.Point(0, 45);
            this.gridControl_FileTransferLog.MainView = this.gridView_FileTransferLog;
            this.gridControl_FileTransferLog.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControl_FileTransferLog.MenuManager = this.ribbonControl2;
            this.gridControl_FileTransferLog.Name = "gridControl_FileTransferLog";
            this.gridControl_FileTransferLog.Size = new System.Drawing.Size(1294, 873);
            this.gridControl_FileTransferLog.TabIndex = 2;
            this.gridControl_FileTransferLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_FileTransferLog});
            // 
            // gridView_FileTransferLog
            // 
            this.gridView_FileTransferLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gridView_FileTransferLog.DetailHeight = 550;
            this.gridView_FileTransferLog.FixedLineWidth = 3;
            this.gridView_FileTransferLog.GridControl = this.gridControl_FileTransferLog;
            this.gridView_FileTransferLog.Name = "gridView_FileTransferLog";
            this.gridView_FileTransferLog.OptionsBehavior.Editable = false;
            this.gridView_FileTransferLog.OptionsView.ShowGroupPanel = false;
            this.gridView_FileTransferLog.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_FileTransferLog_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "PlanNo";
            this.gridColumn1.MinWidth = 29;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 107;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "TransferStatus";
            this.gridColumn2.MinWidth = 29;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 107;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "TranserExceptionMsg";
            this.gridColumn3.MinWidth = 29;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 107;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "UserName";
            this.gridColumn4.MinWidth = 29;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 107;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "CreationTime";
            this.gridColumn5.MinWidth = 29;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 107;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "SourcePath";
            this.gridColumn6.MinWidth = 29;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 107;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "TargetPath";
            this.gridColumn7.MinWidth = 29;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 107;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "gridColumn8";
            this.gridColumn8.FieldName = "FactoryId";
            this.gridColumn8.MinWidth = 29;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 107;
            // 
            // barAddPartFileTransferQueue
            // 
            this.barAddPartFileTransferQueue.Caption = "AddPartFileTransferQueue";
            this.barAddPartFileTransferQueue.Id = 18;
            this.barAddPartFileTransferQueue.Name = "barAddPartFileTransferQueue";
            this.barAddPartFileTransferQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddPartFileTransferQueue_ItemClick);
            // 
            // FileTransferLogView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl_FileTransferLog);
            this.Controls.Add(this.ribbonControl2);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FileTransferLogView";
            this.Size = new System.Drawing.Size(1294, 918);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_FileTransferLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_FileTransferLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnStartFileTransfer;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraBars.BarButtonItem btnStoptFileTransfer;
        private DevExpress.XtraBars.BarEditItem barTimeOut;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnRestOptimizeQueue;
        private DevExpress.XtraBars.BarButtonItem btnClear;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraGrid.GridControl gridControl_FileTransferLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_FileTransferLog;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barbtnAddFileQueue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraBars.BarButtonItem barAddPartFileTransferQueue;
    }
}
