namespace Fentavan.iShare.Client.Forms.Warehouse.WMSMaterialCalculationRules
{
    partial class WMSMaterialCalculationRulesView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WMSMaterialCalculationRulesView));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddRule = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditRule = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteRule = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl_MaterialCalculationRule = new DevExpress.XtraGrid.GridControl();
            this.gridView_MaterialCalculationRule = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_MaterialCalculationRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_MaterialCalculationRule)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnAddRule,
            this.btnEditRule,
            this.btnDeleteRule,
            this.btnReload,
            this.btnLayout,
            this.btnLayoutRestore,
            this.barSubItemLayout});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 8;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(900, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddRule
            // 
            this.btnAddRule.Caption = "AddRule";
            this.btnAddRule.Id = 1;
            this.btnAddRule.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddRule.ImageOptions.SvgImage")));
            this.btnAddRule.Name = "btnAddRule";
            this.btnAddRule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddRule_ItemClick);
            // 
            // btnEditRule
            // 
            this.btnEditRule.Caption = "EditRule";
            this.btnEditRule.Id = 2;
            this.btnEditRule.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditRule.ImageOptions.SvgImage")));
            this.btnEditRule.Name = "btnEditRule";
            this.btnEditRule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditRule_ItemClick);
            // 
            // btnDeleteRule
            // 
            this.btnDeleteRule.Caption = "DeleteRule";
            this.btnDeleteRule.Id = 3;
            this.btnDeleteRule.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteRule.ImageOptions.SvgImage")));
            this.btnDeleteRule.Name = "btnDeleteRule";
            this.btnDeleteRule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteRule_ItemClick);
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
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 6;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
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
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "PackageRule";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddRule);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEditRule);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDeleteRule);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // gridControl_MaterialCalculationRule
            // 
            this.gridControl_MaterialCalculationRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_MaterialCalculationRule.Location = new System.Drawing.Point(0, 31);
            this.gridControl_MaterialCalculationRule.MainView = this.gridView_MaterialCalculationRule;
            this.gridControl_MaterialCalculationRule.MenuManager = this.ribbonControl1;
            this.gridControl_MaterialCalculationRule.Name = "gridControl_MaterialCalculationRule";
            this.gridControl_MaterialCalculationRule.Size = new System.Drawing.Size(900, 475);
            this.gridControl_MaterialCalculationRule.TabIndex = 5;
            this.gridControl_MaterialCalculationRule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_MaterialCalculationRule});
            // 
            // gridView_MaterialCalculationRule
            // 
            this.gridView_MaterialCalculationRule.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView_MaterialCalculationRule.GridControl = this.gridControl_MaterialCalculationRule;
            this.gridView_MaterialCalculationRule.Name = "gridView_MaterialCalculationRule";
            this.gridView_MaterialCalculationRule.OptionsBehavior.ReadOnly = true;
            this.gridView_MaterialCalculationRule.OptionsView.ShowGroupPanel = false;
            this.gridView_MaterialCalculationRule.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_MaterialCalculationRule_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "OccupancyType";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "RuleExpression";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // WMSMaterialCalculationRulesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl_MaterialCalculationRule);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "WMSMaterialCalculationRulesView";
            this.Size = new System.Drawing.Size(900, 506);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_MaterialCalculationRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_MaterialCalculationRule)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAddRule;
        private DevExpress.XtraBars.BarButtonItem btnEditRule;
        private DevExpress.XtraBars.BarButtonItem btnDeleteRule;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraGrid.GridControl gridControl_MaterialCalculationRule;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_MaterialCalculationRule;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
