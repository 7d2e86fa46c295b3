namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine;

partial class OptimizeDataMaintenanceView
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptimizeDataMaintenanceView));
        this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
        this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
        this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
        this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
        this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
        this.TimeInterval = new DevExpress.XtraBars.BarEditItem();
        this.StartAutoClear = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
        this.progressbar = new DevExpress.XtraBars.BarEditItem();
        this.StopAutoClear = new DevExpress.XtraBars.BarButtonItem();
        this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
        this.barBeginDate = new DevExpress.XtraBars.BarEditItem();
        this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        this.barEndDate = new DevExpress.XtraBars.BarEditItem();
        this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        this.barClear = new DevExpress.XtraBars.BarButtonItem();
        this.barPlanNo = new DevExpress.XtraBars.BarEditItem();
        this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
        this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
        this.AutoClear = new DevExpress.XtraBars.BarStaticItem();
        this.ManualClear = new DevExpress.XtraBars.BarStaticItem();
        this.Tips = new DevExpress.XtraBars.BarStaticItem();
        this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
        this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
        this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
        this.gridControl1 = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.IpAddress = new DevExpress.XtraGrid.Columns.GridColumn();
        this.UpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
        this.PlanNo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.OptimizeStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.barClearReault = new DevExpress.XtraBars.BarButtonItem();
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
        this.dataLayoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
        this.SuspendLayout();
        // 
        // barEditItem3
        // 
        this.barEditItem3.Caption = "TimeInterval";
        this.barEditItem3.Edit = null;
        this.barEditItem3.Id = 24;
        this.barEditItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEditItem3.ImageOptions.SvgImage")));
        this.barEditItem3.Name = "barEditItem3";
        // 
        // ribbonControl1
        // 
        this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
        this.ribbonControl1.ExpandCollapseItem.Id = 0;
        this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.ribbonControl1.ExpandCollapseItem,
        this.ribbonControl1.SearchEditItem,
        this.btnSearch,
        this.btnLayout,
        this.btnLayoutRestore,
        this.TimeInterval,
        this.StartAutoClear,
        this.barButtonGroup1,
        this.progressbar,
        this.StopAutoClear,
        this.barEditItem1,
        this.barBeginDate,
        this.barEndDate,
        this.barClear,
        this.barPlanNo,
        this.barEditItem4,
        this.AutoClear,
        this.ManualClear,
        this.Tips,
        this.barClearReault});
        this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
        this.ribbonControl1.MaxItemId = 36;
        this.ribbonControl1.Name = "ribbonControl1";
        this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.ribbonPage1});
        this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemSpinEdit1,
        this.repositoryItemDateEdit1,
        this.repositoryItemDateEdit2,
        this.repositoryItemTextEdit1,
        this.repositoryItemProgressBar1,
        this.repositoryItemComboBox1,
        this.repositoryItemMarqueeProgressBar1});
        this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
        this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
        this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
        this.ribbonControl1.Size = new System.Drawing.Size(1381, 31);
        this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
        // 
        // btnSearch
        // 
        this.btnSearch.Caption = "Search";
        this.btnSearch.Id = 4;
        this.btnSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSearch.ImageOptions.SvgImage")));
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearch_ItemClick);
        // 
        // btnLayout
        // 
        this.btnLayout.Caption = "Layout";
        this.btnLayout.Id = 5;
        this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
        this.btnLayout.Name = "btnLayout";
        // 
        // btnLayoutRestore
        // 
        this.btnLayoutRestore.Caption = "LayoutRestore";
        this.btnLayoutRestore.Id = 6;
        this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
        this.btnLayoutRestore.Name = "btnLayoutRestore";
        // 
        // TimeInterval
        // 
        this.TimeInterval.Caption = "TimeInterval";
        this.TimeInterval.Edit = null;
        this.TimeInterval.Id = 9;
        this.TimeInterval.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.采集时间间隔_秒_;
        this.TimeInterval.Name = "TimeInterval";
        // 
        // StartAutoClear
        // 
        this.StartAutoClear.Caption = "StartAutoClear";
        this.StartAutoClear.Id = 11;
        this.StartAutoClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("StartAutoClear.ImageOptions.SvgImage")));
        this.StartAutoClear.Name = "StartAutoClear";
        this.StartAutoClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartAutoClear_ItemClick);
        // 
        // barButtonGroup1
        // 
        this.barButtonGroup1.Caption = "barButtonGroup1";
        this.barButtonGroup1.Id = 15;
        this.barButtonGroup1.Name = "barButtonGroup1";
        // 
        // progressbar
        // 
        this.progressbar.Edit = null;
        this.progressbar.EditValue = ((short)(0));
        this.progressbar.Id = 16;
        this.progressbar.Name = "progressbar";
        // 
        // StopAutoClear
        // 
        this.StopAutoClear.Caption = "StopAutoClear";
        this.StopAutoClear.Id = 17;
        this.StopAutoClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("StopAutoClear.ImageOptions.SvgImage")));
        this.StopAutoClear.Name = "StopAutoClear";
        this.StopAutoClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StopAutoClear_ItemClick);
        // 
        // barEditItem1
        // 
        this.barEditItem1.Edit = null;
        this.barEditItem1.Id = 22;
        this.barEditItem1.Name = "barEditItem1";
        // 
        // barBeginDate
        // 
        this.barBeginDate.Caption = "BeginDate";
        this.barBeginDate.Edit = this.repositoryItemDateEdit1;
        this.barBeginDate.EditWidth = 160;
        this.barBeginDate.Id = 25;
        this.barBeginDate.Name = "barBeginDate";
        // 
        // repositoryItemDateEdit1
        // 
        this.repositoryItemDateEdit1.AutoHeight = false;
        this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
        // 
        // barEndDate
        // 
        this.barEndDate.Caption = "EndDate";
        this.barEndDate.Edit = this.repositoryItemDateEdit2;
        this.barEndDate.EditWidth = 160;
        this.barEndDate.Id = 26;
        this.barEndDate.Name = "barEndDate";
        // 
        // repositoryItemDateEdit2
        // 
        this.repositoryItemDateEdit2.AutoHeight = false;
        this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
        // 
        // barClear
        // 
        this.barClear.Caption = "Clear";
        this.barClear.Id = 27;
        this.barClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barClear.ImageOptions.SvgImage")));
        this.barClear.Name = "barClear";
        this.barClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClear_ItemClick);
        // 
        // barPlanNo
        // 
        this.barPlanNo.Caption = "PlanNo";
        this.barPlanNo.Edit = this.repositoryItemTextEdit1;
        this.barPlanNo.EditWidth = 120;
        this.barPlanNo.Id = 28;
        this.barPlanNo.Name = "barPlanNo";
        // 
        // repositoryItemTextEdit1
        // 
        this.repositoryItemTextEdit1.AutoHeight = false;
        this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
        // 
        // barEditItem4
        // 
        this.barEditItem4.Edit = this.repositoryItemMarqueeProgressBar1;
        this.barEditItem4.Id = 31;
        this.barEditItem4.Name = "barEditItem4";
        // 
        // repositoryItemMarqueeProgressBar1
        // 
        this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
        // 
        // AutoClear
        // 
        this.AutoClear.Caption = "AutoClear";
        this.AutoClear.Id = 32;
        this.AutoClear.Name = "AutoClear";
        // 
        // ManualClear
        // 
        this.ManualClear.Caption = "ManualClear";
        this.ManualClear.Id = 33;
        this.ManualClear.Name = "ManualClear";
        // 
        // Tips
        // 
        this.Tips.Caption = "Tips";
        this.Tips.Id = 34;
        this.Tips.Name = "Tips";
        // 
        // ribbonPage1
        // 
        this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.ribbonPageGroup1,
        this.ribbonPageGroup3,
        this.ribbonPageGroup2});
        this.ribbonPage1.Name = "ribbonPage1";
        // 
        // ribbonPageGroup1
        // 
        this.ribbonPageGroup1.ItemLinks.Add(this.TimeInterval);
        this.ribbonPageGroup1.ItemLinks.Add(this.AutoClear);
        this.ribbonPageGroup1.ItemLinks.Add(this.StartAutoClear);
        this.ribbonPageGroup1.ItemLinks.Add(this.StopAutoClear);
        this.ribbonPageGroup1.ItemLinks.Add(this.barButtonGroup1);
        this.ribbonPageGroup1.ItemLinks.Add(this.barEditItem1);
        this.ribbonPageGroup1.ItemLinks.Add(this.progressbar);
        this.ribbonPageGroup1.ItemLinks.Add(this.barEditItem4);
        this.ribbonPageGroup1.Name = "ribbonPageGroup1";
        // 
        // ribbonPageGroup3
        // 
        this.ribbonPageGroup3.ItemLinks.Add(this.ManualClear);
        this.ribbonPageGroup3.ItemLinks.Add(this.barBeginDate);
        this.ribbonPageGroup3.ItemLinks.Add(this.barEndDate);
        this.ribbonPageGroup3.ItemLinks.Add(this.barPlanNo);
        this.ribbonPageGroup3.ItemLinks.Add(this.btnSearch);
        this.ribbonPageGroup3.ItemLinks.Add(this.barClear);
        this.ribbonPageGroup3.ItemLinks.Add(this.barClearReault);
        this.ribbonPageGroup3.Name = "ribbonPageGroup3";
        // 
        // ribbonPageGroup2
        // 
        this.ribbonPageGroup2.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
        this.ribbonPageGroup2.ItemLinks.Add(this.Tips);
        this.ribbonPageGroup2.Name = "ribbonPageGroup2";
        this.ribbonPageGroup2.Text = "ribbonPageGroup2";
        // 
        // repositoryItemSpinEdit1
        // 
        this.repositoryItemSpinEdit1.AutoHeight = false;
        this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
        // 
        // repositoryItemProgressBar1
        // 
        this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
        // 
        // repositoryItemComboBox1
        // 
        this.repositoryItemComboBox1.AutoHeight = false;
        this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
        // 
        // dataLayoutControl1
        // 
        this.dataLayoutControl1.Controls.Add(this.gridControl1);
        this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
        this.dataLayoutControl1.Name = "dataLayoutControl1";
        this.dataLayoutControl1.Root = this.Root;
        this.dataLayoutControl1.Size = new System.Drawing.Size(1381, 626);
        this.dataLayoutControl1.TabIndex = 2;
        this.dataLayoutControl1.Text = "dataLayoutControl1";
        // 
        // gridControl1
        // 
        this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
        this.gridControl1.Location = new System.Drawing.Point(2, 2);
        this.gridControl1.MainView = this.gridView;
        this.gridControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        this.gridControl1.Name = "gridControl1";
        this.gridControl1.Size = new System.Drawing.Size(1377, 622);
        this.gridControl1.TabIndex = 11;
        this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        // 
        // gridView
        // 
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.IpAddress,
        this.UpdateTime,
        this.PlanNo,
        this.OptimizeStatus});
        this.gridView.GridControl = this.gridControl1;
        this.gridView.Name = "gridView";
        this.gridView.OptionsSelection.MultiSelect = true;
        this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
        // 
        // IpAddress
        // 
        this.IpAddress.Caption = "IpAddress";
        this.IpAddress.FieldName = "IpAddress";
        this.IpAddress.Name = "IpAddress";
        this.IpAddress.Visible = true;
        this.IpAddress.VisibleIndex = 4;
        // 
        // UpdateTime
        // 
        this.UpdateTime.FieldName = "UpdateTime";
        this.UpdateTime.Name = "UpdateTime";
        this.UpdateTime.Visible = true;
        this.UpdateTime.VisibleIndex = 1;
        // 
        // PlanNo
        // 
        this.PlanNo.FieldName = "PlanNo";
        this.PlanNo.Name = "PlanNo";
        this.PlanNo.Visible = true;
        this.PlanNo.VisibleIndex = 2;
        // 
        // OptimizeStatus
        // 
        this.OptimizeStatus.AppearanceCell.Options.UseTextOptions = true;
        this.OptimizeStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.OptimizeStatus.AppearanceHeader.Options.UseTextOptions = true;
        this.OptimizeStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.OptimizeStatus.DisplayFormat.FormatString = "{0}";
        this.OptimizeStatus.FieldName = "OptimizeStatus";
        this.OptimizeStatus.Name = "OptimizeStatus";
        this.OptimizeStatus.Visible = true;
        this.OptimizeStatus.VisibleIndex = 3;
        // 
        // Root
        // 
        this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.Root.GroupBordersVisible = false;
        this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem1});
        this.Root.Name = "Root";
        this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.Root.Size = new System.Drawing.Size(1381, 626);
        this.Root.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        this.layoutControlItem1.Control = this.gridControl1;
        this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem1.Name = "layoutControlItem1";
        this.layoutControlItem1.Size = new System.Drawing.Size(1381, 626);
        this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem1.TextVisible = false;
        // 
        // timer1
        // 
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // barClearReault
        // 
        this.barClearReault.Caption = "ClearReault";
        this.barClearReault.Id = 35;
        this.barClearReault.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
        this.barClearReault.Name = "barClearReault";
        this.barClearReault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClearReault_ItemClick);
        // 
        // OptimizeDataMaintenanceView
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.dataLayoutControl1);
        this.Controls.Add(this.ribbonControl1);
        this.Name = "OptimizeDataMaintenanceView";
        this.Size = new System.Drawing.Size(1381, 657);
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
        this.dataLayoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private DevExpress.XtraBars.BarEditItem barEditItem3;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
    private DevExpress.XtraBars.BarButtonItem btnSearch;
    private DevExpress.XtraBars.BarButtonItem btnLayout;
    private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
    private DevExpress.XtraBars.BarEditItem TimeInterval;
    private DevExpress.XtraBars.BarButtonItem StartAutoClear;
    private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
    private DevExpress.XtraBars.BarEditItem progressbar;
    private DevExpress.XtraBars.BarButtonItem StopAutoClear;
    private DevExpress.XtraBars.BarEditItem barEditItem1;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
    private DevExpress.XtraBars.BarEditItem barBeginDate;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
    private DevExpress.XtraBars.BarEditItem barEndDate;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
    private DevExpress.XtraBars.BarButtonItem barClear;
    private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn PlanNo;
    private DevExpress.XtraGrid.Columns.GridColumn OptimizeStatus;
    private DevExpress.XtraGrid.Columns.GridColumn UpdateTime;
    private DevExpress.XtraGrid.Columns.GridColumn IpAddress;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraBars.BarEditItem barPlanNo;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
    private System.Windows.Forms.Timer timer1;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    private DevExpress.XtraBars.BarEditItem barEditItem4;
    private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
    private DevExpress.XtraBars.BarStaticItem AutoClear;
    private DevExpress.XtraBars.BarStaticItem ManualClear;
    private DevExpress.XtraBars.BarStaticItem Tips;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    private DevExpress.XtraBars.BarButtonItem barClearReault;
}
