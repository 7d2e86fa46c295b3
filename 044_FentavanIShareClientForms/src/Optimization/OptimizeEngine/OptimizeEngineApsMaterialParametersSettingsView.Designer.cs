namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class OptimizeEngineApsMaterialParametersSettingsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptimizeEngineApsMaterialParametersSettingsView));
            this.ribbonControl3 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddSawRule = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditSawRule = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteSawRule = new DevExpress.XtraBars.BarButtonItem();
            this.ReloadOptimizeRule = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarButtonItem();
            this.SawRuleLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.OptimizeRuleLayout = new DevExpress.XtraBars.BarSubItem();
            this.barCopy = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl3
            // 
            this.ribbonControl3.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ExpandCollapseItem.Id = 0;
            this.ribbonControl3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl3.SearchEditItem,
            this.ribbonControl3.ExpandCollapseItem,
            this.btnAddSawRule,
            this.btnEditSawRule,
            this.btnDeleteSawRule,
            this.ReloadOptimizeRule,
            this.barSubItemLayout,
            this.SawRuleLayoutRestore,
            this.OptimizeRuleLayout,
            this.barCopy});
            this.ribbonControl3.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl3.MaxItemId = 9;
            this.ribbonControl3.Name = "ribbonControl3";
            this.ribbonControl3.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage3});
            this.ribbonControl3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl3.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl3.Size = new System.Drawing.Size(950, 31);
            this.ribbonControl3.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddSawRule
            // 
            this.btnAddSawRule.Caption = "AddRule";
            this.btnAddSawRule.Id = 1;
            this.btnAddSawRule.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddSawRule.ImageOptions.SvgImage")));
            this.btnAddSawRule.Name = "btnAddSawRule";
            this.btnAddSawRule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddSawRule_ItemClick);
            // 
            // btnEditSawRule
            // 
            this.btnEditSawRule.Caption = "EditRule";
            this.btnEditSawRule.Id = 2;
            this.btnEditSawRule.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditSawRule.ImageOptions.SvgImage")));
            this.btnEditSawRule.Name = "btnEditSawRule";
            this.btnEditSawRule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditSawRule_ItemClick);
            // 
            // btnDeleteSawRule
            // 
            this.btnDeleteSawRule.Caption = "DeleteRule";
            this.btnDeleteSawRule.Id = 3;
            this.btnDeleteSawRule.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteSawRule.ImageOptions.SvgImage")));
            this.btnDeleteSawRule.Name = "btnDeleteSawRule";
            this.btnDeleteSawRule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteSawRule_ItemClick);
            // 
            // ReloadOptimizeRule
            // 
            this.ReloadOptimizeRule.Caption = "Reload";
            this.ReloadOptimizeRule.Id = 4;
            this.ReloadOptimizeRule.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ReloadOptimizeRule.ImageOptions.SvgImage")));
            this.ReloadOptimizeRule.Name = "ReloadOptimizeRule";
            this.ReloadOptimizeRule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReloadOptimizeRule_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "Layout";
            this.barSubItemLayout.Id = 5;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.barSubItemLayout.Name = "barSubItemLayout";
            this.barSubItemLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubItemLayout_ItemClick);
            // 
            // SawRuleLayoutRestore
            // 
            this.SawRuleLayoutRestore.Caption = "LayoutRestore";
            this.SawRuleLayoutRestore.Id = 6;
            this.SawRuleLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SawRuleLayoutRestore.ImageOptions.SvgImage")));
            this.SawRuleLayoutRestore.Name = "SawRuleLayoutRestore";
            this.SawRuleLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SawRuleLayoutRestore_ItemClick);
            // 
            // OptimizeRuleLayout
            // 
            this.OptimizeRuleLayout.Caption = "barSubItemLayout";
            this.OptimizeRuleLayout.Id = 7;
            this.OptimizeRuleLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.OptimizeRuleLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.SawRuleLayoutRestore)});
            this.OptimizeRuleLayout.Name = "OptimizeRuleLayout";
            // 
            // barCopy
            // 
            this.barCopy.Caption = "barCopy";
            this.barCopy.Id = 8;
            this.barCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCopy.ImageOptions.SvgImage")));
            this.barCopy.Name = "barCopy";
            this.barCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCopy_ItemClick);
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup8,
            this.ribbonPageGroup9});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "PackageRule";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnAddSawRule);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnEditSawRule);
            this.ribbonPageGroup7.ItemLinks.Add(this.barCopy);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnDeleteSawRule);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.ReloadOptimizeRule);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.OptimizeRuleLayout);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "ribbonPageGroup4";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.gridControl1);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(950, 596);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(950, 596);
            this.Root.TextVisible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(946, 592);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(950, 596);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // OptimizeEngineApsMaterialParametersSettingsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonControl3);
            this.Name = "OptimizeEngineApsMaterialParametersSettingsView";
            this.Size = new System.Drawing.Size(950, 627);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl3;
        private DevExpress.XtraBars.BarButtonItem btnAddSawRule;
        private DevExpress.XtraBars.BarButtonItem btnEditSawRule;
        private DevExpress.XtraBars.BarButtonItem btnDeleteSawRule;
        private DevExpress.XtraBars.BarButtonItem ReloadOptimizeRule;
        private DevExpress.XtraBars.BarButtonItem barSubItemLayout;
        private DevExpress.XtraBars.BarButtonItem SawRuleLayoutRestore;
        private DevExpress.XtraBars.BarSubItem OptimizeRuleLayout;
        private DevExpress.XtraBars.BarButtonItem barCopy;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
