namespace Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerProductionBatchSurplusMaterial
{
    partial class EngineerProductionBatchSurplusMaterialView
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
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelQuery = new DevExpress.XtraEditors.PanelControl();
            this.lbltxtFilterText = new DevExpress.XtraEditors.LabelControl();
            this.txtFilterText = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelDetail = new DevExpress.XtraEditors.PanelControl();
            this.gridControlPictures = new DevExpress.XtraGrid.GridControl();
            this.gridViewPictures = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlParts = new DevExpress.XtraGrid.GridControl();
            this.gridViewParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.btnReload});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 5;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.Size = new System.Drawing.Size(884, 31);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup});
            this.ribbonPage.Name = "ribbonPage";
            // 
            // ribbonPageGroup
            // 
            this.ribbonPageGroup.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup.Name = "ribbonPageGroup";
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.lbltxtFilterText);
            this.panelQuery.Controls.Add(this.txtFilterText);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 31);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(884, 36);
            // 
            // lbltxtFilterText
            // 
            this.lbltxtFilterText.Location = new System.Drawing.Point(8, 11);
            this.lbltxtFilterText.Name = "lbltxtFilterText";
            this.lbltxtFilterText.Size = new System.Drawing.Size(90, 14);
            this.lbltxtFilterText.Text = "FilterText";
            // 
            // txtFilterText
            // 
            this.txtFilterText.Location = new System.Drawing.Point(104, 8);
            this.txtFilterText.Name = "txtFilterText";
            this.txtFilterText.Size = new System.Drawing.Size(160, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(274, 6);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(90, 24);
            this.btnQuery.Text = "Query";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 67);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(884, 673);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            // 
            // panelDetail
            // 
            this.panelDetail.Controls.Add(this.gridControlParts);
            this.panelDetail.Controls.Add(this.gridControlPictures);
            this.panelDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetail.Location = new System.Drawing.Point(0, 480);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(884, 260);
            // 
            // gridControlPictures
            // 
            this.gridControlPictures.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControlPictures.MainView = this.gridViewPictures;
            this.gridControlPictures.Name = "gridControlPictures";
            this.gridControlPictures.Size = new System.Drawing.Size(440, 260);
            this.gridControlPictures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPictures});
            // 
            // gridViewPictures
            // 
            this.gridViewPictures.GridControl = this.gridControlPictures;
            this.gridViewPictures.Name = "gridViewPictures";
            this.gridViewPictures.OptionsBehavior.Editable = false;
            this.gridViewPictures.OptionsView.ShowGroupPanel = false;
            this.gridViewPictures.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewPictures_FocusedRowChanged);
            // 
            // gridControlParts
            // 
            this.gridControlParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlParts.MainView = this.gridViewParts;
            this.gridControlParts.Name = "gridControlParts";
            this.gridControlParts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewParts});
            // 
            // gridViewParts
            // 
            this.gridViewParts.GridControl = this.gridControlParts;
            this.gridViewParts.Name = "gridViewParts";
            this.gridViewParts.OptionsBehavior.Editable = false;
            this.gridViewParts.OptionsView.ShowGroupPanel = false;
            // 
            // EngineerProductionBatchSurplusMaterialView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelDetail);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.ribbonControl);
            this.Name = "EngineerProductionBatchSurplusMaterialView";
            this.Size = new System.Drawing.Size(884, 740);
            this.Load += new System.EventHandler(this.EngineerProductionBatchSurplusMaterialView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup;
        private DevExpress.XtraEditors.PanelControl panelQuery;
        private DevExpress.XtraEditors.LabelControl lbltxtFilterText;
        private DevExpress.XtraEditors.TextEdit txtFilterText;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.PanelControl panelDetail;
        private DevExpress.XtraGrid.GridControl gridControlPictures;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPictures;
        private DevExpress.XtraGrid.GridControl gridControlParts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewParts;
    }
}
