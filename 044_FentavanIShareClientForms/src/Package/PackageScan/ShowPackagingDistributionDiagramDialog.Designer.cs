namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    partial class ShowPackagingDistributionDiagramDialog
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowPackagingDistributionDiagramDialog));
            DevExpress.Utils.Svg.SvgImage svgImage1 = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFront.ImageOptions.SvgImage")));
            DevExpress.Utils.Svg.SvgImage svgImage2 = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTop.ImageOptions.SvgImage")));
            DevExpress.Utils.Svg.SvgImage svgImage3 = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnISO.ImageOptions.SvgImage")));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnFront = new DevExpress.XtraBars.BarButtonItem();
            this.btnTop = new DevExpress.XtraBars.BarButtonItem();
            this.btnISO = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.elementHost = Fentavan.GraphicDisplay.Core.WpfRuntime.Host(() => new Fentavan.GraphicDisplay.Core.PackageView());
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelOrderId = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.currSeqTxt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelAreas = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelOrderAccomplish = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelOrderNoAccomplish = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelTotalCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelOrderId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currSeqTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelAreas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelOrderAccomplish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelOrderNoAccomplish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelTotalCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.True;
            // 
            // 
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnFront,
            this.btnTop,
            this.btnISO});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 8;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOfficeUltraCool;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(1040, 66);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            // 
            // btnFront
            // 
            this.btnFront.Caption = "Front";
            this.btnFront.Id = 5;
            this.btnFront.ImageOptions.SvgImage = svgImage1;
            this.btnFront.Name = "btnFront";
            this.btnFront.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFront_ItemClick);
            // 
            // btnTop
            // 
            this.btnTop.Caption = "Top";
            this.btnTop.Id = 6;
            this.btnTop.ImageOptions.SvgImage = svgImage2;
            this.btnTop.Name = "btnTop";
            this.btnTop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTop_ItemClick);
            // 
            // btnISO
            // 
            this.btnISO.Caption = "ISO";
            this.btnISO.Id = 7;
            this.btnISO.ImageOptions.SvgImage = svgImage3;
            this.btnISO.Name = "btnISO";
            this.btnISO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnISO_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ShowPackage";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Center;
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Center;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFront);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTop);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnISO);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.elementHost);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 66);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2828, 441, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1040, 497);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(535, 35);
            this.pictureEdit1.MenuManager = this.ribbonControl1;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Disabled;
            this.pictureEdit1.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pictureEdit1_Properties_MouseWheel);
            this.pictureEdit1.Size = new System.Drawing.Size(803, 433);
            this.pictureEdit1.StyleController = this.layoutControl1;
            this.pictureEdit1.TabIndex = 8;
            // 
            // elementHost
            // 
            this.elementHost.Location = new System.Drawing.Point(12, 58);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(509, 410);
            this.elementHost.TabIndex = 7;
            this.elementHost.Text = "elementHost1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelOrderId,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.currSeqTxt,
            this.simpleLabelAreas,
            this.simpleLabelOrderAccomplish,
            this.simpleLabelOrderNoAccomplish,
            this.simpleLabelTotalCnt,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1350, 480);
            this.Root.TextVisible = false;
            // 
            // simpleLabelOrderId
            // 
            this.simpleLabelOrderId.AllowHotTrack = false;
            this.simpleLabelOrderId.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelOrderId.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelOrderId.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelOrderId.Name = "simpleLabelOrderId";
            this.simpleLabelOrderId.Size = new System.Drawing.Size(266, 23);
            this.simpleLabelOrderId.TextSize = new System.Drawing.Size(262, 19);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.elementHost;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(513, 414);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pictureEdit1;
            this.layoutControlItem2.Location = new System.Drawing.Point(523, 23);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(807, 437);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // currSeqTxt
            // 
            this.currSeqTxt.AllowHotTrack = false;
            this.currSeqTxt.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currSeqTxt.AppearanceItemCaption.Options.UseFont = true;
            this.currSeqTxt.Location = new System.Drawing.Point(0, 23);
            this.currSeqTxt.Name = "currSeqTxt";
            this.currSeqTxt.Size = new System.Drawing.Size(513, 23);
            this.currSeqTxt.TextSize = new System.Drawing.Size(262, 19);
            // 
            // simpleLabelAreas
            // 
            this.simpleLabelAreas.AllowHotTrack = false;
            this.simpleLabelAreas.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelAreas.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelAreas.Location = new System.Drawing.Point(266, 0);
            this.simpleLabelAreas.Name = "simpleLabelAreas";
            this.simpleLabelAreas.Size = new System.Drawing.Size(266, 23);
            this.simpleLabelAreas.TextSize = new System.Drawing.Size(262, 19);
            // 
            // simpleLabelOrderAccomplish
            // 
            this.simpleLabelOrderAccomplish.AllowHotTrack = false;
            this.simpleLabelOrderAccomplish.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelOrderAccomplish.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelOrderAccomplish.Location = new System.Drawing.Point(798, 0);
            this.simpleLabelOrderAccomplish.Name = "simpleLabelOrderAccomplish";
            this.simpleLabelOrderAccomplish.Size = new System.Drawing.Size(266, 23);
            this.simpleLabelOrderAccomplish.TextSize = new System.Drawing.Size(262, 19);
            // 
            // simpleLabelOrderNoAccomplish
            // 
            this.simpleLabelOrderNoAccomplish.AllowHotTrack = false;
            this.simpleLabelOrderNoAccomplish.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelOrderNoAccomplish.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelOrderNoAccomplish.Location = new System.Drawing.Point(1064, 0);
            this.simpleLabelOrderNoAccomplish.Name = "simpleLabelOrderNoAccomplish";
            this.simpleLabelOrderNoAccomplish.Size = new System.Drawing.Size(266, 23);
            this.simpleLabelOrderNoAccomplish.TextSize = new System.Drawing.Size(262, 19);
            // 
            // simpleLabelTotalCnt
            // 
            this.simpleLabelTotalCnt.AllowHotTrack = false;
            this.simpleLabelTotalCnt.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelTotalCnt.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelTotalCnt.Location = new System.Drawing.Point(532, 0);
            this.simpleLabelTotalCnt.Name = "simpleLabelTotalCnt";
            this.simpleLabelTotalCnt.Size = new System.Drawing.Size(266, 23);
            this.simpleLabelTotalCnt.TextSize = new System.Drawing.Size(262, 19);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(513, 23);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(10, 437);
            // 
            // ShowPackagingDistributionDiagramDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 563);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ShowPackagingDistributionDiagramDialog";
            this.Ribbon = this.ribbonControl1;
            this.Text = "ShowPackagingDistributionDiagramDialog";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelOrderId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currSeqTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelAreas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelOrderAccomplish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelOrderNoAccomplish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelTotalCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnFront;
        private DevExpress.XtraBars.BarButtonItem btnTop;
        private DevExpress.XtraBars.BarButtonItem btnISO;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        // The WPF host is a plain control here: under Mono, which has no WPF, a field of a WPF type stops the form from loading (WpfRuntime).
        private System.Windows.Forms.Control elementHost;
        private Fentavan.GraphicDisplay.Core.PackageView packageView1 => Fentavan.GraphicDisplay.Core.WpfRuntime.ViewOf<Fentavan.GraphicDisplay.Core.PackageView>(this.elementHost);
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelOrderId;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelAreas;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelOrderAccomplish;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelTotalCnt;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelOrderNoAccomplish;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SimpleLabelItem currSeqTxt;
    }
}
