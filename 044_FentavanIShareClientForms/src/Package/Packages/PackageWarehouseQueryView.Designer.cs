namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    partial class PackageWarehouseQueryView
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
            this.lblOrderId = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderId = new DevExpress.XtraEditors.TextEdit();
            this.lblTrayCode = new DevExpress.XtraEditors.LabelControl();
            this.txtTrayCode = new DevExpress.XtraEditors.TextEdit();
            this.lblInBoundDateTimeMin = new DevExpress.XtraEditors.LabelControl();
            this.dateInBoundDateTimeMin = new DevExpress.XtraEditors.DateEdit();
            this.lblInBoundDateTimeMax = new DevExpress.XtraEditors.LabelControl();
            this.dateInBoundDateTimeMax = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.ribbonControl.MaxItemId = 2;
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
            this.btnReload.Id = 1;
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
            this.panelQuery.Controls.Add(this.lblOrderId);
            this.panelQuery.Controls.Add(this.txtOrderId);
            this.panelQuery.Controls.Add(this.lblTrayCode);
            this.panelQuery.Controls.Add(this.txtTrayCode);
            this.panelQuery.Controls.Add(this.lblInBoundDateTimeMin);
            this.panelQuery.Controls.Add(this.dateInBoundDateTimeMin);
            this.panelQuery.Controls.Add(this.lblInBoundDateTimeMax);
            this.panelQuery.Controls.Add(this.dateInBoundDateTimeMax);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 31);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(884, 36);
            // 
            // lblOrderId
            // 
            this.lblOrderId.Location = new System.Drawing.Point(8, 11);
            this.lblOrderId.Name = "lblOrderId";
            this.lblOrderId.Size = new System.Drawing.Size(80, 14);
            this.lblOrderId.Text = "OrderId";
            // 
            // txtOrderId
            // 
            this.txtOrderId.Location = new System.Drawing.Point(92, 8);
            this.txtOrderId.Name = "txtOrderId";
            this.txtOrderId.Size = new System.Drawing.Size(100, 20);
            // 
            // lblTrayCode
            // 
            this.lblTrayCode.Location = new System.Drawing.Point(198, 11);
            this.lblTrayCode.Name = "lblTrayCode";
            this.lblTrayCode.Size = new System.Drawing.Size(80, 14);
            this.lblTrayCode.Text = "TrayCode";
            // 
            // txtTrayCode
            // 
            this.txtTrayCode.Location = new System.Drawing.Point(282, 8);
            this.txtTrayCode.Name = "txtTrayCode";
            this.txtTrayCode.Size = new System.Drawing.Size(100, 20);
            // 
            // lblInBoundDateTimeMin
            // 
            this.lblInBoundDateTimeMin.Location = new System.Drawing.Point(388, 11);
            this.lblInBoundDateTimeMin.Name = "lblInBoundDateTimeMin";
            this.lblInBoundDateTimeMin.Size = new System.Drawing.Size(80, 14);
            this.lblInBoundDateTimeMin.Text = "InBoundDateTimeMin";
            // 
            // dateInBoundDateTimeMin
            // 
            this.dateInBoundDateTimeMin.Location = new System.Drawing.Point(472, 8);
            this.dateInBoundDateTimeMin.Name = "dateInBoundDateTimeMin";
            this.dateInBoundDateTimeMin.Size = new System.Drawing.Size(100, 20);
            // 
            // lblInBoundDateTimeMax
            // 
            this.lblInBoundDateTimeMax.Location = new System.Drawing.Point(578, 11);
            this.lblInBoundDateTimeMax.Name = "lblInBoundDateTimeMax";
            this.lblInBoundDateTimeMax.Size = new System.Drawing.Size(80, 14);
            this.lblInBoundDateTimeMax.Text = "InBoundDateTimeMax";
            // 
            // dateInBoundDateTimeMax
            // 
            this.dateInBoundDateTimeMax.Location = new System.Drawing.Point(662, 8);
            this.dateInBoundDateTimeMax.Name = "dateInBoundDateTimeMax";
            this.dateInBoundDateTimeMax.Size = new System.Drawing.Size(100, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(768, 6);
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
            // 
            // PackageWarehouseQueryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.ribbonControl);
            this.Name = "PackageWarehouseQueryView";
            this.Size = new System.Drawing.Size(884, 740);
            this.Load += new System.EventHandler(this.PackageWarehouseQueryView_Load);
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
        private DevExpress.XtraEditors.LabelControl lblOrderId;
        private DevExpress.XtraEditors.TextEdit txtOrderId;
        private DevExpress.XtraEditors.LabelControl lblTrayCode;
        private DevExpress.XtraEditors.TextEdit txtTrayCode;
        private DevExpress.XtraEditors.LabelControl lblInBoundDateTimeMin;
        private DevExpress.XtraEditors.DateEdit dateInBoundDateTimeMin;
        private DevExpress.XtraEditors.LabelControl lblInBoundDateTimeMax;
        private DevExpress.XtraEditors.DateEdit dateInBoundDateTimeMax;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
