namespace Fentavan.iShare.Client.Forms.Shipment
{
    partial class AfterSalesSettingView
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
            this.components = new System.ComponentModel.Container();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkInstallationOrderSalesOrderShow = new DevExpress.XtraEditors.CheckEdit();
            this.lblCreateTimeIntervalYears = new DevExpress.XtraEditors.LabelControl();
            this.spinCreateTimeIntervalYears = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.btnSave});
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
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 1;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup});
            this.ribbonPage.Name = "ribbonPage";
            // 
            // ribbonPageGroup
            // 
            this.ribbonPageGroup.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup.Name = "ribbonPageGroup";
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.Shipment.AfterSalesSetting.ViewModels.AfterSalesSettingViewModel);
            // 
            // chkInstallationOrderSalesOrderShow
            // 
            this.chkInstallationOrderSalesOrderShow.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "InstallationOrderSalesOrderShow", true));
            this.chkInstallationOrderSalesOrderShow.Location = new System.Drawing.Point(12, 47);
            this.chkInstallationOrderSalesOrderShow.Name = "chkInstallationOrderSalesOrderShow";
            this.chkInstallationOrderSalesOrderShow.Size = new System.Drawing.Size(360, 20);
            this.chkInstallationOrderSalesOrderShow.Text = "InstallationOrderSalesOrderShow";
            // 
            // lblCreateTimeIntervalYears
            // 
            this.lblCreateTimeIntervalYears.Location = new System.Drawing.Point(12, 82);
            this.lblCreateTimeIntervalYears.Name = "lblCreateTimeIntervalYears";
            this.lblCreateTimeIntervalYears.Size = new System.Drawing.Size(200, 14);
            this.lblCreateTimeIntervalYears.Text = "CreateTimeIntervalYears";
            // 
            // spinCreateTimeIntervalYears
            // 
            this.spinCreateTimeIntervalYears.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CreateTimeIntervalYears", true));
            this.spinCreateTimeIntervalYears.Location = new System.Drawing.Point(220, 79);
            this.spinCreateTimeIntervalYears.Name = "spinCreateTimeIntervalYears";
            this.spinCreateTimeIntervalYears.Size = new System.Drawing.Size(120, 20);
            // 
            // AfterSalesSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spinCreateTimeIntervalYears);
            this.Controls.Add(this.lblCreateTimeIntervalYears);
            this.Controls.Add(this.chkInstallationOrderSalesOrderShow);
            this.Controls.Add(this.ribbonControl);
            this.Name = "AfterSalesSettingView";
            this.Size = new System.Drawing.Size(884, 740);
            this.Load += new System.EventHandler(this.AfterSalesSettingView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.CheckEdit chkInstallationOrderSalesOrderShow;
        private DevExpress.XtraEditors.LabelControl lblCreateTimeIntervalYears;
        private DevExpress.XtraEditors.SpinEdit spinCreateTimeIntervalYears;
    }
}
