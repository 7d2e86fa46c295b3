namespace Fentavan.iShare.Client.Forms.Marketing.MarketingOrderRebateHistory
{
    partial class MarketingOrderRebateHistoryView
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarketingOrderRebateHistoryView));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAudit = new DevExpress.XtraBars.BarButtonItem();
            this.btnUnAudit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnLayoutGroup = new DevExpress.XtraBars.BarSubItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.rbCtrl_Main = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.gc_Main = new DevExpress.XtraGrid.GridControl();
            this.gv_Main = new Shared.UI.GridViewEx();
            this.col_RebateBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SalesOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_QuoteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RebateAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IsAudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Auditor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAudit);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnUnAudit);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 4;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnAudit
            // 
            this.btnAudit.Caption = "Audit";
            this.btnAudit.Enabled = false;
            this.btnAudit.Id = 9;
            this.btnAudit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAudit.ImageOptions.SvgImage")));
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAudit_ItemClick);
            // 
            // btnUnAudit
            // 
            this.btnUnAudit.Caption = "unAudit";
            this.btnUnAudit.Enabled = false;
            this.btnUnAudit.Id = 10;
            this.btnUnAudit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUnAudit.ImageOptions.SvgImage")));
            this.btnUnAudit.Name = "btnUnAudit";
            this.btnUnAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUnAudit_ItemClick);
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnLayoutGroup);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // btnLayoutGroup
            // 
            this.btnLayoutGroup.Caption = "Layout";
            this.btnLayoutGroup.Id = 6;
            this.btnLayoutGroup.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.btnLayoutGroup.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.btnLayoutGroup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.btnLayoutGroup.Name = "btnLayoutGroup";
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 8;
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
            // rbCtrl_Main
            // 
            this.rbCtrl_Main.ExpandCollapseItem.Id = 0;
            this.rbCtrl_Main.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbCtrl_Main.ExpandCollapseItem,
            this.rbCtrl_Main.SearchEditItem,
            this.btnDelete,
            this.btnRefresh,
            this.btnLayoutGroup,
            this.btnLayoutRestore,
            this.btnLayout,
            this.btnAudit,
            this.btnUnAudit});
            this.rbCtrl_Main.Location = new System.Drawing.Point(0, 0);
            this.rbCtrl_Main.MaxItemId = 13;
            this.rbCtrl_Main.Name = "rbCtrl_Main";
            this.rbCtrl_Main.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.rbCtrl_Main.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbCtrl_Main.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.rbCtrl_Main.Size = new System.Drawing.Size(881, 31);
            // 
            // gc_Main
            // 
            this.gc_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Main.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gc_Main.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gc_Main.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gc_Main.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gc_Main_EmbeddedNavigator_ButtonClick);
            this.gc_Main.Location = new System.Drawing.Point(0, 31);
            this.gc_Main.MainView = this.gv_Main;
            this.gc_Main.Name = "gc_Main";
            this.gc_Main.Size = new System.Drawing.Size(881, 551);
            this.gc_Main.TabIndex = 19;
            this.gc_Main.UseEmbeddedNavigator = true;
            this.gc_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Main});
            // 
            // gv_Main
            // 
            this.gv_Main.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_RebateBatchNo,
            this.col_SalesOrderId,
            this.col_OrderId,
            this.col_QuoteTime,
            this.col_RebateAmount,
            this.col_IsAudit,
            this.col_Auditor,
            this.col_Remark});
            this.gv_Main.GridControl = this.gc_Main;
            this.gv_Main.Name = "gv_Main";
            this.gv_Main.OptionsBehavior.ReadOnly = true;
            this.gv_Main.OptionsView.ShowGroupPanel = false;
            // 
            // col_RebateBatchNo
            // 
            this.col_RebateBatchNo.Caption = "返利批次";
            this.col_RebateBatchNo.FieldName = "RebateBatchNo";
            this.col_RebateBatchNo.Name = "col_RebateBatchNo";
            this.col_RebateBatchNo.Visible = true;
            this.col_RebateBatchNo.VisibleIndex = 0;
            // 
            // col_SalesOrderId
            // 
            this.col_SalesOrderId.Caption = "销售单号";
            this.col_SalesOrderId.FieldName = "SalesOrderId";
            this.col_SalesOrderId.Name = "col_SalesOrderId";
            this.col_SalesOrderId.Visible = true;
            this.col_SalesOrderId.VisibleIndex = 1;
            // 
            // col_OrderId
            // 
            this.col_OrderId.Caption = "订单号";
            this.col_OrderId.FieldName = "OrderId";
            this.col_OrderId.Name = "col_OrderId";
            this.col_OrderId.Visible = true;
            this.col_OrderId.VisibleIndex = 2;
            // 
            // col_QuoteTime
            // 
            this.col_QuoteTime.Caption = "报价时间";
            this.col_QuoteTime.FieldName = "QuoteTime";
            this.col_QuoteTime.Name = "col_QuoteTime";
            this.col_QuoteTime.Visible = true;
            this.col_QuoteTime.VisibleIndex = 3;
            // 
            // col_RebateAmount
            // 
            this.col_RebateAmount.Caption = "返利金额";
            this.col_RebateAmount.FieldName = "RebateAmount";
            this.col_RebateAmount.Name = "col_RebateAmount";
            this.col_RebateAmount.Visible = true;
            this.col_RebateAmount.VisibleIndex = 4;
            // 
            // col_IsAudit
            // 
            this.col_IsAudit.Caption = "是否审核";
            this.col_IsAudit.FieldName = "IsAudit";
            this.col_IsAudit.Name = "col_IsAudit";
            this.col_IsAudit.Visible = true;
            this.col_IsAudit.VisibleIndex = 5;
            // 
            // col_Auditor
            // 
            this.col_Auditor.Caption = "审核人";
            this.col_Auditor.FieldName = "Auditor";
            this.col_Auditor.Name = "col_Auditor";
            this.col_Auditor.Visible = true;
            this.col_Auditor.VisibleIndex = 6;
            // 
            // col_Remark
            // 
            this.col_Remark.Caption = "备注";
            this.col_Remark.FieldName = "Remark";
            this.col_Remark.Name = "col_Remark";
            this.col_Remark.Visible = true;
            this.col_Remark.VisibleIndex = 7;
            // 
            // MarketingOrderRebateHistoryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Main);
            this.Controls.Add(this.rbCtrl_Main);
            this.Name = "MarketingOrderRebateHistoryView";
            this.Size = new System.Drawing.Size(881, 582);
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarSubItem btnLayoutGroup;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnAudit;
        private DevExpress.XtraBars.BarButtonItem btnUnAudit;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbCtrl_Main;
        private DevExpress.XtraGrid.GridControl gc_Main;
        private Shared.UI.GridViewEx gv_Main;
        private DevExpress.XtraGrid.Columns.GridColumn col_RebateBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn col_SalesOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderId;
        private DevExpress.XtraGrid.Columns.GridColumn col_QuoteTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_RebateAmount;
        private DevExpress.XtraGrid.Columns.GridColumn col_IsAudit;
        private DevExpress.XtraGrid.Columns.GridColumn col_Auditor;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
    }
}
