namespace Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders
{
    partial class AuditOrderView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditOrderView));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAudit = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowQuote = new DevExpress.XtraBars.BarButtonItem();
            this.btnReject = new DevExpress.XtraBars.BarButtonItem();
            this.btnDisplayMpr = new DevExpress.XtraBars.BarButtonItem();
            this.DisplayModel = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.toggleMode = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barAssign = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barTransfer = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnLogView = new DevExpress.XtraBars.BarButtonItem();
            this.btnLookAudit = new DevExpress.XtraBars.BarButtonItem();
            this.btnReportExport = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemPreview = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemExport = new DevExpress.XtraBars.BarSubItem();
            this.btnAddMaterialQueue = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemZoomTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.repositoryItemToggleSwitch1 = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtOrderSearch = new DevExpress.XtraEditors.TextEdit();
            this.btnOrderSearch = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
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
            this.gridControl.Location = new System.Drawing.Point(2, 31);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1247, 770);
            this.gridControl.TabIndex = 13;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.DataSourceChanged += new System.EventHandler(this.gridControl_DataSourceChanged);
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "AuditStatus", null, "")});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsFind.ParserKind = DevExpress.Data.Filtering.FindPanelParserKind.Exact;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomDrawGroupRowCell += new DevExpress.XtraGrid.Views.Base.RowGroupRowCellEventHandler(this.gridView_CustomDrawGroupRowCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView_CustomSummaryCalculate);
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnAudit,
            this.btnRefresh,
            this.btnLayout,
            this.btnShowQuote,
            this.btnReject,
            this.btnDisplayMpr,
            this.DisplayModel,
            this.btnLayoutRestore,
            this.toggleMode,
            this.btnDelete,
            this.barAssign,
            this.barTransfer,
            this.btnLogView,
            this.btnLookAudit,
            this.btnReportExport,
            this.barSubItemLayout,
            this.barButtonItem1,
            this.barSubItemPreview,
            this.barSubItemExport,
            this.btnAddMaterialQueue});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 37;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemZoomTrackBar1,
            this.repositoryItemToggleSwitch1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemTextEdit1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1251, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAudit
            // 
            this.btnAudit.Caption = "Audit";
            this.btnAudit.Enabled = false;
            this.btnAudit.Id = 1;
            this.btnAudit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAudit.ImageOptions.SvgImage")));
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAudit_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 12;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 13;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnShowQuote
            // 
            this.btnShowQuote.Caption = "ShowQuote";
            this.btnShowQuote.Id = 14;
            this.btnShowQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnShowQuote.ImageOptions.SvgImage")));
            this.btnShowQuote.Name = "btnShowQuote";
            this.btnShowQuote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowQuote_ItemClick);
            // 
            // btnReject
            // 
            this.btnReject.Caption = "Reject";
            this.btnReject.Enabled = false;
            this.btnReject.Id = 15;
            this.btnReject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReject.ImageOptions.SvgImage")));
            this.btnReject.Name = "btnReject";
            this.btnReject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReject_ItemClick);
            // 
            // btnDisplayMpr
            // 
            this.btnDisplayMpr.Caption = "DisplayMpr";
            this.btnDisplayMpr.Id = 16;
            this.btnDisplayMpr.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDisplayMpr.ImageOptions.SvgImage")));
            this.btnDisplayMpr.Name = "btnDisplayMpr";
            this.btnDisplayMpr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDisplayMpr_ItemClick);
            // 
            // DisplayModel
            // 
            this.DisplayModel.Caption = "DisplayModel";
            this.DisplayModel.Id = 17;
            this.DisplayModel.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.DisplayModel.Name = "DisplayModel";
            this.DisplayModel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DisplayModel_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 17;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // toggleMode
            // 
            this.toggleMode.Enabled = false;
            this.toggleMode.Id = 22;
            this.toggleMode.Name = "toggleMode";
            this.toggleMode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.toggleMode_CheckedChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 23;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // barAssign
            // 
            this.barAssign.Caption = "Assign";
            this.barAssign.Edit = this.repositoryItemLookUpEdit1;
            this.barAssign.Enabled = false;
            this.barAssign.Id = 24;
            this.barAssign.Name = "barAssign";
            this.barAssign.EditValueChanged += new System.EventHandler(this.barAssign_EditValueChanged);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DataCount", "DataCount"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DwgCount", "DwgCount"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TotalOrderArea", "TotalOrderArea")});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.PopupWidth = 500;
            this.repositoryItemLookUpEdit1.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.repositoryItemLookUpEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemLookUpEdit1.ValueMember = "Value";
            // 
            // barTransfer
            // 
            this.barTransfer.Caption = "Transfer";
            this.barTransfer.Edit = this.repositoryItemLookUpEdit2;
            this.barTransfer.Enabled = false;
            this.barTransfer.Id = 25;
            this.barTransfer.Name = "barTransfer";
            this.barTransfer.EditValueChanged += new System.EventHandler(this.barTransfer_EditValueChanged);
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.PopupWidth = 400;
            this.repositoryItemLookUpEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemLookUpEdit2.ValueMember = "Value";
            // 
            // btnLogView
            // 
            this.btnLogView.Caption = "LogView";
            this.btnLogView.Id = 27;
            this.btnLogView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLogView.ImageOptions.SvgImage")));
            this.btnLogView.Name = "btnLogView";
            this.btnLogView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLogView_ItemClick);
            // 
            // btnLookAudit
            // 
            this.btnLookAudit.Caption = "LookAudit";
            this.btnLookAudit.Id = 28;
            this.btnLookAudit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLookAudit.ImageOptions.Image")));
            this.btnLookAudit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnLookAudit.ImageOptions.LargeImage")));
            this.btnLookAudit.Name = "btnLookAudit";
            this.btnLookAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLookAudit_ItemClick);
            // 
            // btnReportExport
            // 
            this.btnReportExport.Caption = "ReportExport";
            this.btnReportExport.Id = 29;
            this.btnReportExport.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.printarea_32x32;
            this.btnReportExport.Name = "btnReportExport";
            this.btnReportExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportExport_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "布局";
            this.barSubItemLayout.Id = 32;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 33;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barSubItemPreview
            // 
            this.barSubItemPreview.Caption = "预览";
            this.barSubItemPreview.Id = 34;
            this.barSubItemPreview.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.mailmergepreview;
            this.barSubItemPreview.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDisplayMpr),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.DisplayModel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLogView)});
            this.barSubItemPreview.Name = "barSubItemPreview";
            // 
            // barSubItemExport
            // 
            this.barSubItemExport.Caption = "导出";
            this.barSubItemExport.Id = 35;
            this.barSubItemExport.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.export_32x32;
            this.barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReportExport)});
            this.barSubItemExport.Name = "barSubItemExport";
            // 
            // btnAddMaterialQueue
            // 
            this.btnAddMaterialQueue.Caption = "btnAddMaterialQueue";
            this.btnAddMaterialQueue.Id = 36;
            this.btnAddMaterialQueue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddMaterialQueue.ImageOptions.Image")));
            this.btnAddMaterialQueue.Name = "btnAddMaterialQueue";
            this.btnAddMaterialQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddMaterialQueue_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup5,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "OrderImport";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAudit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.barAssign);
            this.ribbonPageGroup1.ItemLinks.Add(this.toggleMode);
            this.ribbonPageGroup1.ItemLinks.Add(this.barTransfer);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReject);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddMaterialQueue);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnLookAudit);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnShowQuote);
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItemPreview);
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItemExport);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // repositoryItemZoomTrackBar1
            // 
            this.repositoryItemZoomTrackBar1.Name = "repositoryItemZoomTrackBar1";
            // 
            // repositoryItemToggleSwitch1
            // 
            this.repositoryItemToggleSwitch1.AutoHeight = false;
            this.repositoryItemToggleSwitch1.Name = "repositoryItemToggleSwitch1";
            this.repositoryItemToggleSwitch1.OffText = "Off";
            this.repositoryItemToggleSwitch1.OnText = "On";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl);
            this.layoutControl1.Controls.Add(this.txtOrderSearch);
            this.layoutControl1.Controls.Add(this.btnOrderSearch);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 31);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(618, 160, 650, 400);
            this.layoutControl1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1251, 803);
            this.layoutControl1.TabIndex = 15;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtOrderSearch
            // 
            this.txtOrderSearch.Location = new System.Drawing.Point(2, 5);
            this.txtOrderSearch.MenuManager = this.ribbonControl1;
            this.txtOrderSearch.Name = "txtOrderSearch";
            this.txtOrderSearch.Size = new System.Drawing.Size(202, 20);
            this.txtOrderSearch.StyleController = this.layoutControl1;
            this.txtOrderSearch.TabIndex = 4;
            // 
            // btnOrderSearch
            // 
            this.btnOrderSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOrderSearch.ImageOptions.Image")));
            this.btnOrderSearch.Location = new System.Drawing.Point(208, 5);
            this.btnOrderSearch.Name = "btnOrderSearch";
            this.btnOrderSearch.Size = new System.Drawing.Size(63, 22);
            this.btnOrderSearch.StyleController = this.layoutControl1;
            this.btnOrderSearch.TabIndex = 6;
            this.btnOrderSearch.Text = "Search";
            this.btnOrderSearch.Click += new System.EventHandler(this.btnOrderSearch_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 0);
            this.Root.Size = new System.Drawing.Size(1251, 803);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtOrderSearch;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(206, 26);
            this.layoutControlItem1.Text = "orderId";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnOrderSearch;
            this.layoutControlItem3.Location = new System.Drawing.Point(206, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(67, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1251, 774);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(273, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(978, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AuditOrderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "AuditOrderView";
            this.Size = new System.Drawing.Size(1251, 834);
            this.Load += new System.EventHandler(this.AuditOrderView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAudit;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnShowQuote;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnReject;
        private DevExpress.XtraBars.BarButtonItem btnDisplayMpr;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem DisplayModel;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch repositoryItemToggleSwitch1;
        private DevExpress.XtraBars.BarToggleSwitchItem toggleMode;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarEditItem barAssign;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarEditItem barTransfer;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraBars.BarButtonItem btnLogView;
        private DevExpress.XtraBars.BarButtonItem btnLookAudit;
        private DevExpress.XtraBars.BarButtonItem btnReportExport;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem barSubItemPreview;
        private DevExpress.XtraBars.BarSubItem barSubItemExport;
        private DevExpress.XtraBars.BarButtonItem btnAddMaterialQueue;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtOrderSearch;
        private DevExpress.XtraEditors.SimpleButton btnOrderSearch;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
