namespace Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills
{
    partial class WorkPieceFillView
    {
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
            this.components = new System.ComponentModel.Container();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnImportCsv = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportSaw = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.labCsv = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tab_csvData = new DevExpress.XtraTab.XtraTabPage();
            this.tab_sawData = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.保存样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WorkDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WorkMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WorkLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WorkWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WorkQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WorkGrain = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tab_csvData.SuspendLayout();
            this.tab_sawData.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.btnImportCsv,
            this.btnImportSaw,
            this.btnSave,
            this.labCsv});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 5;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.Size = new System.Drawing.Size(884, 31);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnImportCsv
            // 
            this.btnImportCsv.Caption = "ImportCsv";
            this.btnImportCsv.Id = 1;
            this.btnImportCsv.Name = "btnImportCsv";
            this.btnImportCsv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportCsv_ItemClick);
            // 
            // btnImportSaw
            // 
            this.btnImportSaw.Caption = "ImportSaw";
            this.btnImportSaw.Id = 2;
            this.btnImportSaw.Name = "btnImportSaw";
            this.btnImportSaw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportSaw_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 3;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // labCsv
            // 
            this.labCsv.Id = 4;
            this.labCsv.Name = "labCsv";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnImportCsv);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnImportSaw);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.labCsv);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 31);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tab_csvData;
            this.xtraTabControl1.Size = new System.Drawing.Size(884, 709);
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_csvData,
            this.tab_sawData});
            // 
            // tab_csvData
            // 
            this.tab_csvData.Controls.Add(this.gridControl1);
            this.tab_csvData.Name = "tab_csvData";
            this.tab_csvData.Text = "CSV";
            // 
            // tab_sawData
            // 
            this.tab_sawData.Controls.Add(this.gridControl2);
            this.tab_sawData.Name = "tab_sawData";
            this.tab_sawData.Text = "SAW";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DataSourceChanged += new System.EventHandler(this.gridView_DataSourceChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保存样式ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 保存样式ToolStripMenuItem
            // 
            this.保存样式ToolStripMenuItem.Name = "保存样式ToolStripMenuItem";
            this.保存样式ToolStripMenuItem.Text = "保存样式";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WorkDescription,
            this.WorkMaterial,
            this.WorkLength,
            this.WorkWidth,
            this.WorkQty,
            this.WorkGrain});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.DataSourceChanged += new System.EventHandler(this.gridView_DataSourceChanged);
            // 
            // WorkDescription
            // 
            this.WorkDescription.FieldName = "WorkDescription";
            this.WorkDescription.Name = "WorkDescription";
            this.WorkDescription.Visible = true;
            this.WorkDescription.VisibleIndex = 0;
            // 
            // WorkMaterial
            // 
            this.WorkMaterial.FieldName = "WorkMaterial";
            this.WorkMaterial.Name = "WorkMaterial";
            this.WorkMaterial.Visible = true;
            this.WorkMaterial.VisibleIndex = 1;
            // 
            // WorkLength
            // 
            this.WorkLength.FieldName = "WorkLength";
            this.WorkLength.Name = "WorkLength";
            this.WorkLength.Visible = true;
            this.WorkLength.VisibleIndex = 2;
            // 
            // WorkWidth
            // 
            this.WorkWidth.FieldName = "WorkWidth";
            this.WorkWidth.Name = "WorkWidth";
            this.WorkWidth.Visible = true;
            this.WorkWidth.VisibleIndex = 3;
            // 
            // WorkQty
            // 
            this.WorkQty.FieldName = "WorkQty";
            this.WorkQty.Name = "WorkQty";
            this.WorkQty.Visible = true;
            this.WorkQty.VisibleIndex = 4;
            // 
            // WorkGrain
            // 
            this.WorkGrain.FieldName = "WorkGrain";
            this.WorkGrain.Name = "WorkGrain";
            this.WorkGrain.Visible = true;
            this.WorkGrain.VisibleIndex = 5;
            // 
            // WorkPieceFillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonControl);
            this.Name = "WorkPieceFillView";
            this.Size = new System.Drawing.Size(884, 740);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tab_csvData.ResumeLayout(false);
            this.tab_sawData.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
