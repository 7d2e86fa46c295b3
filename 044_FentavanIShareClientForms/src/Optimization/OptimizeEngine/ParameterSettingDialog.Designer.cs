namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class ParameterSettingDialog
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ProportionMaterialCosts = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.SawUpLoad = new DevExpress.XtraEditors.SimpleButton();
            this.CutParUpLoad = new DevExpress.XtraEditors.SimpleButton();
            this.OpParUpLoad = new DevExpress.XtraEditors.SimpleButton();
            this.TopTrimming = new DevExpress.XtraEditors.SpinEdit();
            this.SawingWidthLongitudinal = new DevExpress.XtraEditors.SpinEdit();
            this.CuttingHeight = new DevExpress.XtraEditors.SpinEdit();
            this.LeftTrimming = new DevExpress.XtraEditors.SpinEdit();
            this.BottomTrimming = new DevExpress.XtraEditors.SpinEdit();
            this.RightTrimming = new DevExpress.XtraEditors.SpinEdit();
            this.ChkMinimumLongitudinalTrimmingSwitch = new DevExpress.XtraEditors.CheckEdit();
            this.MinimumLongitudinalTrimming = new DevExpress.XtraEditors.SpinEdit();
            this.ChkMinimumHorizontalTrimmingSwitch = new DevExpress.XtraEditors.CheckEdit();
            this.MinimumHorizontalTrimming = new DevExpress.XtraEditors.SpinEdit();
            this.TrimEdgesBeforeSawing = new DevExpress.XtraEditors.SpinEdit();
            this.TrimEdgesAfterSawing = new DevExpress.XtraEditors.SpinEdit();
            this.TruncatedTrimming = new DevExpress.XtraEditors.SpinEdit();
            this.LaborCosts = new DevExpress.XtraEditors.SpinEdit();
            this.SurplusMaterialLength = new DevExpress.XtraEditors.SpinEdit();
            this.SurplusMaterialWidth = new DevExpress.XtraEditors.SpinEdit();
            this.SurplusMaterialArea = new DevExpress.XtraEditors.SpinEdit();
            this.ChkIsGeneralCalculation1 = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIsDeepComputing1 = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIntelligentParameters1 = new DevExpress.XtraEditors.CheckEdit();
            this.SawingWidthHorizontal = new DevExpress.XtraEditors.SpinEdit();
            this.LayoutMethod = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TruncatedSpecificGravity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Quick = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SelectParameterTemplate = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabCuttingParameter = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabOptimizationParameter = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabSawPath = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GroupLabTrimEdges = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabTrimEdgesBeforeSawing = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTrimEdgesAfterSawing = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GroupLaborCosts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabLaborCosts = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabProportionMaterialCosts = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GroupLabSawing = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabSawingWidthLongitudinal = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabCuttingHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabSawingWidthHorizontal = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabLayoutMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GroupLabCalculationMode = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ChkIntelligentParameters = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ChkQuick = new DevExpress.XtraLayout.LayoutControlItem();
            this.ChkIsGeneralCalculation = new DevExpress.XtraLayout.LayoutControlItem();
            this.ChkIsDeepComputing = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GroupLabTriming = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabTopTrimming = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lABMinimumLongitudinalTrimming = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lABMinimumHorizontalTrimming = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabLeftTrimming = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabBottomTrimming = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabRightTrimming = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GroupChkIsSurplusMaterial = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabSurplusMaterialWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabSurplusMaterialArea = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabSurplusMaterialLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroupChkIsTruncated = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabTruncatedTrimming = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTruncatedSpecificGravity = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.SaveAs = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProportionMaterialCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProportionMaterialCosts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopTrimming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawingWidthLongitudinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CuttingHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftTrimming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomTrimming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightTrimming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMinimumLongitudinalTrimmingSwitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinimumLongitudinalTrimming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMinimumHorizontalTrimmingSwitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinimumHorizontalTrimming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimEdgesBeforeSawing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimEdgesAfterSawing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TruncatedTrimming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LaborCosts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurplusMaterialLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurplusMaterialWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurplusMaterialArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsGeneralCalculation1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsDeepComputing1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIntelligentParameters1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawingWidthHorizontal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TruncatedSpecificGravity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Quick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectParameterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCuttingParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabOptimizationParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSawPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLabTrimEdges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimEdgesBeforeSawing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimEdgesAfterSawing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLaborCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabLaborCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabProportionMaterialCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLabSawing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSawingWidthLongitudinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCuttingHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSawingWidthHorizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabLayoutMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLabCalculationMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIntelligentParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkQuick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsGeneralCalculation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsDeepComputing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLabTriming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTopTrimming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lABMinimumLongitudinalTrimming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lABMinimumHorizontalTrimming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabLeftTrimming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabBottomTrimming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabRightTrimming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupChkIsSurplusMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSurplusMaterialWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSurplusMaterialArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSurplusMaterialLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupChkIsTruncated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTruncatedTrimming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTruncatedSpecificGravity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ProportionMaterialCosts);
            this.dataLayoutControl1.Controls.Add(this.SawUpLoad);
            this.dataLayoutControl1.Controls.Add(this.CutParUpLoad);
            this.dataLayoutControl1.Controls.Add(this.OpParUpLoad);
            this.dataLayoutControl1.Controls.Add(this.TopTrimming);
            this.dataLayoutControl1.Controls.Add(this.SawingWidthLongitudinal);
            this.dataLayoutControl1.Controls.Add(this.CuttingHeight);
            this.dataLayoutControl1.Controls.Add(this.LeftTrimming);
            this.dataLayoutControl1.Controls.Add(this.BottomTrimming);
            this.dataLayoutControl1.Controls.Add(this.RightTrimming);
            this.dataLayoutControl1.Controls.Add(this.ChkMinimumLongitudinalTrimmingSwitch);
            this.dataLayoutControl1.Controls.Add(this.MinimumLongitudinalTrimming);
            this.dataLayoutControl1.Controls.Add(this.ChkMinimumHorizontalTrimmingSwitch);
            this.dataLayoutControl1.Controls.Add(this.MinimumHorizontalTrimming);
            this.dataLayoutControl1.Controls.Add(this.TrimEdgesBeforeSawing);
            this.dataLayoutControl1.Controls.Add(this.TrimEdgesAfterSawing);
            this.dataLayoutControl1.Controls.Add(this.TruncatedTrimming);
            this.dataLayoutControl1.Controls.Add(this.LaborCosts);
            this.dataLayoutControl1.Controls.Add(this.SurplusMaterialLength);
            this.dataLayoutControl1.Controls.Add(this.SurplusMaterialWidth);
            this.dataLayoutControl1.Controls.Add(this.SurplusMaterialArea);
            this.dataLayoutControl1.Controls.Add(this.ChkIsGeneralCalculation1);
            this.dataLayoutControl1.Controls.Add(this.ChkIsDeepComputing1);
            this.dataLayoutControl1.Controls.Add(this.ChkIntelligentParameters1);
            this.dataLayoutControl1.Controls.Add(this.SawingWidthHorizontal);
            this.dataLayoutControl1.Controls.Add(this.LayoutMethod);
            this.dataLayoutControl1.Controls.Add(this.TruncatedSpecificGravity);
            this.dataLayoutControl1.Controls.Add(this.Quick);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1039, 456, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1036, 628);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ProportionMaterialCosts
            // 
            this.ProportionMaterialCosts.EditValue = -5;
            this.ProportionMaterialCosts.Location = new System.Drawing.Point(241, 372);
            this.ProportionMaterialCosts.Name = "ProportionMaterialCosts";
            this.ProportionMaterialCosts.Properties.Maximum = 5;
            this.ProportionMaterialCosts.Properties.Middle = 0;
            this.ProportionMaterialCosts.Properties.Minimum = -5;
            this.ProportionMaterialCosts.Size = new System.Drawing.Size(202, 16);
            this.ProportionMaterialCosts.StyleController = this.dataLayoutControl1;
            this.ProportionMaterialCosts.TabIndex = 26;
            this.ProportionMaterialCosts.Value = -5;
            // 
            // SawUpLoad
            // 
            this.SawUpLoad.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.SawUpLoad.Appearance.Options.UseBackColor = true;
            this.SawUpLoad.Location = new System.Drawing.Point(241, 71);
            this.SawUpLoad.Name = "SawUpLoad";
            this.SawUpLoad.Size = new System.Drawing.Size(213, 22);
            this.SawUpLoad.StyleController = this.dataLayoutControl1;
            this.SawUpLoad.TabIndex = 8;
            this.SawUpLoad.Text = "SawUpLoad";
            this.SawUpLoad.Click += new System.EventHandler(this.SawUpLoad_Click);
            // 
            // CutParUpLoad
            // 
            this.CutParUpLoad.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.CutParUpLoad.Appearance.Options.UseBackColor = true;
            this.CutParUpLoad.Location = new System.Drawing.Point(777, 45);
            this.CutParUpLoad.Name = "CutParUpLoad";
            this.CutParUpLoad.Size = new System.Drawing.Size(235, 22);
            this.CutParUpLoad.StyleController = this.dataLayoutControl1;
            this.CutParUpLoad.TabIndex = 6;
            this.CutParUpLoad.Text = "CutParUpLoad";
            this.CutParUpLoad.Click += new System.EventHandler(this.CutParUpLoad_Click);
            // 
            // OpParUpLoad
            // 
            this.OpParUpLoad.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.OpParUpLoad.Appearance.Options.UseBackColor = true;
            this.OpParUpLoad.Location = new System.Drawing.Point(241, 45);
            this.OpParUpLoad.Name = "OpParUpLoad";
            this.OpParUpLoad.Size = new System.Drawing.Size(213, 22);
            this.OpParUpLoad.StyleController = this.dataLayoutControl1;
            this.OpParUpLoad.TabIndex = 5;
            this.OpParUpLoad.Text = "OpParUpLoad";
            this.OpParUpLoad.Click += new System.EventHandler(this.OpParUpLoad_Click);
            // 
            // TopTrimming
            // 
            this.TopTrimming.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TopTrimming.Location = new System.Drawing.Point(481, 159);
            this.TopTrimming.Name = "TopTrimming";
            this.TopTrimming.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TopTrimming.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TopTrimming.Size = new System.Drawing.Size(254, 20);
            this.TopTrimming.StyleController = this.dataLayoutControl1;
            this.TopTrimming.TabIndex = 12;
            // 
            // SawingWidthLongitudinal
            // 
            this.SawingWidthLongitudinal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SawingWidthLongitudinal.Location = new System.Drawing.Point(24, 159);
            this.SawingWidthLongitudinal.Name = "SawingWidthLongitudinal";
            this.SawingWidthLongitudinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SawingWidthLongitudinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SawingWidthLongitudinal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.SawingWidthLongitudinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.SawingWidthLongitudinal.Size = new System.Drawing.Size(202, 20);
            this.SawingWidthLongitudinal.StyleController = this.dataLayoutControl1;
            this.SawingWidthLongitudinal.TabIndex = 9;
            // 
            // CuttingHeight
            // 
            this.CuttingHeight.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.CuttingHeight.Location = new System.Drawing.Point(24, 200);
            this.CuttingHeight.Name = "CuttingHeight";
            this.CuttingHeight.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CuttingHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CuttingHeight.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.CuttingHeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.CuttingHeight.Size = new System.Drawing.Size(202, 20);
            this.CuttingHeight.StyleController = this.dataLayoutControl1;
            this.CuttingHeight.TabIndex = 10;
            // 
            // LeftTrimming
            // 
            this.LeftTrimming.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.LeftTrimming.Location = new System.Drawing.Point(481, 200);
            this.LeftTrimming.Name = "LeftTrimming";
            this.LeftTrimming.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.LeftTrimming.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LeftTrimming.Size = new System.Drawing.Size(254, 20);
            this.LeftTrimming.StyleController = this.dataLayoutControl1;
            this.LeftTrimming.TabIndex = 13;
            // 
            // BottomTrimming
            // 
            this.BottomTrimming.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.BottomTrimming.Location = new System.Drawing.Point(750, 159);
            this.BottomTrimming.Name = "BottomTrimming";
            this.BottomTrimming.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BottomTrimming.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BottomTrimming.Size = new System.Drawing.Size(262, 20);
            this.BottomTrimming.StyleController = this.dataLayoutControl1;
            this.BottomTrimming.TabIndex = 14;
            // 
            // RightTrimming
            // 
            this.RightTrimming.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.RightTrimming.Location = new System.Drawing.Point(750, 200);
            this.RightTrimming.Name = "RightTrimming";
            this.RightTrimming.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.RightTrimming.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RightTrimming.Size = new System.Drawing.Size(262, 20);
            this.RightTrimming.StyleController = this.dataLayoutControl1;
            this.RightTrimming.TabIndex = 15;
            // 
            // ChkMinimumLongitudinalTrimmingSwitch
            // 
            this.ChkMinimumLongitudinalTrimmingSwitch.Location = new System.Drawing.Point(488, 242);
            this.ChkMinimumLongitudinalTrimmingSwitch.Name = "ChkMinimumLongitudinalTrimmingSwitch";
            this.ChkMinimumLongitudinalTrimmingSwitch.Properties.Caption = "";
            this.ChkMinimumLongitudinalTrimmingSwitch.Size = new System.Drawing.Size(20, 18);
            this.ChkMinimumLongitudinalTrimmingSwitch.StyleController = this.dataLayoutControl1;
            this.ChkMinimumLongitudinalTrimmingSwitch.TabIndex = 16;
            this.ChkMinimumLongitudinalTrimmingSwitch.CheckedChanged += new System.EventHandler(this.ChkMinimumLongitudinalTrimmingSwitch_CheckedChanged);
            // 
            // MinimumLongitudinalTrimming
            // 
            this.MinimumLongitudinalTrimming.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.MinimumLongitudinalTrimming.Location = new System.Drawing.Point(510, 241);
            this.MinimumLongitudinalTrimming.Name = "MinimumLongitudinalTrimming";
            this.MinimumLongitudinalTrimming.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MinimumLongitudinalTrimming.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MinimumLongitudinalTrimming.Size = new System.Drawing.Size(225, 20);
            this.MinimumLongitudinalTrimming.StyleController = this.dataLayoutControl1;
            this.MinimumLongitudinalTrimming.TabIndex = 17;
            // 
            // ChkMinimumHorizontalTrimmingSwitch
            // 
            this.ChkMinimumHorizontalTrimmingSwitch.Location = new System.Drawing.Point(757, 242);
            this.ChkMinimumHorizontalTrimmingSwitch.Name = "ChkMinimumHorizontalTrimmingSwitch";
            this.ChkMinimumHorizontalTrimmingSwitch.Properties.Caption = "";
            this.ChkMinimumHorizontalTrimmingSwitch.Size = new System.Drawing.Size(25, 18);
            this.ChkMinimumHorizontalTrimmingSwitch.StyleController = this.dataLayoutControl1;
            this.ChkMinimumHorizontalTrimmingSwitch.TabIndex = 18;
            this.ChkMinimumHorizontalTrimmingSwitch.CheckedChanged += new System.EventHandler(this.ChkMinimumHorizontalTrimmingSwitch_CheckedChanged);
            // 
            // MinimumHorizontalTrimming
            // 
            this.MinimumHorizontalTrimming.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.MinimumHorizontalTrimming.Location = new System.Drawing.Point(784, 241);
            this.MinimumHorizontalTrimming.Name = "MinimumHorizontalTrimming";
            this.MinimumHorizontalTrimming.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MinimumHorizontalTrimming.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MinimumHorizontalTrimming.Size = new System.Drawing.Size(228, 20);
            this.MinimumHorizontalTrimming.StyleController = this.dataLayoutControl1;
            this.MinimumHorizontalTrimming.TabIndex = 19;
            // 
            // TrimEdgesBeforeSawing
            // 
            this.TrimEdgesBeforeSawing.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TrimEdgesBeforeSawing.Location = new System.Drawing.Point(24, 286);
            this.TrimEdgesBeforeSawing.Name = "TrimEdgesBeforeSawing";
            this.TrimEdgesBeforeSawing.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TrimEdgesBeforeSawing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimEdgesBeforeSawing.Size = new System.Drawing.Size(202, 20);
            this.TrimEdgesBeforeSawing.StyleController = this.dataLayoutControl1;
            this.TrimEdgesBeforeSawing.TabIndex = 20;
            // 
            // TrimEdgesAfterSawing
            // 
            this.TrimEdgesAfterSawing.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TrimEdgesAfterSawing.Location = new System.Drawing.Point(240, 286);
            this.TrimEdgesAfterSawing.Name = "TrimEdgesAfterSawing";
            this.TrimEdgesAfterSawing.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TrimEdgesAfterSawing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimEdgesAfterSawing.Size = new System.Drawing.Size(203, 20);
            this.TrimEdgesAfterSawing.StyleController = this.dataLayoutControl1;
            this.TrimEdgesAfterSawing.TabIndex = 21;
            // 
            // TruncatedTrimming
            // 
            this.TruncatedTrimming.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TruncatedTrimming.Location = new System.Drawing.Point(747, 329);
            this.TruncatedTrimming.Name = "TruncatedTrimming";
            this.TruncatedTrimming.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TruncatedTrimming.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TruncatedTrimming.Size = new System.Drawing.Size(265, 20);
            this.TruncatedTrimming.StyleController = this.dataLayoutControl1;
            this.TruncatedTrimming.TabIndex = 23;
            // 
            // LaborCosts
            // 
            this.LaborCosts.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.LaborCosts.Location = new System.Drawing.Point(24, 372);
            this.LaborCosts.Name = "LaborCosts";
            this.LaborCosts.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.LaborCosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LaborCosts.Size = new System.Drawing.Size(203, 20);
            this.LaborCosts.StyleController = this.dataLayoutControl1;
            this.LaborCosts.TabIndex = 24;
            // 
            // SurplusMaterialLength
            // 
            this.SurplusMaterialLength.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SurplusMaterialLength.Location = new System.Drawing.Point(481, 415);
            this.SurplusMaterialLength.Name = "SurplusMaterialLength";
            this.SurplusMaterialLength.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SurplusMaterialLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SurplusMaterialLength.Size = new System.Drawing.Size(174, 20);
            this.SurplusMaterialLength.StyleController = this.dataLayoutControl1;
            this.SurplusMaterialLength.TabIndex = 28;
            // 
            // SurplusMaterialWidth
            // 
            this.SurplusMaterialWidth.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SurplusMaterialWidth.Location = new System.Drawing.Point(659, 415);
            this.SurplusMaterialWidth.Name = "SurplusMaterialWidth";
            this.SurplusMaterialWidth.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SurplusMaterialWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SurplusMaterialWidth.Size = new System.Drawing.Size(174, 20);
            this.SurplusMaterialWidth.StyleController = this.dataLayoutControl1;
            this.SurplusMaterialWidth.TabIndex = 29;
            // 
            // SurplusMaterialArea
            // 
            this.SurplusMaterialArea.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SurplusMaterialArea.Location = new System.Drawing.Point(837, 415);
            this.SurplusMaterialArea.Name = "SurplusMaterialArea";
            this.SurplusMaterialArea.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SurplusMaterialArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SurplusMaterialArea.Size = new System.Drawing.Size(175, 20);
            this.SurplusMaterialArea.StyleController = this.dataLayoutControl1;
            this.SurplusMaterialArea.TabIndex = 30;
            // 
            // ChkIsGeneralCalculation1
            // 
            this.ChkIsGeneralCalculation1.Location = new System.Drawing.Point(197, 509);
            this.ChkIsGeneralCalculation1.Name = "ChkIsGeneralCalculation1";
            this.ChkIsGeneralCalculation1.Properties.Caption = "";
            this.ChkIsGeneralCalculation1.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.ChkIsGeneralCalculation1.Properties.RadioGroupIndex = 0;
            this.ChkIsGeneralCalculation1.Size = new System.Drawing.Size(815, 20);
            this.ChkIsGeneralCalculation1.StyleController = this.dataLayoutControl1;
            this.ChkIsGeneralCalculation1.TabIndex = 31;
            this.ChkIsGeneralCalculation1.TabStop = false;
            // 
            // ChkIsDeepComputing1
            // 
            this.ChkIsDeepComputing1.Location = new System.Drawing.Point(197, 539);
            this.ChkIsDeepComputing1.Name = "ChkIsDeepComputing1";
            this.ChkIsDeepComputing1.Properties.Caption = "";
            this.ChkIsDeepComputing1.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.ChkIsDeepComputing1.Properties.RadioGroupIndex = 0;
            this.ChkIsDeepComputing1.Size = new System.Drawing.Size(815, 20);
            this.ChkIsDeepComputing1.StyleController = this.dataLayoutControl1;
            this.ChkIsDeepComputing1.TabIndex = 32;
            this.ChkIsDeepComputing1.TabStop = false;
            // 
            // ChkIntelligentParameters1
            // 
            this.ChkIntelligentParameters1.Location = new System.Drawing.Point(197, 569);
            this.ChkIntelligentParameters1.Name = "ChkIntelligentParameters1";
            this.ChkIntelligentParameters1.Properties.Caption = "";
            this.ChkIntelligentParameters1.Size = new System.Drawing.Size(815, 18);
            this.ChkIntelligentParameters1.StyleController = this.dataLayoutControl1;
            this.ChkIntelligentParameters1.TabIndex = 33;
            this.ChkIntelligentParameters1.CheckedChanged += new System.EventHandler(this.ChkIntelligentParameters1_CheckedChanged);
            // 
            // SawingWidthHorizontal
            // 
            this.SawingWidthHorizontal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SawingWidthHorizontal.Location = new System.Drawing.Point(240, 159);
            this.SawingWidthHorizontal.Name = "SawingWidthHorizontal";
            this.SawingWidthHorizontal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SawingWidthHorizontal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SawingWidthHorizontal.Size = new System.Drawing.Size(203, 20);
            this.SawingWidthHorizontal.StyleController = this.dataLayoutControl1;
            this.SawingWidthHorizontal.TabIndex = 35;
            // 
            // LayoutMethod
            // 
            this.LayoutMethod.Location = new System.Drawing.Point(240, 200);
            this.LayoutMethod.Name = "LayoutMethod";
            this.LayoutMethod.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LayoutMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("纵向", "Horizontal", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("自由值", "FreeValue", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("横向", "Longitudinal", 2)});
            this.LayoutMethod.Size = new System.Drawing.Size(203, 20);
            this.LayoutMethod.StyleController = this.dataLayoutControl1;
            this.LayoutMethod.TabIndex = 11;
            this.LayoutMethod.EditValueChanged += new System.EventHandler(this.LayoutMethod_EditValueChanged);
            // 
            // TruncatedSpecificGravity
            // 
            this.TruncatedSpecificGravity.Location = new System.Drawing.Point(481, 329);
            this.TruncatedSpecificGravity.Name = "TruncatedSpecificGravity";
            this.TruncatedSpecificGravity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TruncatedSpecificGravity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TruncatedSpecificGravity.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.TruncatedSpecificGravity.Size = new System.Drawing.Size(262, 20);
            this.TruncatedSpecificGravity.StyleController = this.dataLayoutControl1;
            this.TruncatedSpecificGravity.TabIndex = 22;
            // 
            // Quick
            // 
            this.Quick.Location = new System.Drawing.Point(197, 484);
            this.Quick.Name = "Quick";
            this.Quick.Properties.Caption = "";
            this.Quick.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.Quick.Properties.RadioGroupIndex = 0;
            this.Quick.Size = new System.Drawing.Size(815, 20);
            this.Quick.StyleController = this.dataLayoutControl1;
            this.Quick.TabIndex = 36;
            this.Quick.TabStop = false;
            this.Quick.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SelectParameterTemplate,
            this.GroupLabTrimEdges,
            this.GroupLaborCosts,
            this.GroupLabSawing,
            this.GroupLabCalculationMode,
            this.GroupLabTriming,
            this.GroupChkIsSurplusMaterial,
            this.GroupChkIsTruncated,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1036, 628);
            this.Root.TextVisible = false;
            // 
            // SelectParameterTemplate
            // 
            this.SelectParameterTemplate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabCuttingParameter,
            this.layoutControlItem5,
            this.LabOptimizationParameter,
            this.LabSawPath,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.SelectParameterTemplate.Location = new System.Drawing.Point(0, 0);
            this.SelectParameterTemplate.Name = "SelectParameterTemplate";
            this.SelectParameterTemplate.Size = new System.Drawing.Size(1016, 97);
            // 
            // LabCuttingParameter
            // 
            this.LabCuttingParameter.AllowHotTrack = false;
            this.LabCuttingParameter.Location = new System.Drawing.Point(444, 0);
            this.LabCuttingParameter.Name = "LabCuttingParameter";
            this.LabCuttingParameter.Size = new System.Drawing.Size(309, 26);
            this.LabCuttingParameter.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabCuttingParameter.TextSize = new System.Drawing.Size(170, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.CutParUpLoad;
            this.layoutControlItem5.Location = new System.Drawing.Point(753, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(239, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // LabOptimizationParameter
            // 
            this.LabOptimizationParameter.AllowHotTrack = false;
            this.LabOptimizationParameter.Location = new System.Drawing.Point(0, 0);
            this.LabOptimizationParameter.Name = "LabOptimizationParameter";
            this.LabOptimizationParameter.Size = new System.Drawing.Size(217, 23);
            this.LabOptimizationParameter.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabOptimizationParameter.TextSize = new System.Drawing.Size(170, 14);
            // 
            // LabSawPath
            // 
            this.LabSawPath.AllowHotTrack = false;
            this.LabSawPath.Location = new System.Drawing.Point(0, 23);
            this.LabSawPath.Name = "LabSawPath";
            this.LabSawPath.Size = new System.Drawing.Size(217, 29);
            this.LabSawPath.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabSawPath.TextSize = new System.Drawing.Size(170, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.OpParUpLoad;
            this.layoutControlItem4.Location = new System.Drawing.Point(217, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(217, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.SawUpLoad;
            this.layoutControlItem7.Location = new System.Drawing.Point(217, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(217, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(434, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 52);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(444, 26);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(548, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupLabTrimEdges
            // 
            this.GroupLabTrimEdges.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabTrimEdgesBeforeSawing,
            this.LabTrimEdgesAfterSawing,
            this.emptySpaceItem6});
            this.GroupLabTrimEdges.Location = new System.Drawing.Point(0, 224);
            this.GroupLabTrimEdges.Name = "GroupLabTrimEdges";
            this.GroupLabTrimEdges.Size = new System.Drawing.Size(447, 86);
            // 
            // LabTrimEdgesBeforeSawing
            // 
            this.LabTrimEdgesBeforeSawing.Control = this.TrimEdgesBeforeSawing;
            this.LabTrimEdgesBeforeSawing.Location = new System.Drawing.Point(0, 0);
            this.LabTrimEdgesBeforeSawing.Name = "LabTrimEdgesBeforeSawing";
            this.LabTrimEdgesBeforeSawing.Size = new System.Drawing.Size(206, 41);
            this.LabTrimEdgesBeforeSawing.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimEdgesBeforeSawing.TextSize = new System.Drawing.Size(170, 14);
            // 
            // LabTrimEdgesAfterSawing
            // 
            this.LabTrimEdgesAfterSawing.Control = this.TrimEdgesAfterSawing;
            this.LabTrimEdgesAfterSawing.Location = new System.Drawing.Point(216, 0);
            this.LabTrimEdgesAfterSawing.Name = "LabTrimEdgesAfterSawing";
            this.LabTrimEdgesAfterSawing.Size = new System.Drawing.Size(207, 41);
            this.LabTrimEdgesAfterSawing.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimEdgesAfterSawing.TextSize = new System.Drawing.Size(170, 14);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(206, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(10, 41);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupLaborCosts
            // 
            this.GroupLaborCosts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabLaborCosts,
            this.LabProportionMaterialCosts,
            this.emptySpaceItem8});
            this.GroupLaborCosts.Location = new System.Drawing.Point(0, 310);
            this.GroupLaborCosts.Name = "GroupLaborCosts";
            this.GroupLaborCosts.Size = new System.Drawing.Size(447, 129);
            // 
            // LabLaborCosts
            // 
            this.LabLaborCosts.Control = this.LaborCosts;
            this.LabLaborCosts.Location = new System.Drawing.Point(0, 0);
            this.LabLaborCosts.Name = "LabLaborCosts";
            this.LabLaborCosts.Size = new System.Drawing.Size(207, 84);
            this.LabLaborCosts.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabLaborCosts.TextSize = new System.Drawing.Size(170, 14);
            // 
            // LabProportionMaterialCosts
            // 
            this.LabProportionMaterialCosts.Control = this.ProportionMaterialCosts;
            this.LabProportionMaterialCosts.Location = new System.Drawing.Point(217, 0);
            this.LabProportionMaterialCosts.Name = "LabProportionMaterialCosts";
            this.LabProportionMaterialCosts.Size = new System.Drawing.Size(206, 84);
            this.LabProportionMaterialCosts.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabProportionMaterialCosts.TextSize = new System.Drawing.Size(170, 14);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(207, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(10, 84);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupLabSawing
            // 
            this.GroupLabSawing.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabSawingWidthLongitudinal,
            this.LabCuttingHeight,
            this.LabSawingWidthHorizontal,
            this.LabLayoutMethod,
            this.emptySpaceItem5});
            this.GroupLabSawing.Location = new System.Drawing.Point(0, 97);
            this.GroupLabSawing.Name = "GroupLabSawing";
            this.GroupLabSawing.Size = new System.Drawing.Size(447, 127);
            // 
            // LabSawingWidthLongitudinal
            // 
            this.LabSawingWidthLongitudinal.Control = this.SawingWidthLongitudinal;
            this.LabSawingWidthLongitudinal.Location = new System.Drawing.Point(0, 0);
            this.LabSawingWidthLongitudinal.Name = "LabSawingWidthLongitudinal";
            this.LabSawingWidthLongitudinal.Size = new System.Drawing.Size(206, 41);
            this.LabSawingWidthLongitudinal.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSawingWidthLongitudinal.TextSize = new System.Drawing.Size(170, 14);
            // 
            // LabCuttingHeight
            // 
            this.LabCuttingHeight.Control = this.CuttingHeight;
            this.LabCuttingHeight.Location = new System.Drawing.Point(0, 41);
            this.LabCuttingHeight.Name = "LabCuttingHeight";
            this.LabCuttingHeight.Size = new System.Drawing.Size(206, 41);
            this.LabCuttingHeight.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabCuttingHeight.TextSize = new System.Drawing.Size(170, 14);
            // 
            // LabSawingWidthHorizontal
            // 
            this.LabSawingWidthHorizontal.Control = this.SawingWidthHorizontal;
            this.LabSawingWidthHorizontal.Location = new System.Drawing.Point(216, 0);
            this.LabSawingWidthHorizontal.Name = "LabSawingWidthHorizontal";
            this.LabSawingWidthHorizontal.Size = new System.Drawing.Size(207, 41);
            this.LabSawingWidthHorizontal.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSawingWidthHorizontal.TextSize = new System.Drawing.Size(170, 14);
            // 
            // LabLayoutMethod
            // 
            this.LabLayoutMethod.Control = this.LayoutMethod;
            this.LabLayoutMethod.Location = new System.Drawing.Point(216, 41);
            this.LabLayoutMethod.Name = "LabLayoutMethod";
            this.LabLayoutMethod.Size = new System.Drawing.Size(207, 41);
            this.LabLayoutMethod.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabLayoutMethod.TextSize = new System.Drawing.Size(170, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(206, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 82);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupLabCalculationMode
            // 
            this.GroupLabCalculationMode.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ChkIntelligentParameters,
            this.simpleSeparator3,
            this.ChkQuick,
            this.ChkIsGeneralCalculation,
            this.ChkIsDeepComputing,
            this.simpleSeparator2,
            this.simpleSeparator1,
            this.emptySpaceItem4});
            this.GroupLabCalculationMode.Location = new System.Drawing.Point(0, 439);
            this.GroupLabCalculationMode.Name = "GroupLabCalculationMode";
            this.GroupLabCalculationMode.Size = new System.Drawing.Size(1016, 169);
            // 
            // ChkIntelligentParameters
            // 
            this.ChkIntelligentParameters.Control = this.ChkIntelligentParameters1;
            this.ChkIntelligentParameters.Location = new System.Drawing.Point(0, 85);
            this.ChkIntelligentParameters.Name = "ChkIntelligentParameters";
            this.ChkIntelligentParameters.Size = new System.Drawing.Size(992, 27);
            this.ChkIntelligentParameters.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ChkIntelligentParameters.TextSize = new System.Drawing.Size(170, 14);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 24);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(992, 1);
            // 
            // ChkQuick
            // 
            this.ChkQuick.Control = this.Quick;
            this.ChkQuick.Location = new System.Drawing.Point(0, 0);
            this.ChkQuick.Name = "ChkQuick";
            this.ChkQuick.Size = new System.Drawing.Size(992, 24);
            this.ChkQuick.TextSize = new System.Drawing.Size(170, 14);
            // 
            // ChkIsGeneralCalculation
            // 
            this.ChkIsGeneralCalculation.Control = this.ChkIsGeneralCalculation1;
            this.ChkIsGeneralCalculation.Location = new System.Drawing.Point(0, 25);
            this.ChkIsGeneralCalculation.Name = "ChkIsGeneralCalculation";
            this.ChkIsGeneralCalculation.Size = new System.Drawing.Size(992, 29);
            this.ChkIsGeneralCalculation.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ChkIsGeneralCalculation.TextSize = new System.Drawing.Size(170, 14);
            // 
            // ChkIsDeepComputing
            // 
            this.ChkIsDeepComputing.Control = this.ChkIsDeepComputing1;
            this.ChkIsDeepComputing.Location = new System.Drawing.Point(0, 55);
            this.ChkIsDeepComputing.Name = "ChkIsDeepComputing";
            this.ChkIsDeepComputing.Size = new System.Drawing.Size(992, 29);
            this.ChkIsDeepComputing.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ChkIsDeepComputing.TextSize = new System.Drawing.Size(170, 14);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 54);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(992, 1);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 84);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(992, 1);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 112);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(992, 12);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupLabTriming
            // 
            this.GroupLabTriming.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabTopTrimming,
            this.layoutControlItem11,
            this.lABMinimumLongitudinalTrimming,
            this.layoutControlItem13,
            this.lABMinimumHorizontalTrimming,
            this.LabLeftTrimming,
            this.LabBottomTrimming,
            this.LabRightTrimming,
            this.emptySpaceItem10});
            this.GroupLabTriming.Location = new System.Drawing.Point(457, 97);
            this.GroupLabTriming.Name = "GroupLabTriming";
            this.GroupLabTriming.Size = new System.Drawing.Size(559, 170);
            // 
            // LabTopTrimming
            // 
            this.LabTopTrimming.Control = this.TopTrimming;
            this.LabTopTrimming.Location = new System.Drawing.Point(0, 0);
            this.LabTopTrimming.Name = "LabTopTrimming";
            this.LabTopTrimming.Size = new System.Drawing.Size(258, 41);
            this.LabTopTrimming.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTopTrimming.TextSize = new System.Drawing.Size(170, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ChkMinimumLongitudinalTrimmingSwitch;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 0, 20, 0);
            this.layoutControlItem11.Size = new System.Drawing.Size(29, 43);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // lABMinimumLongitudinalTrimming
            // 
            this.lABMinimumLongitudinalTrimming.Control = this.MinimumLongitudinalTrimming;
            this.lABMinimumLongitudinalTrimming.Location = new System.Drawing.Point(29, 82);
            this.lABMinimumLongitudinalTrimming.Name = "lABMinimumLongitudinalTrimming";
            this.lABMinimumLongitudinalTrimming.Size = new System.Drawing.Size(229, 43);
            this.lABMinimumLongitudinalTrimming.Text = "lABMinimumLongitudinal";
            this.lABMinimumLongitudinalTrimming.TextLocation = DevExpress.Utils.Locations.Top;
            this.lABMinimumLongitudinalTrimming.TextSize = new System.Drawing.Size(170, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.ChkMinimumHorizontalTrimmingSwitch;
            this.layoutControlItem13.Location = new System.Drawing.Point(269, 82);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 0, 20, 0);
            this.layoutControlItem13.Size = new System.Drawing.Size(34, 43);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // lABMinimumHorizontalTrimming
            // 
            this.lABMinimumHorizontalTrimming.Control = this.MinimumHorizontalTrimming;
            this.lABMinimumHorizontalTrimming.Location = new System.Drawing.Point(303, 82);
            this.lABMinimumHorizontalTrimming.Name = "lABMinimumHorizontalTrimming";
            this.lABMinimumHorizontalTrimming.Size = new System.Drawing.Size(232, 43);
            this.lABMinimumHorizontalTrimming.TextLocation = DevExpress.Utils.Locations.Top;
            this.lABMinimumHorizontalTrimming.TextSize = new System.Drawing.Size(170, 14);
            // 
            // LabLeftTrimming
            // 
            this.LabLeftTrimming.Control = this.LeftTrimming;
            this.LabLeftTrimming.Location = new System.Drawing.Point(0, 41);
            this.LabLeftTrimming.Name = "LabLeftTrimming";
            this.LabLeftTrimming.Size = new System.Drawing.Size(258, 41);
            this.LabLeftTrimming.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabLeftTrimming.TextSize = new System.Drawing.Size(170, 14);
            // 
            // LabBottomTrimming
            // 
            this.LabBottomTrimming.Control = this.BottomTrimming;
            this.LabBottomTrimming.Location = new System.Drawing.Point(269, 0);
            this.LabBottomTrimming.Name = "LabBottomTrimming";
            this.LabBottomTrimming.Size = new System.Drawing.Size(266, 41);
            this.LabBottomTrimming.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabBottomTrimming.TextSize = new System.Drawing.Size(170, 14);
            // 
            // LabRightTrimming
            // 
            this.LabRightTrimming.Control = this.RightTrimming;
            this.LabRightTrimming.Location = new System.Drawing.Point(269, 41);
            this.LabRightTrimming.Name = "LabRightTrimming";
            this.LabRightTrimming.Size = new System.Drawing.Size(266, 41);
            this.LabRightTrimming.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabRightTrimming.TextSize = new System.Drawing.Size(170, 14);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(258, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(11, 125);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupChkIsSurplusMaterial
            // 
            this.GroupChkIsSurplusMaterial.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabSurplusMaterialWidth,
            this.LabSurplusMaterialArea,
            this.LabSurplusMaterialLength});
            this.GroupChkIsSurplusMaterial.Location = new System.Drawing.Point(457, 353);
            this.GroupChkIsSurplusMaterial.Name = "GroupChkIsSurplusMaterial";
            this.GroupChkIsSurplusMaterial.Size = new System.Drawing.Size(559, 86);
            // 
            // LabSurplusMaterialWidth
            // 
            this.LabSurplusMaterialWidth.Control = this.SurplusMaterialWidth;
            this.LabSurplusMaterialWidth.Location = new System.Drawing.Point(178, 0);
            this.LabSurplusMaterialWidth.Name = "LabSurplusMaterialWidth";
            this.LabSurplusMaterialWidth.Size = new System.Drawing.Size(178, 41);
            this.LabSurplusMaterialWidth.Text = "Width";
            this.LabSurplusMaterialWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSurplusMaterialWidth.TextSize = new System.Drawing.Size(170, 14);
            // 
            // LabSurplusMaterialArea
            // 
            this.LabSurplusMaterialArea.Control = this.SurplusMaterialArea;
            this.LabSurplusMaterialArea.Location = new System.Drawing.Point(356, 0);
            this.LabSurplusMaterialArea.Name = "LabSurplusMaterialArea";
            this.LabSurplusMaterialArea.Size = new System.Drawing.Size(179, 41);
            this.LabSurplusMaterialArea.Text = "Area";
            this.LabSurplusMaterialArea.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSurplusMaterialArea.TextSize = new System.Drawing.Size(170, 14);
            // 
            // LabSurplusMaterialLength
            // 
            this.LabSurplusMaterialLength.Control = this.SurplusMaterialLength;
            this.LabSurplusMaterialLength.Location = new System.Drawing.Point(0, 0);
            this.LabSurplusMaterialLength.Name = "LabSurplusMaterialLength";
            this.LabSurplusMaterialLength.Size = new System.Drawing.Size(178, 41);
            this.LabSurplusMaterialLength.Text = "Length";
            this.LabSurplusMaterialLength.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSurplusMaterialLength.TextSize = new System.Drawing.Size(170, 14);
            // 
            // GroupChkIsTruncated
            // 
            this.GroupChkIsTruncated.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabTruncatedTrimming,
            this.LabTruncatedSpecificGravity});
            this.GroupChkIsTruncated.Location = new System.Drawing.Point(457, 267);
            this.GroupChkIsTruncated.Name = "GroupChkIsTruncated";
            this.GroupChkIsTruncated.Size = new System.Drawing.Size(559, 86);
            // 
            // LabTruncatedTrimming
            // 
            this.LabTruncatedTrimming.Control = this.TruncatedTrimming;
            this.LabTruncatedTrimming.Location = new System.Drawing.Point(266, 0);
            this.LabTruncatedTrimming.Name = "LabTruncatedTrimming";
            this.LabTruncatedTrimming.Size = new System.Drawing.Size(269, 41);
            this.LabTruncatedTrimming.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTruncatedTrimming.TextSize = new System.Drawing.Size(170, 14);
            // 
            // LabTruncatedSpecificGravity
            // 
            this.LabTruncatedSpecificGravity.Control = this.TruncatedSpecificGravity;
            this.LabTruncatedSpecificGravity.Location = new System.Drawing.Point(0, 0);
            this.LabTruncatedSpecificGravity.Name = "LabTruncatedSpecificGravity";
            this.LabTruncatedSpecificGravity.Size = new System.Drawing.Size(266, 41);
            this.LabTruncatedSpecificGravity.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTruncatedSpecificGravity.TextSize = new System.Drawing.Size(170, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(447, 97);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 342);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Save
            // 
            this.Save.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.Save.Appearance.Options.UseBackColor = true;
            this.Save.Location = new System.Drawing.Point(747, 634);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(78, 34);
            this.Save.TabIndex = 1;
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(951, 634);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(73, 34);
            this.Cancel.TabIndex = 2;
            this.Cancel.Text = "Cancel";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 62);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(992, 10);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // SaveAs
            // 
            this.SaveAs.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.SaveAs.Appearance.Options.UseBackColor = true;
            this.SaveAs.Location = new System.Drawing.Point(852, 634);
            this.SaveAs.Name = "SaveAs";
            this.SaveAs.Size = new System.Drawing.Size(78, 34);
            this.SaveAs.TabIndex = 3;
            this.SaveAs.Text = "SaveAs";
            this.SaveAs.Click += new System.EventHandler(this.SaveAs_Click);
            // 
            // ParameterSettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 680);
            this.Controls.Add(this.SaveAs);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParameterSettingDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ParameterSettingDialog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ParameterSettingDialog_FormClosing);
            this.Shown += new System.EventHandler(this.ParameterSettingDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProportionMaterialCosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProportionMaterialCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopTrimming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawingWidthLongitudinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CuttingHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftTrimming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomTrimming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightTrimming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMinimumLongitudinalTrimmingSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinimumLongitudinalTrimming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMinimumHorizontalTrimmingSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinimumHorizontalTrimming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimEdgesBeforeSawing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimEdgesAfterSawing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TruncatedTrimming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LaborCosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurplusMaterialLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurplusMaterialWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurplusMaterialArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsGeneralCalculation1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsDeepComputing1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIntelligentParameters1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawingWidthHorizontal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TruncatedSpecificGravity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Quick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectParameterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCuttingParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabOptimizationParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSawPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLabTrimEdges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimEdgesBeforeSawing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimEdgesAfterSawing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLaborCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabLaborCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabProportionMaterialCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLabSawing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSawingWidthLongitudinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCuttingHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSawingWidthHorizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabLayoutMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLabCalculationMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIntelligentParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkQuick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsGeneralCalculation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsDeepComputing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLabTriming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTopTrimming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lABMinimumLongitudinalTrimming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lABMinimumHorizontalTrimming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabLeftTrimming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabBottomTrimming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabRightTrimming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupChkIsSurplusMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSurplusMaterialWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSurplusMaterialArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSurplusMaterialLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupChkIsTruncated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTruncatedTrimming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTruncatedSpecificGravity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton SawUpLoad;
        private DevExpress.XtraEditors.SimpleButton CutParUpLoad;
        private DevExpress.XtraEditors.SimpleButton OpParUpLoad;
        private DevExpress.XtraEditors.SpinEdit TopTrimming;
        private DevExpress.XtraEditors.SpinEdit SawingWidthLongitudinal;
        private DevExpress.XtraEditors.SpinEdit CuttingHeight;
        private DevExpress.XtraEditors.SpinEdit LeftTrimming;
        private DevExpress.XtraEditors.SpinEdit BottomTrimming;
        private DevExpress.XtraEditors.SpinEdit RightTrimming;
        private DevExpress.XtraEditors.CheckEdit ChkMinimumLongitudinalTrimmingSwitch;
        private DevExpress.XtraEditors.SpinEdit MinimumLongitudinalTrimming;
        private DevExpress.XtraEditors.CheckEdit ChkMinimumHorizontalTrimmingSwitch;
        private DevExpress.XtraEditors.SpinEdit MinimumHorizontalTrimming;
        private DevExpress.XtraEditors.SpinEdit TrimEdgesBeforeSawing;
        private DevExpress.XtraEditors.SpinEdit TrimEdgesAfterSawing;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem LabSawingWidthLongitudinal;
        private DevExpress.XtraLayout.LayoutControlItem LabCuttingHeight;
        private DevExpress.XtraLayout.LayoutControlItem LabLayoutMethod;
        private DevExpress.XtraLayout.SimpleLabelItem LabOptimizationParameter;
        private DevExpress.XtraLayout.SimpleLabelItem LabCuttingParameter;
        private DevExpress.XtraLayout.SimpleLabelItem LabSawPath;
        private DevExpress.XtraLayout.LayoutControlItem LabTopTrimming;
        private DevExpress.XtraLayout.LayoutControlItem LabBottomTrimming;
        private DevExpress.XtraLayout.LayoutControlItem LabLeftTrimming;
        private DevExpress.XtraLayout.LayoutControlItem LabRightTrimming;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem lABMinimumLongitudinalTrimming;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem lABMinimumHorizontalTrimming;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimEdgesBeforeSawing;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimEdgesAfterSawing;
        private DevExpress.XtraEditors.SpinEdit TruncatedTrimming;
        private DevExpress.XtraLayout.LayoutControlItem LabTruncatedSpecificGravity;
        private DevExpress.XtraLayout.LayoutControlItem LabTruncatedTrimming;
        private DevExpress.XtraEditors.ZoomTrackBarControl ProportionMaterialCosts;
        private DevExpress.XtraEditors.SpinEdit LaborCosts;
        private DevExpress.XtraEditors.SpinEdit SurplusMaterialLength;
        private DevExpress.XtraEditors.SpinEdit SurplusMaterialWidth;
        private DevExpress.XtraEditors.SpinEdit SurplusMaterialArea;
        private DevExpress.XtraEditors.CheckEdit ChkIsGeneralCalculation1;
        private DevExpress.XtraEditors.CheckEdit ChkIsDeepComputing1;
        private DevExpress.XtraEditors.CheckEdit ChkIntelligentParameters1;
        private DevExpress.XtraLayout.LayoutControlItem LabLaborCosts;
        private DevExpress.XtraLayout.LayoutControlItem LabProportionMaterialCosts;
        private DevExpress.XtraLayout.LayoutControlItem LabSurplusMaterialLength;
        private DevExpress.XtraLayout.LayoutControlItem LabSurplusMaterialWidth;
        private DevExpress.XtraLayout.LayoutControlItem LabSurplusMaterialArea;
        private DevExpress.XtraLayout.LayoutControlItem ChkIsGeneralCalculation;
        private DevExpress.XtraLayout.LayoutControlItem ChkIsDeepComputing;
        private DevExpress.XtraLayout.LayoutControlItem ChkIntelligentParameters;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton Cancel;
        private DevExpress.XtraEditors.SpinEdit SawingWidthHorizontal;
        private DevExpress.XtraLayout.LayoutControlItem LabSawingWidthHorizontal;
        private DevExpress.XtraLayout.LayoutControlGroup GroupLabTriming;
        private DevExpress.XtraLayout.LayoutControlGroup GroupChkIsSurplusMaterial;
        private DevExpress.XtraLayout.LayoutControlGroup GroupChkIsTruncated;
        private DevExpress.XtraLayout.LayoutControlGroup GroupLaborCosts;
        private DevExpress.XtraLayout.LayoutControlGroup GroupLabTrimEdges;
        private DevExpress.XtraLayout.LayoutControlGroup GroupLabCalculationMode;
        private DevExpress.XtraLayout.LayoutControlGroup GroupLabSawing;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControlGroup SelectParameterTemplate;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraEditors.ImageComboBoxEdit LayoutMethod;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.ComboBoxEdit TruncatedSpecificGravity;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit Quick;
        private DevExpress.XtraLayout.LayoutControlItem ChkQuick;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton SaveAs;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
