namespace Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool
{
    partial class EngineerOrderPoolView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EngineerOrderPoolView));
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.gridControl_EngineerOrderItemDetail = new DevExpress.XtraGrid.GridControl();
            this.gridView_EngineerOrderItemDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_EngineerOrder = new DevExpress.XtraGrid.GridControl();
            this.gridView_EngineerOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnScheduling = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnLookResult = new DevExpress.XtraBars.BarButtonItem();
            this.stopDistribute = new DevExpress.XtraBars.BarButtonItem();
            this.barTimeOut = new DevExpress.XtraBars.BarEditItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnReject = new DevExpress.XtraBars.BarButtonItem();
            this.btnClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_EngineerOrderItemDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_EngineerOrderItemDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_EngineerOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_EngineerOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.gridControl_EngineerOrderItemDetail);
            this.dataLayoutControl1.Controls.Add(this.gridControl_EngineerOrder);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1159, 721);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // gridControl_EngineerOrderItemDetail
            // 
            this.gridControl_EngineerOrderItemDetail.Location = new System.Drawing.Point(2, 369);
            this.gridControl_EngineerOrderItemDetail.MainView = this.gridView_EngineerOrderItemDetail;
            this.gridControl_EngineerOrderItemDetail.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.gridControl_EngineerOrderItemDetail.Name = "gridControl_EngineerOrderItemDetail";
            this.gridControl_EngineerOrderItemDetail.Size = new System.Drawing.Size(1155, 350);
            this.gridControl_EngineerOrderItemDetail.TabIndex = 5;
            this.gridControl_EngineerOrderItemDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_EngineerOrderItemDetail});
            // 
            // gridView_EngineerOrderItemDetail
            // 
            this.gridView_EngineerOrderItemDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9});
            this.gridView_EngineerOrderItemDetail.GridControl = this.gridControl_EngineerOrderItemDetail;
            this.gridView_EngineerOrderItemDetail.Name = "gridView_EngineerOrderItemDetail";
            this.gridView_EngineerOrderItemDetail.OptionsBehavior.ReadOnly = true;
            this.gridView_EngineerOrderItemDetail.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "gridColumn8";
            this.gridColumn8.FieldName = "CUCategory";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.FieldName = "Cnt";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            // 
            // gridControl_EngineerOrder
            // 
            this.gridControl_EngineerOrder.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_EngineerOrder.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_EngineerOrder.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_EngineerOrder.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_EngineerOrder.EmbeddedNavigator.Buttons.First.Tag = "FirstPage";
            this.gridControl_EngineerOrder.EmbeddedNavigator.Buttons.Last.Tag = "LastPage";
            this.gridControl_EngineerOrder.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl_EngineerOrder.EmbeddedNavigator.Buttons.NextPage.Tag = "NextPage";
            this.gridControl_EngineerOrder.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl_EngineerOrder.EmbeddedNavigator.Buttons.PrevPage.Tag = "PrevPage";
            this.gridControl_EngineerOrder.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_EngineerOrder.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gridControl_EngineerOrder.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl_EngineerOrder_EmbeddedNavigator_ButtonClick);
            this.gridControl_EngineerOrder.Location = new System.Drawing.Point(2, 32);
            this.gridControl_EngineerOrder.MainView = this.gridView_EngineerOrder;
            this.gridControl_EngineerOrder.Name = "gridControl_EngineerOrder";
            this.gridControl_EngineerOrder.Size = new System.Drawing.Size(1155, 333);
            this.gridControl_EngineerOrder.TabIndex = 4;
            this.gridControl_EngineerOrder.UseEmbeddedNavigator = true;
            this.gridControl_EngineerOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_EngineerOrder});
            // 
            // gridView_EngineerOrder
            // 
            this.gridView_EngineerOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn7});
            this.gridView_EngineerOrder.GridControl = this.gridControl_EngineerOrder;
            this.gridView_EngineerOrder.Name = "gridView_EngineerOrder";
            this.gridView_EngineerOrder.OptionsBehavior.ReadOnly = true;
            this.gridView_EngineerOrder.OptionsView.ShowGroupPanel = false;
            this.gridView_EngineerOrder.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_EngineerOrder_FocusedRowObjectChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "OrderId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "OrderCnt";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "DeliveryDate";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "Client";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 30, 0);
            this.Root.Size = new System.Drawing.Size(1159, 721);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_EngineerOrder;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1159, 337);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl_EngineerOrderItemDetail;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 337);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1159, 354);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnScheduling,
            this.btnEdit,
            this.btnReload,
            this.btnLookResult,
            this.stopDistribute,
            this.barTimeOut,
            this.btnLayout,
            this.btnReject,
            this.btnClear,
            this.btnLayoutRestore,
            this.barSubItemLayout});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 17;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(1159, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnScheduling
            // 
            this.btnScheduling.Caption = "Scheduling";
            this.btnScheduling.Id = 1;
            this.btnScheduling.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.gettingstarted;
            this.btnScheduling.Name = "btnScheduling";
            this.btnScheduling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnScheduling_ItemClick);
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
            // btnLookResult
            // 
            this.btnLookResult.Caption = "LookResult";
            this.btnLookResult.Id = 9;
            this.btnLookResult.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.importlog1;
            this.btnLookResult.Name = "btnLookResult";
            this.btnLookResult.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLookResult_ItemClick);
            // 
            // stopDistribute
            // 
            this.stopDistribute.Caption = "Stop";
            this.stopDistribute.Id = 10;
            this.stopDistribute.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.actions_removecircled;
            this.stopDistribute.Name = "stopDistribute";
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
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnReject
            // 
            this.btnReject.Caption = "Reject";
            this.btnReject.Id = 13;
            this.btnReject.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.actions_removecircled1;
            this.btnReject.Name = "btnReject";
            this.btnReject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReject_ItemClick);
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
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "barSubItemLayout";
            this.barSubItemLayout.Id = 16;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9,
            this.ribbonPageGroup3});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "OrderImport";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnScheduling);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnLookResult);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnReject);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // EngineerOrderPoolView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ribbonControl2);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "EngineerOrderPoolView";
            this.Size = new System.Drawing.Size(1159, 721);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_EngineerOrderItemDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_EngineerOrderItemDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_EngineerOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_EngineerOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl_EngineerOrderItemDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_EngineerOrderItemDetail;
        private DevExpress.XtraGrid.GridControl gridControl_EngineerOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_EngineerOrder;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnScheduling;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnLookResult;
        private DevExpress.XtraBars.BarButtonItem stopDistribute;
        private DevExpress.XtraBars.BarEditItem barTimeOut;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnReject;
        private DevExpress.XtraBars.BarButtonItem btnClear;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
    }
}
