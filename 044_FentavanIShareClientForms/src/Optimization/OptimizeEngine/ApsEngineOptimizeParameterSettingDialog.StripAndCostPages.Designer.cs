namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class ApsEngineOptimizeParameterSettingDialog
    {
        private void InitializeComponentPart3()
        {
            this.Maxstages.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaxStages", true));
            this.Maxstages.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Maxstages.Location = new System.Drawing.Point(2, 19);
            this.Maxstages.Name = "Maxstages";
            this.Maxstages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Maxstages.Size = new System.Drawing.Size(660, 20);
            this.Maxstages.StyleController = this.dataLayoutControl4;
            this.Maxstages.TabIndex = 57;
            // 
            // AllowHeadcut
            // 
            this.AllowHeadcut.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AllowHeadcut", true));
            this.AllowHeadcut.Location = new System.Drawing.Point(179, 296);
            this.AllowHeadcut.Name = "AllowHeadcut";
            this.AllowHeadcut.Properties.Caption = "";
            this.AllowHeadcut.Size = new System.Drawing.Size(120, 18);
            this.AllowHeadcut.StyleController = this.dataLayoutControl4;
            this.AllowHeadcut.TabIndex = 45;
            // 
            // MaxNumHeadSections
            // 
            this.MaxNumHeadSections.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaxNumHeadSections", true));
            this.MaxNumHeadSections.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MaxNumHeadSections.Location = new System.Drawing.Point(303, 345);
            this.MaxNumHeadSections.Name = "MaxNumHeadSections";
            this.MaxNumHeadSections.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MaxNumHeadSections.Size = new System.Drawing.Size(347, 20);
            this.MaxNumHeadSections.StyleController = this.dataLayoutControl4;
            this.MaxNumHeadSections.TabIndex = 68;
            // 
            // MinHeadSize
            // 
            this.MinHeadSize.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MinHeadSize", true));
            this.MinHeadSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MinHeadSize.Location = new System.Drawing.Point(303, 386);
            this.MinHeadSize.Name = "MinHeadSize";
            this.MinHeadSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MinHeadSize.Size = new System.Drawing.Size(347, 20);
            this.MinHeadSize.StyleController = this.dataLayoutControl4;
            this.MinHeadSize.TabIndex = 69;
            // 
            // MinMainSize
            // 
            this.MinMainSize.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MinMainSize", true));
            this.MinMainSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MinMainSize.Location = new System.Drawing.Point(14, 386);
            this.MinMainSize.Name = "MinMainSize";
            this.MinMainSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MinMainSize.Size = new System.Drawing.Size(285, 20);
            this.MinMainSize.StyleController = this.dataLayoutControl4;
            this.MinMainSize.TabIndex = 70;
            // 
            // MinMainSizeWithoutWaste
            // 
            this.MinMainSizeWithoutWaste.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MinMainSizeWithoutWaste", true));
            this.MinMainSizeWithoutWaste.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MinMainSizeWithoutWaste.Location = new System.Drawing.Point(2, 60);
            this.MinMainSizeWithoutWaste.Name = "MinMainSizeWithoutWaste";
            this.MinMainSizeWithoutWaste.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MinMainSizeWithoutWaste.Size = new System.Drawing.Size(660, 20);
            this.MinMainSizeWithoutWaste.StyleController = this.dataLayoutControl4;
            this.MinMainSizeWithoutWaste.TabIndex = 71;
            // 
            // BoardOrientation
            // 
            this.BoardOrientation.EditValue = "any";
            this.BoardOrientation.Location = new System.Drawing.Point(14, 134);
            this.BoardOrientation.Name = "BoardOrientation";
            this.BoardOrientation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BoardOrientation.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("length", "length", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("width", "width", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("any", "any", 2)});
            this.BoardOrientation.Size = new System.Drawing.Size(285, 20);
            this.BoardOrientation.StyleController = this.dataLayoutControl4;
            this.BoardOrientation.TabIndex = 7;
            // 
            // TruncatedTrimming
            // 
            this.TruncatedTrimming.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TruncatedTrimming", true));
            this.TruncatedTrimming.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TruncatedTrimming.Location = new System.Drawing.Point(14, 345);
            this.TruncatedTrimming.Name = "TruncatedTrimming";
            this.TruncatedTrimming.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TruncatedTrimming.Size = new System.Drawing.Size(285, 20);
            this.TruncatedTrimming.StyleController = this.dataLayoutControl4;
            this.TruncatedTrimming.TabIndex = 72;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabMaxstages,
            this.LabMinMainSizeWithoutWaste,
            this.simpleSeparator1,
            this.simpleSeparator4,
            this.GroupCutAgain,
            this.GroupTruncatedBlock,
            this.emptySpaceItem12,
            this.GroupDirection});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(664, 525);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // LabMaxstages
            // 
            this.LabMaxstages.Control = this.Maxstages;
            this.LabMaxstages.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabMaxstages.CustomizationFormText = "LabMaxstages";
            this.LabMaxstages.Location = new System.Drawing.Point(0, 0);
            this.LabMaxstages.Name = "LabMaxstages";
            this.LabMaxstages.Size = new System.Drawing.Size(664, 41);
            this.LabMaxstages.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabMaxstages.TextSize = new System.Drawing.Size(162, 14);
            this.LabMaxstages.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LabMinMainSizeWithoutWaste
            // 
            this.LabMinMainSizeWithoutWaste.Control = this.MinMainSizeWithoutWaste;
            this.LabMinMainSizeWithoutWaste.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabMinMainSizeWithoutWaste.CustomizationFormText = "LabMinMainSizeWithoutWaste";
            this.LabMinMainSizeWithoutWaste.Location = new System.Drawing.Point(0, 41);
            this.LabMinMainSizeWithoutWaste.Name = "LabMinMainSizeWithoutWaste";
            this.LabMinMainSizeWithoutWaste.Size = new System.Drawing.Size(664, 41);
            this.LabMinMainSizeWithoutWaste.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabMinMainSizeWithoutWaste.TextSize = new System.Drawing.Size(162, 14);
            this.LabMinMainSizeWithoutWaste.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 168);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(664, 1);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 255);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(664, 1);
            // 
            // GroupCutAgain
            // 
            this.GroupCutAgain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabPartDefinesStrip,
            this.LabStage3Type});
            this.GroupCutAgain.Location = new System.Drawing.Point(0, 169);
            this.GroupCutAgain.Name = "GroupCutAgain";
            this.GroupCutAgain.Size = new System.Drawing.Size(664, 86);
            this.GroupCutAgain.Text = "再切";
            // 
            // LabPartDefinesStrip
            // 
            this.LabPartDefinesStrip.Control = this.PartDefinesStrip;
            this.LabPartDefinesStrip.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabPartDefinesStrip.CustomizationFormText = "LabPartDefinesStrip";
            this.LabPartDefinesStrip.Location = new System.Drawing.Point(0, 0);
            this.LabPartDefinesStrip.Name = "LabPartDefinesStrip";
            this.LabPartDefinesStrip.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.LabPartDefinesStrip.Size = new System.Drawing.Size(288, 41);
            this.LabPartDefinesStrip.TextSize = new System.Drawing.Size(162, 14);
            // 
            // LabStage3Type
            // 
            this.LabStage3Type.Control = this.Stage3Type;
            this.LabStage3Type.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabStage3Type.CustomizationFormText = "LabStage3Type";
            this.LabStage3Type.Location = new System.Drawing.Point(288, 0);
            this.LabStage3Type.Name = "LabStage3Type";
            this.LabStage3Type.Size = new System.Drawing.Size(352, 41);
            this.LabStage3Type.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabStage3Type.TextSize = new System.Drawing.Size(162, 14);
            // 
            // GroupTruncatedBlock
            // 
            this.GroupTruncatedBlock.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabAllowHeadcut,
            this.LabTruncatedTrimming,
            this.LabMaxNumHeadSections,
            this.LabMinMainSize,
            this.LabMinHeadSize,
            this.emptySpaceItem15});
            this.GroupTruncatedBlock.Location = new System.Drawing.Point(0, 256);
            this.GroupTruncatedBlock.Name = "GroupTruncatedBlock";
            this.GroupTruncatedBlock.Size = new System.Drawing.Size(664, 164);
            this.GroupTruncatedBlock.Text = "截头";
            // 
            // LabAllowHeadcut
            // 
            this.LabAllowHeadcut.Control = this.AllowHeadcut;
            this.LabAllowHeadcut.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabAllowHeadcut.CustomizationFormText = "LabAllowHeadcut";
            this.LabAllowHeadcut.Location = new System.Drawing.Point(0, 0);
            this.LabAllowHeadcut.Name = "LabAllowHeadcut";
            this.LabAllowHeadcut.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 7, 7);
            this.LabAllowHeadcut.Size = new System.Drawing.Size(289, 37);
            this.LabAllowHeadcut.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabAllowHeadcut.TextSize = new System.Drawing.Size(162, 14);
            // 
            // LabTruncatedTrimming
            // 
            this.LabTruncatedTrimming.Control = this.TruncatedTrimming;
            this.LabTruncatedTrimming.Location = new System.Drawing.Point(0, 37);
            this.LabTruncatedTrimming.Name = "LabTruncatedTrimming";
            this.LabTruncatedTrimming.Size = new System.Drawing.Size(289, 41);
            this.LabTruncatedTrimming.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabTruncatedTrimming.TextSize = new System.Drawing.Size(162, 14);
            // 
            // LabMaxNumHeadSections
            // 
            this.LabMaxNumHeadSections.Control = this.MaxNumHeadSections;
            this.LabMaxNumHeadSections.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabMaxNumHeadSections.CustomizationFormText = "LabMaxNumHeadSections";
            this.LabMaxNumHeadSections.Location = new System.Drawing.Point(289, 37);
            this.LabMaxNumHeadSections.Name = "LabMaxNumHeadSections";
            this.LabMaxNumHeadSections.Size = new System.Drawing.Size(351, 41);
            this.LabMaxNumHeadSections.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabMaxNumHeadSections.TextSize = new System.Drawing.Size(162, 14);
            // 
            // LabMinMainSize
            // 
            this.LabMinMainSize.Control = this.MinMainSize;
            this.LabMinMainSize.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabMinMainSize.CustomizationFormText = "LabMinMainSize";
            this.LabMinMainSize.Location = new System.Drawing.Point(0, 78);
            this.LabMinMainSize.Name = "LabMinMainSize";
            this.LabMinMainSize.Size = new System.Drawing.Size(289, 41);
            this.LabMinMainSize.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabMinMainSize.TextSize = new System.Drawing.Size(162, 14);
            // 
            // LabMinHeadSize
            // 
            this.LabMinHeadSize.Control = this.MinHeadSize;
            this.LabMinHeadSize.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabMinHeadSize.CustomizationFormText = "LabMinHeadSize";
            this.LabMinHeadSize.Location = new System.Drawing.Point(289, 78);
            this.LabMinHeadSize.Name = "LabMinHeadSize";
            this.LabMinHeadSize.Size = new System.Drawing.Size(351, 41);
            this.LabMinHeadSize.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabMinHeadSize.TextSize = new System.Drawing.Size(162, 14);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(289, 0);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(351, 37);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 420);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(664, 105);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupDirection
            // 
            this.GroupDirection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabFirstShiftDirection,
            this.emptySpaceItem14});
            this.GroupDirection.Location = new System.Drawing.Point(0, 82);
            this.GroupDirection.Name = "GroupDirection";
            this.GroupDirection.Size = new System.Drawing.Size(664, 86);
            this.GroupDirection.Text = "方向";
            // 
            // LabFirstShiftDirection
            // 
            this.LabFirstShiftDirection.Control = this.BoardOrientation;
            this.LabFirstShiftDirection.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabFirstShiftDirection.CustomizationFormText = "LabFirstShiftDirection";
            this.LabFirstShiftDirection.Location = new System.Drawing.Point(0, 0);
            this.LabFirstShiftDirection.Name = "LabFirstShiftDirection";
            this.LabFirstShiftDirection.Size = new System.Drawing.Size(289, 41);
            this.LabFirstShiftDirection.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabFirstShiftDirection.TextSize = new System.Drawing.Size(162, 14);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(289, 0);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(351, 41);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // backstageViewClientControl4
            // 
            this.backstageViewClientControl4.Controls.Add(this.dataLayoutControl5);
            this.backstageViewClientControl4.Location = new System.Drawing.Point(151, 0);
            this.backstageViewClientControl4.Name = "backstageViewClientControl4";
            this.backstageViewClientControl4.Size = new System.Drawing.Size(664, 525);
            this.backstageViewClientControl4.TabIndex = 4;
            // 
            // dataLayoutControl5
            // 
            this.dataLayoutControl5.Controls.Add(this.Headcut);
            this.dataLayoutControl5.Controls.Add(this.Loading);
            this.dataLayoutControl5.Controls.Add(this.UnitePrice);
            this.dataLayoutControl5.Controls.Add(this.OptionalFactor);
            this.dataLayoutControl5.Controls.Add(this.MaxNumIterations);
            this.dataLayoutControl5.Controls.Add(this.Optimizationseed);
            this.dataLayoutControl5.Controls.Add(this.TimeLimit);
            this.dataLayoutControl5.Controls.Add(this.ComOptionalFactor);
            this.dataLayoutControl5.DataSource = this.bindingSource1;
            this.dataLayoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl5.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl5.Name = "dataLayoutControl5";
            this.dataLayoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2806, 521, 650, 400);
            this.dataLayoutControl5.Root = this.layoutControlGroup4;
            this.dataLayoutControl5.Size = new System.Drawing.Size(664, 525);
            this.dataLayoutControl5.TabIndex = 0;
            this.dataLayoutControl5.Text = "dataLayoutControl5";
            // 
            // Headcut
            // 
            this.Headcut.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Headcut", true));
            this.Headcut.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Headcut.Location = new System.Drawing.Point(14, 52);
            this.Headcut.Name = "Headcut";
            this.Headcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Headcut.Size = new System.Drawing.Size(290, 20);
            this.Headcut.StyleController = this.dataLayoutControl5;
            this.Headcut.TabIndex = 47;
            // 
            // Loading
            // 
            this.Loading.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Loading", true));
            this.Loading.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Loading.Location = new System.Drawing.Point(318, 52);
            this.Loading.Name = "Loading";
            this.Loading.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Loading.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Loading.Size = new System.Drawing.Size(332, 20);
            this.Loading.StyleController = this.dataLayoutControl5;
            this.Loading.TabIndex = 8;
            // 
            // UnitePrice
            // 
            this.UnitePrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "UnitePrice", true));
            this.UnitePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UnitePrice.Location = new System.Drawing.Point(14, 93);
            this.UnitePrice.Name = "UnitePrice";
            this.UnitePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UnitePrice.Size = new System.Drawing.Size(290, 20);
            this.UnitePrice.StyleController = this.dataLayoutControl5;
            this.UnitePrice.TabIndex = 65;
            // 
            // OptionalFactor
            // 
            this.OptionalFactor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OptionalFactor.Location = new System.Drawing.Point(320, 220);
            this.OptionalFactor.Name = "OptionalFactor";
            this.OptionalFactor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OptionalFactor.Size = new System.Drawing.Size(330, 20);
            this.OptionalFactor.StyleController = this.dataLayoutControl5;
            this.OptionalFactor.TabIndex = 50;
            // 
            // MaxNumIterations
            // 
            this.MaxNumIterations.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaxNumIterations", true));
            this.MaxNumIterations.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MaxNumIterations.Location = new System.Drawing.Point(14, 179);
            this.MaxNumIterations.Name = "MaxNumIterations";
            this.MaxNumIterations.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MaxNumIterations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MaxNumIterations.Size = new System.Drawing.Size(292, 20);
            this.MaxNumIterations.StyleController = this.dataLayoutControl5;
            this.MaxNumIterations.TabIndex = 17;
            // 
            // Optimizationseed
            // 
            this.Optimizationseed.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OptimizationSeed", true));
            this.Optimizationseed.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Optimizationseed.Location = new System.Drawing.Point(320, 261);
            this.Optimizationseed.Name = "Optimizationseed";
            this.Optimizationseed.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Optimizationseed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Optimizationseed.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.Optimizationseed.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.Optimizationseed.Size = new System.Drawing.Size(330, 20);
            this.Optimizationseed.StyleController = this.dataLayoutControl5;
            this.Optimizationseed.TabIndex = 15;
            // 
            // TimeLimit
            // 
            this.TimeLimit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TimeLimit", true));
            this.TimeLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TimeLimit.Location = new System.Drawing.Point(320, 179);
            this.TimeLimit.Name = "TimeLimit";
            this.TimeLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TimeLimit.Size = new System.Drawing.Size(330, 20);
            this.TimeLimit.StyleController = this.dataLayoutControl5;
            this.TimeLimit.TabIndex = 16;
            // 
            // ComOptionalFactor
            // 
            this.ComOptionalFactor.EditValue = "RetainSurplusMaterials";
            this.ComOptionalFactor.Location = new System.Drawing.Point(318, 93);
            this.ComOptionalFactor.Name = "ComOptionalFactor";
            this.ComOptionalFactor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComOptionalFactor.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RetainSurplusMaterials", "RetainSurplusMaterials", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OverEdgeProduction", "OverEdgeProduction", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Default", "Default", 2)});
            this.ComOptionalFactor.Size = new System.Drawing.Size(332, 20);
            this.ComOptionalFactor.StyleController = this.dataLayoutControl5;
            this.ComOptionalFactor.TabIndex = 66;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CostGroup,
            this.GroupOrther});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(664, 525);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // CostGroup
            // 
            this.CostGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabHeadcut,
            this.LabUnitePrice,
            this.LabLoading,
            this.splitterItem3,
            this.LabComOptionalFactor});
            this.CostGroup.Location = new System.Drawing.Point(0, 0);
            this.CostGroup.Name = "CostGroup";
            this.CostGroup.Size = new System.Drawing.Size(664, 127);
            // 
            // LabHeadcut
            // 
            this.LabHeadcut.Control = this.Headcut;
            this.LabHeadcut.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabHeadcut.CustomizationFormText = "LabHeadcut";
            this.LabHeadcut.Location = new System.Drawing.Point(0, 0);
            this.LabHeadcut.Name = "LabHeadcut";
            this.LabHeadcut.Size = new System.Drawing.Size(294, 41);
            this.LabHeadcut.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabHeadcut.TextSize = new System.Drawing.Size(122, 14);
            // 
            // LabUnitePrice
            // 
            this.LabUnitePrice.Control = this.UnitePrice;
            this.LabUnitePrice.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabUnitePrice.CustomizationFormText = "LabUnitePrice";
            this.LabUnitePrice.Location = new System.Drawing.Point(0, 41);
            this.LabUnitePrice.Name = "LabUnitePrice";
            this.LabUnitePrice.Size = new System.Drawing.Size(294, 41);
            this.LabUnitePrice.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabUnitePrice.TextSize = new System.Drawing.Size(122, 14);
            // 
            // LabLoading
            // 
            this.LabLoading.Control = this.Loading;
            this.LabLoading.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabLoading.CustomizationFormText = "LabLoading";
            this.LabLoading.Location = new System.Drawing.Point(304, 0);
            this.LabLoading.Name = "LabLoading";
            this.LabLoading.Size = new System.Drawing.Size(336, 41);
            this.LabLoading.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabLoading.TextSize = new System.Drawing.Size(122, 14);
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.Location = new System.Drawing.Point(294, 0);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(10, 82);
            // 
            // LabComOptionalFactor
            // 
            this.LabComOptionalFactor.Control = this.ComOptionalFactor;
            this.LabComOptionalFactor.Location = new System.Drawing.Point(304, 41);
            this.LabComOptionalFactor.Name = "LabComOptionalFactor";
            this.LabComOptionalFactor.Size = new System.Drawing.Size(336, 41);
            this.LabComOptionalFactor.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabComOptionalFactor.TextSize = new System.Drawing.Size(122, 14);
            // 
            // GroupOrther
            // 
            this.GroupOrther.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabMaxNumIterations,
            this.LabTimeLimit,
            this.splitterItem4,
            this.LabOptionalFactor,
            this.LabOptimizationSeed});
            this.GroupOrther.Location = new System.Drawing.Point(0, 127);
            this.GroupOrther.Name = "GroupOrther";
            this.GroupOrther.Size = new System.Drawing.Size(664, 398);
            // 
            // LabMaxNumIterations
            // 
            this.LabMaxNumIterations.Control = this.MaxNumIterations;
            this.LabMaxNumIterations.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabMaxNumIterations.CustomizationFormText = "LabMaxNumIterations";
            this.LabMaxNumIterations.Location = new System.Drawing.Point(0, 0);
            this.LabMaxNumIterations.Name = "LabMaxNumIterations";
            this.LabMaxNumIterations.Size = new System.Drawing.Size(296, 353);
            this.LabMaxNumIterations.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabMaxNumIterations.TextSize = new System.Drawing.Size(122, 14);
            // 
            // LabTimeLimit
            // 
            this.LabTimeLimit.Control = this.TimeLimit;
            this.LabTimeLimit.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTimeLimit.CustomizationFormText = "LabTimeLimit";
            this.LabTimeLimit.Location = new System.Drawing.Point(306, 0);
            this.LabTimeLimit.Name = "LabTimeLimit";
            this.LabTimeLimit.Size = new System.Drawing.Size(334, 41);
            this.LabTimeLimit.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabTimeLimit.TextSize = new System.Drawing.Size(122, 14);
            // 
            // splitterItem4
            // 
            this.splitterItem4.AllowHotTrack = true;
            this.splitterItem4.Location = new System.Drawing.Point(296, 0);
            this.splitterItem4.Name = "splitterItem4";
            this.splitterItem4.Size = new System.Drawing.Size(10, 353);
            // 
            // LabOptionalFactor
            // 
            this.LabOptionalFactor.Control = this.OptionalFactor;
            this.LabOptionalFactor.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabOptionalFactor.CustomizationFormText = "LabOptionalFactor";
            this.LabOptionalFactor.Location = new System.Drawing.Point(306, 41);
            this.LabOptionalFactor.Name = "LabOptionalFactor";
            this.LabOptionalFactor.Size = new System.Drawing.Size(334, 41);
            this.LabOptionalFactor.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabOptionalFactor.TextSize = new System.Drawing.Size(122, 14);
            this.LabOptionalFactor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LabOptimizationSeed
            // 
            this.LabOptimizationSeed.Control = this.Optimizationseed;
            this.LabOptimizationSeed.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabOptimizationSeed.CustomizationFormText = "LabOptimizationSeed";
            this.LabOptimizationSeed.Location = new System.Drawing.Point(306, 82);
            this.LabOptimizationSeed.Name = "LabOptimizationSeed";
            this.LabOptimizationSeed.Size = new System.Drawing.Size(334, 271);
            this.LabOptimizationSeed.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabOptimizationSeed.TextSize = new System.Drawing.Size(122, 14);
            this.LabOptimizationSeed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // backstageViewClientControl5
            // 
            this.backstageViewClientControl5.Controls.Add(this.dataLayoutControl6);
            this.backstageViewClientControl5.Location = new System.Drawing.Point(151, 0);
            this.backstageViewClientControl5.Name = "backstageViewClientControl5";
            this.backstageViewClientControl5.Size = new System.Drawing.Size(664, 525);
            this.backstageViewClientControl5.TabIndex = 5;
            // 
            // dataLayoutControl6
            // 
            this.dataLayoutControl6.Controls.Add(this.ckSeparateRules);
            this.dataLayoutControl6.Controls.Add(this.OptimizeName);
            this.dataLayoutControl6.Controls.Add(this.TxtSeparateRulesStr);
            this.dataLayoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl6.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl6.Name = "dataLayoutControl6";
            this.dataLayoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3030, 425, 650, 400);
            this.dataLayoutControl6.Root = this.layoutControlGroup5;
            this.dataLayoutControl6.Size = new System.Drawing.Size(664, 525);
            this.dataLayoutControl6.TabIndex = 0;
            this.dataLayoutControl6.Text = "dataLayoutControl6";
            // 
            // ckSeparateRules
            // 
            this.ckSeparateRules.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ckSeparateRules.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "(Select All)")});
            this.ckSeparateRules.Location = new System.Drawing.Point(14, 52);
            this.ckSeparateRules.Name = "ckSeparateRules";
            this.ckSeparateRules.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ckSeparateRules.Size = new System.Drawing.Size(305, 459);
            this.ckSeparateRules.StyleController = this.dataLayoutControl6;
            this.ckSeparateRules.TabIndex = 62;
            this.ckSeparateRules.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.ckSeparateRules_ItemCheck);
            // 
            // OptimizeName
            // 
            this.OptimizeName.EditValue = "FileNameAndSerialNumber";
            this.OptimizeName.Location = new System.Drawing.Point(333, 52);
            this.OptimizeName.Name = "OptimizeName";
            this.OptimizeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OptimizeName.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("FileNameAndSerialNumber", "FileNameAndSerialNumber", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("FileNameAndcategory", "FileNameAndcategory", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("AllocationAndSerialNumber", "AllocationAndSerialNumber", 2)});
            this.OptimizeName.Size = new System.Drawing.Size(317, 20);
            this.OptimizeName.StyleController = this.dataLayoutControl6;
            this.OptimizeName.TabIndex = 63;
            this.OptimizeName.SelectedValueChanged += new System.EventHandler(this.OptimizeName_SelectedValueChanged);
            // 
            // TxtSeparateRulesStr
            // 
            this.TxtSeparateRulesStr.Location = new System.Drawing.Point(333, 93);
            this.TxtSeparateRulesStr.Name = "TxtSeparateRulesStr";
            this.TxtSeparateRulesStr.Properties.ReadOnly = true;
            this.TxtSeparateRulesStr.Size = new System.Drawing.Size(317, 20);
            this.TxtSeparateRulesStr.StyleController = this.dataLayoutControl6;
            this.TxtSeparateRulesStr.TabIndex = 64;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GroupSeparateMaterials});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(664, 525);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // GroupSeparateMaterials
            // 
            this.GroupSeparateMaterials.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabSeparateRules,
            this.LabOptimizeName,
            this.splitterItem5,
            this.SeparateRules});
            this.GroupSeparateMaterials.Location = new System.Drawing.Point(0, 0);
            this.GroupSeparateMaterials.Name = "GroupSeparateMaterials";
            this.GroupSeparateMaterials.Size = new System.Drawing.Size(664, 525);
            // 
            // LabSeparateRules
            // 
            this.LabSeparateRules.Control = this.ckSeparateRules;
            this.LabSeparateRules.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabSeparateRules.CustomizationFormText = "LabSeparateRules";
            this.LabSeparateRules.Location = new System.Drawing.Point(0, 0);
            this.LabSeparateRules.Name = "LabSeparateRules";
            this.LabSeparateRules.Size = new System.Drawing.Size(309, 480);
            this.LabSeparateRules.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabSeparateRules.TextSize = new System.Drawing.Size(97, 14);
            // 
            // LabOptimizeName
            // 
            this.LabOptimizeName.Control = this.OptimizeName;
            this.LabOptimizeName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabOptimizeName.CustomizationFormText = "LabOptimizeName";
            this.LabOptimizeName.Location = new System.Drawing.Point(319, 0);
            this.LabOptimizeName.Name = "LabOptimizeName";
            this.LabOptimizeName.Size = new System.Drawing.Size(321, 41);
            this.LabOptimizeName.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabOptimizeName.TextSize = new System.Drawing.Size(97, 14);
            // 
            // splitterItem5
            // 
            this.splitterItem5.AllowHotTrack = true;
            this.splitterItem5.Location = new System.Drawing.Point(309, 0);
            this.splitterItem5.Name = "splitterItem5";
            this.splitterItem5.Size = new System.Drawing.Size(10, 480);
            // 
            // SeparateRules
            // 
            this.SeparateRules.Control = this.TxtSeparateRulesStr;
            this.SeparateRules.Location = new System.Drawing.Point(319, 41);
            this.SeparateRules.Name = "SeparateRules";
            this.SeparateRules.Size = new System.Drawing.Size(321, 439);
            this.SeparateRules.Text = "种类序列：";
            this.SeparateRules.TextLocation = DevExpress.Utils.Locations.Left;
            this.SeparateRules.TextSize = new System.Drawing.Size(97, 14);
            // 
            // backstageViewClientControl6
            // 
            this.backstageViewClientControl6.Controls.Add(this.dataLayoutControl7);
            this.backstageViewClientControl6.Location = new System.Drawing.Point(151, 0);
            this.backstageViewClientControl6.Name = "backstageViewClientControl6";
            this.backstageViewClientControl6.Size = new System.Drawing.Size(664, 525);
            this.backstageViewClientControl6.TabIndex = 6;
            // 
            // dataLayoutControl7
            // 
            this.dataLayoutControl7.Controls.Add(this.IsRemainingMaterialsFirst);
            this.dataLayoutControl7.Controls.Add(this.checkEdit4);
            this.dataLayoutControl7.Controls.Add(this.EnablePatternRotation);
            this.dataLayoutControl7.Controls.Add(this.checkEdit3);
            this.dataLayoutControl7.Controls.Add(this.EnableCrossCuttingOptions);
            this.dataLayoutControl7.Controls.Add(this.checkEdit5);
            this.dataLayoutControl7.Controls.Add(this.ComIsRankedBeforeMaterials);
            this.dataLayoutControl7.Controls.Add(this.EnableOutputSingleCyclePattern);
            this.dataLayoutControl7.Controls.Add(this.ComShiftDirection);
            this.dataLayoutControl7.DataSource = this.bindingSource1;
            this.dataLayoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl7.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl7.Name = "dataLayoutControl7";
            this.dataLayoutControl7.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3187, 334, 650, 400);
            this.dataLayoutControl7.Root = this.layoutControlGroup6;
            this.dataLayoutControl7.Size = new System.Drawing.Size(664, 525);
            this.dataLayoutControl7.TabIndex = 0;
            this.dataLayoutControl7.Text = "dataLayoutControl7";
            // 
            // IsRemainingMaterialsFirst
            // 
            this.IsRemainingMaterialsFirst.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsRemainingMaterialsFirst", true));
            this.IsRemainingMaterialsFirst.Location = new System.Drawing.Point(213, 35);
            this.IsRemainingMaterialsFirst.Name = "IsRemainingMaterialsFirst";
            this.IsRemainingMaterialsFirst.Properties.Caption = "";
            this.IsRemainingMaterialsFirst.Size = new System.Drawing.Size(437, 18);
            this.IsRemainingMaterialsFirst.StyleController = this.dataLayoutControl7;
            this.IsRemainingMaterialsFirst.TabIndex = 64;
            // 
            // checkEdit4
            // 
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsTheLastStripTop", true));
            this.checkEdit4.Location = new System.Drawing.Point(213, 167);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "";
            this.checkEdit4.Size = new System.Drawing.Size(437, 18);
            this.checkEdit4.StyleController = this.dataLayoutControl7;
            this.checkEdit4.TabIndex = 52;
            // 
            // EnablePatternRotation
            // 
            this.EnablePatternRotation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EnablePatternRotation", true));
            this.EnablePatternRotation.Location = new System.Drawing.Point(213, 140);
            this.EnablePatternRotation.Name = "EnablePatternRotation";
            this.EnablePatternRotation.Properties.Caption = "";
            this.EnablePatternRotation.Size = new System.Drawing.Size(437, 18);
            this.EnablePatternRotation.StyleController = this.dataLayoutControl7;
            this.EnablePatternRotation.TabIndex = 56;
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsSawCuttingStripsleft", true));
            this.checkEdit3.Location = new System.Drawing.Point(213, 194);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "";
            this.checkEdit3.Size = new System.Drawing.Size(437, 18);
            this.checkEdit3.StyleController = this.dataLayoutControl7;
            this.checkEdit3.TabIndex = 51;
            // 
            // EnableCrossCuttingOptions
            // 
            this.EnableCrossCuttingOptions.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EnableCrossCuttingOptions", true));
            this.EnableCrossCuttingOptions.Location = new System.Drawing.Point(213, 113);
            this.EnableCrossCuttingOptions.Name = "EnableCrossCuttingOptions";
        }
    }
}
