namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class OptimizeFillSettingView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSeting = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.TxtMaxWidthRemainingBefore = new DevExpress.XtraEditors.SpinEdit();
            this.TxtMinWidththRemainingBefore = new DevExpress.XtraEditors.SpinEdit();
            this.TxtMinWidthRemainingAfter = new DevExpress.XtraEditors.SpinEdit();
            this.TxtMinLengthRemainingAfter = new DevExpress.XtraEditors.SpinEdit();
            this.TxtMaxLengthRemainingBefore = new DevExpress.XtraEditors.SpinEdit();
            this.TxtMinLengthRemainingBefore = new DevExpress.XtraEditors.SpinEdit();
            this.ChkIsFill = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIsStripForMaterial = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIsSavePic = new DevExpress.XtraEditors.CheckEdit();
            this.TxtSawPathAfterFilling = new DevExpress.XtraEditors.ButtonEdit();
            this.TxtMinLengthOfStrips = new DevExpress.XtraEditors.SpinEdit();
            this.TxtSawUpiPosition = new DevExpress.XtraEditors.SpinEdit();
            this.TxtFillTimeoutPeriod = new DevExpress.XtraEditors.SpinEdit();
            this.TxtCsvUpiPosition = new DevExpress.XtraEditors.SpinEdit();
            this.TxtPRIORITYPositionText = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.RemainingSetting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MaxWidthRemainingBefore = new DevExpress.XtraLayout.LayoutControlItem();
            this.MaxLengthRemainingBefore = new DevExpress.XtraLayout.LayoutControlItem();
            this.MinLengthRemainingBefore = new DevExpress.XtraLayout.LayoutControlItem();
            this.MinLengthRemainingAfter = new DevExpress.XtraLayout.LayoutControlItem();
            this.MinWidththRemainingBefore = new DevExpress.XtraLayout.LayoutControlItem();
            this.MinWidthRemainingAfter = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.StripSetting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.IsFill = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsStripForMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsSavePic = new DevExpress.XtraLayout.LayoutControlItem();
            this.SawPathAfterFilling = new DevExpress.XtraLayout.LayoutControlItem();
            this.MinLengthOfStrips = new DevExpress.XtraLayout.LayoutControlItem();
            this.SawUpiPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.FillTimeoutPeriod = new DevExpress.XtraLayout.LayoutControlItem();
            this.CsvUpiPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.PRIORITYPositionText = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.FillStripCondition = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LabFillStripCondition = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMaxWidthRemainingBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinWidththRemainingBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinWidthRemainingAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinLengthRemainingAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMaxLengthRemainingBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinLengthRemainingBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsFill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsStripForMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsSavePic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSawPathAfterFilling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinLengthOfStrips.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSawUpiPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFillTimeoutPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCsvUpiPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPRIORITYPositionText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemainingSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxWidthRemainingBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxLengthRemainingBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthRemainingBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthRemainingAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinWidththRemainingBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinWidthRemainingAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StripSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsFill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsStripForMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSavePic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawPathAfterFilling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthOfStrips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawUpiPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillTimeoutPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvUpiPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PRIORITYPositionText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillStripCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabFillStripCondition)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnSeting});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 13;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1226, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSeting
            // 
            this.btnSeting.Caption = "Save";
            this.btnSeting.Id = 12;
            this.btnSeting.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnSeting.ImageOptions.ImageUri.Uri = "Save";
            this.btnSeting.Name = "btnSeting";
            this.btnSeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSeting_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSeting);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.TxtMaxWidthRemainingBefore);
            this.dataLayoutControl1.Controls.Add(this.TxtMinWidththRemainingBefore);
            this.dataLayoutControl1.Controls.Add(this.TxtMinWidthRemainingAfter);
            this.dataLayoutControl1.Controls.Add(this.TxtMinLengthRemainingAfter);
            this.dataLayoutControl1.Controls.Add(this.TxtMaxLengthRemainingBefore);
            this.dataLayoutControl1.Controls.Add(this.TxtMinLengthRemainingBefore);
            this.dataLayoutControl1.Controls.Add(this.ChkIsFill);
            this.dataLayoutControl1.Controls.Add(this.ChkIsStripForMaterial);
            this.dataLayoutControl1.Controls.Add(this.ChkIsSavePic);
            this.dataLayoutControl1.Controls.Add(this.TxtSawPathAfterFilling);
            this.dataLayoutControl1.Controls.Add(this.TxtMinLengthOfStrips);
            this.dataLayoutControl1.Controls.Add(this.TxtSawUpiPosition);
            this.dataLayoutControl1.Controls.Add(this.TxtFillTimeoutPeriod);
            this.dataLayoutControl1.Controls.Add(this.TxtCsvUpiPosition);
            this.dataLayoutControl1.Controls.Add(this.TxtPRIORITYPositionText);
            this.dataLayoutControl1.Controls.Add(this.FillStripCondition);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(667, 316, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1226, 559);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // TxtMaxWidthRemainingBefore
            // 
            this.TxtMaxWidthRemainingBefore.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtMaxWidthRemainingBefore.Location = new System.Drawing.Point(480, 93);
            this.TxtMaxWidthRemainingBefore.Name = "TxtMaxWidthRemainingBefore";
            this.TxtMaxWidthRemainingBefore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtMaxWidthRemainingBefore.Size = new System.Drawing.Size(210, 20);
            this.TxtMaxWidthRemainingBefore.StyleController = this.dataLayoutControl1;
            this.TxtMaxWidthRemainingBefore.TabIndex = 4;
            // 
            // TxtMinWidththRemainingBefore
            // 
            this.TxtMinWidththRemainingBefore.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtMinWidththRemainingBefore.Location = new System.Drawing.Point(704, 93);
            this.TxtMinWidththRemainingBefore.Name = "TxtMinWidththRemainingBefore";
            this.TxtMinWidththRemainingBefore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtMinWidththRemainingBefore.Size = new System.Drawing.Size(184, 20);
            this.TxtMinWidththRemainingBefore.StyleController = this.dataLayoutControl1;
            this.TxtMinWidththRemainingBefore.TabIndex = 5;
            // 
            // TxtMinWidthRemainingAfter
            // 
            this.TxtMinWidthRemainingAfter.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtMinWidthRemainingAfter.Location = new System.Drawing.Point(902, 93);
            this.TxtMinWidthRemainingAfter.Name = "TxtMinWidthRemainingAfter";
            this.TxtMinWidthRemainingAfter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtMinWidthRemainingAfter.Size = new System.Drawing.Size(175, 20);
            this.TxtMinWidthRemainingAfter.StyleController = this.dataLayoutControl1;
            this.TxtMinWidthRemainingAfter.TabIndex = 6;
            // 
            // TxtMinLengthRemainingAfter
            // 
            this.TxtMinLengthRemainingAfter.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtMinLengthRemainingAfter.Location = new System.Drawing.Point(902, 52);
            this.TxtMinLengthRemainingAfter.Name = "TxtMinLengthRemainingAfter";
            this.TxtMinLengthRemainingAfter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtMinLengthRemainingAfter.Size = new System.Drawing.Size(175, 20);
            this.TxtMinLengthRemainingAfter.StyleController = this.dataLayoutControl1;
            this.TxtMinLengthRemainingAfter.TabIndex = 7;
            // 
            // TxtMaxLengthRemainingBefore
            // 
            this.TxtMaxLengthRemainingBefore.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtMaxLengthRemainingBefore.Location = new System.Drawing.Point(480, 52);
            this.TxtMaxLengthRemainingBefore.Name = "TxtMaxLengthRemainingBefore";
            this.TxtMaxLengthRemainingBefore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtMaxLengthRemainingBefore.Size = new System.Drawing.Size(210, 20);
            this.TxtMaxLengthRemainingBefore.StyleController = this.dataLayoutControl1;
            this.TxtMaxLengthRemainingBefore.TabIndex = 8;
            // 
            // TxtMinLengthRemainingBefore
            // 
            this.TxtMinLengthRemainingBefore.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtMinLengthRemainingBefore.Location = new System.Drawing.Point(704, 52);
            this.TxtMinLengthRemainingBefore.Name = "TxtMinLengthRemainingBefore";
            this.TxtMinLengthRemainingBefore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtMinLengthRemainingBefore.Size = new System.Drawing.Size(184, 20);
            this.TxtMinLengthRemainingBefore.StyleController = this.dataLayoutControl1;
            this.TxtMinLengthRemainingBefore.TabIndex = 9;
            // 
            // ChkIsFill
            // 
            this.ChkIsFill.Location = new System.Drawing.Point(171, 35);
            this.ChkIsFill.Name = "ChkIsFill";
            this.ChkIsFill.Properties.Caption = "";
            this.ChkIsFill.Size = new System.Drawing.Size(271, 18);
            this.ChkIsFill.StyleController = this.dataLayoutControl1;
            this.ChkIsFill.TabIndex = 15;
            // 
            // ChkIsStripForMaterial
            // 
            this.ChkIsStripForMaterial.Location = new System.Drawing.Point(171, 63);
            this.ChkIsStripForMaterial.Name = "ChkIsStripForMaterial";
            this.ChkIsStripForMaterial.Properties.Caption = "";
            this.ChkIsStripForMaterial.Size = new System.Drawing.Size(271, 18);
            this.ChkIsStripForMaterial.StyleController = this.dataLayoutControl1;
            this.ChkIsStripForMaterial.TabIndex = 12;
            // 
            // ChkIsSavePic
            // 
            this.ChkIsSavePic.Location = new System.Drawing.Point(171, 90);
            this.ChkIsSavePic.Name = "ChkIsSavePic";
            this.ChkIsSavePic.Properties.Caption = "";
            this.ChkIsSavePic.Size = new System.Drawing.Size(271, 18);
            this.ChkIsSavePic.StyleController = this.dataLayoutControl1;
            this.ChkIsSavePic.TabIndex = 16;
            // 
            // TxtSawPathAfterFilling
            // 
            this.TxtSawPathAfterFilling.Location = new System.Drawing.Point(14, 135);
            this.TxtSawPathAfterFilling.Name = "TxtSawPathAfterFilling";
            this.TxtSawPathAfterFilling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtSawPathAfterFilling.Size = new System.Drawing.Size(428, 20);
            this.TxtSawPathAfterFilling.StyleController = this.dataLayoutControl1;
            this.TxtSawPathAfterFilling.TabIndex = 10;
            this.TxtSawPathAfterFilling.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtSawPathAfterFilling_ButtonClick);
            // 
            // TxtMinLengthOfStrips
            // 
            this.TxtMinLengthOfStrips.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtMinLengthOfStrips.Location = new System.Drawing.Point(14, 176);
            this.TxtMinLengthOfStrips.Name = "TxtMinLengthOfStrips";
            this.TxtMinLengthOfStrips.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtMinLengthOfStrips.Size = new System.Drawing.Size(428, 20);
            this.TxtMinLengthOfStrips.StyleController = this.dataLayoutControl1;
            this.TxtMinLengthOfStrips.TabIndex = 11;
            // 
            // TxtSawUpiPosition
            // 
            this.TxtSawUpiPosition.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtSawUpiPosition.Location = new System.Drawing.Point(14, 217);
            this.TxtSawUpiPosition.Name = "TxtSawUpiPosition";
            this.TxtSawUpiPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtSawUpiPosition.Size = new System.Drawing.Size(428, 20);
            this.TxtSawUpiPosition.StyleController = this.dataLayoutControl1;
            this.TxtSawUpiPosition.TabIndex = 13;
            // 
            // TxtFillTimeoutPeriod
            // 
            this.TxtFillTimeoutPeriod.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtFillTimeoutPeriod.Location = new System.Drawing.Point(14, 258);
            this.TxtFillTimeoutPeriod.Name = "TxtFillTimeoutPeriod";
            this.TxtFillTimeoutPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFillTimeoutPeriod.Size = new System.Drawing.Size(428, 20);
            this.TxtFillTimeoutPeriod.StyleController = this.dataLayoutControl1;
            this.TxtFillTimeoutPeriod.TabIndex = 14;
            // 
            // TxtCsvUpiPosition
            // 
            this.TxtCsvUpiPosition.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtCsvUpiPosition.Location = new System.Drawing.Point(14, 299);
            this.TxtCsvUpiPosition.Name = "TxtCsvUpiPosition";
            this.TxtCsvUpiPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtCsvUpiPosition.Size = new System.Drawing.Size(428, 20);
            this.TxtCsvUpiPosition.StyleController = this.dataLayoutControl1;
            this.TxtCsvUpiPosition.TabIndex = 13;
            // 
            // TxtPRIORITYPositionText
            // 
            this.TxtPRIORITYPositionText.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtPRIORITYPositionText.Location = new System.Drawing.Point(14, 340);
            this.TxtPRIORITYPositionText.Name = "TxtPRIORITYPositionText";
            this.TxtPRIORITYPositionText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtPRIORITYPositionText.Size = new System.Drawing.Size(428, 20);
            this.TxtPRIORITYPositionText.StyleController = this.dataLayoutControl1;
            this.TxtPRIORITYPositionText.TabIndex = 13;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.RemainingSetting,
            this.StripSetting,
            this.emptySpaceItem1,
            this.splitterItem1,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1226, 559);
            this.Root.TextVisible = false;
            // 
            // RemainingSetting
            // 
            this.RemainingSetting.CustomizationFormText = "RemainingSetting";
            this.RemainingSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.MaxWidthRemainingBefore,
            this.MaxLengthRemainingBefore,
            this.MinLengthRemainingBefore,
            this.MinLengthRemainingAfter,
            this.MinWidththRemainingBefore,
            this.MinWidthRemainingAfter,
            this.emptySpaceItem2,
            this.emptySpaceItem5});
            this.RemainingSetting.Location = new System.Drawing.Point(466, 0);
            this.RemainingSetting.Name = "RemainingSetting";
            this.RemainingSetting.Size = new System.Drawing.Size(625, 425);
            // 
            // MaxWidthRemainingBefore
            // 
            this.MaxWidthRemainingBefore.Control = this.TxtMaxWidthRemainingBefore;
            this.MaxWidthRemainingBefore.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.MaxWidthRemainingBefore.CustomizationFormText = "MaxWidthRemainingBefore";
            this.MaxWidthRemainingBefore.Location = new System.Drawing.Point(0, 41);
            this.MaxWidthRemainingBefore.Name = "MaxWidthRemainingBefore";
            this.MaxWidthRemainingBefore.Size = new System.Drawing.Size(214, 339);
            this.MaxWidthRemainingBefore.TextLocation = DevExpress.Utils.Locations.Left;
            this.MaxWidthRemainingBefore.TextSize = new System.Drawing.Size(154, 14);
            // 
            // MaxLengthRemainingBefore
            // 
            this.MaxLengthRemainingBefore.Control = this.TxtMaxLengthRemainingBefore;
            this.MaxLengthRemainingBefore.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.MaxLengthRemainingBefore.CustomizationFormText = "MaxLengthRemainingBefore";
            this.MaxLengthRemainingBefore.Location = new System.Drawing.Point(0, 0);
            this.MaxLengthRemainingBefore.Name = "MaxLengthRemainingBefore";
            this.MaxLengthRemainingBefore.Size = new System.Drawing.Size(214, 41);
            this.MaxLengthRemainingBefore.TextLocation = DevExpress.Utils.Locations.Left;
            this.MaxLengthRemainingBefore.TextSize = new System.Drawing.Size(154, 14);
            // 
            // MinLengthRemainingBefore
            // 
            this.MinLengthRemainingBefore.Control = this.TxtMinLengthRemainingBefore;
            this.MinLengthRemainingBefore.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.MinLengthRemainingBefore.CustomizationFormText = "MinLengthRemainingBefore";
            this.MinLengthRemainingBefore.Location = new System.Drawing.Point(224, 0);
            this.MinLengthRemainingBefore.Name = "MinLengthRemainingBefore";
            this.MinLengthRemainingBefore.Size = new System.Drawing.Size(188, 41);
            this.MinLengthRemainingBefore.TextLocation = DevExpress.Utils.Locations.Left;
            this.MinLengthRemainingBefore.TextSize = new System.Drawing.Size(154, 14);
            // 
            // MinLengthRemainingAfter
            // 
            this.MinLengthRemainingAfter.Control = this.TxtMinLengthRemainingAfter;
            this.MinLengthRemainingAfter.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.MinLengthRemainingAfter.CustomizationFormText = "MinLengthRemainingAfter";
            this.MinLengthRemainingAfter.Location = new System.Drawing.Point(422, 0);
            this.MinLengthRemainingAfter.Name = "MinLengthRemainingAfter";
            this.MinLengthRemainingAfter.Size = new System.Drawing.Size(179, 41);
            this.MinLengthRemainingAfter.TextLocation = DevExpress.Utils.Locations.Left;
            this.MinLengthRemainingAfter.TextSize = new System.Drawing.Size(154, 14);
            // 
            // MinWidththRemainingBefore
            // 
            this.MinWidththRemainingBefore.Control = this.TxtMinWidththRemainingBefore;
            this.MinWidththRemainingBefore.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.MinWidththRemainingBefore.CustomizationFormText = "MinWidththRemainingBefore";
            this.MinWidththRemainingBefore.Location = new System.Drawing.Point(224, 41);
            this.MinWidththRemainingBefore.Name = "MinWidththRemainingBefore";
            this.MinWidththRemainingBefore.Size = new System.Drawing.Size(188, 339);
            this.MinWidththRemainingBefore.TextLocation = DevExpress.Utils.Locations.Left;
            this.MinWidththRemainingBefore.TextSize = new System.Drawing.Size(154, 14);
            // 
            // MinWidthRemainingAfter
            // 
            this.MinWidthRemainingAfter.Control = this.TxtMinWidthRemainingAfter;
            this.MinWidthRemainingAfter.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.MinWidthRemainingAfter.CustomizationFormText = "MinWidthRemainingAfter";
            this.MinWidthRemainingAfter.Location = new System.Drawing.Point(422, 41);
            this.MinWidthRemainingAfter.Name = "MinWidthRemainingAfter";
            this.MinWidthRemainingAfter.Size = new System.Drawing.Size(179, 339);
            this.MinWidthRemainingAfter.TextLocation = DevExpress.Utils.Locations.Left;
            this.MinWidthRemainingAfter.TextSize = new System.Drawing.Size(154, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(214, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 380);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(412, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 380);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // StripSetting
            // 
            this.StripSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.IsFill,
            this.IsStripForMaterial,
            this.IsSavePic,
            this.SawPathAfterFilling,
            this.MinLengthOfStrips,
            this.SawUpiPosition,
            this.FillTimeoutPeriod,
            this.CsvUpiPosition,
            this.PRIORITYPositionText,
            this.emptySpaceItem4,
            this.simpleSeparator1,
            this.simpleSeparator3,
            this.LabFillStripCondition});
            this.StripSetting.Location = new System.Drawing.Point(0, 0);
            this.StripSetting.Name = "StripSetting";
            this.StripSetting.Size = new System.Drawing.Size(456, 425);
            // 
            // IsFill
            // 
            this.IsFill.Control = this.ChkIsFill;
            this.IsFill.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.IsFill.CustomizationFormText = "IsFill";
            this.IsFill.Location = new System.Drawing.Point(0, 0);
            this.IsFill.Name = "IsFill";
            this.IsFill.Size = new System.Drawing.Size(432, 27);
            this.IsFill.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.IsFill.TextSize = new System.Drawing.Size(154, 14);
            // 
            // IsStripForMaterial
            // 
            this.IsStripForMaterial.Control = this.ChkIsStripForMaterial;
            this.IsStripForMaterial.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.IsStripForMaterial.CustomizationFormText = "IsStripForMaterial";
            this.IsStripForMaterial.Location = new System.Drawing.Point(0, 28);
            this.IsStripForMaterial.Name = "IsStripForMaterial";
            this.IsStripForMaterial.Size = new System.Drawing.Size(432, 27);
            this.IsStripForMaterial.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.IsStripForMaterial.TextSize = new System.Drawing.Size(154, 14);
            this.IsStripForMaterial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // IsSavePic
            // 
            this.IsSavePic.Control = this.ChkIsSavePic;
            this.IsSavePic.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.IsSavePic.CustomizationFormText = "IsSavePic";
            this.IsSavePic.Location = new System.Drawing.Point(0, 55);
            this.IsSavePic.Name = "IsSavePic";
            this.IsSavePic.Size = new System.Drawing.Size(432, 27);
            this.IsSavePic.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.IsSavePic.TextSize = new System.Drawing.Size(154, 14);
            // 
            // SawPathAfterFilling
            // 
            this.SawPathAfterFilling.Control = this.TxtSawPathAfterFilling;
            this.SawPathAfterFilling.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.SawPathAfterFilling.CustomizationFormText = "SawPathAfterFilling";
            this.SawPathAfterFilling.Location = new System.Drawing.Point(0, 83);
            this.SawPathAfterFilling.Name = "SawPathAfterFilling";
            this.SawPathAfterFilling.Size = new System.Drawing.Size(432, 41);
            this.SawPathAfterFilling.TextLocation = DevExpress.Utils.Locations.Left;
            this.SawPathAfterFilling.TextSize = new System.Drawing.Size(154, 14);
            // 
            // MinLengthOfStrips
            // 
            this.MinLengthOfStrips.Control = this.TxtMinLengthOfStrips;
            this.MinLengthOfStrips.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.MinLengthOfStrips.CustomizationFormText = "MinLengthOfStrips";
            this.MinLengthOfStrips.Location = new System.Drawing.Point(0, 124);
            this.MinLengthOfStrips.Name = "MinLengthOfStrips";
            this.MinLengthOfStrips.Size = new System.Drawing.Size(432, 41);
            this.MinLengthOfStrips.TextLocation = DevExpress.Utils.Locations.Left;
            this.MinLengthOfStrips.TextSize = new System.Drawing.Size(154, 14);
            // 
            // SawUpiPosition
            // 
            this.SawUpiPosition.Control = this.TxtSawUpiPosition;
            this.SawUpiPosition.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.SawUpiPosition.CustomizationFormText = "SawUpiPosition";
            this.SawUpiPosition.Location = new System.Drawing.Point(0, 165);
            this.SawUpiPosition.Name = "SawUpiPosition";
            this.SawUpiPosition.Size = new System.Drawing.Size(432, 41);
            this.SawUpiPosition.TextLocation = DevExpress.Utils.Locations.Left;
            this.SawUpiPosition.TextSize = new System.Drawing.Size(154, 14);
            // 
            // FillTimeoutPeriod
            // 
            this.FillTimeoutPeriod.Control = this.TxtFillTimeoutPeriod;
            this.FillTimeoutPeriod.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.FillTimeoutPeriod.CustomizationFormText = "FillTimeoutPeriod";
            this.FillTimeoutPeriod.Location = new System.Drawing.Point(0, 206);
            this.FillTimeoutPeriod.Name = "FillTimeoutPeriod";
            this.FillTimeoutPeriod.Size = new System.Drawing.Size(432, 41);
            this.FillTimeoutPeriod.TextLocation = DevExpress.Utils.Locations.Left;
            this.FillTimeoutPeriod.TextSize = new System.Drawing.Size(154, 14);
            // 
            // CsvUpiPosition
            // 
            this.CsvUpiPosition.Control = this.TxtCsvUpiPosition;
            this.CsvUpiPosition.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CsvUpiPosition.CustomizationFormText = "SawUpiPosition";
            this.CsvUpiPosition.Location = new System.Drawing.Point(0, 247);
            this.CsvUpiPosition.Name = "CsvUpiPosition";
            this.CsvUpiPosition.Size = new System.Drawing.Size(432, 41);
            this.CsvUpiPosition.TextLocation = DevExpress.Utils.Locations.Left;
            this.CsvUpiPosition.TextSize = new System.Drawing.Size(154, 14);
            // 
            // PRIORITYPositionText
            // 
            this.PRIORITYPositionText.Control = this.TxtPRIORITYPositionText;
            this.PRIORITYPositionText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.PRIORITYPositionText.CustomizationFormText = "SawUpiPosition";
            this.PRIORITYPositionText.Location = new System.Drawing.Point(0, 288);
            this.PRIORITYPositionText.Name = "PRIORITYPositionText";
            this.PRIORITYPositionText.Size = new System.Drawing.Size(432, 41);
            this.PRIORITYPositionText.TextLocation = DevExpress.Utils.Locations.Left;
            this.PRIORITYPositionText.TextSize = new System.Drawing.Size(154, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 370);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(432, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(432, 1);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 82);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(432, 1);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 425);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1226, 134);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(456, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(10, 425);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(1091, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(135, 425);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FillStripCondition
            // 
            this.FillStripCondition.EditValue = "0";
            this.FillStripCondition.Location = new System.Drawing.Point(14, 381);
            this.FillStripCondition.MenuManager = this.ribbonControl1;
            this.FillStripCondition.Name = "FillStripCondition";
            this.FillStripCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FillStripCondition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("无条件", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("仅填充废料", "1", 1)});
            this.FillStripCondition.Size = new System.Drawing.Size(428, 20);
            this.FillStripCondition.StyleController = this.dataLayoutControl1;
            this.FillStripCondition.TabIndex = 17;
            // 
            // LabFillStripCondition
            // 
            this.LabFillStripCondition.Control = this.FillStripCondition;
            this.LabFillStripCondition.Location = new System.Drawing.Point(0, 329);
            this.LabFillStripCondition.Name = "LabFillStripCondition";
            this.LabFillStripCondition.Size = new System.Drawing.Size(432, 41);
            this.LabFillStripCondition.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabFillStripCondition.TextSize = new System.Drawing.Size(154, 14);
            // 
            // OptimizeFillSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "OptimizeFillSettingView";
            this.Size = new System.Drawing.Size(1226, 590);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtMaxWidthRemainingBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinWidththRemainingBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinWidthRemainingAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinLengthRemainingAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMaxLengthRemainingBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinLengthRemainingBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsFill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsStripForMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsSavePic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSawPathAfterFilling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinLengthOfStrips.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSawUpiPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFillTimeoutPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCsvUpiPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPRIORITYPositionText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemainingSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxWidthRemainingBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxLengthRemainingBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthRemainingBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthRemainingAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinWidththRemainingBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinWidthRemainingAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StripSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsFill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsStripForMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSavePic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawPathAfterFilling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthOfStrips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawUpiPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillTimeoutPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvUpiPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PRIORITYPositionText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillStripCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabFillStripCondition)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnSeting;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SpinEdit TxtMaxWidthRemainingBefore;
        private DevExpress.XtraEditors.SpinEdit TxtMinWidththRemainingBefore;
        private DevExpress.XtraEditors.SpinEdit TxtMinWidthRemainingAfter;
        private DevExpress.XtraEditors.SpinEdit TxtMinLengthRemainingAfter;
        private DevExpress.XtraEditors.SpinEdit TxtMaxLengthRemainingBefore;
        private DevExpress.XtraEditors.SpinEdit TxtMinLengthRemainingBefore;
        private DevExpress.XtraLayout.LayoutControlGroup RemainingSetting;
        private DevExpress.XtraLayout.LayoutControlItem MaxWidthRemainingBefore;
        private DevExpress.XtraLayout.LayoutControlItem MinWidththRemainingBefore;
        private DevExpress.XtraLayout.LayoutControlItem MinWidthRemainingAfter;
        private DevExpress.XtraLayout.LayoutControlItem MinLengthRemainingAfter;
        private DevExpress.XtraLayout.LayoutControlItem MaxLengthRemainingBefore;
        private DevExpress.XtraLayout.LayoutControlItem MinLengthRemainingBefore;
        private DevExpress.XtraEditors.CheckEdit ChkIsFill;
        private DevExpress.XtraLayout.LayoutControlGroup StripSetting;
        private DevExpress.XtraLayout.LayoutControlItem IsFill;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit ChkIsStripForMaterial;
        private DevExpress.XtraLayout.LayoutControlItem IsStripForMaterial;
        private DevExpress.XtraEditors.CheckEdit ChkIsSavePic;
        private DevExpress.XtraLayout.LayoutControlItem IsSavePic;
        private DevExpress.XtraEditors.ButtonEdit TxtSawPathAfterFilling;
        private DevExpress.XtraLayout.LayoutControlItem SawPathAfterFilling;
        private DevExpress.XtraEditors.SpinEdit TxtMinLengthOfStrips;
        private DevExpress.XtraLayout.LayoutControlItem MinLengthOfStrips;
        private DevExpress.XtraEditors.SpinEdit TxtSawUpiPosition;
        private DevExpress.XtraLayout.LayoutControlItem SawUpiPosition;
        private DevExpress.XtraEditors.SpinEdit TxtFillTimeoutPeriod;
        private DevExpress.XtraLayout.LayoutControlItem FillTimeoutPeriod;
        private DevExpress.XtraEditors.SpinEdit TxtCsvUpiPosition;
        private DevExpress.XtraLayout.LayoutControlItem CsvUpiPosition;
        private DevExpress.XtraEditors.SpinEdit TxtPRIORITYPositionText;
        private DevExpress.XtraLayout.LayoutControlItem PRIORITYPositionText;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.ImageComboBoxEdit FillStripCondition;
        private DevExpress.XtraLayout.LayoutControlItem LabFillStripCondition;
    }
}
