namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    partial class OptimizProceView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptimizProceView));
            this.repositoryItemRibbonSearchEdit1 = new DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnStart = new DevExpress.XtraBars.BarButtonItem();
            this.btnStandardPartSet = new DevExpress.XtraBars.BarButtonItem();
            this.barStop = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSort = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPictureLine = new DevExpress.XtraEditors.SpinEdit();
            this.txtCutheight = new DevExpress.XtraEditors.SpinEdit();
            this.txtFtpPassWord = new DevExpress.XtraEditors.TextEdit();
            this.txtFtpUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtUrlnewsaw = new DevExpress.XtraEditors.TextEdit();
            this.txtUrlGDsaw = new DevExpress.XtraEditors.TextEdit();
            this.txtMatSolutionUrl = new DevExpress.XtraEditors.TextEdit();
            this.txtUrlsaw = new DevExpress.XtraEditors.TextEdit();
            this.txtBZJ_detailUrl = new DevExpress.XtraEditors.TextEdit();
            this.txtSent_OptimizePlanNo = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemtxtUrlsaw = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtxtUrlGDsaw = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtxtFtpUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtxtCutheight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBZJ_detailUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtxtMatSolutionUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtxtUrlnewsaw = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtxtFtpPassWord = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtxtPictureLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSentOptimizePlanNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage11 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.numericChartRangeControlClient1 = new DevExpress.XtraEditors.NumericChartRangeControlClient();
            this.numericChartRangeControlClient2 = new DevExpress.XtraEditors.NumericChartRangeControlClient();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPictureLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCutheight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFtpPassWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFtpUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrlnewsaw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrlGDsaw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatSolutionUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrlsaw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBZJ_detailUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSent_OptimizePlanNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtUrlsaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtUrlGDsaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtFtpUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtCutheight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBZJ_detailUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtMatSolutionUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtUrlnewsaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtFtpPassWord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtPictureLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSentOptimizePlanNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericChartRangeControlClient1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericChartRangeControlClient2)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemRibbonSearchEdit1
            // 
            this.repositoryItemRibbonSearchEdit1.AllowFocused = false;
            this.repositoryItemRibbonSearchEdit1.AutoHeight = false;
            this.repositoryItemRibbonSearchEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemRibbonSearchEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemRibbonSearchEdit1.Name = "repositoryItemRibbonSearchEdit1";
            this.repositoryItemRibbonSearchEdit1.NullText = "Search";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnStart,
            this.btnStandardPartSet,
            this.barStop,
            this.btnSave,
            this.barButtonItemSort});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 16;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(821, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnStart
            // 
            this.btnStart.Caption = "开始";
            this.btnStart.Id = 1;
            this.btnStart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.ImageOptions.Image")));
            this.btnStart.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStart.ImageOptions.LargeImage")));
            this.btnStart.Name = "btnStart";
            this.btnStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStart_ItemClick);
            // 
            // btnStandardPartSet
            // 
            this.btnStandardPartSet.Caption = "标准件设置";
            this.btnStandardPartSet.Id = 8;
            this.btnStandardPartSet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStandardPartSet.ImageOptions.Image")));
            this.btnStandardPartSet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStandardPartSet.ImageOptions.LargeImage")));
            this.btnStandardPartSet.Name = "btnStandardPartSet";
            this.btnStandardPartSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStandardPartSet_ItemClick);
            // 
            // barStop
            // 
            this.barStop.Caption = "停止";
            this.barStop.Id = 9;
            this.barStop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStop.ImageOptions.Image")));
            this.barStop.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barStop.ImageOptions.LargeImage")));
            this.barStop.Name = "barStop";
            this.barStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStop_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.Id = 14;
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.LargeImage")));
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // barButtonItemSort
            // 
            this.barButtonItemSort.Caption = "排序";
            this.barButtonItemSort.Enabled = false;
            this.barButtonItemSort.Id = 15;
            this.barButtonItemSort.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSort.ImageOptions.Image")));
            this.barButtonItemSort.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSort.ImageOptions.LargeImage")));
            this.barButtonItemSort.Name = "barButtonItemSort";
            this.barButtonItemSort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "CodeRule";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSave, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnStandardPartSet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnStart);
            this.ribbonPageGroup1.ItemLinks.Add(this.barStop);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSort);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.txtPictureLine);
            this.layoutControl1.Controls.Add(this.txtCutheight);
            this.layoutControl1.Controls.Add(this.txtFtpPassWord);
            this.layoutControl1.Controls.Add(this.txtFtpUserName);
            this.layoutControl1.Controls.Add(this.txtUrlnewsaw);
            this.layoutControl1.Controls.Add(this.txtUrlGDsaw);
            this.layoutControl1.Controls.Add(this.txtMatSolutionUrl);
            this.layoutControl1.Controls.Add(this.txtUrlsaw);
            this.layoutControl1.Controls.Add(this.txtBZJ_detailUrl);
            this.layoutControl1.Controls.Add(this.txtSent_OptimizePlanNo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 31);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(869, 432, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(821, 691);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 217);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(797, 14);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 12;
            // 
            // txtPictureLine
            // 
            this.txtPictureLine.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPictureLine.Location = new System.Drawing.Point(364, 152);
            this.txtPictureLine.MenuManager = this.ribbonControl1;
            this.txtPictureLine.Name = "txtPictureLine";
            this.txtPictureLine.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPictureLine.Size = new System.Drawing.Size(445, 20);
            this.txtPictureLine.StyleController = this.layoutControl1;
            this.txtPictureLine.TabIndex = 11;
            // 
            // txtCutheight
            // 
            this.txtCutheight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCutheight.Location = new System.Drawing.Point(12, 152);
            this.txtCutheight.MenuManager = this.ribbonControl1;
            this.txtCutheight.Name = "txtCutheight";
            this.txtCutheight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCutheight.Size = new System.Drawing.Size(338, 20);
            this.txtCutheight.StyleController = this.layoutControl1;
            this.txtCutheight.TabIndex = 10;
            // 
            // txtFtpPassWord
            // 
            this.txtFtpPassWord.Location = new System.Drawing.Point(364, 111);
            this.txtFtpPassWord.MenuManager = this.ribbonControl1;
            this.txtFtpPassWord.Name = "txtFtpPassWord";
            this.txtFtpPassWord.Size = new System.Drawing.Size(445, 20);
            this.txtFtpPassWord.StyleController = this.layoutControl1;
            this.txtFtpPassWord.TabIndex = 9;
            // 
            // txtFtpUserName
            // 
            this.txtFtpUserName.Location = new System.Drawing.Point(12, 111);
            this.txtFtpUserName.MenuManager = this.ribbonControl1;
            this.txtFtpUserName.Name = "txtFtpUserName";
            this.txtFtpUserName.Size = new System.Drawing.Size(338, 20);
            this.txtFtpUserName.StyleController = this.layoutControl1;
            this.txtFtpUserName.TabIndex = 8;
            // 
            // txtUrlnewsaw
            // 
            this.txtUrlnewsaw.Location = new System.Drawing.Point(364, 70);
            this.txtUrlnewsaw.MenuManager = this.ribbonControl1;
            this.txtUrlnewsaw.Name = "txtUrlnewsaw";
            this.txtUrlnewsaw.Size = new System.Drawing.Size(445, 20);
            this.txtUrlnewsaw.StyleController = this.layoutControl1;
            this.txtUrlnewsaw.TabIndex = 7;
            // 
            // txtUrlGDsaw
            // 
            this.txtUrlGDsaw.Location = new System.Drawing.Point(12, 70);
            this.txtUrlGDsaw.MenuManager = this.ribbonControl1;
            this.txtUrlGDsaw.Name = "txtUrlGDsaw";
            this.txtUrlGDsaw.Size = new System.Drawing.Size(338, 20);
            this.txtUrlGDsaw.StyleController = this.layoutControl1;
            this.txtUrlGDsaw.TabIndex = 6;
            // 
            // txtMatSolutionUrl
            // 
            this.txtMatSolutionUrl.Location = new System.Drawing.Point(364, 29);
            this.txtMatSolutionUrl.MenuManager = this.ribbonControl1;
            this.txtMatSolutionUrl.Name = "txtMatSolutionUrl";
            this.txtMatSolutionUrl.Size = new System.Drawing.Size(445, 20);
            this.txtMatSolutionUrl.StyleController = this.layoutControl1;
            this.txtMatSolutionUrl.TabIndex = 5;
            // 
            // txtUrlsaw
            // 
            this.txtUrlsaw.Location = new System.Drawing.Point(12, 29);
            this.txtUrlsaw.MenuManager = this.ribbonControl1;
            this.txtUrlsaw.Name = "txtUrlsaw";
            this.txtUrlsaw.Properties.ReadOnly = true;
            this.txtUrlsaw.Size = new System.Drawing.Size(338, 20);
            this.txtUrlsaw.StyleController = this.layoutControl1;
            this.txtUrlsaw.TabIndex = 4;
            // 
            // txtBZJ_detailUrl
            // 
            this.txtBZJ_detailUrl.Location = new System.Drawing.Point(12, 193);
            this.txtBZJ_detailUrl.Name = "txtBZJ_detailUrl";
            this.txtBZJ_detailUrl.Size = new System.Drawing.Size(338, 20);
            this.txtBZJ_detailUrl.StyleController = this.layoutControl1;
            this.txtBZJ_detailUrl.TabIndex = 6;
            // 
            // txtSent_OptimizePlanNo
            // 
            this.txtSent_OptimizePlanNo.Location = new System.Drawing.Point(364, 193);
            this.txtSent_OptimizePlanNo.Name = "txtSent_OptimizePlanNo";
            this.txtSent_OptimizePlanNo.Size = new System.Drawing.Size(445, 20);
            this.txtSent_OptimizePlanNo.StyleController = this.layoutControl1;
            this.txtSent_OptimizePlanNo.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemtxtUrlsaw,
            this.layoutControlItemtxtUrlGDsaw,
            this.layoutControlItemtxtFtpUserName,
            this.layoutControlItemtxtCutheight,
            this.layoutControlItemBZJ_detailUrl,
            this.layoutControlItemtxtMatSolutionUrl,
            this.layoutControlItemtxtUrlnewsaw,
            this.layoutControlItemtxtFtpPassWord,
            this.layoutControlItemtxtPictureLine,
            this.layoutControlItemSentOptimizePlanNo,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(821, 691);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemtxtUrlsaw
            // 
            this.layoutControlItemtxtUrlsaw.Control = this.txtUrlsaw;
            this.layoutControlItemtxtUrlsaw.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemtxtUrlsaw.Name = "layoutControlItemtxtUrlsaw";
            this.layoutControlItemtxtUrlsaw.Size = new System.Drawing.Size(342, 41);
            this.layoutControlItemtxtUrlsaw.Text = "Cut Rite saw文件路径";
            this.layoutControlItemtxtUrlsaw.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemtxtUrlsaw.TextSize = new System.Drawing.Size(119, 14);
            // 
            // layoutControlItemtxtUrlGDsaw
            // 
            this.layoutControlItemtxtUrlGDsaw.Control = this.txtUrlGDsaw;
            this.layoutControlItemtxtUrlGDsaw.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItemtxtUrlGDsaw.Name = "layoutControlItemtxtUrlGDsaw";
            this.layoutControlItemtxtUrlGDsaw.Size = new System.Drawing.Size(342, 41);
            this.layoutControlItemtxtUrlGDsaw.Text = "套餐saw文件路径";
            this.layoutControlItemtxtUrlGDsaw.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemtxtUrlGDsaw.TextSize = new System.Drawing.Size(119, 14);
            // 
            // layoutControlItemtxtFtpUserName
            // 
            this.layoutControlItemtxtFtpUserName.Control = this.txtFtpUserName;
            this.layoutControlItemtxtFtpUserName.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItemtxtFtpUserName.Name = "layoutControlItemtxtFtpUserName";
            this.layoutControlItemtxtFtpUserName.Size = new System.Drawing.Size(342, 41);
            this.layoutControlItemtxtFtpUserName.Text = "ftp用户名";
            this.layoutControlItemtxtFtpUserName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemtxtFtpUserName.TextSize = new System.Drawing.Size(119, 14);
            // 
            // layoutControlItemtxtCutheight
            // 
            this.layoutControlItemtxtCutheight.Control = this.txtCutheight;
            this.layoutControlItemtxtCutheight.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItemtxtCutheight.Name = "layoutControlItemtxtCutheight";
            this.layoutControlItemtxtCutheight.Size = new System.Drawing.Size(342, 41);
            this.layoutControlItemtxtCutheight.Text = "锯切高度";
            this.layoutControlItemtxtCutheight.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemtxtCutheight.TextSize = new System.Drawing.Size(119, 14);
            // 
            // layoutControlItemBZJ_detailUrl
            // 
            this.layoutControlItemBZJ_detailUrl.Control = this.txtBZJ_detailUrl;
            this.layoutControlItemBZJ_detailUrl.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemBZJ_detailUrl.CustomizationFormText = "标准件库存接口";
            this.layoutControlItemBZJ_detailUrl.Location = new System.Drawing.Point(0, 164);
            this.layoutControlItemBZJ_detailUrl.Name = "layoutControlItemBZJ_detailUrl";
            this.layoutControlItemBZJ_detailUrl.Size = new System.Drawing.Size(342, 41);
            this.layoutControlItemBZJ_detailUrl.Text = "标准件库存接口";
            this.layoutControlItemBZJ_detailUrl.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemBZJ_detailUrl.TextSize = new System.Drawing.Size(119, 14);
            // 
            // layoutControlItemtxtMatSolutionUrl
            // 
            this.layoutControlItemtxtMatSolutionUrl.Control = this.txtMatSolutionUrl;
            this.layoutControlItemtxtMatSolutionUrl.Location = new System.Drawing.Point(352, 0);
            this.layoutControlItemtxtMatSolutionUrl.Name = "layoutControlItemtxtMatSolutionUrl";
            this.layoutControlItemtxtMatSolutionUrl.Size = new System.Drawing.Size(449, 41);
            this.layoutControlItemtxtMatSolutionUrl.Text = "材料参数路径";
            this.layoutControlItemtxtMatSolutionUrl.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemtxtMatSolutionUrl.TextSize = new System.Drawing.Size(119, 14);
            // 
            // layoutControlItemtxtUrlnewsaw
            // 
            this.layoutControlItemtxtUrlnewsaw.Control = this.txtUrlnewsaw;
            this.layoutControlItemtxtUrlnewsaw.Location = new System.Drawing.Point(352, 41);
            this.layoutControlItemtxtUrlnewsaw.Name = "layoutControlItemtxtUrlnewsaw";
            this.layoutControlItemtxtUrlnewsaw.Size = new System.Drawing.Size(449, 41);
            this.layoutControlItemtxtUrlnewsaw.Text = "批次拆分saw文件路径";
            this.layoutControlItemtxtUrlnewsaw.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemtxtUrlnewsaw.TextSize = new System.Drawing.Size(119, 14);
            // 
            // layoutControlItemtxtFtpPassWord
            // 
            this.layoutControlItemtxtFtpPassWord.Control = this.txtFtpPassWord;
            this.layoutControlItemtxtFtpPassWord.Location = new System.Drawing.Point(352, 82);
            this.layoutControlItemtxtFtpPassWord.Name = "layoutControlItemtxtFtpPassWord";
            this.layoutControlItemtxtFtpPassWord.Size = new System.Drawing.Size(449, 41);
            this.layoutControlItemtxtFtpPassWord.Text = "ftp密码";
            this.layoutControlItemtxtFtpPassWord.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemtxtFtpPassWord.TextSize = new System.Drawing.Size(119, 14);
            // 
            // layoutControlItemtxtPictureLine
            // 
            this.layoutControlItemtxtPictureLine.Control = this.txtPictureLine;
            this.layoutControlItemtxtPictureLine.Location = new System.Drawing.Point(352, 123);
            this.layoutControlItemtxtPictureLine.Name = "layoutControlItemtxtPictureLine";
            this.layoutControlItemtxtPictureLine.Size = new System.Drawing.Size(449, 41);
            this.layoutControlItemtxtPictureLine.Text = "Saw文件锯切文本行数";
            this.layoutControlItemtxtPictureLine.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemtxtPictureLine.TextSize = new System.Drawing.Size(119, 14);
            // 
            // layoutControlItemSentOptimizePlanNo
            // 
            this.layoutControlItemSentOptimizePlanNo.Control = this.txtSent_OptimizePlanNo;
            this.layoutControlItemSentOptimizePlanNo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemSentOptimizePlanNo.CustomizationFormText = "标准件库存接口";
            this.layoutControlItemSentOptimizePlanNo.Location = new System.Drawing.Point(352, 164);
            this.layoutControlItemSentOptimizePlanNo.Name = "layoutControlItemSentOptimizePlanNo";
            this.layoutControlItemSentOptimizePlanNo.Size = new System.Drawing.Size(449, 41);
            this.layoutControlItemSentOptimizePlanNo.Text = "优化结果反馈接口";
            this.layoutControlItemSentOptimizePlanNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemSentOptimizePlanNo.TextSize = new System.Drawing.Size(119, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(342, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 205);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 205);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(801, 466);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 5;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage11});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRibbonSearchEdit1});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl.Size = new System.Drawing.Size(825, 31);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // ribbonPage11
            // 
            this.ribbonPage11.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup11});
            this.ribbonPage11.Name = "ribbonPage11";
            this.ribbonPage11.Text = "ribbonPage1";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            // 
            // OptimizProceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "OptimizProceView";
            this.Size = new System.Drawing.Size(821, 722);
            this.Load += new System.EventHandler(this.OptimizProceView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPictureLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCutheight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFtpPassWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFtpUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrlnewsaw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrlGDsaw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatSolutionUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrlsaw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBZJ_detailUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSent_OptimizePlanNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtUrlsaw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtUrlGDsaw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtFtpUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtCutheight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBZJ_detailUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtMatSolutionUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtUrlnewsaw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtFtpPassWord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtPictureLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSentOptimizePlanNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericChartRangeControlClient1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericChartRangeControlClient2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnStart;
        private DevExpress.XtraBars.BarButtonItem btnStandardPartSet;
        private DevExpress.XtraBars.BarButtonItem barStop;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtUrlsaw;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtUrlsaw;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraEditors.SpinEdit txtPictureLine;
        private DevExpress.XtraEditors.SpinEdit txtCutheight;
        private DevExpress.XtraEditors.TextEdit txtFtpPassWord;
        private DevExpress.XtraEditors.TextEdit txtFtpUserName;
        private DevExpress.XtraEditors.TextEdit txtUrlnewsaw;
        private DevExpress.XtraEditors.TextEdit txtUrlGDsaw;
        private DevExpress.XtraEditors.TextEdit txtMatSolutionUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtMatSolutionUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtUrlGDsaw;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtUrlnewsaw;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtFtpUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtFtpPassWord;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtCutheight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtPictureLine;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit1;
        private DevExpress.XtraEditors.NumericChartRangeControlClient numericChartRangeControlClient1;
        private DevExpress.XtraEditors.NumericChartRangeControlClient numericChartRangeControlClient2;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraEditors.TextEdit txtBZJ_detailUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBZJ_detailUrl;
        private DevExpress.XtraEditors.TextEdit txtSent_OptimizePlanNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSentOptimizePlanNo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSort;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
