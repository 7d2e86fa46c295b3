namespace Fentavan.galteDor.Client.Forms.SplitOrder.Audit.AuditOrders
{
    partial class PartXmlSvgViewerDialog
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
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnShowTop = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowDefault = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowBottom = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpg = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnExportDxf = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowScrollViaMouseDrag = true;
            this.pictureEdit1.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
            this.pictureEdit1.Size = new System.Drawing.Size(1475, 794);
            this.pictureEdit1.TabIndex = 1;
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.AllowMinimizeRibbon = false;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnShowTop,
            this.btnShowDefault,
            this.btnShowBottom,
            this.btnExportDxf});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 23;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(1475, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnShowTop
            // 
            this.btnShowTop.Caption = "btnShowTop";
            this.btnShowTop.Id = 19;
            this.btnShowTop.ItemAppearance.Disabled.BackColor = System.Drawing.Color.White;
            this.btnShowTop.ItemAppearance.Disabled.Options.UseBackColor = true;
            this.btnShowTop.Name = "btnShowTop";
            this.btnShowTop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowTop_ItemClick);
            // 
            // btnShowDefault
            // 
            this.btnShowDefault.Caption = "btnShowDefault";
            this.btnShowDefault.Id = 20;
            this.btnShowDefault.ItemAppearance.Disabled.BackColor = System.Drawing.Color.White;
            this.btnShowDefault.ItemAppearance.Disabled.Options.UseBackColor = true;
            this.btnShowDefault.Name = "btnShowDefault";
            this.btnShowDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowDefault_ItemClick);
            // 
            // btnShowBottom
            // 
            this.btnShowBottom.Caption = "btnShowBottom";
            this.btnShowBottom.Id = 21;
            this.btnShowBottom.ItemAppearance.Disabled.BackColor = System.Drawing.Color.White;
            this.btnShowBottom.ItemAppearance.Disabled.Options.UseBackColor = true;
            this.btnShowBottom.Name = "btnShowBottom";
            this.btnShowBottom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowBottom_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpg});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // rpg
            // 
            this.rpg.ItemLinks.Add(this.btnExportDxf);
            this.rpg.ItemLinks.Add(this.btnShowBottom);
            this.rpg.ItemLinks.Add(this.btnShowTop);
            this.rpg.ItemLinks.Add(this.btnShowDefault);
            this.rpg.Name = "rpg";
            this.rpg.Text = "数据审核";
            // 
            // btnExportDxf
            // 
            this.btnExportDxf.Caption = "btnExportDxf";
            this.btnExportDxf.Id = 22;
            this.btnExportDxf.Name = "btnExportDxf";
            this.btnExportDxf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportDxf_ItemClick);
            // 
            // PartXmlSvgViewerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1475, 794);
            this.Controls.Add(this.ribbonControl2);
            this.Controls.Add(this.pictureEdit1);
            this.Name = "PartXmlSvgViewerDialog";
            this.Text = "PartXmlSvgViewerDialog";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnShowTop;
        private DevExpress.XtraBars.BarButtonItem btnShowDefault;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpg;
        private DevExpress.XtraBars.BarButtonItem btnShowBottom;
        private DevExpress.XtraBars.BarButtonItem btnExportDxf;
    }
}
