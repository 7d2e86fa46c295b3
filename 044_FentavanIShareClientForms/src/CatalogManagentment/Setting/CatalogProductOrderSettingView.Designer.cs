namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Setting
{
    partial class CatalogProductOrderSettingView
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
            this.lblMPRSourcePath = new DevExpress.XtraEditors.LabelControl();
            this.txtMPRSourcePath = new DevExpress.XtraEditors.TextEdit();
            this.lblMPRTargetPath = new DevExpress.XtraEditors.LabelControl();
            this.txtMPRTargetPath = new DevExpress.XtraEditors.TextEdit();
            this.chkIsMergeSameProcessingBoard = new DevExpress.XtraEditors.CheckEdit();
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
            this.bindingSource.DataSource = typeof(Fentavan.SplitOrder.Settings.CatalogProductOrderSettingDto);
            // 
            // lblMPRSourcePath
            // 
            this.lblMPRSourcePath.Location = new System.Drawing.Point(12, 47);
            this.lblMPRSourcePath.Name = "lblMPRSourcePath";
            this.lblMPRSourcePath.Size = new System.Drawing.Size(200, 20);
            this.lblMPRSourcePath.Text = "MPRSourcePath";
            // 
            // txtMPRSourcePath
            // 
            this.txtMPRSourcePath.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MPRSourcePath", true));
            this.txtMPRSourcePath.Location = new System.Drawing.Point(220, 47);
            this.txtMPRSourcePath.Name = "txtMPRSourcePath";
            this.txtMPRSourcePath.Size = new System.Drawing.Size(360, 20);
            // 
            // lblMPRTargetPath
            // 
            this.lblMPRTargetPath.Location = new System.Drawing.Point(12, 79);
            this.lblMPRTargetPath.Name = "lblMPRTargetPath";
            this.lblMPRTargetPath.Size = new System.Drawing.Size(200, 20);
            this.lblMPRTargetPath.Text = "MPRTargetPath";
            // 
            // txtMPRTargetPath
            // 
            this.txtMPRTargetPath.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MPRTargetPath", true));
            this.txtMPRTargetPath.Location = new System.Drawing.Point(220, 79);
            this.txtMPRTargetPath.Name = "txtMPRTargetPath";
            this.txtMPRTargetPath.Size = new System.Drawing.Size(360, 20);
            // 
            // chkIsMergeSameProcessingBoard
            // 
            this.chkIsMergeSameProcessingBoard.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsMergeSameProcessingBoard", true));
            this.chkIsMergeSameProcessingBoard.Location = new System.Drawing.Point(12, 111);
            this.chkIsMergeSameProcessingBoard.Name = "chkIsMergeSameProcessingBoard";
            this.chkIsMergeSameProcessingBoard.Size = new System.Drawing.Size(360, 20);
            this.chkIsMergeSameProcessingBoard.Text = "IsMergeSameProcessingBoard";
            // 
            // CatalogProductOrderSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkIsMergeSameProcessingBoard);
            this.Controls.Add(this.txtMPRTargetPath);
            this.Controls.Add(this.lblMPRTargetPath);
            this.Controls.Add(this.txtMPRSourcePath);
            this.Controls.Add(this.lblMPRSourcePath);
            this.Controls.Add(this.ribbonControl);
            this.Name = "CatalogProductOrderSettingView";
            this.Size = new System.Drawing.Size(884, 740);
            this.Load += new System.EventHandler(this.CatalogProductOrderSettingView_Load);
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
        private DevExpress.XtraEditors.LabelControl lblMPRSourcePath;
        private DevExpress.XtraEditors.TextEdit txtMPRSourcePath;
        private DevExpress.XtraEditors.LabelControl lblMPRTargetPath;
        private DevExpress.XtraEditors.TextEdit txtMPRTargetPath;
        private DevExpress.XtraEditors.CheckEdit chkIsMergeSameProcessingBoard;
    }
}
