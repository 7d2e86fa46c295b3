namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization
{
    partial class FillOptimizationSettingsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FillOptimizationSettingsView));
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.MinLengthOfStrip = new DevExpress.XtraEditors.SpinEdit();
            this.UpiSawPositionTxt = new DevExpress.XtraEditors.TextEdit();
            this.SawPathOutPutTxt = new DevExpress.XtraEditors.TextEdit();
            this.OriginalSawPath = new DevExpress.XtraEditors.TextEdit();
            this.txtImportParameter = new DevExpress.XtraEditors.TextEdit();
            this.txtUpxPath = new DevExpress.XtraEditors.TextEdit();
            this.txtUpiCsvPosition = new DevExpress.XtraEditors.TextEdit();
            this.ImportFileSeparator = new DevExpress.XtraEditors.TextEdit();
            this.txtFillNewOffcutMinLength = new DevExpress.XtraEditors.TextEdit();
            this.txtFillNewOffcutMinWidth = new DevExpress.XtraEditors.TextEdit();
            this.txtFillOleOffcutMinLength = new DevExpress.XtraEditors.TextEdit();
            this.txtFillOleOffcutMinWidth = new DevExpress.XtraEditors.TextEdit();
            this.txtFillOleOffcutMaxLength = new DevExpress.XtraEditors.TextEdit();
            this.txtFillOleOffcutMaxWidth = new DevExpress.XtraEditors.TextEdit();
            this.TxtOrderIdPosition = new DevExpress.XtraEditors.TextEdit();
            this.TxtIsCboardPosition = new DevExpress.XtraEditors.TextEdit();
            this.TxtPRIORITYPosition = new DevExpress.XtraEditors.TextEdit();
            this.TimeoutSettingEdit = new DevExpress.XtraEditors.SpinEdit();
            this.IsStriptByMaterial = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MinLengthOfStripTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.OriginalSawPathTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.UpiCsvPositionTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.UpiSawPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.PRIORITYPositionText = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCboardPositionText = new DevExpress.XtraLayout.LayoutControlItem();
            this.OrderIdPositionText = new DevExpress.XtraLayout.LayoutControlItem();
            this.OutPutSawPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.TimeoutSettingText = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ImportFileSeparatorTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.UpxName = new DevExpress.XtraLayout.LayoutControlItem();
            this.UpxPathTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabelIsStriptByMaterial2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthOfStrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiSawPositionTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawPathOutPutTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalSawPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportParameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpxPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpiCsvPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileSeparator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillNewOffcutMinLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillNewOffcutMinWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillOleOffcutMinLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillOleOffcutMinWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillOleOffcutMaxLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillOleOffcutMaxWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOrderIdPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIsCboardPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPRIORITYPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeoutSettingEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsStriptByMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthOfStripTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalSawPathTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiCsvPositionTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiSawPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PRIORITYPositionText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCboardPositionText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderIdPositionText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutPutSawPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeoutSettingText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileSeparatorTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpxPathTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelIsStriptByMaterial2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.btnSave});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 5;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.Size = new System.Drawing.Size(1197, 31);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 1;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.MinLengthOfStrip);
            this.layoutControl1.Controls.Add(this.UpiSawPositionTxt);
            this.layoutControl1.Controls.Add(this.SawPathOutPutTxt);
            this.layoutControl1.Controls.Add(this.OriginalSawPath);
            this.layoutControl1.Controls.Add(this.txtImportParameter);
            this.layoutControl1.Controls.Add(this.txtUpxPath);
            this.layoutControl1.Controls.Add(this.txtUpiCsvPosition);
            this.layoutControl1.Controls.Add(this.ImportFileSeparator);
            this.layoutControl1.Controls.Add(this.txtFillNewOffcutMinLength);
            this.layoutControl1.Controls.Add(this.txtFillNewOffcutMinWidth);
            this.layoutControl1.Controls.Add(this.txtFillOleOffcutMinLength);
            this.layoutControl1.Controls.Add(this.txtFillOleOffcutMinWidth);
            this.layoutControl1.Controls.Add(this.txtFillOleOffcutMaxLength);
            this.layoutControl1.Controls.Add(this.txtFillOleOffcutMaxWidth);
            this.layoutControl1.Controls.Add(this.TxtOrderIdPosition);
            this.layoutControl1.Controls.Add(this.TxtIsCboardPosition);
            this.layoutControl1.Controls.Add(this.TxtPRIORITYPosition);
            this.layoutControl1.Controls.Add(this.TimeoutSettingEdit);
            this.layoutControl1.Controls.Add(this.IsStriptByMaterial);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 31);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(776, 339, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1197, 685);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // MinLengthOfStrip
            // 
            this.MinLengthOfStrip.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MinLengthOfStrip.Location = new System.Drawing.Point(5, 43);
            this.MinLengthOfStrip.MenuManager = this.ribbonControl;
            this.MinLengthOfStrip.Name = "MinLengthOfStrip";
            this.MinLengthOfStrip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MinLengthOfStrip.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.MinLengthOfStrip.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.MinLengthOfStrip.Size = new System.Drawing.Size(149, 20);
            this.MinLengthOfStrip.StyleController = this.layoutControl1;
            this.MinLengthOfStrip.TabIndex = 4;
            // 
            // UpiSawPositionTxt
            // 
            this.UpiSawPositionTxt.Location = new System.Drawing.Point(168, 84);
            this.UpiSawPositionTxt.MenuManager = this.ribbonControl;
            this.UpiSawPositionTxt.Name = "UpiSawPositionTxt";
            this.UpiSawPositionTxt.Size = new System.Drawing.Size(170, 20);
            this.UpiSawPositionTxt.StyleController = this.layoutControl1;
            this.UpiSawPositionTxt.TabIndex = 7;
            this.UpiSawPositionTxt.ToolTip = "从第14个逗号开始算";
            this.UpiSawPositionTxt.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            // 
            // SawPathOutPutTxt
            // 
            this.SawPathOutPutTxt.Location = new System.Drawing.Point(5, 125);
            this.SawPathOutPutTxt.MenuManager = this.ribbonControl;
            this.SawPathOutPutTxt.Name = "SawPathOutPutTxt";
            this.SawPathOutPutTxt.Size = new System.Drawing.Size(149, 20);
            this.SawPathOutPutTxt.StyleController = this.layoutControl1;
            this.SawPathOutPutTxt.TabIndex = 8;
            this.SawPathOutPutTxt.DoubleClick += new System.EventHandler(this.SawPathOutPutTxt_DoubleClick);
            // 
            // OriginalSawPath
            // 
            this.OriginalSawPath.Location = new System.Drawing.Point(5, 84);
            this.OriginalSawPath.MenuManager = this.ribbonControl;
            this.OriginalSawPath.Name = "OriginalSawPath";
            this.OriginalSawPath.Size = new System.Drawing.Size(149, 20);
            this.OriginalSawPath.StyleController = this.layoutControl1;
            this.OriginalSawPath.TabIndex = 10;
            this.OriginalSawPath.DoubleClick += new System.EventHandler(this.OriginalSawPath_DoubleClick);
            // 
            // txtImportParameter
            // 
            this.txtImportParameter.Location = new System.Drawing.Point(352, 84);
            this.txtImportParameter.Name = "txtImportParameter";
            this.txtImportParameter.Size = new System.Drawing.Size(249, 20);
            this.txtImportParameter.StyleController = this.layoutControl1;
            this.txtImportParameter.TabIndex = 20;
            // 
            // txtUpxPath
            // 
            this.txtUpxPath.Location = new System.Drawing.Point(352, 125);
            this.txtUpxPath.Name = "txtUpxPath";
            this.txtUpxPath.Size = new System.Drawing.Size(249, 20);
            this.txtUpxPath.StyleController = this.layoutControl1;
            this.txtUpxPath.TabIndex = 23;
            this.txtUpxPath.DoubleClick += new System.EventHandler(this.txtUpxPath_DoubleClick);
            // 
            // txtUpiCsvPosition
            // 
            this.txtUpiCsvPosition.Location = new System.Drawing.Point(168, 43);
            this.txtUpiCsvPosition.Name = "txtUpiCsvPosition";
            this.txtUpiCsvPosition.Properties.Mask.EditMask = "[0-9]*";
            this.txtUpiCsvPosition.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUpiCsvPosition.Size = new System.Drawing.Size(170, 20);
            this.txtUpiCsvPosition.StyleController = this.layoutControl1;
            this.txtUpiCsvPosition.TabIndex = 15;
            // 
            // ImportFileSeparator
            // 
            this.ImportFileSeparator.Location = new System.Drawing.Point(352, 43);
            this.ImportFileSeparator.MenuManager = this.ribbonControl;
            this.ImportFileSeparator.Name = "ImportFileSeparator";
            this.ImportFileSeparator.Size = new System.Drawing.Size(249, 20);
            this.ImportFileSeparator.StyleController = this.layoutControl1;
            this.ImportFileSeparator.TabIndex = 26;
            // 
            // txtFillNewOffcutMinLength
            // 
            this.txtFillNewOffcutMinLength.Location = new System.Drawing.Point(619, 125);
            this.txtFillNewOffcutMinLength.Name = "txtFillNewOffcutMinLength";
            this.txtFillNewOffcutMinLength.Size = new System.Drawing.Size(149, 20);
            this.txtFillNewOffcutMinLength.StyleController = this.layoutControl1;
            this.txtFillNewOffcutMinLength.TabIndex = 30;
            // 
            // txtFillNewOffcutMinWidth
            // 
            this.txtFillNewOffcutMinWidth.Location = new System.Drawing.Point(619, 166);
            this.txtFillNewOffcutMinWidth.Name = "txtFillNewOffcutMinWidth";
            this.txtFillNewOffcutMinWidth.Size = new System.Drawing.Size(149, 20);
            this.txtFillNewOffcutMinWidth.StyleController = this.layoutControl1;
            this.txtFillNewOffcutMinWidth.TabIndex = 31;
            // 
            // txtFillOleOffcutMinLength
            // 
            this.txtFillOleOffcutMinLength.Location = new System.Drawing.Point(619, 43);
            this.txtFillOleOffcutMinLength.Name = "txtFillOleOffcutMinLength";
            this.txtFillOleOffcutMinLength.Size = new System.Drawing.Size(149, 20);
            this.txtFillOleOffcutMinLength.StyleController = this.layoutControl1;
            this.txtFillOleOffcutMinLength.TabIndex = 34;
            // 
            // txtFillOleOffcutMinWidth
            // 
            this.txtFillOleOffcutMinWidth.Location = new System.Drawing.Point(782, 84);
            this.txtFillOleOffcutMinWidth.Name = "txtFillOleOffcutMinWidth";
            this.txtFillOleOffcutMinWidth.Size = new System.Drawing.Size(149, 20);
            this.txtFillOleOffcutMinWidth.StyleController = this.layoutControl1;
            this.txtFillOleOffcutMinWidth.TabIndex = 35;
            // 
            // txtFillOleOffcutMaxLength
            // 
            this.txtFillOleOffcutMaxLength.Location = new System.Drawing.Point(619, 84);
            this.txtFillOleOffcutMaxLength.Name = "txtFillOleOffcutMaxLength";
            this.txtFillOleOffcutMaxLength.Size = new System.Drawing.Size(149, 20);
            this.txtFillOleOffcutMaxLength.StyleController = this.layoutControl1;
            this.txtFillOleOffcutMaxLength.TabIndex = 36;
            // 
            // txtFillOleOffcutMaxWidth
            // 
            this.txtFillOleOffcutMaxWidth.Location = new System.Drawing.Point(782, 43);
            this.txtFillOleOffcutMaxWidth.Name = "txtFillOleOffcutMaxWidth";
            this.txtFillOleOffcutMaxWidth.Size = new System.Drawing.Size(149, 20);
            this.txtFillOleOffcutMaxWidth.StyleController = this.layoutControl1;
            this.txtFillOleOffcutMaxWidth.TabIndex = 37;
            // 
            // TxtOrderIdPosition
            // 
            this.TxtOrderIdPosition.Location = new System.Drawing.Point(168, 207);
            this.TxtOrderIdPosition.MenuManager = this.ribbonControl;
            this.TxtOrderIdPosition.Name = "TxtOrderIdPosition";
            this.TxtOrderIdPosition.Size = new System.Drawing.Size(170, 20);
            this.TxtOrderIdPosition.StyleController = this.layoutControl1;
            this.TxtOrderIdPosition.TabIndex = 38;
            // 
            // TxtIsCboardPosition
            // 
            this.TxtIsCboardPosition.Location = new System.Drawing.Point(168, 166);
            this.TxtIsCboardPosition.MenuManager = this.ribbonControl;
            this.TxtIsCboardPosition.Name = "TxtIsCboardPosition";
            this.TxtIsCboardPosition.Size = new System.Drawing.Size(170, 20);
            this.TxtIsCboardPosition.StyleController = this.layoutControl1;
            this.TxtIsCboardPosition.TabIndex = 39;
            // 
            // TxtPRIORITYPosition
            // 
            this.TxtPRIORITYPosition.Location = new System.Drawing.Point(168, 125);
            this.TxtPRIORITYPosition.MenuManager = this.ribbonControl;
            this.TxtPRIORITYPosition.Name = "TxtPRIORITYPosition";
            this.TxtPRIORITYPosition.Size = new System.Drawing.Size(170, 20);
            this.TxtPRIORITYPosition.StyleController = this.layoutControl1;
            this.TxtPRIORITYPosition.TabIndex = 40;
            // 
            // TimeoutSettingEdit
            // 
            this.TimeoutSettingEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TimeoutSettingEdit.Location = new System.Drawing.Point(5, 166);
            this.TimeoutSettingEdit.MenuManager = this.ribbonControl;
            this.TimeoutSettingEdit.Name = "TimeoutSettingEdit";
            this.TimeoutSettingEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TimeoutSettingEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.TimeoutSettingEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TimeoutSettingEdit.Size = new System.Drawing.Size(149, 20);
            this.TimeoutSettingEdit.StyleController = this.layoutControl1;
            this.TimeoutSettingEdit.TabIndex = 41;
            // 
            // IsStriptByMaterial
            // 
            this.IsStriptByMaterial.Location = new System.Drawing.Point(483, 149);
            this.IsStriptByMaterial.MenuManager = this.ribbonControl;
            this.IsStriptByMaterial.Name = "IsStriptByMaterial";
            this.IsStriptByMaterial.Properties.Caption = "";
            this.IsStriptByMaterial.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsStriptByMaterial.Size = new System.Drawing.Size(118, 18);
            this.IsStriptByMaterial.StyleController = this.layoutControl1;
            this.IsStriptByMaterial.TabIndex = 42;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1197, 685);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.MinLengthOfStripTxt,
            this.OriginalSawPathTxt,
            this.emptySpaceItem4,
            this.emptySpaceItem7,
            this.emptySpaceItem1,
            this.emptySpaceItem10,
            this.layoutControlItem6,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem8,
            this.emptySpaceItem2,
            this.UpiCsvPositionTxt,
            this.layoutControlItem15,
            this.emptySpaceItem9,
            this.emptySpaceItem12,
            this.layoutControlItem11,
            this.layoutControlItem14,
            this.layoutControlItem5,
            this.layoutControlItem13,
            this.emptySpaceItem14,
            this.UpiSawPosition,
            this.PRIORITYPositionText,
            this.IsCboardPositionText,
            this.OrderIdPositionText,
            this.OutPutSawPath,
            this.TimeoutSettingText,
            this.emptySpaceItem13,
            this.ImportFileSeparatorTxt,
            this.UpxName,
            this.UpxPathTxt,
            this.LabelIsStriptByMaterial2,
            this.simpleSeparator1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1197, 685);
            // 
            // MinLengthOfStripTxt
            // 
            this.MinLengthOfStripTxt.Control = this.MinLengthOfStrip;
            this.MinLengthOfStripTxt.Location = new System.Drawing.Point(0, 0);
            this.MinLengthOfStripTxt.Name = "MinLengthOfStripTxt";
            this.MinLengthOfStripTxt.Size = new System.Drawing.Size(153, 41);
            this.MinLengthOfStripTxt.TextLocation = DevExpress.Utils.Locations.Top;
            this.MinLengthOfStripTxt.TextSize = new System.Drawing.Size(128, 14);
            // 
            // OriginalSawPathTxt
            // 
            this.OriginalSawPathTxt.Control = this.OriginalSawPath;
            this.OriginalSawPathTxt.Location = new System.Drawing.Point(0, 41);
            this.OriginalSawPathTxt.Name = "OriginalSawPathTxt";
            this.OriginalSawPathTxt.Size = new System.Drawing.Size(153, 41);
            this.OriginalSawPathTxt.TextLocation = DevExpress.Utils.Locations.Top;
            this.OriginalSawPathTxt.TextSize = new System.Drawing.Size(128, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(347, 151);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(253, 174);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 325);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(600, 333);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(614, 164);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(577, 494);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(600, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(14, 658);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtFillNewOffcutMinWidth;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem6.CustomizationFormText = "填充后新余料最小宽";
            this.layoutControlItem6.Location = new System.Drawing.Point(614, 123);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(153, 41);
            this.layoutControlItem6.Text = "填充后新余料最小宽";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(128, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(940, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(153, 164);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(337, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(10, 325);
            this.emptySpaceItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(930, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(10, 164);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1093, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(98, 164);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UpiCsvPositionTxt
            // 
            this.UpiCsvPositionTxt.Control = this.txtUpiCsvPosition;
            this.UpiCsvPositionTxt.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.UpiCsvPositionTxt.CustomizationFormText = "UPI在Csv文件中的位置";
            this.UpiCsvPositionTxt.Location = new System.Drawing.Point(163, 0);
            this.UpiCsvPositionTxt.Name = "UpiCsvPositionTxt";
            this.UpiCsvPositionTxt.Size = new System.Drawing.Size(174, 41);
            this.UpiCsvPositionTxt.Text = "UpiCsvPosition";
            this.UpiCsvPositionTxt.TextLocation = DevExpress.Utils.Locations.Top;
            this.UpiCsvPositionTxt.TextSize = new System.Drawing.Size(128, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtFillOleOffcutMaxWidth;
            this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem15.CustomizationFormText = "填充前余料最大宽";
            this.layoutControlItem15.Location = new System.Drawing.Point(777, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(153, 41);
            this.layoutControlItem15.Text = "填充前余料最大宽";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(128, 14);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(153, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(10, 325);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(767, 0);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(10, 164);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtFillOleOffcutMinLength;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "填充前余料最小长";
            this.layoutControlItem11.Location = new System.Drawing.Point(614, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(153, 41);
            this.layoutControlItem11.Text = "填充前余料最小长";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(128, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtFillOleOffcutMaxLength;
            this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem14.CustomizationFormText = "填充前余料最大长";
            this.layoutControlItem14.Location = new System.Drawing.Point(614, 41);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(153, 41);
            this.layoutControlItem14.Text = "填充前余料最大长";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(128, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtFillNewOffcutMinLength;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "填充后新余料最小长";
            this.layoutControlItem5.Location = new System.Drawing.Point(614, 82);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(153, 41);
            this.layoutControlItem5.Text = "填充后新余料最小长";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(128, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtFillOleOffcutMinWidth;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem13.CustomizationFormText = "填充前余料最小宽";
            this.layoutControlItem13.Location = new System.Drawing.Point(777, 41);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(153, 123);
            this.layoutControlItem13.Text = "填充前余料最小宽";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(128, 14);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(163, 205);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(174, 120);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UpiSawPosition
            // 
            this.UpiSawPosition.Control = this.UpiSawPositionTxt;
            this.UpiSawPosition.Location = new System.Drawing.Point(163, 41);
            this.UpiSawPosition.Name = "UpiSawPosition";
            this.UpiSawPosition.Size = new System.Drawing.Size(174, 41);
            this.UpiSawPosition.Tag = "";
            this.UpiSawPosition.TextLocation = DevExpress.Utils.Locations.Top;
            this.UpiSawPosition.TextSize = new System.Drawing.Size(128, 14);
            // 
            // PRIORITYPositionText
            // 
            this.PRIORITYPositionText.Control = this.TxtPRIORITYPosition;
            this.PRIORITYPositionText.Location = new System.Drawing.Point(163, 82);
            this.PRIORITYPositionText.Name = "PRIORITYPositionText";
            this.PRIORITYPositionText.Size = new System.Drawing.Size(174, 41);
            this.PRIORITYPositionText.Text = "PRIORITYPosition";
            this.PRIORITYPositionText.TextLocation = DevExpress.Utils.Locations.Top;
            this.PRIORITYPositionText.TextSize = new System.Drawing.Size(128, 14);
            // 
            // IsCboardPositionText
            // 
            this.IsCboardPositionText.Control = this.TxtIsCboardPosition;
            this.IsCboardPositionText.Location = new System.Drawing.Point(163, 123);
            this.IsCboardPositionText.Name = "IsCboardPositionText";
            this.IsCboardPositionText.Size = new System.Drawing.Size(174, 41);
            this.IsCboardPositionText.Text = "IsCboardPosition";
            this.IsCboardPositionText.TextLocation = DevExpress.Utils.Locations.Top;
            this.IsCboardPositionText.TextSize = new System.Drawing.Size(128, 14);
            // 
            // OrderIdPositionText
            // 
            this.OrderIdPositionText.Control = this.TxtOrderIdPosition;
            this.OrderIdPositionText.Location = new System.Drawing.Point(163, 164);
            this.OrderIdPositionText.Name = "OrderIdPositionText";
            this.OrderIdPositionText.Size = new System.Drawing.Size(174, 41);
            this.OrderIdPositionText.Text = "OrderIdPosition";
            this.OrderIdPositionText.TextLocation = DevExpress.Utils.Locations.Top;
            this.OrderIdPositionText.TextSize = new System.Drawing.Size(128, 14);
            // 
            // OutPutSawPath
            // 
            this.OutPutSawPath.Control = this.SawPathOutPutTxt;
            this.OutPutSawPath.Location = new System.Drawing.Point(0, 82);
            this.OutPutSawPath.Name = "OutPutSawPath";
            this.OutPutSawPath.Size = new System.Drawing.Size(153, 41);
            this.OutPutSawPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.OutPutSawPath.TextSize = new System.Drawing.Size(128, 14);
            // 
            // TimeoutSettingText
            // 
            this.TimeoutSettingText.Control = this.TimeoutSettingEdit;
            this.TimeoutSettingText.Location = new System.Drawing.Point(0, 123);
            this.TimeoutSettingText.Name = "TimeoutSettingText";
            this.TimeoutSettingText.Size = new System.Drawing.Size(153, 41);
            this.TimeoutSettingText.TextLocation = DevExpress.Utils.Locations.Top;
            this.TimeoutSettingText.TextSize = new System.Drawing.Size(128, 14);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 164);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(153, 161);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ImportFileSeparatorTxt
            // 
            this.ImportFileSeparatorTxt.Control = this.ImportFileSeparator;
            this.ImportFileSeparatorTxt.Location = new System.Drawing.Point(347, 0);
            this.ImportFileSeparatorTxt.Name = "ImportFileSeparatorTxt";
            this.ImportFileSeparatorTxt.Size = new System.Drawing.Size(253, 41);
            this.ImportFileSeparatorTxt.TextLocation = DevExpress.Utils.Locations.Top;
            this.ImportFileSeparatorTxt.TextSize = new System.Drawing.Size(128, 14);
            // 
            // UpxName
            // 
            this.UpxName.Control = this.txtImportParameter;
            this.UpxName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.UpxName.CustomizationFormText = "工件清单导入名称";
            this.UpxName.Location = new System.Drawing.Point(347, 41);
            this.UpxName.Name = "UpxName";
            this.UpxName.Size = new System.Drawing.Size(253, 41);
            this.UpxName.TextLocation = DevExpress.Utils.Locations.Top;
            this.UpxName.TextSize = new System.Drawing.Size(128, 14);
            // 
            // UpxPathTxt
            // 
            this.UpxPathTxt.Control = this.txtUpxPath;
            this.UpxPathTxt.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.UpxPathTxt.CustomizationFormText = "UPX文件路径";
            this.UpxPathTxt.Location = new System.Drawing.Point(347, 82);
            this.UpxPathTxt.Name = "UpxPathTxt";
            this.UpxPathTxt.Size = new System.Drawing.Size(253, 41);
            this.UpxPathTxt.Text = "UpxPath";
            this.UpxPathTxt.TextLocation = DevExpress.Utils.Locations.Top;
            this.UpxPathTxt.TextSize = new System.Drawing.Size(128, 14);
            // 
            // LabelIsStriptByMaterial2
            // 
            this.LabelIsStriptByMaterial2.Control = this.IsStriptByMaterial;
            this.LabelIsStriptByMaterial2.Location = new System.Drawing.Point(347, 123);
            this.LabelIsStriptByMaterial2.Name = "LabelIsStriptByMaterial2";
            this.LabelIsStriptByMaterial2.Size = new System.Drawing.Size(253, 27);
            this.LabelIsStriptByMaterial2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabelIsStriptByMaterial2.TextSize = new System.Drawing.Size(128, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(347, 150);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(253, 1);
            // 
            // FillOptimizationSettingsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl);
            this.Name = "FillOptimizationSettingsView";
            this.Size = new System.Drawing.Size(1197, 716);
            this.Load += new System.EventHandler(this.FillOptimizationSettingsView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthOfStrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiSawPositionTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawPathOutPutTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalSawPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportParameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpxPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpiCsvPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileSeparator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillNewOffcutMinLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillNewOffcutMinWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillOleOffcutMinLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillOleOffcutMinWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillOleOffcutMaxLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillOleOffcutMaxWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOrderIdPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIsCboardPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPRIORITYPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeoutSettingEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsStriptByMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthOfStripTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalSawPathTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiCsvPositionTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiSawPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PRIORITYPositionText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCboardPositionText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderIdPositionText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutPutSawPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeoutSettingText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileSeparatorTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpxPathTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelIsStriptByMaterial2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem MinLengthOfStripTxt;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SpinEdit MinLengthOfStrip;
        private DevExpress.XtraEditors.TextEdit UpiSawPositionTxt;
        private DevExpress.XtraLayout.LayoutControlItem UpiSawPosition;
        private DevExpress.XtraEditors.TextEdit SawPathOutPutTxt;
        private DevExpress.XtraLayout.LayoutControlItem OutPutSawPath;
        private DevExpress.XtraEditors.TextEdit OriginalSawPath;
        private DevExpress.XtraLayout.LayoutControlItem OriginalSawPathTxt;
        private DevExpress.XtraEditors.TextEdit txtImportParameter;
        private DevExpress.XtraLayout.LayoutControlItem UpxName;
        private DevExpress.XtraEditors.TextEdit txtUpxPath;
        private DevExpress.XtraLayout.LayoutControlItem UpxPathTxt;
        private DevExpress.XtraEditors.TextEdit txtUpiCsvPosition;
        private DevExpress.XtraLayout.LayoutControlItem UpiCsvPositionTxt;
        private DevExpress.XtraEditors.TextEdit ImportFileSeparator;
        private DevExpress.XtraLayout.LayoutControlItem ImportFileSeparatorTxt;
        private DevExpress.XtraEditors.TextEdit txtFillNewOffcutMinLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtFillNewOffcutMinWidth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtFillOleOffcutMinLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtFillOleOffcutMinWidth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit txtFillOleOffcutMaxLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit txtFillOleOffcutMaxWidth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit TxtOrderIdPosition;
        private DevExpress.XtraEditors.TextEdit TxtIsCboardPosition;
        private DevExpress.XtraEditors.TextEdit TxtPRIORITYPosition;
        private DevExpress.XtraLayout.LayoutControlItem OrderIdPositionText;
        private DevExpress.XtraLayout.LayoutControlItem IsCboardPositionText;
        private DevExpress.XtraLayout.LayoutControlItem PRIORITYPositionText;
        private DevExpress.XtraEditors.SpinEdit TimeoutSettingEdit;
        private DevExpress.XtraLayout.LayoutControlItem TimeoutSettingText;
        private DevExpress.XtraEditors.CheckEdit IsStriptByMaterial;
        private DevExpress.XtraLayout.LayoutControlItem LabelIsStriptByMaterial2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    }
}
