namespace Fentavan.iShare.Client.Forms.Warehouse
{
    partial class InBoundOrderScanView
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
            this.btnSubmit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelQuery = new DevExpress.XtraEditors.PanelControl();
            this.lbltxtInBoundOrderNo = new DevExpress.XtraEditors.LabelControl();
            this.txtInBoundOrderNo = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.lbltxtScan = new DevExpress.XtraEditors.LabelControl();
            this.txtScan = new DevExpress.XtraEditors.TextEdit();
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
            this.btnSubmit});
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
            // btnSubmit
            // 
            this.btnSubmit.Caption = "Submit";
            this.btnSubmit.Id = 1;
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSubmit_ItemClick);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup});
            this.ribbonPage.Name = "ribbonPage";
            // 
            // ribbonPageGroup
            // 
            this.ribbonPageGroup.ItemLinks.Add(this.btnSubmit);
            this.ribbonPageGroup.Name = "ribbonPageGroup";
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.lbltxtInBoundOrderNo);
            this.panelQuery.Controls.Add(this.txtInBoundOrderNo);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Controls.Add(this.lbltxtScan);
            this.panelQuery.Controls.Add(this.txtScan);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 31);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(884, 36);
            // 
            // lbltxtInBoundOrderNo
            // 
            this.lbltxtInBoundOrderNo.Location = new System.Drawing.Point(8, 11);
            this.lbltxtInBoundOrderNo.Name = "lbltxtInBoundOrderNo";
            this.lbltxtInBoundOrderNo.Size = new System.Drawing.Size(90, 14);
            this.lbltxtInBoundOrderNo.Text = "InBoundOrderNo";
            // 
            // txtInBoundOrderNo
            // 
            this.txtInBoundOrderNo.Location = new System.Drawing.Point(104, 8);
            this.txtInBoundOrderNo.Name = "txtInBoundOrderNo";
            this.txtInBoundOrderNo.Size = new System.Drawing.Size(160, 20);
            this.txtInBoundOrderNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInBoundOrderNo_KeyPress);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(274, 6);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(90, 24);
            this.btnQuery.Text = "Query";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lbltxtScan
            // 
            this.lbltxtScan.Location = new System.Drawing.Point(374, 11);
            this.lbltxtScan.Name = "lbltxtScan";
            this.lbltxtScan.Size = new System.Drawing.Size(60, 14);
            this.lbltxtScan.Text = "Scan";
            // 
            // txtScan
            // 
            this.txtScan.Location = new System.Drawing.Point(440, 8);
            this.txtScan.Name = "txtScan";
            this.txtScan.Size = new System.Drawing.Size(200, 20);
            this.txtScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtScan_KeyPress);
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
            // InBoundOrderScanView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.ribbonControl);
            this.Name = "InBoundOrderScanView";
            this.Size = new System.Drawing.Size(884, 740);
            this.Load += new System.EventHandler(this.InBoundOrderScanView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem btnSubmit;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup;
        private DevExpress.XtraEditors.PanelControl panelQuery;
        private DevExpress.XtraEditors.LabelControl lbltxtInBoundOrderNo;
        private DevExpress.XtraEditors.TextEdit txtInBoundOrderNo;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LabelControl lbltxtScan;
        private DevExpress.XtraEditors.TextEdit txtScan;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
