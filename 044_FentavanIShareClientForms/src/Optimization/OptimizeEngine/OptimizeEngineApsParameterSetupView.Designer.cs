namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class OptimizeEngineApsParameterSetupView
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptimizeEngineApsParameterSetupView));
            this.repositoryItemRibbonSearchEdit2 = new DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit();
            this.ribbonControl11 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddSawRule1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditSawRule1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteSawRule1 = new DevExpress.XtraBars.BarButtonItem();
            this.SawRuleReload1 = new DevExpress.XtraBars.BarButtonItem();
            this.SawRuleLayoutS1 = new DevExpress.XtraBars.BarButtonItem();
            this.SawRuleLayoutRestore1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout1 = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage11 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup31 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup41 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dataLayoutControl3 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ribbonControl3 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddSawRule = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditSawRule = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteSawRule = new DevExpress.XtraBars.BarButtonItem();
            this.ReloadOptimizeRule = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarButtonItem();
            this.SawRuleLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.OptimizeRuleLayout = new DevExpress.XtraBars.BarSubItem();
            this.barCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barImport = new DevExpress.XtraBars.BarButtonItem();
            this.barExport = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dataLayoutControl4 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl4)).BeginInit();
            this.dataLayoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemRibbonSearchEdit2
            // 
            this.repositoryItemRibbonSearchEdit2.AllowFocused = false;
            this.repositoryItemRibbonSearchEdit2.AutoHeight = false;
            this.repositoryItemRibbonSearchEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemRibbonSearchEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemRibbonSearchEdit2.Name = "repositoryItemRibbonSearchEdit2";
            this.repositoryItemRibbonSearchEdit2.NullText = "Search";
            // 
            // ribbonControl11
            // 
            this.ribbonControl11.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl11.ExpandCollapseItem.Id = 0;
            this.ribbonControl11.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl11.ExpandCollapseItem,
            this.ribbonControl11.SearchEditItem,
            this.btnAddSawRule1,
            this.btnEditSawRule1,
            this.btnDeleteSawRule1,
            this.SawRuleReload1,
            this.SawRuleLayoutS1,
            this.SawRuleLayoutRestore1,
            this.barSubItemLayout1});
            this.ribbonControl11.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl11.MaxItemId = 8;
            this.ribbonControl11.Name = "ribbonControl11";
            this.ribbonControl11.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage11});
            this.ribbonControl11.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRibbonSearchEdit2});
            this.ribbonControl11.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl11.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl11.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl11.Size = new System.Drawing.Size(825, 31);
            this.ribbonControl11.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddSawRule1
            // 
            this.btnAddSawRule1.Caption = "AddRule";
            this.btnAddSawRule1.Id = 1;
            this.btnAddSawRule1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddSawRule1.ImageOptions.SvgImage")));
            this.btnAddSawRule1.Name = "btnAddSawRule1";
            // 
            // btnEditSawRule1
            // 
            this.btnEditSawRule1.Caption = "EditRule";
            this.btnEditSawRule1.Id = 2;
            this.btnEditSawRule1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditSawRule1.ImageOptions.SvgImage")));
            this.btnEditSawRule1.Name = "btnEditSawRule1";
            // 
            // btnDeleteSawRule1
            // 
            this.btnDeleteSawRule1.Caption = "DeleteRule";
            this.btnDeleteSawRule1.Id = 3;
            this.btnDeleteSawRule1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteSawRule1.ImageOptions.SvgImage")));
            this.btnDeleteSawRule1.Name = "btnDeleteSawRule1";
            // 
            // SawRuleReload1
            // 
            this.SawRuleReload1.Caption = "Reload";
            this.SawRuleReload1.Id = 4;
            this.SawRuleReload1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SawRuleReload1.ImageOptions.SvgImage")));
            this.SawRuleReload1.Name = "SawRuleReload1";
            // 
            // SawRuleLayoutS1
            // 
            this.SawRuleLayoutS1.Caption = "Layout";
            this.SawRuleLayoutS1.Id = 5;
            this.SawRuleLayoutS1.Name = "SawRuleLayoutS1";
            // 
            // SawRuleLayoutRestore1
            // 
            this.SawRuleLayoutRestore1.Caption = "LayoutRestore";
            this.SawRuleLayoutRestore1.Id = 6;
            this.SawRuleLayoutRestore1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SawRuleLayoutRestore1.ImageOptions.SvgImage")));
            this.SawRuleLayoutRestore1.Name = "SawRuleLayoutRestore1";
            // 
            // barSubItemLayout1
            // 
            this.barSubItemLayout1.Caption = "barSubItemLayout";
            this.barSubItemLayout1.Id = 7;
            this.barSubItemLayout1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.SawRuleLayoutS1),
            new DevExpress.XtraBars.LinkPersistInfo(this.SawRuleLayoutRestore1)});
            this.barSubItemLayout1.Name = "barSubItemLayout1";
            // 
            // ribbonPage11
            // 
            this.ribbonPage11.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup11,
            this.ribbonPageGroup31,
            this.ribbonPageGroup41});
            this.ribbonPage11.Name = "ribbonPage11";
            this.ribbonPage11.Text = "PackageRule";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.btnAddSawRule1);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnEditSawRule1);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnDeleteSawRule1);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            // 
            // ribbonPageGroup31
            // 
            this.ribbonPageGroup31.ItemLinks.Add(this.SawRuleReload1);
            this.ribbonPageGroup31.Name = "ribbonPageGroup31";
            // 
            // ribbonPageGroup41
            // 
            this.ribbonPageGroup41.ItemLinks.Add(this.barSubItemLayout1);
            this.ribbonPageGroup41.Name = "ribbonPageGroup41";
            this.ribbonPageGroup41.Text = "ribbonPageGroup4";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // dataLayoutControl3
            // 
            this.dataLayoutControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl3.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl3.Name = "dataLayoutControl3";
            this.dataLayoutControl3.Root = this.layoutControlGroup1;
            this.dataLayoutControl3.Size = new System.Drawing.Size(1085, 120);
            this.dataLayoutControl3.TabIndex = 1;
            this.dataLayoutControl3.Text = "dataLayoutControl3";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1085, 120);
            // 
            // ribbonControl3
            // 
            this.ribbonControl3.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ExpandCollapseItem.Id = 0;
            this.ribbonControl3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl3.ExpandCollapseItem,
            this.ribbonControl3.SearchEditItem,
            this.btnAddSawRule,
            this.btnEditSawRule,
            this.btnDeleteSawRule,
            this.ReloadOptimizeRule,
            this.barSubItemLayout,
            this.SawRuleLayoutRestore,
            this.OptimizeRuleLayout,
            this.barCopy,
            this.barImport,
            this.barExport});
            this.ribbonControl3.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl3.MaxItemId = 11;
            this.ribbonControl3.Name = "ribbonControl3";
            this.ribbonControl3.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage3});
            this.ribbonControl3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl3.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl3.Size = new System.Drawing.Size(1085, 31);
            this.ribbonControl3.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddSawRule
            // 
            this.btnAddSawRule.Caption = "AddRule";
            this.btnAddSawRule.Id = 1;
            this.btnAddSawRule.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddSawRule.ImageOptions.SvgImage")));
            this.btnAddSawRule.Name = "btnAddSawRule";
            this.btnAddSawRule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddOptimizeRule_ItemClick);
            // 
            // btnEditSawRule
            // 
            this.btnEditSawRule.Caption = "EditRule";
            this.btnEditSawRule.Id = 2;
            this.btnEditSawRule.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditSawRule.ImageOptions.SvgImage")));
            this.btnEditSawRule.Name = "btnEditSawRule";
            this.btnEditSawRule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditOptimizeRule_ItemClick);
            // 
            // btnDeleteSawRule
            // 
            this.btnDeleteSawRule.Caption = "DeleteRule";
            this.btnDeleteSawRule.Id = 3;
            this.btnDeleteSawRule.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteSawRule.ImageOptions.SvgImage")));
            this.btnDeleteSawRule.Name = "btnDeleteSawRule";
            this.btnDeleteSawRule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteOptimizeRule_ItemClick);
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
            this.barSubItemLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OptimizeRuleLayout_ItemClick);
            // 
            // SawRuleLayoutRestore
            // 
            this.SawRuleLayoutRestore.Caption = "LayoutRestore";
            this.SawRuleLayoutRestore.Id = 6;
            this.SawRuleLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SawRuleLayoutRestore.ImageOptions.SvgImage")));
            this.SawRuleLayoutRestore.Name = "SawRuleLayoutRestore";
            this.SawRuleLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OptimizeRuleLayoutRestore_ItemClick);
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
            this.barCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barImport
            // 
            this.barImport.Caption = "barImport";
            this.barImport.Id = 9;
            this.barImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barImport.ImageOptions.SvgImage")));
            this.barImport.Name = "barImport";
            this.barImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportOptimizeRule_ItemClick);
            // 
            // barExport
            // 
            this.barExport.Caption = "barExport";
            this.barExport.Id = 10;
            this.barExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barExport.ImageOptions.SvgImage")));
            this.barExport.Name = "barExport";
            this.barExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportOptimizeRule_ItemClick);
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup8,
            this.ribbonPageGroup9,
            this.ribbonPageGroup1});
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
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barImport);
            this.ribbonPageGroup1.ItemLinks.Add(this.barExport);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // dataLayoutControl4
            // 
            this.dataLayoutControl4.Controls.Add(this.gridControl1);
            this.dataLayoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl4.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControl4.Name = "dataLayoutControl4";
            this.dataLayoutControl4.Root = this.Root;
            this.dataLayoutControl4.Size = new System.Drawing.Size(1085, 595);
            this.dataLayoutControl4.TabIndex = 7;
            this.dataLayoutControl4.Text = "dataLayoutControl4";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl11;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1081, 591);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1085, 595);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1085, 595);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // OptimizeEngineApsParameterSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl4);
            this.Controls.Add(this.ribbonControl3);
            this.Name = "OptimizeEngineApsParameterSetupView";
            this.Size = new System.Drawing.Size(1085, 626);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl4)).EndInit();
            this.dataLayoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl11;
        private DevExpress.XtraBars.BarButtonItem btnAddSawRule1;
        private DevExpress.XtraBars.BarButtonItem btnEditSawRule1;
        private DevExpress.XtraBars.BarButtonItem btnDeleteSawRule1;
        private DevExpress.XtraBars.BarButtonItem SawRuleReload1;
        private DevExpress.XtraBars.BarButtonItem SawRuleLayoutS1;
        private DevExpress.XtraBars.BarButtonItem SawRuleLayoutRestore1;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup31;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup41;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl3;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl3;
        private DevExpress.XtraBars.BarButtonItem btnAddSawRule;
        private DevExpress.XtraBars.BarButtonItem btnEditSawRule;
        private DevExpress.XtraBars.BarButtonItem btnDeleteSawRule;
        private DevExpress.XtraBars.BarButtonItem ReloadOptimizeRule;
        private DevExpress.XtraBars.BarButtonItem barSubItemLayout;
        private DevExpress.XtraBars.BarButtonItem SawRuleLayoutRestore;
        private DevExpress.XtraBars.BarSubItem OptimizeRuleLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.BarButtonItem barCopy;
        private DevExpress.XtraBars.BarButtonItem barImport;
        private DevExpress.XtraBars.BarButtonItem barExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    }
}
