namespace Fentavan.iShare.Client.Forms.Marketing.MarketingOrderRebateQuery
{
    partial class MarketingOrderRebateQueryView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarketingOrderRebateQueryView));
            this.panel1 = new System.Windows.Forms.Panel();
            this.gc_Main = new DevExpress.XtraGrid.GridControl();
            this.gv_Main = new Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx();
            this.col_Title = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RebateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RebateCycle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PayType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_StartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AllDealer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IsAudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Auditor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbCtrl_Main = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnModify = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutGroup = new DevExpress.XtraBars.BarSubItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnAudit = new DevExpress.XtraBars.BarButtonItem();
            this.btnUnAudit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gc_Rebate = new DevExpress.XtraGrid.GridControl();
            this.gv_Rebate = new Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx();
            this.col_Rebate_RebateBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Rebate_QuoteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Rebate_SalesOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Rebate_OrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Rebate_DealerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Rebate_RebatePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Rebate_ExceptionMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefreshRebate = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutGroupRebate = new DevExpress.XtraBars.BarSubItem();
            this.btnLayoutRebate = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestoreRebate = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateRebate = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Main)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Rebate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Rebate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gc_Main);
            this.panel1.Controls.Add(this.rbCtrl_Main);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 587);
            this.panel1.TabIndex = 0;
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
            this.gc_Main.Size = new System.Drawing.Size(630, 556);
            this.gc_Main.TabIndex = 18;
            this.gc_Main.UseEmbeddedNavigator = true;
            this.gc_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Main});
            // 
            // gv_Main
            // 
            this.gv_Main.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Title,
            this.col_RebateType,
            this.col_RebateCycle,
            this.col_PayType,
            this.col_StartDate,
            this.col_EndDate,
            this.col_AllDealer,
            this.col_IsAudit,
            this.col_Auditor,
            this.col_Remark});
            this.gv_Main.GridControl = this.gc_Main;
            this.gv_Main.Name = "gv_Main";
            this.gv_Main.OptionsBehavior.ReadOnly = true;
            this.gv_Main.OptionsView.ColumnAutoWidth = false;
            this.gv_Main.OptionsView.ShowGroupPanel = false;
            this.gv_Main.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_Main_CustomDrawCell);
            this.gv_Main.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Main_FocusedRowChanged);
            // 
            // col_Title
            // 
            this.col_Title.Caption = "活动名称";
            this.col_Title.FieldName = "Title";
            this.col_Title.Name = "col_Title";
            this.col_Title.Visible = true;
            this.col_Title.VisibleIndex = 0;
            // 
            // col_RebateType
            // 
            this.col_RebateType.Caption = "返利方式";
            this.col_RebateType.FieldName = "RebateType";
            this.col_RebateType.Name = "col_RebateType";
            this.col_RebateType.Visible = true;
            this.col_RebateType.VisibleIndex = 1;
            // 
            // col_RebateCycle
            // 
            this.col_RebateCycle.Caption = "返利周期";
            this.col_RebateCycle.FieldName = "RebateCycle";
            this.col_RebateCycle.Name = "col_RebateCycle";
            this.col_RebateCycle.Visible = true;
            this.col_RebateCycle.VisibleIndex = 2;
            // 
            // col_PayType
            // 
            this.col_PayType.Caption = "兑现方式";
            this.col_PayType.FieldName = "PayType";
            this.col_PayType.Name = "col_PayType";
            this.col_PayType.Visible = true;
            this.col_PayType.VisibleIndex = 3;
            // 
            // col_StartDate
            // 
            this.col_StartDate.Caption = "开始日期";
            this.col_StartDate.FieldName = "StartDate";
            this.col_StartDate.Name = "col_StartDate";
            this.col_StartDate.OptionsColumn.AllowEdit = false;
            this.col_StartDate.Visible = true;
            this.col_StartDate.VisibleIndex = 4;
            // 
            // col_EndDate
            // 
            this.col_EndDate.Caption = "结束日期";
            this.col_EndDate.FieldName = "EndDate";
            this.col_EndDate.Name = "col_EndDate";
            this.col_EndDate.OptionsColumn.AllowEdit = false;
            this.col_EndDate.Visible = true;
            this.col_EndDate.VisibleIndex = 5;
            // 
            // col_AllDealer
            // 
            this.col_AllDealer.Caption = "应用所有经销商";
            this.col_AllDealer.FieldName = "AllDealer";
            this.col_AllDealer.Name = "col_AllDealer";
            this.col_AllDealer.OptionsColumn.AllowEdit = false;
            this.col_AllDealer.Visible = true;
            this.col_AllDealer.VisibleIndex = 6;
            // 
            // col_IsAudit
            // 
            this.col_IsAudit.Caption = "是否审核";
            this.col_IsAudit.FieldName = "IsAudit";
            this.col_IsAudit.Name = "col_IsAudit";
            this.col_IsAudit.OptionsColumn.AllowEdit = false;
            this.col_IsAudit.Visible = true;
            this.col_IsAudit.VisibleIndex = 7;
            // 
            // col_Auditor
            // 
            this.col_Auditor.Caption = "审核人";
            this.col_Auditor.FieldName = "Auditor";
            this.col_Auditor.Name = "col_Auditor";
            this.col_Auditor.OptionsColumn.AllowEdit = false;
            this.col_Auditor.Visible = true;
            this.col_Auditor.VisibleIndex = 8;
            // 
            // col_Remark
            // 
            this.col_Remark.Caption = "备注";
            this.col_Remark.FieldName = "Remark";
            this.col_Remark.Name = "col_Remark";
            this.col_Remark.Visible = true;
            this.col_Remark.VisibleIndex = 9;
            // 
            // rbCtrl_Main
            // 
            this.rbCtrl_Main.ExpandCollapseItem.Id = 0;
            this.rbCtrl_Main.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbCtrl_Main.ExpandCollapseItem,
            this.rbCtrl_Main.SearchEditItem,
            this.btnAdd,
            this.btnModify,
            this.btnDelete,
            this.btnRefresh,
            this.btnLayoutGroup,
            this.btnLayoutRestore,
            this.btnLayout,
            this.btnAudit,
            this.btnUnAudit});
            this.rbCtrl_Main.Location = new System.Drawing.Point(0, 0);
            this.rbCtrl_Main.MaxItemId = 11;
            this.rbCtrl_Main.Name = "rbCtrl_Main";
            this.rbCtrl_Main.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.rbCtrl_Main.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbCtrl_Main.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.rbCtrl_Main.Size = new System.Drawing.Size(630, 31);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Add";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            // 
            // btnModify
            // 
            this.btnModify.Caption = "Modify";
            this.btnModify.Id = 2;
            this.btnModify.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnModify.ImageOptions.SvgImage")));
            this.btnModify.Name = "btnModify";
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 4;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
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
            // btnAudit
            // 
            this.btnAudit.Caption = "Audit";
            this.btnAudit.Enabled = false;
            this.btnAudit.Id = 9;
            this.btnAudit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAudit.ImageOptions.SvgImage")));
            this.btnAudit.Name = "btnAudit";
            // 
            // btnUnAudit
            // 
            this.btnUnAudit.Caption = "unAudit";
            this.btnUnAudit.Enabled = false;
            this.btnUnAudit.Id = 10;
            this.btnUnAudit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUnAudit.ImageOptions.SvgImage")));
            this.btnUnAudit.Name = "btnUnAudit";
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
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnLayoutGroup);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gc_Rebate);
            this.panel2.Controls.Add(this.ribbonControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(630, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(467, 587);
            this.panel2.TabIndex = 1;
            // 
            // gc_Rebate
            // 
            this.gc_Rebate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Rebate.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gc_Rebate.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gc_Rebate.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gc_Rebate.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gc_Rebate.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gc_Rebate.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gc_Rebate.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gc_Rebate.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gc_Rebate.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gc_Rebate.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gc_Rebate.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gc_Rebate.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gc_Rebate.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gc_Rebate.Location = new System.Drawing.Point(0, 31);
            this.gc_Rebate.MainView = this.gv_Rebate;
            this.gc_Rebate.Name = "gc_Rebate";
            this.gc_Rebate.Size = new System.Drawing.Size(467, 556);
            this.gc_Rebate.TabIndex = 18;
            this.gc_Rebate.UseEmbeddedNavigator = true;
            this.gc_Rebate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Rebate});
            // 
            // gv_Rebate
            // 
            this.gv_Rebate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Rebate_RebateBatchNo,
            this.col_Rebate_QuoteTime,
            this.col_Rebate_SalesOrderId,
            this.col_Rebate_OrderId,
            this.col_Rebate_DealerName,
            this.col_Rebate_RebatePrice,
            this.col_Rebate_ExceptionMsg});
            this.gv_Rebate.GridControl = this.gc_Rebate;
            this.gv_Rebate.Name = "gv_Rebate";
            this.gv_Rebate.OptionsBehavior.ReadOnly = true;
            this.gv_Rebate.OptionsView.ShowGroupPanel = false;
            // 
            // col_Rebate_RebateBatchNo
            // 
            this.col_Rebate_RebateBatchNo.Caption = "返利批次";
            this.col_Rebate_RebateBatchNo.FieldName = "RebateBatchNo";
            this.col_Rebate_RebateBatchNo.Name = "col_Rebate_RebateBatchNo";
            this.col_Rebate_RebateBatchNo.Visible = true;
            this.col_Rebate_RebateBatchNo.VisibleIndex = 0;
            // 
            // col_Rebate_QuoteTime
            // 
            this.col_Rebate_QuoteTime.Caption = "报价时间";
            this.col_Rebate_QuoteTime.FieldName = "QuoteTime";
            this.col_Rebate_QuoteTime.Name = "col_Rebate_QuoteTime";
            this.col_Rebate_QuoteTime.Visible = true;
            this.col_Rebate_QuoteTime.VisibleIndex = 1;
            // 
            // col_Rebate_SalesOrderId
            // 
            this.col_Rebate_SalesOrderId.Caption = "销售单";
            this.col_Rebate_SalesOrderId.FieldName = "SalesOrderId";
            this.col_Rebate_SalesOrderId.Name = "col_Rebate_SalesOrderId";
            this.col_Rebate_SalesOrderId.Visible = true;
            this.col_Rebate_SalesOrderId.VisibleIndex = 2;
            // 
            // col_Rebate_OrderId
            // 
            this.col_Rebate_OrderId.Caption = "订单号";
            this.col_Rebate_OrderId.FieldName = "OrderId";
            this.col_Rebate_OrderId.Name = "col_Rebate_OrderId";
            this.col_Rebate_OrderId.Visible = true;
            this.col_Rebate_OrderId.VisibleIndex = 3;
            // 
            // col_Rebate_DealerName
            // 
            this.col_Rebate_DealerName.Caption = "供应商";
            this.col_Rebate_DealerName.FieldName = "DealerName";
            this.col_Rebate_DealerName.Name = "col_Rebate_DealerName";
            this.col_Rebate_DealerName.Visible = true;
            this.col_Rebate_DealerName.VisibleIndex = 4;
            // 
            // col_Rebate_RebatePrice
            // 
            this.col_Rebate_RebatePrice.Caption = "返利金额";
            this.col_Rebate_RebatePrice.FieldName = "RebatePrice";
            this.col_Rebate_RebatePrice.Name = "col_Rebate_RebatePrice";
            this.col_Rebate_RebatePrice.Visible = true;
            this.col_Rebate_RebatePrice.VisibleIndex = 5;
            // 
            // col_Rebate_ExceptionMsg
            // 
            this.col_Rebate_ExceptionMsg.Caption = "异常信息";
            this.col_Rebate_ExceptionMsg.FieldName = "ExceptionMsg";
            this.col_Rebate_ExceptionMsg.Name = "col_Rebate_ExceptionMsg";
            this.col_Rebate_ExceptionMsg.Visible = true;
            this.col_Rebate_ExceptionMsg.VisibleIndex = 6;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnRefreshRebate,
            this.btnLayoutGroupRebate,
            this.btnLayoutRestoreRebate,
            this.btnLayoutRebate,
            this.btnCreateRebate});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 12;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(467, 31);
            // 
            // btnRefreshRebate
            // 
            this.btnRefreshRebate.Caption = "Refresh";
            this.btnRefreshRebate.Id = 4;
            this.btnRefreshRebate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshRebate.ImageOptions.SvgImage")));
            this.btnRefreshRebate.Name = "btnRefreshRebate";
            this.btnRefreshRebate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshRebate_ItemClick);
            // 
            // btnLayoutGroupRebate
            // 
            this.btnLayoutGroupRebate.Caption = "Layout";
            this.btnLayoutGroupRebate.Id = 6;
            this.btnLayoutGroupRebate.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.btnLayoutGroupRebate.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.btnLayoutGroupRebate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRebate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestoreRebate)});
            this.btnLayoutGroupRebate.Name = "btnLayoutGroupRebate";
            // 
            // btnLayoutRebate
            // 
            this.btnLayoutRebate.Caption = "Layout";
            this.btnLayoutRebate.Id = 8;
            this.btnLayoutRebate.Name = "btnLayoutRebate";
            this.btnLayoutRebate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRebate_ItemClick);
            // 
            // btnLayoutRestoreRebate
            // 
            this.btnLayoutRestoreRebate.Caption = "LayoutRestore";
            this.btnLayoutRestoreRebate.Id = 7;
            this.btnLayoutRestoreRebate.Name = "btnLayoutRestoreRebate";
            this.btnLayoutRestoreRebate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestoreRebate_ItemClick);
            // 
            // btnCreateRebate
            // 
            this.btnCreateRebate.Caption = "CreateRebate";
            this.btnCreateRebate.Id = 11;
            this.btnCreateRebate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCreateRebate.ImageOptions.SvgImage")));
            this.btnCreateRebate.Name = "btnCreateRebate";
            this.btnCreateRebate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateRebate_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup6});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage1";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnRefreshRebate);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCreateRebate);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnLayoutGroupRebate);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "ribbonPageGroup5";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(630, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 587);
            this.splitter1.TabIndex = 0;
            this.splitter1.TabStop = false;
            // 
            // MarketingOrderRebateQueryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "MarketingOrderRebateQueryView";
            this.Size = new System.Drawing.Size(1097, 587);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Main)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Rebate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Rebate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbCtrl_Main;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnModify;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarSubItem btnLayoutGroup;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem btnAudit;
        private DevExpress.XtraBars.BarButtonItem btnUnAudit;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnRefreshRebate;
        private DevExpress.XtraBars.BarSubItem btnLayoutGroupRebate;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRebate;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestoreRebate;
        private DevExpress.XtraBars.BarButtonItem btnCreateRebate;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraGrid.GridControl gc_Main;
        private Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx gv_Main;
        private DevExpress.XtraGrid.Columns.GridColumn col_Title;
        private DevExpress.XtraGrid.Columns.GridColumn col_RebateType;
        private DevExpress.XtraGrid.Columns.GridColumn col_RebateCycle;
        private DevExpress.XtraGrid.Columns.GridColumn col_PayType;
        private DevExpress.XtraGrid.Columns.GridColumn col_StartDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_EndDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_AllDealer;
        private DevExpress.XtraGrid.Columns.GridColumn col_IsAudit;
        private DevExpress.XtraGrid.Columns.GridColumn col_Auditor;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
        private DevExpress.XtraGrid.GridControl gc_Rebate;
        private Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx gv_Rebate;
        private DevExpress.XtraGrid.Columns.GridColumn col_Rebate_OrderId;
        private DevExpress.XtraGrid.Columns.GridColumn col_Rebate_DealerName;
        private DevExpress.XtraGrid.Columns.GridColumn col_Rebate_RebatePrice;
        private DevExpress.XtraGrid.Columns.GridColumn col_Rebate_SalesOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn col_Rebate_RebateBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn col_Rebate_QuoteTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_Rebate_ExceptionMsg;
    }
}
