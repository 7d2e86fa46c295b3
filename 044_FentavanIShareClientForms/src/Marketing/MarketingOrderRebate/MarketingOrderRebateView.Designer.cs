namespace Fentavan.iShare.Client.Forms.Marketing.MarketingOrderRebate
{
    partial class MarketingOrderRebateView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarketingOrderRebateView));
            this.panel1 = new System.Windows.Forms.Panel();
            this.gc_Main = new DevExpress.XtraGrid.GridControl();
            this.gv_Main = new Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx();
            this.col_Title = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnAudit = new DevExpress.XtraBars.BarButtonItem();
            this.btnUnAudit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel3 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tp_Rule = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Dtl = new DevExpress.XtraGrid.GridControl();
            this.gv_Dtl = new Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx();
            this.dtlCol_RuleTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtlCol_RebateRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtlCol_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtlCol_PriorityLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtlCol_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddDtl = new DevExpress.XtraBars.BarButtonItem();
            this.btnModifyDtl = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteDtl = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshDtl = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayoutDtl = new DevExpress.XtraBars.BarSubItem();
            this.btnLayoutDtl = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestoreDtl = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tp_Dealer = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Dealer = new DevExpress.XtraGrid.GridControl();
            this.gv_Dealer = new Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHandler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCmpAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogDeliveryAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpressDeliveryAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsignee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerShopLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderQQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeChatNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogistics = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticsTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerUserDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerUserDiscount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl3 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddDealer = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteDealer = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshDealer = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayoutDealer = new DevExpress.XtraBars.BarSubItem();
            this.btnLayoutDealer = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestoreDealer = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteDealerAll = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tabCtrl_Filter = new DevExpress.XtraTab.XtraTabControl();
            this.tp_Order = new DevExpress.XtraTab.XtraTabPage();
            this.filterEdt_Order = new DevExpress.DataAccess.UI.FilterEditorControl();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSaveFilterStr = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.col_RebateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RebateCycle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PayType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Main)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tp_Rule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Dtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Dtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.tp_Dealer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Dealer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Dealer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrl_Filter)).BeginInit();
            this.tabCtrl_Filter.SuspendLayout();
            this.tp_Order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gc_Main);
            this.panel1.Controls.Add(this.rbCtrl_Main);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(635, 569);
            this.panel1.TabIndex = 0;
            // 
            // gc_Main
            // 
            this.gc_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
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
            this.gc_Main.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Near;
            this.gc_Main.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gc_Main_EmbeddedNavigator_ButtonClick);
            this.gc_Main.Location = new System.Drawing.Point(0, 31);
            this.gc_Main.MainView = this.gv_Main;
            this.gc_Main.Name = "gc_Main";
            this.gc_Main.Size = new System.Drawing.Size(635, 538);
            this.gc_Main.TabIndex = 17;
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
            this.barSubItemLayout,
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
            this.rbCtrl_Main.Size = new System.Drawing.Size(635, 31);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Add";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnModify
            // 
            this.btnModify.Caption = "Modify";
            this.btnModify.Id = 2;
            this.btnModify.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnModify.ImageOptions.SvgImage")));
            this.btnModify.Name = "btnModify";
            this.btnModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModify_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 4;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "Layout";
            this.barSubItemLayout.Id = 6;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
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
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnModify);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAudit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnUnAudit);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitter2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(635, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(851, 569);
            this.panel2.TabIndex = 1;
            // 
            // splitter2
            // 
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter2.Location = new System.Drawing.Point(500, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 569);
            this.splitter2.TabIndex = 0;
            this.splitter2.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.xtraTabControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(503, 569);
            this.panel3.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tp_Rule;
            this.xtraTabControl1.Size = new System.Drawing.Size(503, 569);
            this.xtraTabControl1.TabIndex = 19;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tp_Rule,
            this.tp_Dealer});
            // 
            // tp_Rule
            // 
            this.tp_Rule.Controls.Add(this.gc_Dtl);
            this.tp_Rule.Controls.Add(this.ribbonControl1);
            this.tp_Rule.Name = "tp_Rule";
            this.tp_Rule.Size = new System.Drawing.Size(501, 545);
            this.tp_Rule.Text = "规则";
            // 
            // gc_Dtl
            // 
            this.gc_Dtl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_Dtl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gc_Dtl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gc_Dtl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gc_Dtl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gc_Dtl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gc_Dtl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gc_Dtl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gc_Dtl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gc_Dtl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gc_Dtl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gc_Dtl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gc_Dtl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gc_Dtl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Near;
            this.gc_Dtl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gc_Dtl_EmbeddedNavigator_ButtonClick);
            this.gc_Dtl.Location = new System.Drawing.Point(0, 31);
            this.gc_Dtl.MainView = this.gv_Dtl;
            this.gc_Dtl.Name = "gc_Dtl";
            this.gc_Dtl.Size = new System.Drawing.Size(501, 514);
            this.gc_Dtl.TabIndex = 18;
            this.gc_Dtl.UseEmbeddedNavigator = true;
            this.gc_Dtl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Dtl});
            // 
            // gv_Dtl
            // 
            this.gv_Dtl.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.dtlCol_RuleTitle,
            this.dtlCol_RebateRate,
            this.dtlCol_Amount,
            this.dtlCol_PriorityLevel,
            this.dtlCol_Remark});
            this.gv_Dtl.GridControl = this.gc_Dtl;
            this.gv_Dtl.Name = "gv_Dtl";
            this.gv_Dtl.OptionsBehavior.ReadOnly = true;
            this.gv_Dtl.OptionsView.ShowGroupPanel = false;
            this.gv_Dtl.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Dtl_FocusedRowChanged);
            // 
            // dtlCol_RuleTitle
            // 
            this.dtlCol_RuleTitle.Caption = "规则名称";
            this.dtlCol_RuleTitle.FieldName = "RuleTitle";
            this.dtlCol_RuleTitle.Name = "dtlCol_RuleTitle";
            this.dtlCol_RuleTitle.Visible = true;
            this.dtlCol_RuleTitle.VisibleIndex = 0;
            // 
            // dtlCol_RebateRate
            // 
            this.dtlCol_RebateRate.Caption = "返利率";
            this.dtlCol_RebateRate.FieldName = "RebateRate";
            this.dtlCol_RebateRate.Name = "dtlCol_RebateRate";
            this.dtlCol_RebateRate.OptionsColumn.AllowEdit = false;
            this.dtlCol_RebateRate.Visible = true;
            this.dtlCol_RebateRate.VisibleIndex = 1;
            // 
            // dtlCol_Amount
            // 
            this.dtlCol_Amount.Caption = "优惠金额";
            this.dtlCol_Amount.FieldName = "Amount";
            this.dtlCol_Amount.Name = "dtlCol_Amount";
            this.dtlCol_Amount.OptionsColumn.AllowEdit = false;
            this.dtlCol_Amount.Visible = true;
            this.dtlCol_Amount.VisibleIndex = 2;
            // 
            // dtlCol_PriorityLevel
            // 
            this.dtlCol_PriorityLevel.Caption = "优先级";
            this.dtlCol_PriorityLevel.FieldName = "PriorityLevel";
            this.dtlCol_PriorityLevel.Name = "dtlCol_PriorityLevel";
            this.dtlCol_PriorityLevel.OptionsColumn.AllowEdit = false;
            this.dtlCol_PriorityLevel.Visible = true;
            this.dtlCol_PriorityLevel.VisibleIndex = 3;
            // 
            // dtlCol_Remark
            // 
            this.dtlCol_Remark.Caption = "备注";
            this.dtlCol_Remark.FieldName = "Remark";
            this.dtlCol_Remark.Name = "dtlCol_Remark";
            this.dtlCol_Remark.Visible = true;
            this.dtlCol_Remark.VisibleIndex = 4;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnAddDtl,
            this.btnModifyDtl,
            this.btnDeleteDtl,
            this.btnRefreshDtl,
            this.barSubItemLayoutDtl,
            this.btnLayoutRestoreDtl,
            this.btnLayoutDtl});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 9;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(501, 31);
            // 
            // btnAddDtl
            // 
            this.btnAddDtl.Caption = "Add";
            this.btnAddDtl.Id = 1;
            this.btnAddDtl.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddDtl.ImageOptions.SvgImage")));
            this.btnAddDtl.Name = "btnAddDtl";
            this.btnAddDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDtl_ItemClick);
            // 
            // btnModifyDtl
            // 
            this.btnModifyDtl.Caption = "Modify";
            this.btnModifyDtl.Id = 2;
            this.btnModifyDtl.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnModifyDtl.ImageOptions.SvgImage")));
            this.btnModifyDtl.Name = "btnModifyDtl";
            this.btnModifyDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModifyDtl_ItemClick);
            // 
            // btnDeleteDtl
            // 
            this.btnDeleteDtl.Caption = "Delete";
            this.btnDeleteDtl.Id = 3;
            this.btnDeleteDtl.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteDtl.ImageOptions.SvgImage")));
            this.btnDeleteDtl.Name = "btnDeleteDtl";
            this.btnDeleteDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteDtl_ItemClick);
            // 
            // btnRefreshDtl
            // 
            this.btnRefreshDtl.Caption = "Refresh";
            this.btnRefreshDtl.Id = 4;
            this.btnRefreshDtl.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshDtl.ImageOptions.SvgImage")));
            this.btnRefreshDtl.Name = "btnRefreshDtl";
            this.btnRefreshDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshDtl_ItemClick);
            // 
            // barSubItemLayoutDtl
            // 
            this.barSubItemLayoutDtl.Caption = "Layout";
            this.barSubItemLayoutDtl.Id = 6;
            this.barSubItemLayoutDtl.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayoutDtl.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItemLayoutDtl.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutDtl),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestoreDtl)});
            this.barSubItemLayoutDtl.Name = "barSubItemLayoutDtl";
            // 
            // btnLayoutDtl
            // 
            this.btnLayoutDtl.Caption = "Layout";
            this.btnLayoutDtl.Id = 8;
            this.btnLayoutDtl.Name = "btnLayoutDtl";
            this.btnLayoutDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutDtl_ItemClick);
            // 
            // btnLayoutRestoreDtl
            // 
            this.btnLayoutRestoreDtl.Caption = "LayoutRestore";
            this.btnLayoutRestoreDtl.Id = 7;
            this.btnLayoutRestoreDtl.Name = "btnLayoutRestoreDtl";
            this.btnLayoutRestoreDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestoreDtl_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup6});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAddDtl);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnModifyDtl);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnDeleteDtl);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnRefreshDtl);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.barSubItemLayoutDtl);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "ribbonPageGroup5";
            // 
            // tp_Dealer
            // 
            this.tp_Dealer.Controls.Add(this.gc_Dealer);
            this.tp_Dealer.Controls.Add(this.ribbonControl3);
            this.tp_Dealer.Name = "tp_Dealer";
            this.tp_Dealer.Size = new System.Drawing.Size(501, 545);
            this.tp_Dealer.Text = "经销商";
            // 
            // gc_Dealer
            // 
            this.gc_Dealer.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_Dealer.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gc_Dealer.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gc_Dealer.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gc_Dealer.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gc_Dealer.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gc_Dealer.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gc_Dealer.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gc_Dealer.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gc_Dealer.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gc_Dealer.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gc_Dealer.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gc_Dealer.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gc_Dealer.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Near;
            this.gc_Dealer.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl1_EmbeddedNavigator_ButtonClick);
            this.gc_Dealer.Location = new System.Drawing.Point(0, 31);
            this.gc_Dealer.MainView = this.gv_Dealer;
            this.gc_Dealer.Name = "gc_Dealer";
            this.gc_Dealer.Size = new System.Drawing.Size(501, 514);
            this.gc_Dealer.TabIndex = 21;
            this.gc_Dealer.UseEmbeddedNavigator = true;
            this.gc_Dealer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Dealer});
            // 
            // gv_Dealer
            // 
            this.gv_Dealer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colStoreAddress,
            this.colSerialCode,
            this.colDealerCode,
            this.colArea,
            this.colHandler,
            this.colCmpAddress,
            this.colPhone,
            this.colLogDeliveryAddress,
            this.colExpressDeliveryAddress,
            this.colConsignee,
            this.colDealerShopLevel,
            this.colBusinessContact,
            this.colOrderQQ,
            this.colWeChatNo,
            this.colLogistics,
            this.colLogisticsTel,
            this.colAmount,
            this.colDealerUserDiscount,
            this.colDealerUserDiscount2,
            this.colRemark1,
            this.colRemark2});
            this.gv_Dealer.GridControl = this.gc_Dealer;
            this.gv_Dealer.Name = "gv_Dealer";
            this.gv_Dealer.OptionsBehavior.Editable = false;
            this.gv_Dealer.OptionsDetail.EnableMasterViewMode = false;
            this.gv_Dealer.OptionsSelection.MultiSelect = true;
            this.gv_Dealer.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gv_Dealer.OptionsView.ColumnAutoWidth = false;
            this.gv_Dealer.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colStoreAddress
            // 
            this.colStoreAddress.Caption = "门店地址";
            this.colStoreAddress.FieldName = "StoreAddress";
            this.colStoreAddress.Name = "colStoreAddress";
            this.colStoreAddress.Visible = true;
            this.colStoreAddress.VisibleIndex = 2;
            // 
            // colSerialCode
            // 
            this.colSerialCode.Caption = "流水号";
            this.colSerialCode.FieldName = "SerialCode";
            this.colSerialCode.Name = "colSerialCode";
            this.colSerialCode.Visible = true;
            this.colSerialCode.VisibleIndex = 3;
            // 
            // colDealerCode
            // 
            this.colDealerCode.Caption = "经销商编码";
            this.colDealerCode.FieldName = "DealerCode";
            this.colDealerCode.Name = "colDealerCode";
            this.colDealerCode.Visible = true;
            this.colDealerCode.VisibleIndex = 4;
            // 
            // colArea
            // 
            this.colArea.Caption = "区域信息";
            this.colArea.FieldName = "Area";
            this.colArea.Name = "colArea";
            this.colArea.Visible = true;
            this.colArea.VisibleIndex = 5;
            // 
            // colHandler
            // 
            this.colHandler.Caption = "处理者";
            this.colHandler.FieldName = "Handler";
            this.colHandler.Name = "colHandler";
            this.colHandler.Visible = true;
            this.colHandler.VisibleIndex = 6;
            // 
            // colCmpAddress
            // 
            this.colCmpAddress.Caption = "公司地址";
            this.colCmpAddress.FieldName = "CmpAddress";
            this.colCmpAddress.Name = "colCmpAddress";
            this.colCmpAddress.Visible = true;
            this.colCmpAddress.VisibleIndex = 7;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "电话";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 8;
            // 
            // colLogDeliveryAddress
            // 
            this.colLogDeliveryAddress.Caption = "物流收货地址";
            this.colLogDeliveryAddress.FieldName = "LogDeliveryAddress";
            this.colLogDeliveryAddress.Name = "colLogDeliveryAddress";
            this.colLogDeliveryAddress.Visible = true;
            this.colLogDeliveryAddress.VisibleIndex = 9;
            // 
            // colExpressDeliveryAddress
            // 
            this.colExpressDeliveryAddress.Caption = "快递收货地址";
            this.colExpressDeliveryAddress.FieldName = "ExpressDeliveryAddress";
            this.colExpressDeliveryAddress.Name = "colExpressDeliveryAddress";
            this.colExpressDeliveryAddress.Visible = true;
            this.colExpressDeliveryAddress.VisibleIndex = 10;
            // 
            // colConsignee
            // 
            this.colConsignee.Caption = "收货人";
            this.colConsignee.FieldName = "Consignee";
            this.colConsignee.Name = "colConsignee";
            this.colConsignee.Visible = true;
            this.colConsignee.VisibleIndex = 11;
            // 
            // colDealerShopLevel
            // 
            this.colDealerShopLevel.Caption = "级别";
            this.colDealerShopLevel.FieldName = "DealerShopLevel";
            this.colDealerShopLevel.Name = "colDealerShopLevel";
            this.colDealerShopLevel.Visible = true;
            this.colDealerShopLevel.VisibleIndex = 12;
            // 
            // colBusinessContact
            // 
            this.colBusinessContact.Caption = "业务负责人";
            this.colBusinessContact.FieldName = "BusinessContact";
            this.colBusinessContact.Name = "colBusinessContact";
            this.colBusinessContact.Visible = true;
            this.colBusinessContact.VisibleIndex = 13;
            // 
            // colOrderQQ
            // 
            this.colOrderQQ.Caption = "QQ号";
            this.colOrderQQ.FieldName = "OrderQQ";
            this.colOrderQQ.Name = "colOrderQQ";
            this.colOrderQQ.Visible = true;
            this.colOrderQQ.VisibleIndex = 14;
            // 
            // colWeChatNo
            // 
            this.colWeChatNo.Caption = "微信号";
            this.colWeChatNo.FieldName = "WeChatNo";
            this.colWeChatNo.Name = "colWeChatNo";
            this.colWeChatNo.Visible = true;
            this.colWeChatNo.VisibleIndex = 15;
            // 
            // colLogistics
            // 
            this.colLogistics.Caption = "物流公司";
            this.colLogistics.FieldName = "Logistics";
            this.colLogistics.Name = "colLogistics";
            this.colLogistics.Visible = true;
            this.colLogistics.VisibleIndex = 16;
            // 
            // colLogisticsTel
            // 
            this.colLogisticsTel.Caption = "物流公司电话";
            this.colLogisticsTel.FieldName = "LogisticsTel";
            this.colLogisticsTel.Name = "colLogisticsTel";
            this.colLogisticsTel.Visible = true;
            this.colLogisticsTel.VisibleIndex = 17;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "账户金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 18;
            // 
            // colDealerUserDiscount
            // 
            this.colDealerUserDiscount.Caption = "经销店用户折扣";
            this.colDealerUserDiscount.FieldName = "DealerUserDiscount";
            this.colDealerUserDiscount.Name = "colDealerUserDiscount";
            this.colDealerUserDiscount.Visible = true;
            this.colDealerUserDiscount.VisibleIndex = 19;
            // 
            // colDealerUserDiscount2
            // 
            this.colDealerUserDiscount2.Caption = "经销店用户折扣2";
            this.colDealerUserDiscount2.FieldName = "DealerUserDiscount2";
            this.colDealerUserDiscount2.Name = "colDealerUserDiscount2";
            this.colDealerUserDiscount2.Visible = true;
            this.colDealerUserDiscount2.VisibleIndex = 20;
            // 
            // colRemark1
            // 
            this.colRemark1.Caption = "备注1";
            this.colRemark1.FieldName = "Remark1";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 21;
            // 
            // colRemark2
            // 
            this.colRemark2.Caption = "备注2";
            this.colRemark2.FieldName = "Remark2";
            this.colRemark2.Name = "colRemark2";
            this.colRemark2.Visible = true;
            this.colRemark2.VisibleIndex = 22;
            // 
            // ribbonControl3
            // 
            this.ribbonControl3.ExpandCollapseItem.Id = 0;
            this.ribbonControl3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl3.ExpandCollapseItem,
            this.ribbonControl3.SearchEditItem,
            this.btnAddDealer,
            this.btnDeleteDealer,
            this.btnRefreshDealer,
            this.barSubItemLayoutDealer,
            this.btnLayoutRestoreDealer,
            this.btnLayoutDealer,
            this.btnDeleteDealerAll});
            this.ribbonControl3.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl3.MaxItemId = 10;
            this.ribbonControl3.Name = "ribbonControl3";
            this.ribbonControl3.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage4});
            this.ribbonControl3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl3.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl3.Size = new System.Drawing.Size(501, 31);
            // 
            // btnAddDealer
            // 
            this.btnAddDealer.Caption = "Add";
            this.btnAddDealer.Id = 1;
            this.btnAddDealer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddDealer.ImageOptions.SvgImage")));
            this.btnAddDealer.Name = "btnAddDealer";
            this.btnAddDealer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDealer_ItemClick);
            // 
            // btnDeleteDealer
            // 
            this.btnDeleteDealer.Caption = "Delete";
            this.btnDeleteDealer.Id = 3;
            this.btnDeleteDealer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteDealer.ImageOptions.SvgImage")));
            this.btnDeleteDealer.Name = "btnDeleteDealer";
            this.btnDeleteDealer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteDealer_ItemClick);
            // 
            // btnRefreshDealer
            // 
            this.btnRefreshDealer.Caption = "Refresh";
            this.btnRefreshDealer.Id = 4;
            this.btnRefreshDealer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshDealer.ImageOptions.SvgImage")));
            this.btnRefreshDealer.Name = "btnRefreshDealer";
            this.btnRefreshDealer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshDealer_ItemClick);
            // 
            // barSubItemLayoutDealer
            // 
            this.barSubItemLayoutDealer.Caption = "Layout";
            this.barSubItemLayoutDealer.Id = 6;
            this.barSubItemLayoutDealer.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayoutDealer.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItemLayoutDealer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutDealer),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestoreDealer)});
            this.barSubItemLayoutDealer.Name = "barSubItemLayoutDealer";
            // 
            // btnLayoutDealer
            // 
            this.btnLayoutDealer.Caption = "Layout";
            this.btnLayoutDealer.Id = 8;
            this.btnLayoutDealer.Name = "btnLayoutDealer";
            this.btnLayoutDealer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutDealer_ItemClick);
            // 
            // btnLayoutRestoreDealer
            // 
            this.btnLayoutRestoreDealer.Caption = "LayoutRestore";
            this.btnLayoutRestoreDealer.Id = 7;
            this.btnLayoutRestoreDealer.Name = "btnLayoutRestoreDealer";
            this.btnLayoutRestoreDealer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestoreDealer_ItemClick);
            // 
            // btnDeleteDealerAll
            // 
            this.btnDeleteDealerAll.Caption = "DeleteAll";
            this.btnDeleteDealerAll.Id = 9;
            this.btnDeleteDealerAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteDealerAll.ImageOptions.SvgImage")));
            this.btnDeleteDealerAll.Name = "btnDeleteDealerAll";
            this.btnDeleteDealerAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteDealerAll_ItemClick);
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup9,
            this.ribbonPageGroup10});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "ribbonPage1";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnAddDealer);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnDeleteDealer);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnDeleteDealerAll);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnRefreshDealer);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.barSubItemLayoutDealer);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "ribbonPageGroup5";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tabCtrl_Filter);
            this.panel4.Controls.Add(this.ribbonControl2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(503, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(348, 569);
            this.panel4.TabIndex = 1;
            // 
            // tabCtrl_Filter
            // 
            this.tabCtrl_Filter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl_Filter.Location = new System.Drawing.Point(0, 31);
            this.tabCtrl_Filter.Name = "tabCtrl_Filter";
            this.tabCtrl_Filter.SelectedTabPage = this.tp_Order;
            this.tabCtrl_Filter.Size = new System.Drawing.Size(348, 538);
            this.tabCtrl_Filter.TabIndex = 3;
            this.tabCtrl_Filter.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tp_Order});
            // 
            // tp_Order
            // 
            this.tp_Order.Controls.Add(this.filterEdt_Order);
            this.tp_Order.Name = "tp_Order";
            this.tp_Order.PageVisible = false;
            this.tp_Order.Size = new System.Drawing.Size(346, 514);
            this.tp_Order.Text = "订单";
            // 
            // filterEdt_Order
            // 
            this.filterEdt_Order.ActiveView = DevExpress.XtraFilterEditor.FilterEditorActiveView.Tree;
            this.filterEdt_Order.AppearanceEmptyValueColor = System.Drawing.Color.Empty;
            this.filterEdt_Order.AppearanceFieldNameColor = System.Drawing.Color.Empty;
            this.filterEdt_Order.AppearanceGroupOperatorColor = System.Drawing.Color.Empty;
            this.filterEdt_Order.AppearanceOperatorColor = System.Drawing.Color.Empty;
            this.filterEdt_Order.AppearanceValueColor = System.Drawing.Color.Empty;
            this.filterEdt_Order.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterEdt_Order.Location = new System.Drawing.Point(0, 0);
            this.filterEdt_Order.Name = "filterEdt_Order";
            this.filterEdt_Order.Size = new System.Drawing.Size(346, 514);
            this.filterEdt_Order.TabIndex = 0;
            this.filterEdt_Order.UseMenuForOperandsAndOperators = false;
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnSaveFilterStr,
            this.barButtonItem10,
            this.barSubItem2,
            this.barButtonItem11,
            this.barButtonItem12});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 9;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage3});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(348, 31);
            // 
            // btnSaveFilterStr
            // 
            this.btnSaveFilterStr.Caption = "Save";
            this.btnSaveFilterStr.Enabled = false;
            this.btnSaveFilterStr.Id = 1;
            this.btnSaveFilterStr.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveFilterStr.ImageOptions.Image")));
            this.btnSaveFilterStr.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveFilterStr.ImageOptions.LargeImage")));
            this.btnSaveFilterStr.Name = "btnSaveFilterStr";
            this.btnSaveFilterStr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveFilterStr_ItemClick);
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Refresh";
            this.barButtonItem10.Id = 4;
            this.barButtonItem10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem10.ImageOptions.SvgImage")));
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Layout";
            this.barSubItem2.Id = 6;
            this.barSubItem2.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItem2.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "LayoutRestore";
            this.barButtonItem11.Id = 7;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Layout";
            this.barButtonItem12.Id = 8;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "ribbonPage1";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnSaveFilterStr);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "ribbonPageGroup1";
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(632, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 569);
            this.splitter1.TabIndex = 0;
            this.splitter1.TabStop = false;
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
            // MarketingOrderRebateView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "MarketingOrderRebateView";
            this.Size = new System.Drawing.Size(1486, 569);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Main)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tp_Rule.ResumeLayout(false);
            this.tp_Rule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Dtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Dtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.tp_Dealer.ResumeLayout(false);
            this.tp_Dealer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Dealer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Dealer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrl_Filter)).EndInit();
            this.tabCtrl_Filter.ResumeLayout(false);
            this.tp_Order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraGrid.GridControl gc_Main;
        private Shared.UI.GridViewEx gv_Main;
        private DevExpress.XtraGrid.Columns.GridColumn col_Title;
        private DevExpress.XtraGrid.Columns.GridColumn col_StartDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_EndDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_AllDealer;
        private DevExpress.XtraGrid.Columns.GridColumn col_IsAudit;
        private DevExpress.XtraGrid.Columns.GridColumn col_Auditor;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbCtrl_Main;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnModify;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnSaveFilterStr;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraTab.XtraTabControl tabCtrl_Filter;
        private DevExpress.XtraTab.XtraTabPage tp_Order;
        private DevExpress.DataAccess.UI.FilterEditorControl filterEdt_Order;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tp_Rule;
        private DevExpress.XtraGrid.GridControl gc_Dtl;
        private Shared.UI.GridViewEx gv_Dtl;
        private DevExpress.XtraGrid.Columns.GridColumn dtlCol_RuleTitle;
        private DevExpress.XtraGrid.Columns.GridColumn dtlCol_RebateRate;
        private DevExpress.XtraGrid.Columns.GridColumn dtlCol_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn dtlCol_PriorityLevel;
        private DevExpress.XtraGrid.Columns.GridColumn dtlCol_Remark;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAddDtl;
        private DevExpress.XtraBars.BarButtonItem btnModifyDtl;
        private DevExpress.XtraBars.BarButtonItem btnDeleteDtl;
        private DevExpress.XtraBars.BarButtonItem btnRefreshDtl;
        private DevExpress.XtraBars.BarSubItem barSubItemLayoutDtl;
        private DevExpress.XtraBars.BarButtonItem btnLayoutDtl;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestoreDtl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraTab.XtraTabPage tp_Dealer;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl3;
        private DevExpress.XtraBars.BarButtonItem btnAddDealer;
        private DevExpress.XtraBars.BarButtonItem btnDeleteDealer;
        private DevExpress.XtraBars.BarButtonItem btnRefreshDealer;
        private DevExpress.XtraBars.BarSubItem barSubItemLayoutDealer;
        private DevExpress.XtraBars.BarButtonItem btnLayoutDealer;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestoreDealer;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraGrid.GridControl gc_Dealer;
        private Shared.UI.GridViewEx gv_Dealer;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArea;
        private DevExpress.XtraGrid.Columns.GridColumn colHandler;
        private DevExpress.XtraGrid.Columns.GridColumn colCmpAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colLogDeliveryAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colExpressDeliveryAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colConsignee;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerShopLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessContact;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderQQ;
        private DevExpress.XtraGrid.Columns.GridColumn colWeChatNo;
        private DevExpress.XtraGrid.Columns.GridColumn colLogistics;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticsTel;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerUserDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerUserDiscount2;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark2;
        private DevExpress.XtraBars.BarButtonItem btnDeleteDealerAll;
        private DevExpress.XtraBars.BarButtonItem btnAudit;
        private DevExpress.XtraBars.BarButtonItem btnUnAudit;
        private DevExpress.XtraGrid.Columns.GridColumn col_RebateType;
        private DevExpress.XtraGrid.Columns.GridColumn col_RebateCycle;
        private DevExpress.XtraGrid.Columns.GridColumn col_PayType;
    }
}
