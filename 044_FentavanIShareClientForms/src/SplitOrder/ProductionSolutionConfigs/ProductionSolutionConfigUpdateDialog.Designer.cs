#pragma warning disable CS1591

namespace Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs
{
    partial class ProductionSolutionConfigUpdateDialog
    {
        private System.ComponentModel.IContainer components;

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
            this.bindingSource_PorductionSolutionConfig = new System.Windows.Forms.BindingSource(this.components);
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.SolutionConfigCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SolutionConfigNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MinCycleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CycleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SolutionPreSuffixTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SolutionSuffixTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SequenceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SolutionNoTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.IsSwitchCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsCreateSolutionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UserIdCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.GroupNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.RolePermissionTextEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ProductionTypeImageComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.SolutionTypeImageComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.IsJustComScanCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSolutionConfigCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMinCycle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSolutionPreSuffix = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSolutionSuffix = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSolutionNoType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsSwitch = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSolutionConfigName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCycle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSolutionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSequence = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProductionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGroupNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForIsAfterSalesOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForRolePermission = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForIsCreateSolution = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForIsJustComScan = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.SolutionWaterNumberEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemSolutionWaterNumber = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_PorductionSolutionConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionConfigCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionConfigNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinCycleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CycleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionPreSuffixTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionSuffixTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SequenceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionNoTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSwitchCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCreateSolutionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserIdCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RolePermissionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductionTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsJustComScanCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionConfigCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMinCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionPreSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionNoType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionConfigName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroupNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAfterSalesOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRolePermission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCreateSolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsJustComScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionWaterNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSolutionWaterNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.SolutionConfigCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SolutionConfigNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MinCycleTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CycleTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SolutionPreSuffixTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SolutionSuffixTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SequenceTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SolutionNoTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.IsSwitchCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsCreateSolutionCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.UserIdCheckedComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.GroupNumberTextEdit);
            this.dataLayoutControl1.Controls.Add(this.checkEdit1);
            this.dataLayoutControl1.Controls.Add(this.RolePermissionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProductionTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.SolutionTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.IsJustComScanCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.SolutionWaterNumberEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_PorductionSolutionConfig;
            this.dataLayoutControl1.Location = new System.Drawing.Point(13, 1);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 216, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(763, 405);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // SolutionConfigCodeTextEdit
            // 
            this.SolutionConfigCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "SolutionConfigCode", true));
            this.SolutionConfigCodeTextEdit.Location = new System.Drawing.Point(12, 29);
            this.SolutionConfigCodeTextEdit.Name = "SolutionConfigCodeTextEdit";
            this.SolutionConfigCodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.SolutionConfigCodeTextEdit.Size = new System.Drawing.Size(365, 20);
            this.SolutionConfigCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.SolutionConfigCodeTextEdit.TabIndex = 4;
            // 
            // SolutionConfigNameTextEdit
            // 
            this.SolutionConfigNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "SolutionConfigName", true));
            this.SolutionConfigNameTextEdit.Location = new System.Drawing.Point(392, 29);
            this.SolutionConfigNameTextEdit.Name = "SolutionConfigNameTextEdit";
            this.SolutionConfigNameTextEdit.Size = new System.Drawing.Size(359, 20);
            this.SolutionConfigNameTextEdit.StyleController = this.dataLayoutControl1;
            this.SolutionConfigNameTextEdit.TabIndex = 5;
            // 
            // MinCycleTextEdit
            // 
            this.MinCycleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "MinCycle", true));
            this.MinCycleTextEdit.Location = new System.Drawing.Point(12, 70);
            this.MinCycleTextEdit.Name = "MinCycleTextEdit";
            this.MinCycleTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MinCycleTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MinCycleTextEdit.Properties.Mask.EditMask = "N0";
            this.MinCycleTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MinCycleTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MinCycleTextEdit.Size = new System.Drawing.Size(365, 20);
            this.MinCycleTextEdit.StyleController = this.dataLayoutControl1;
            this.MinCycleTextEdit.TabIndex = 6;
            // 
            // CycleTextEdit
            // 
            this.CycleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "Cycle", true));
            this.CycleTextEdit.Location = new System.Drawing.Point(392, 70);
            this.CycleTextEdit.Name = "CycleTextEdit";
            this.CycleTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CycleTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CycleTextEdit.Properties.Mask.EditMask = "N0";
            this.CycleTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CycleTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CycleTextEdit.Size = new System.Drawing.Size(359, 20);
            this.CycleTextEdit.StyleController = this.dataLayoutControl1;
            this.CycleTextEdit.TabIndex = 7;
            // 
            // SolutionPreSuffixTextEdit
            // 
            this.SolutionPreSuffixTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "SolutionPreSuffix", true));
            this.SolutionPreSuffixTextEdit.Location = new System.Drawing.Point(12, 111);
            this.SolutionPreSuffixTextEdit.Name = "SolutionPreSuffixTextEdit";
            this.SolutionPreSuffixTextEdit.Size = new System.Drawing.Size(365, 20);
            this.SolutionPreSuffixTextEdit.StyleController = this.dataLayoutControl1;
            this.SolutionPreSuffixTextEdit.TabIndex = 8;
            // 
            // SolutionSuffixTextEdit
            // 
            this.SolutionSuffixTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "SolutionSuffix", true));
            this.SolutionSuffixTextEdit.Location = new System.Drawing.Point(12, 152);
            this.SolutionSuffixTextEdit.Name = "SolutionSuffixTextEdit";
            this.SolutionSuffixTextEdit.Size = new System.Drawing.Size(365, 20);
            this.SolutionSuffixTextEdit.StyleController = this.dataLayoutControl1;
            this.SolutionSuffixTextEdit.TabIndex = 10;
            // 
            // SequenceTextEdit
            // 
            this.SequenceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "Sequence", true));
            this.SequenceTextEdit.Location = new System.Drawing.Point(392, 152);
            this.SequenceTextEdit.Name = "SequenceTextEdit";
            this.SequenceTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SequenceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SequenceTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SequenceTextEdit.Properties.Mask.EditMask = "N0";
            this.SequenceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SequenceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SequenceTextEdit.Size = new System.Drawing.Size(359, 20);
            this.SequenceTextEdit.StyleController = this.dataLayoutControl1;
            this.SequenceTextEdit.TabIndex = 11;
            // 
            // SolutionNoTypeImageComboBoxEdit
            // 
            this.SolutionNoTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "SolutionNoType", true));
            this.SolutionNoTypeImageComboBoxEdit.Location = new System.Drawing.Point(12, 193);
            this.SolutionNoTypeImageComboBoxEdit.Name = "SolutionNoTypeImageComboBoxEdit";
            this.SolutionNoTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SolutionNoTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SolutionNoTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SolutionNoTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("None", Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.SolutionNoType.None, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SolutionNo1", Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.SolutionNoType.SolutionNo1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SolutionNo2", Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.SolutionNoType.SolutionNo2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SolutionNo3", Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.SolutionNoType.SolutionNo3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SolutionNo4", Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.SolutionNoType.SolutionNo4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SolutionNo5", Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.SolutionNoType.SolutionNo5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SolutionNo6", Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.SolutionNoType.SolutionNo6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SolutionNo7", Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.SolutionNoType.SolutionNo7, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SolutionNo8", Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.SolutionNoType.SolutionNo8, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SolutionNo9", Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.SolutionNoType.SolutionNo9, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SolutionNo10", Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.SolutionNoType.SolutionNo10, 10)});
            this.SolutionNoTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.SolutionNoTypeImageComboBoxEdit.Properties.EditValueChanged += new System.EventHandler(this.SolutionNoTypeImageComboBoxEdit_Properties_EditValueChanged);
            this.SolutionNoTypeImageComboBoxEdit.Size = new System.Drawing.Size(365, 20);
            this.SolutionNoTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.SolutionNoTypeImageComboBoxEdit.TabIndex = 12;
            // 
            // IsSwitchCheckEdit
            // 
            this.IsSwitchCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "IsSwitch", true));
            this.IsSwitchCheckEdit.Location = new System.Drawing.Point(162, 258);
            this.IsSwitchCheckEdit.Name = "IsSwitchCheckEdit";
            this.IsSwitchCheckEdit.Properties.Caption = "";
            this.IsSwitchCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsSwitchCheckEdit.Size = new System.Drawing.Size(215, 18);
            this.IsSwitchCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsSwitchCheckEdit.TabIndex = 13;
            // 
            // IsCreateSolutionCheckEdit
            // 
            this.IsCreateSolutionCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "IsCreateSolution", true));
            this.IsCreateSolutionCheckEdit.Location = new System.Drawing.Point(162, 304);
            this.IsCreateSolutionCheckEdit.Name = "IsCreateSolutionCheckEdit";
            this.IsCreateSolutionCheckEdit.Properties.Caption = "";
            this.IsCreateSolutionCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsCreateSolutionCheckEdit.Size = new System.Drawing.Size(215, 18);
            this.IsCreateSolutionCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsCreateSolutionCheckEdit.TabIndex = 15;
            // 
            // UserIdCheckedComboBoxEdit
            // 
            this.UserIdCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "UserId", true));
            this.UserIdCheckedComboBoxEdit.EditValue = "";
            this.UserIdCheckedComboBoxEdit.Location = new System.Drawing.Point(392, 193);
            this.UserIdCheckedComboBoxEdit.Name = "UserIdCheckedComboBoxEdit";
            this.UserIdCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UserIdCheckedComboBoxEdit.Size = new System.Drawing.Size(359, 20);
            this.UserIdCheckedComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.UserIdCheckedComboBoxEdit.TabIndex = 16;
            // 
            // GroupNumberTextEdit
            // 
            this.GroupNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "GroupNumber", true));
            this.GroupNumberTextEdit.Location = new System.Drawing.Point(392, 234);
            this.GroupNumberTextEdit.Name = "GroupNumberTextEdit";
            this.GroupNumberTextEdit.Size = new System.Drawing.Size(359, 20);
            this.GroupNumberTextEdit.StyleController = this.dataLayoutControl1;
            this.GroupNumberTextEdit.TabIndex = 19;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(162, 281);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(215, 18);
            this.checkEdit1.StyleController = this.dataLayoutControl1;
            this.checkEdit1.TabIndex = 20;
            // 
            // RolePermissionTextEdit
            // 
            this.RolePermissionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "RolePermission", true));
            this.RolePermissionTextEdit.Location = new System.Drawing.Point(392, 275);
            this.RolePermissionTextEdit.Name = "RolePermissionTextEdit";
            this.RolePermissionTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RolePermissionTextEdit.Size = new System.Drawing.Size(359, 20);
            this.RolePermissionTextEdit.StyleController = this.dataLayoutControl1;
            this.RolePermissionTextEdit.TabIndex = 21;
            // 
            // ProductionTypeImageComboBoxEdit
            // 
            this.ProductionTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "ProductionType", true));
            this.ProductionTypeImageComboBoxEdit.Location = new System.Drawing.Point(12, 234);
            this.ProductionTypeImageComboBoxEdit.Name = "ProductionTypeImageComboBoxEdit";
            this.ProductionTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ProductionTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ProductionTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProductionTypeImageComboBoxEdit.Properties.NullText = "";
            this.ProductionTypeImageComboBoxEdit.Properties.PopupSizeable = false;
            this.ProductionTypeImageComboBoxEdit.Size = new System.Drawing.Size(365, 20);
            this.ProductionTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.ProductionTypeImageComboBoxEdit.TabIndex = 14;
            // 
            // SolutionTypeImageComboBoxEdit
            // 
            this.SolutionTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "SolutionType", true));
            this.SolutionTypeImageComboBoxEdit.Location = new System.Drawing.Point(392, 111);
            this.SolutionTypeImageComboBoxEdit.Name = "SolutionTypeImageComboBoxEdit";
            this.SolutionTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SolutionTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SolutionTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SolutionTypeImageComboBoxEdit.Properties.NullText = "";
            this.SolutionTypeImageComboBoxEdit.Properties.PopupSizeable = false;
            this.SolutionTypeImageComboBoxEdit.Size = new System.Drawing.Size(359, 20);
            this.SolutionTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.SolutionTypeImageComboBoxEdit.TabIndex = 9;
            // 
            // IsJustComScanCheckEdit
            // 
            this.IsJustComScanCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "IsJustComScan", true));
            this.IsJustComScanCheckEdit.Location = new System.Drawing.Point(162, 327);
            this.IsJustComScanCheckEdit.Name = "IsJustComScanCheckEdit";
            this.IsJustComScanCheckEdit.Properties.Caption = "";
            this.IsJustComScanCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsJustComScanCheckEdit.Size = new System.Drawing.Size(215, 18);
            this.IsJustComScanCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsJustComScanCheckEdit.TabIndex = 15;
            // 
            // SolutionWaterNumberEdit
            // 
            this.SolutionWaterNumberEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PorductionSolutionConfig, "SolutionWaterNumber", true));
            this.SolutionWaterNumberEdit.Location = new System.Drawing.Point(392, 234);
            this.SolutionWaterNumberEdit.Name = "SolutionWaterNumberEdit";
            this.SolutionWaterNumberEdit.Size = new System.Drawing.Size(359, 20);
            this.SolutionWaterNumberEdit.StyleController = this.dataLayoutControl1;
            this.SolutionWaterNumberEdit.TabIndex = 19;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(763, 405);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSolutionConfigCode,
            this.ItemForMinCycle,
            this.ItemForSolutionPreSuffix,
            this.ItemForSolutionSuffix,
            this.ItemForSolutionNoType,
            this.ItemForIsSwitch,
            this.ItemForSolutionConfigName,
            this.ItemForCycle,
            this.ItemForSolutionType,
            this.ItemForSequence,
            this.ItemForProductionType,
            this.ItemForUserId,
            this.ItemForGroupNumber,
            this.emptySpaceItem1,
            this.simpleSeparator1,
            this.ItemForIsAfterSalesOrder,
            this.simpleSeparator3,
            this.emptySpaceItem2,
            this.ItemForRolePermission,
            this.emptySpaceItem3,
            this.ItemForIsCreateSolution,
            this.simpleSeparator2,
            this.ItemForIsJustComScan,
            this.simpleSeparator4,
            this.ItemSolutionWaterNumber});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(743, 385);
            // 
            // ItemForSolutionConfigCode
            // 
            this.ItemForSolutionConfigCode.Control = this.SolutionConfigCodeTextEdit;
            this.ItemForSolutionConfigCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForSolutionConfigCode.Name = "ItemForSolutionConfigCode";
            this.ItemForSolutionConfigCode.Size = new System.Drawing.Size(369, 41);
            this.ItemForSolutionConfigCode.Text = "Solution Config Code";
            this.ItemForSolutionConfigCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSolutionConfigCode.TextSize = new System.Drawing.Size(147, 14);
            // 
            // ItemForMinCycle
            // 
            this.ItemForMinCycle.Control = this.MinCycleTextEdit;
            this.ItemForMinCycle.Location = new System.Drawing.Point(0, 41);
            this.ItemForMinCycle.Name = "ItemForMinCycle";
            this.ItemForMinCycle.Size = new System.Drawing.Size(369, 41);
            this.ItemForMinCycle.Text = "Min Cycle";
            this.ItemForMinCycle.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMinCycle.TextSize = new System.Drawing.Size(147, 14);
            // 
            // ItemForSolutionPreSuffix
            // 
            this.ItemForSolutionPreSuffix.Control = this.SolutionPreSuffixTextEdit;
            this.ItemForSolutionPreSuffix.Location = new System.Drawing.Point(0, 82);
            this.ItemForSolutionPreSuffix.Name = "ItemForSolutionPreSuffix";
            this.ItemForSolutionPreSuffix.Size = new System.Drawing.Size(369, 41);
            this.ItemForSolutionPreSuffix.Text = "Solution Pre Suffix";
            this.ItemForSolutionPreSuffix.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSolutionPreSuffix.TextSize = new System.Drawing.Size(147, 14);
            // 
            // ItemForSolutionSuffix
            // 
            this.ItemForSolutionSuffix.Control = this.SolutionSuffixTextEdit;
            this.ItemForSolutionSuffix.Location = new System.Drawing.Point(0, 123);
            this.ItemForSolutionSuffix.Name = "ItemForSolutionSuffix";
            this.ItemForSolutionSuffix.Size = new System.Drawing.Size(369, 41);
            this.ItemForSolutionSuffix.Text = "Solution Suffix";
            this.ItemForSolutionSuffix.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSolutionSuffix.TextSize = new System.Drawing.Size(147, 14);
            // 
            // ItemForSolutionNoType
            // 
            this.ItemForSolutionNoType.Control = this.SolutionNoTypeImageComboBoxEdit;
            this.ItemForSolutionNoType.Location = new System.Drawing.Point(0, 164);
            this.ItemForSolutionNoType.Name = "ItemForSolutionNoType";
            this.ItemForSolutionNoType.Size = new System.Drawing.Size(369, 41);
            this.ItemForSolutionNoType.Text = "Solution No Type";
            this.ItemForSolutionNoType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSolutionNoType.TextSize = new System.Drawing.Size(147, 14);
            // 
            // ItemForIsSwitch
            // 
            this.ItemForIsSwitch.Control = this.IsSwitchCheckEdit;
            this.ItemForIsSwitch.Location = new System.Drawing.Point(0, 246);
            this.ItemForIsSwitch.Name = "ItemForIsSwitch";
            this.ItemForIsSwitch.Size = new System.Drawing.Size(369, 22);
            this.ItemForIsSwitch.Text = "Is Switch";
            this.ItemForIsSwitch.TextSize = new System.Drawing.Size(147, 14);
            // 
            // ItemForSolutionConfigName
            // 
            this.ItemForSolutionConfigName.Control = this.SolutionConfigNameTextEdit;
            this.ItemForSolutionConfigName.Location = new System.Drawing.Point(380, 0);
            this.ItemForSolutionConfigName.Name = "ItemForSolutionConfigName";
            this.ItemForSolutionConfigName.Size = new System.Drawing.Size(363, 41);
            this.ItemForSolutionConfigName.Text = "Solution Config Name";
            this.ItemForSolutionConfigName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSolutionConfigName.TextSize = new System.Drawing.Size(147, 14);
            // 
            // ItemForCycle
            // 
            this.ItemForCycle.Control = this.CycleTextEdit;
            this.ItemForCycle.Location = new System.Drawing.Point(380, 41);
            this.ItemForCycle.Name = "ItemForCycle";
            this.ItemForCycle.Size = new System.Drawing.Size(363, 41);
            this.ItemForCycle.Text = "Cycle";
            this.ItemForCycle.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCycle.TextSize = new System.Drawing.Size(147, 14);
            // 
            // ItemForSolutionType
            // 
            this.ItemForSolutionType.Control = this.SolutionTypeImageComboBoxEdit;
            this.ItemForSolutionType.Location = new System.Drawing.Point(380, 82);
            this.ItemForSolutionType.Name = "ItemForSolutionType";
            this.ItemForSolutionType.Size = new System.Drawing.Size(363, 41);
            this.ItemForSolutionType.Text = "Solution Type";
            this.ItemForSolutionType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSolutionType.TextSize = new System.Drawing.Size(147, 14);
            // 
            // ItemForSequence
            // 
            this.ItemForSequence.Control = this.SequenceTextEdit;
            this.ItemForSequence.Location = new System.Drawing.Point(380, 123);
            this.ItemForSequence.Name = "ItemForSequence";
            this.ItemForSequence.Size = new System.Drawing.Size(363, 41);
            this.ItemForSequence.Text = "Sequence";
            this.ItemForSequence.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSequence.TextSize = new System.Drawing.Size(147, 14);
            // 
            // ItemForProductionType
            // 
            this.ItemForProductionType.Control = this.ProductionTypeImageComboBoxEdit;
            this.ItemForProductionType.Location = new System.Drawing.Point(0, 205);
            this.ItemForProductionType.Name = "ItemForProductionType";
            this.ItemForProductionType.Size = new System.Drawing.Size(369, 41);
            this.ItemForProductionType.Text = "Production Type";
            this.ItemForProductionType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForProductionType.TextSize = new System.Drawing.Size(147, 14);
            // 
            // ItemForUserId
            // 
            this.ItemForUserId.Control = this.UserIdCheckedComboBoxEdit;
            this.ItemForUserId.Location = new System.Drawing.Point(380, 164);
            this.ItemForUserId.Name = "ItemForUserId";
            this.ItemForUserId.Size = new System.Drawing.Size(363, 41);
            this.ItemForUserId.Text = "User Id";
            this.ItemForUserId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUserId.TextSize = new System.Drawing.Size(147, 14);
            // 
            // ItemForGroupNumber
            // 
            this.ItemForGroupNumber.Control = this.GroupNumberTextEdit;
            this.ItemForGroupNumber.Location = new System.Drawing.Point(380, 205);
            this.ItemForGroupNumber.Name = "ItemForGroupNumber";
            this.ItemForGroupNumber.Size = new System.Drawing.Size(363, 41);
            this.ItemForGroupNumber.Text = "Group Number";
            this.ItemForGroupNumber.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGroupNumber.TextSize = new System.Drawing.Size(147, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(369, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(11, 385);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 268);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(369, 1);
            // 
            // ItemForIsAfterSalesOrder
            // 
            this.ItemForIsAfterSalesOrder.Control = this.checkEdit1;
            this.ItemForIsAfterSalesOrder.Location = new System.Drawing.Point(0, 269);
            this.ItemForIsAfterSalesOrder.Name = "ItemForIsAfterSalesOrder";
            this.ItemForIsAfterSalesOrder.Size = new System.Drawing.Size(369, 22);
            this.ItemForIsAfterSalesOrder.TextSize = new System.Drawing.Size(147, 14);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 291);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(369, 1);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 338);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(369, 47);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForRolePermission
            // 
            this.ItemForRolePermission.Control = this.RolePermissionTextEdit;
            this.ItemForRolePermission.Location = new System.Drawing.Point(380, 246);
            this.ItemForRolePermission.Name = "ItemForRolePermission";
            this.ItemForRolePermission.Size = new System.Drawing.Size(363, 41);
            this.ItemForRolePermission.Text = "Role Permission";
            this.ItemForRolePermission.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRolePermission.TextSize = new System.Drawing.Size(147, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(380, 328);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(363, 57);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsCreateSolution
            // 
            this.ItemForIsCreateSolution.Control = this.IsCreateSolutionCheckEdit;
            this.ItemForIsCreateSolution.Location = new System.Drawing.Point(0, 292);
            this.ItemForIsCreateSolution.Name = "ItemForIsCreateSolution";
            this.ItemForIsCreateSolution.Size = new System.Drawing.Size(369, 22);
            this.ItemForIsCreateSolution.Text = "Is Create Solution";
            this.ItemForIsCreateSolution.TextSize = new System.Drawing.Size(147, 14);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 314);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(369, 1);
            // 
            // ItemForIsJustComScan
            // 
            this.ItemForIsJustComScan.Control = this.IsJustComScanCheckEdit;
            this.ItemForIsJustComScan.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForIsJustComScan.CustomizationFormText = "Is JustComScan";
            this.ItemForIsJustComScan.Location = new System.Drawing.Point(0, 315);
            this.ItemForIsJustComScan.Name = "ItemForIsJustComScan";
            this.ItemForIsJustComScan.Size = new System.Drawing.Size(369, 22);
            this.ItemForIsJustComScan.Text = "Is JustComScan";
            this.ItemForIsJustComScan.TextSize = new System.Drawing.Size(147, 14);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 337);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(369, 1);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(689, 422);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 4;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(603, 422);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // SolutionWaterNumberEdit
            // 
            this.SolutionWaterNumberEdit.Location = new System.Drawing.Point(392, 316);
            this.SolutionWaterNumberEdit.Name = "SolutionWaterNumberEdit";
            this.SolutionWaterNumberEdit.Size = new System.Drawing.Size(359, 20);
            this.SolutionWaterNumberEdit.StyleController = this.dataLayoutControl1;
            this.SolutionWaterNumberEdit.TabIndex = 22;
            // 
            // ItemSolutionWaterNumber
            // 
            this.ItemSolutionWaterNumber.Control = this.SolutionWaterNumberEdit;
            this.ItemSolutionWaterNumber.Location = new System.Drawing.Point(380, 287);
            this.ItemSolutionWaterNumber.Name = "ItemSolutionWaterNumber";
            this.ItemSolutionWaterNumber.Size = new System.Drawing.Size(363, 41);
            this.ItemSolutionWaterNumber.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemSolutionWaterNumber.TextSize = new System.Drawing.Size(147, 14);
            // 
            // ProductionSolutionConfigUpdateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 472);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ProductionSolutionConfigUpdateDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.ProductionSolutionConfigUpdateDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_PorductionSolutionConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SolutionConfigCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionConfigNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinCycleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CycleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionPreSuffixTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionSuffixTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SequenceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionNoTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSwitchCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCreateSolutionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserIdCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RolePermissionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductionTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsJustComScanCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionConfigCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMinCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionPreSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionNoType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionConfigName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroupNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAfterSalesOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRolePermission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCreateSolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsJustComScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionWaterNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSolutionWaterNumber)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.BindingSource bindingSource_PorductionSolutionConfig;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit SolutionConfigCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit SolutionConfigNameTextEdit;
        private DevExpress.XtraEditors.TextEdit MinCycleTextEdit;
        private DevExpress.XtraEditors.TextEdit CycleTextEdit;
        private DevExpress.XtraEditors.TextEdit SolutionPreSuffixTextEdit;
        private DevExpress.XtraEditors.TextEdit SolutionSuffixTextEdit;
        private DevExpress.XtraEditors.TextEdit SequenceTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit SolutionNoTypeImageComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit IsSwitchCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsCreateSolutionCheckEdit;
        private DevExpress.XtraEditors.CheckedComboBoxEdit UserIdCheckedComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSolutionConfigCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSolutionConfigName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMinCycle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCycle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSolutionPreSuffix;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSolutionType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSolutionSuffix;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSequence;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSolutionNoType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsSwitch;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProductionType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsCreateSolution;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUserId;
        private DevExpress.XtraEditors.TextEdit GroupNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGroupNumber;
        public DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsAfterSalesOrder;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRolePermission;
        private DevExpress.XtraEditors.CheckedComboBoxEdit RolePermissionTextEdit;
        private DevExpress.XtraEditors.LookUpEdit ProductionTypeImageComboBoxEdit;
        private DevExpress.XtraEditors.LookUpEdit SolutionTypeImageComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit IsJustComScanCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsJustComScan;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.LayoutControlItem ItemSolutionWaterNumber;
        public DevExpress.XtraEditors.TextEdit SolutionWaterNumberEdit;
    }
}
#pragma warning restore CS1591
