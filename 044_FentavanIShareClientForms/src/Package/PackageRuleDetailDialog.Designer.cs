namespace Fentavan.iShare.Client.Forms.Package
{
    partial class PackageRuleDetailDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PackageRuleDetailDialog));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayout = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.filterControl1 = new DevExpress.DataAccess.UI.FilterEditorControl();
            this.RuleNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RuleCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StatusCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.RuleTypeTextEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.RuleSequenceNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsGroupCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsProductionSolutionGroupCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DensityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GroupKeyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PackageOnePartRuleTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.PackageContentTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.PackageOptimizeTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.MaxHeightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MaxWeightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MaxAreaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MaxCntTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TopShelfUtilizationRatioTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ShelfUtilizationRatioTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ShelfLengthRatioTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WidthLimitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LengthLimitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CntLimitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AreaLimitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsFilling = new DevExpress.XtraEditors.CheckEdit();
            this.txtSmallPartLengthLimit = new DevExpress.XtraEditors.TextEdit();
            this.PackageCodePrefixTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PackageCodeSuffixTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ParameterGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMaxHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMaxWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMaxArea = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMaxCnt = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTopShelfUtilizationRatio = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShelfUtilizationRatio = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShelfLengthRatio = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWidthLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLengthLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCntLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAreaLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSmallPartLengthLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoxHeightIncreaseMargin = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoxLengthIncreaseMargin = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoxWidthIncreaseMargin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOptimizationParameter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForRuleName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPackageCodePrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRuleType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDensity = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPackageOnePartRuleType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPackageContentType = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.LabIsGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator9 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForRuleExpressionSQL = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsBasedOnCabinet = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForRuleExpression = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRuleCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPackageCodeSuffix = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPackageOptimizeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRuleSequenceNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGroupKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabIsFilling = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabIsProductionSolutionGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.NoSameThickShelfTypeCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ItemForNoSameThickShelfType = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayout)).BeginInit();
            this.dataLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RuleNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleSequenceNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGroupCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsProductionSolutionGroupCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DensityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupKeyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageOnePartRuleTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageContentTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageOptimizeTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxHeightTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxWeightTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxAreaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCntTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopShelfUtilizationRatioTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShelfUtilizationRatioTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShelfLengthRatioTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthLimitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthLimitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CntLimitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AreaLimitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsFilling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmallPartLengthLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageCodePrefixTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageCodeSuffixTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParameterGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaxHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaxWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaxArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaxCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTopShelfUtilizationRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShelfUtilizationRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShelfLengthRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidthLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLengthLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCntLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAreaLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmallPartLengthLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoxHeightIncreaseMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoxLengthIncreaseMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoxWidthIncreaseMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOptimizationParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRuleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPackageCodePrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRuleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPackageOnePartRuleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPackageContentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRuleExpressionSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsBasedOnCabinet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRuleExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRuleCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPackageCodeSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPackageOptimizeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRuleSequenceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroupKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsFilling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsProductionSolutionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoSameThickShelfTypeCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNoSameThickShelfType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1103, 753);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(54, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Save
            // 
            this.Save.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.Save.Appearance.Options.UseBackColor = true;
            this.Save.Location = new System.Drawing.Point(995, 753);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(54, 28);
            this.Save.TabIndex = 0;
            this.Save.Text = "Update";
            this.Save.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // dataLayout
            // 
            this.dataLayout.Controls.Add(this.filterControl1);
            this.dataLayout.Controls.Add(this.RuleNameTextEdit);
            this.dataLayout.Controls.Add(this.RuleCodeTextEdit);
            this.dataLayout.Controls.Add(this.StatusCheckEdit);
            this.dataLayout.Controls.Add(this.RuleTypeTextEdit);
            this.dataLayout.Controls.Add(this.RuleSequenceNoTextEdit);
            this.dataLayout.Controls.Add(this.IsGroupCheckEdit);
            this.dataLayout.Controls.Add(this.IsProductionSolutionGroupCheckEdit);
            this.dataLayout.Controls.Add(this.DensityTextEdit);
            this.dataLayout.Controls.Add(this.GroupKeyTextEdit);
            this.dataLayout.Controls.Add(this.PackageOnePartRuleTypeImageComboBoxEdit);
            this.dataLayout.Controls.Add(this.PackageContentTypeImageComboBoxEdit);
            this.dataLayout.Controls.Add(this.PackageOptimizeTypeImageComboBoxEdit);
            this.dataLayout.Controls.Add(this.MaxHeightTextEdit);
            this.dataLayout.Controls.Add(this.MaxWeightTextEdit);
            this.dataLayout.Controls.Add(this.MaxAreaTextEdit);
            this.dataLayout.Controls.Add(this.MaxCntTextEdit);
            this.dataLayout.Controls.Add(this.TopShelfUtilizationRatioTextEdit);
            this.dataLayout.Controls.Add(this.ShelfUtilizationRatioTextEdit);
            this.dataLayout.Controls.Add(this.ShelfLengthRatioTextEdit);
            this.dataLayout.Controls.Add(this.WidthLimitTextEdit);
            this.dataLayout.Controls.Add(this.LengthLimitTextEdit);
            this.dataLayout.Controls.Add(this.CntLimitTextEdit);
            this.dataLayout.Controls.Add(this.AreaLimitTextEdit);
            this.dataLayout.Controls.Add(this.IsFilling);
            this.dataLayout.Controls.Add(this.txtSmallPartLengthLimit);
            this.dataLayout.Controls.Add(this.PackageCodePrefixTextEdit);
            this.dataLayout.Controls.Add(this.PackageCodeSuffixTextEdit);
            this.dataLayout.Controls.Add(this.textEdit1);
            this.dataLayout.Controls.Add(this.textEdit2);
            this.dataLayout.Controls.Add(this.textEdit3);
            this.dataLayout.Controls.Add(this.memoEdit1);
            this.dataLayout.Controls.Add(this.checkEdit1);
            this.dataLayout.Controls.Add(this.NoSameThickShelfTypeCheckedComboBoxEdit);
            this.dataLayout.DataMember = null;
            this.dataLayout.DataSource = this.bindingSource;
            this.dataLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayout.Location = new System.Drawing.Point(0, 0);
            this.dataLayout.Name = "dataLayout";
            this.dataLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(752, 210, 650, 400);
            this.dataLayout.Root = this.layoutControlGroup1;
            this.dataLayout.Size = new System.Drawing.Size(1298, 731);
            this.dataLayout.TabIndex = 1;
            this.dataLayout.Text = "dataLayoutControl1";
            // 
            // filterControl1
            // 
            this.filterControl1.ActiveView = DevExpress.XtraFilterEditor.FilterEditorActiveView.Text;
            this.filterControl1.AppearanceEmptyValueColor = System.Drawing.Color.Empty;
            this.filterControl1.AppearanceFieldNameColor = System.Drawing.Color.Empty;
            this.filterControl1.AppearanceGroupOperatorColor = System.Drawing.Color.Empty;
            this.filterControl1.AppearanceOperatorColor = System.Drawing.Color.Empty;
            this.filterControl1.AppearanceValueColor = System.Drawing.Color.Empty;
            this.filterControl1.Location = new System.Drawing.Point(25, 231);
            this.filterControl1.Name = "filterControl1";
            this.filterControl1.Size = new System.Drawing.Size(890, 359);
            this.filterControl1.TabIndex = 39;
            this.filterControl1.Text = "filterEditorControl1";
            this.filterControl1.UseMenuForOperandsAndOperators = false;
            this.filterControl1.FilterChanged += new DevExpress.XtraEditors.FilterChangedEventHandler(this.filterControl1_FilterChanged);
            // 
            // RuleNameTextEdit
            // 
            this.RuleNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RuleName", true));
            this.RuleNameTextEdit.Location = new System.Drawing.Point(25, 52);
            this.RuleNameTextEdit.Name = "RuleNameTextEdit";
            this.RuleNameTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.RuleNameTextEdit.Size = new System.Drawing.Size(204, 20);
            this.RuleNameTextEdit.StyleController = this.dataLayout;
            this.RuleNameTextEdit.TabIndex = 4;
            // 
            // RuleCodeTextEdit
            // 
            this.RuleCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RuleCode", true));
            this.RuleCodeTextEdit.Location = new System.Drawing.Point(243, 52);
            this.RuleCodeTextEdit.Name = "RuleCodeTextEdit";
            this.RuleCodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.RuleCodeTextEdit.Size = new System.Drawing.Size(204, 20);
            this.RuleCodeTextEdit.StyleController = this.dataLayout;
            this.RuleCodeTextEdit.TabIndex = 5;
            // 
            // StatusCheckEdit
            // 
            this.StatusCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Status", true));
            this.StatusCheckEdit.Location = new System.Drawing.Point(211, 158);
            this.StatusCheckEdit.Name = "StatusCheckEdit";
            this.StatusCheckEdit.Properties.Caption = "";
            this.StatusCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.StatusCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.StatusCheckEdit.StyleController = this.dataLayout;
            this.StatusCheckEdit.TabIndex = 7;
            // 
            // RuleTypeTextEdit
            // 
            this.RuleTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RuleType", true));
            this.RuleTypeTextEdit.Location = new System.Drawing.Point(461, 52);
            this.RuleTypeTextEdit.Name = "RuleTypeTextEdit";
            this.RuleTypeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.RuleTypeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.RuleTypeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.RuleTypeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RuleTypeTextEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("MixThick", Fentavan.Package.PackageRuleDetails.RuleType.MixThick, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SameThick", Fentavan.Package.PackageRuleDetails.RuleType.SameThick, 1)});
            this.RuleTypeTextEdit.Size = new System.Drawing.Size(204, 20);
            this.RuleTypeTextEdit.StyleController = this.dataLayout;
            this.RuleTypeTextEdit.TabIndex = 8;
            // 
            // RuleSequenceNoTextEdit
            // 
            this.RuleSequenceNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RuleSequenceNo", true));
            this.RuleSequenceNoTextEdit.Location = new System.Drawing.Point(679, 52);
            this.RuleSequenceNoTextEdit.Name = "RuleSequenceNoTextEdit";
            this.RuleSequenceNoTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.RuleSequenceNoTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.RuleSequenceNoTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.RuleSequenceNoTextEdit.Properties.Mask.EditMask = "N0";
            this.RuleSequenceNoTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.RuleSequenceNoTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.RuleSequenceNoTextEdit.Size = new System.Drawing.Size(236, 20);
            this.RuleSequenceNoTextEdit.StyleController = this.dataLayout;
            this.RuleSequenceNoTextEdit.TabIndex = 9;
            // 
            // IsGroupCheckEdit
            // 
            this.IsGroupCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsGroup", true));
            this.IsGroupCheckEdit.Location = new System.Drawing.Point(647, 158);
            this.IsGroupCheckEdit.Name = "IsGroupCheckEdit";
            this.IsGroupCheckEdit.Properties.Caption = "";
            this.IsGroupCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsGroupCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsGroupCheckEdit.StyleController = this.dataLayout;
            this.IsGroupCheckEdit.TabIndex = 10;
            // 
            // IsProductionSolutionGroupCheckEdit
            // 
            this.IsProductionSolutionGroupCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsProductionSolutionGroup", true));
            this.IsProductionSolutionGroupCheckEdit.Location = new System.Drawing.Point(429, 158);
            this.IsProductionSolutionGroupCheckEdit.Name = "IsProductionSolutionGroupCheckEdit";
            this.IsProductionSolutionGroupCheckEdit.Properties.Caption = "";
            this.IsProductionSolutionGroupCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsProductionSolutionGroupCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsProductionSolutionGroupCheckEdit.StyleController = this.dataLayout;
            this.IsProductionSolutionGroupCheckEdit.TabIndex = 11;
            // 
            // DensityTextEdit
            // 
            this.DensityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Density", true));
            this.DensityTextEdit.Location = new System.Drawing.Point(461, 93);
            this.DensityTextEdit.Name = "DensityTextEdit";
            this.DensityTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DensityTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DensityTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DensityTextEdit.Properties.Mask.EditMask = "F";
            this.DensityTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DensityTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DensityTextEdit.Size = new System.Drawing.Size(204, 20);
            this.DensityTextEdit.StyleController = this.dataLayout;
            this.DensityTextEdit.TabIndex = 12;
            // 
            // GroupKeyTextEdit
            // 
            this.GroupKeyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "GroupKey", true));
            this.GroupKeyTextEdit.Location = new System.Drawing.Point(679, 93);
            this.GroupKeyTextEdit.Name = "GroupKeyTextEdit";
            this.GroupKeyTextEdit.Size = new System.Drawing.Size(236, 20);
            this.GroupKeyTextEdit.StyleController = this.dataLayout;
            this.GroupKeyTextEdit.TabIndex = 13;
            // 
            // PackageOnePartRuleTypeImageComboBoxEdit
            // 
            this.PackageOnePartRuleTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PackageOnePartRuleType", true));
            this.PackageOnePartRuleTypeImageComboBoxEdit.Location = new System.Drawing.Point(25, 134);
            this.PackageOnePartRuleTypeImageComboBoxEdit.Name = "PackageOnePartRuleTypeImageComboBoxEdit";
            this.PackageOnePartRuleTypeImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.PackageOnePartRuleTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PackageOnePartRuleTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PackageOnePartRuleTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageOnePartRuleTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nothing", Fentavan.Package.PackageRules.PackageOnePartRuleType.Nothing, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Split", Fentavan.Package.PackageRules.PackageOnePartRuleType.Split, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Combine", Fentavan.Package.PackageRules.PackageOnePartRuleType.Combine, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Merge", Fentavan.Package.PackageRules.PackageOnePartRuleType.Merge, 3)});
            this.PackageOnePartRuleTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.PackageOnePartRuleTypeImageComboBoxEdit.Size = new System.Drawing.Size(204, 20);
            this.PackageOnePartRuleTypeImageComboBoxEdit.StyleController = this.dataLayout;
            this.PackageOnePartRuleTypeImageComboBoxEdit.TabIndex = 14;
            // 
            // PackageContentTypeImageComboBoxEdit
            // 
            this.PackageContentTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PackageContentType", true));
            this.PackageContentTypeImageComboBoxEdit.Location = new System.Drawing.Point(461, 134);
            this.PackageContentTypeImageComboBoxEdit.Name = "PackageContentTypeImageComboBoxEdit";
            this.PackageContentTypeImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.PackageContentTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PackageContentTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PackageContentTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageContentTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Part", Fentavan.Package.PackageRules.PackageContentType.Part, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Metal", Fentavan.Package.PackageRules.PackageContentType.Metal, 1)});
            this.PackageContentTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.PackageContentTypeImageComboBoxEdit.Size = new System.Drawing.Size(204, 20);
            this.PackageContentTypeImageComboBoxEdit.StyleController = this.dataLayout;
            this.PackageContentTypeImageComboBoxEdit.TabIndex = 15;
            // 
            // PackageOptimizeTypeImageComboBoxEdit
            // 
            this.PackageOptimizeTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PackageOptimizeType", true));
            this.PackageOptimizeTypeImageComboBoxEdit.Location = new System.Drawing.Point(243, 134);
            this.PackageOptimizeTypeImageComboBoxEdit.Name = "PackageOptimizeTypeImageComboBoxEdit";
            this.PackageOptimizeTypeImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.PackageOptimizeTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PackageOptimizeTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PackageOptimizeTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageOptimizeTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("UtilizationRatioFirst", Fentavan.Package.PackageRules.PackageOptimizeType.UtilizationRatioFirst, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SmallPartFirst", Fentavan.Package.PackageRules.PackageOptimizeType.SmallPartFirst, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SandwichFirst", Fentavan.Package.PackageRules.PackageOptimizeType.SandwichFirst, 2)});
            this.PackageOptimizeTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.PackageOptimizeTypeImageComboBoxEdit.Size = new System.Drawing.Size(204, 20);
            this.PackageOptimizeTypeImageComboBoxEdit.StyleController = this.dataLayout;
            this.PackageOptimizeTypeImageComboBoxEdit.TabIndex = 16;
            // 
            // MaxHeightTextEdit
            // 
            this.MaxHeightTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MaxHeight", true));
            this.MaxHeightTextEdit.Location = new System.Drawing.Point(953, 52);
            this.MaxHeightTextEdit.Name = "MaxHeightTextEdit";
            this.MaxHeightTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MaxHeightTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MaxHeightTextEdit.Properties.Mask.EditMask = "G";
            this.MaxHeightTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MaxHeightTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MaxHeightTextEdit.Size = new System.Drawing.Size(320, 20);
            this.MaxHeightTextEdit.StyleController = this.dataLayout;
            this.MaxHeightTextEdit.TabIndex = 17;
            // 
            // MaxWeightTextEdit
            // 
            this.MaxWeightTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MaxWeight", true));
            this.MaxWeightTextEdit.Location = new System.Drawing.Point(953, 93);
            this.MaxWeightTextEdit.Name = "MaxWeightTextEdit";
            this.MaxWeightTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MaxWeightTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MaxWeightTextEdit.Properties.Mask.EditMask = "G";
            this.MaxWeightTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MaxWeightTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MaxWeightTextEdit.Size = new System.Drawing.Size(320, 20);
            this.MaxWeightTextEdit.StyleController = this.dataLayout;
            this.MaxWeightTextEdit.TabIndex = 18;
            // 
            // MaxAreaTextEdit
            // 
            this.MaxAreaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MaxArea", true));
            this.MaxAreaTextEdit.Location = new System.Drawing.Point(953, 134);
            this.MaxAreaTextEdit.Name = "MaxAreaTextEdit";
            this.MaxAreaTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MaxAreaTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MaxAreaTextEdit.Properties.Mask.EditMask = "G";
            this.MaxAreaTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MaxAreaTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MaxAreaTextEdit.Size = new System.Drawing.Size(320, 20);
            this.MaxAreaTextEdit.StyleController = this.dataLayout;
            this.MaxAreaTextEdit.TabIndex = 19;
            // 
            // MaxCntTextEdit
            // 
            this.MaxCntTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MaxCnt", true));
            this.MaxCntTextEdit.Location = new System.Drawing.Point(953, 175);
            this.MaxCntTextEdit.Name = "MaxCntTextEdit";
            this.MaxCntTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MaxCntTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MaxCntTextEdit.Properties.Mask.EditMask = "G";
            this.MaxCntTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MaxCntTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MaxCntTextEdit.Size = new System.Drawing.Size(320, 20);
            this.MaxCntTextEdit.StyleController = this.dataLayout;
            this.MaxCntTextEdit.TabIndex = 20;
            // 
            // TopShelfUtilizationRatioTextEdit
            // 
            this.TopShelfUtilizationRatioTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "TopShelfUtilizationRatio", true));
            this.TopShelfUtilizationRatioTextEdit.Location = new System.Drawing.Point(953, 216);
            this.TopShelfUtilizationRatioTextEdit.Name = "TopShelfUtilizationRatioTextEdit";
            this.TopShelfUtilizationRatioTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TopShelfUtilizationRatioTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TopShelfUtilizationRatioTextEdit.Properties.Mask.EditMask = "G";
            this.TopShelfUtilizationRatioTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TopShelfUtilizationRatioTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TopShelfUtilizationRatioTextEdit.Size = new System.Drawing.Size(320, 20);
            this.TopShelfUtilizationRatioTextEdit.StyleController = this.dataLayout;
            this.TopShelfUtilizationRatioTextEdit.TabIndex = 21;
            // 
            // ShelfUtilizationRatioTextEdit
            // 
            this.ShelfUtilizationRatioTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ShelfUtilizationRatio", true));
            this.ShelfUtilizationRatioTextEdit.Location = new System.Drawing.Point(953, 257);
            this.ShelfUtilizationRatioTextEdit.Name = "ShelfUtilizationRatioTextEdit";
            this.ShelfUtilizationRatioTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ShelfUtilizationRatioTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ShelfUtilizationRatioTextEdit.Properties.Mask.EditMask = "G";
            this.ShelfUtilizationRatioTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ShelfUtilizationRatioTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ShelfUtilizationRatioTextEdit.Size = new System.Drawing.Size(320, 20);
            this.ShelfUtilizationRatioTextEdit.StyleController = this.dataLayout;
            this.ShelfUtilizationRatioTextEdit.TabIndex = 22;
            // 
            // ShelfLengthRatioTextEdit
            // 
            this.ShelfLengthRatioTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ShelfLengthRatio", true));
            this.ShelfLengthRatioTextEdit.Location = new System.Drawing.Point(953, 298);
            this.ShelfLengthRatioTextEdit.Name = "ShelfLengthRatioTextEdit";
            this.ShelfLengthRatioTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ShelfLengthRatioTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ShelfLengthRatioTextEdit.Properties.Mask.EditMask = "G";
            this.ShelfLengthRatioTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ShelfLengthRatioTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ShelfLengthRatioTextEdit.Size = new System.Drawing.Size(320, 20);
            this.ShelfLengthRatioTextEdit.StyleController = this.dataLayout;
            this.ShelfLengthRatioTextEdit.TabIndex = 23;
            // 
            // WidthLimitTextEdit
            // 
            this.WidthLimitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "WidthLimit", true));
            this.WidthLimitTextEdit.Location = new System.Drawing.Point(953, 339);
            this.WidthLimitTextEdit.Name = "WidthLimitTextEdit";
            this.WidthLimitTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.WidthLimitTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WidthLimitTextEdit.Properties.Mask.EditMask = "G";
            this.WidthLimitTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.WidthLimitTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.WidthLimitTextEdit.Size = new System.Drawing.Size(320, 20);
            this.WidthLimitTextEdit.StyleController = this.dataLayout;
            this.WidthLimitTextEdit.TabIndex = 24;
            // 
            // LengthLimitTextEdit
            // 
            this.LengthLimitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "LengthLimit", true));
            this.LengthLimitTextEdit.Location = new System.Drawing.Point(953, 380);
            this.LengthLimitTextEdit.Name = "LengthLimitTextEdit";
            this.LengthLimitTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.LengthLimitTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LengthLimitTextEdit.Properties.Mask.EditMask = "G";
            this.LengthLimitTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LengthLimitTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.LengthLimitTextEdit.Size = new System.Drawing.Size(320, 20);
            this.LengthLimitTextEdit.StyleController = this.dataLayout;
            this.LengthLimitTextEdit.TabIndex = 25;
            // 
            // CntLimitTextEdit
            // 
            this.CntLimitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CntLimit", true));
            this.CntLimitTextEdit.Location = new System.Drawing.Point(953, 421);
            this.CntLimitTextEdit.Name = "CntLimitTextEdit";
            this.CntLimitTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CntLimitTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CntLimitTextEdit.Properties.Mask.EditMask = "G";
            this.CntLimitTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CntLimitTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CntLimitTextEdit.Size = new System.Drawing.Size(320, 20);
            this.CntLimitTextEdit.StyleController = this.dataLayout;
            this.CntLimitTextEdit.TabIndex = 26;
            // 
            // AreaLimitTextEdit
            // 
            this.AreaLimitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "AreaLimit", true));
            this.AreaLimitTextEdit.Location = new System.Drawing.Point(953, 462);
            this.AreaLimitTextEdit.Name = "AreaLimitTextEdit";
            this.AreaLimitTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.AreaLimitTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.AreaLimitTextEdit.Properties.Mask.EditMask = "G";
            this.AreaLimitTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.AreaLimitTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.AreaLimitTextEdit.Size = new System.Drawing.Size(320, 20);
            this.AreaLimitTextEdit.StyleController = this.dataLayout;
            this.AreaLimitTextEdit.TabIndex = 27;
            // 
            // IsFilling
            // 
            this.IsFilling.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsFilling", true));
            this.IsFilling.Location = new System.Drawing.Point(865, 158);
            this.IsFilling.Name = "IsFilling";
            this.IsFilling.Properties.Caption = "";
            this.IsFilling.Size = new System.Drawing.Size(50, 18);
            this.IsFilling.StyleController = this.dataLayout;
            this.IsFilling.TabIndex = 29;
            // 
            // txtSmallPartLengthLimit
            // 
            this.txtSmallPartLengthLimit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SmallPartLengthLimit", true));
            this.txtSmallPartLengthLimit.Location = new System.Drawing.Point(953, 503);
            this.txtSmallPartLengthLimit.Name = "txtSmallPartLengthLimit";
            this.txtSmallPartLengthLimit.Size = new System.Drawing.Size(320, 20);
            this.txtSmallPartLengthLimit.StyleController = this.dataLayout;
            this.txtSmallPartLengthLimit.TabIndex = 30;
            // 
            // PackageCodePrefixTextEdit
            // 
            this.PackageCodePrefixTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PackageCodePrefix", true));
            this.PackageCodePrefixTextEdit.Location = new System.Drawing.Point(25, 93);
            this.PackageCodePrefixTextEdit.Name = "PackageCodePrefixTextEdit";
            this.PackageCodePrefixTextEdit.Size = new System.Drawing.Size(204, 20);
            this.PackageCodePrefixTextEdit.StyleController = this.dataLayout;
            this.PackageCodePrefixTextEdit.TabIndex = 31;
            // 
            // PackageCodeSuffixTextEdit
            // 
            this.PackageCodeSuffixTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PackageCodeSuffix", true));
            this.PackageCodeSuffixTextEdit.Location = new System.Drawing.Point(243, 93);
            this.PackageCodeSuffixTextEdit.Name = "PackageCodeSuffixTextEdit";
            this.PackageCodeSuffixTextEdit.Size = new System.Drawing.Size(204, 20);
            this.PackageCodeSuffixTextEdit.StyleController = this.dataLayout;
            this.PackageCodeSuffixTextEdit.TabIndex = 32;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoxHeightIncreaseMargin", true));
            this.textEdit1.Location = new System.Drawing.Point(953, 544);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(320, 20);
            this.textEdit1.StyleController = this.dataLayout;
            this.textEdit1.TabIndex = 34;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoxLengthIncreaseMargin", true));
            this.textEdit2.Location = new System.Drawing.Point(953, 585);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(320, 20);
            this.textEdit2.StyleController = this.dataLayout;
            this.textEdit2.TabIndex = 35;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoxWidthIncreaseMargin", true));
            this.textEdit3.Location = new System.Drawing.Point(953, 626);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(320, 20);
            this.textEdit3.StyleController = this.dataLayout;
            this.textEdit3.TabIndex = 36;
            // 
            // memoEdit1
            // 
            this.memoEdit1.EditValue = resources.GetString("memoEdit1.EditValue");
            this.memoEdit1.Location = new System.Drawing.Point(25, 611);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(890, 106);
            this.memoEdit1.StyleController = this.dataLayout;
            this.memoEdit1.TabIndex = 37;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsBasedOnCabinet", true));
            this.checkEdit1.Location = new System.Drawing.Point(211, 186);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(18, 18);
            this.checkEdit1.StyleController = this.dataLayout;
            this.checkEdit1.TabIndex = 38;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1298, 731);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ParameterGroup,
            this.layoutOptimizationParameter,
            this.emptySpaceItem2,
            this.emptySpaceItem6,
            this.emptySpaceItem7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1298, 731);
            // 
            // ParameterGroup
            // 
            this.ParameterGroup.CustomizationFormText = "Parameter";
            this.ParameterGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMaxHeight,
            this.ItemForMaxWeight,
            this.ItemForMaxArea,
            this.ItemForMaxCnt,
            this.ItemForTopShelfUtilizationRatio,
            this.ItemForShelfUtilizationRatio,
            this.ItemForShelfLengthRatio,
            this.ItemForWidthLimit,
            this.ItemForLengthLimit,
            this.ItemForCntLimit,
            this.ItemForAreaLimit,
            this.ItemForSmallPartLengthLimit,
            this.ItemForBoxHeightIncreaseMargin,
            this.ItemForBoxLengthIncreaseMargin,
            this.ItemForBoxWidthIncreaseMargin});
            this.ParameterGroup.Location = new System.Drawing.Point(939, 0);
            this.ParameterGroup.Name = "ParameterGroup";
            this.ParameterGroup.Size = new System.Drawing.Size(348, 731);
            // 
            // ItemForMaxHeight
            // 
            this.ItemForMaxHeight.Control = this.MaxHeightTextEdit;
            this.ItemForMaxHeight.Location = new System.Drawing.Point(0, 0);
            this.ItemForMaxHeight.Name = "ItemForMaxHeight";
            this.ItemForMaxHeight.Size = new System.Drawing.Size(324, 41);
            this.ItemForMaxHeight.Text = "Max Height";
            this.ItemForMaxHeight.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMaxHeight.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForMaxWeight
            // 
            this.ItemForMaxWeight.Control = this.MaxWeightTextEdit;
            this.ItemForMaxWeight.Location = new System.Drawing.Point(0, 41);
            this.ItemForMaxWeight.Name = "ItemForMaxWeight";
            this.ItemForMaxWeight.Size = new System.Drawing.Size(324, 41);
            this.ItemForMaxWeight.Text = "Max Weight";
            this.ItemForMaxWeight.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMaxWeight.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForMaxArea
            // 
            this.ItemForMaxArea.Control = this.MaxAreaTextEdit;
            this.ItemForMaxArea.Location = new System.Drawing.Point(0, 82);
            this.ItemForMaxArea.Name = "ItemForMaxArea";
            this.ItemForMaxArea.Size = new System.Drawing.Size(324, 41);
            this.ItemForMaxArea.Text = "Max Area";
            this.ItemForMaxArea.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMaxArea.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForMaxCnt
            // 
            this.ItemForMaxCnt.Control = this.MaxCntTextEdit;
            this.ItemForMaxCnt.Location = new System.Drawing.Point(0, 123);
            this.ItemForMaxCnt.Name = "ItemForMaxCnt";
            this.ItemForMaxCnt.Size = new System.Drawing.Size(324, 41);
            this.ItemForMaxCnt.Text = "Max Cnt";
            this.ItemForMaxCnt.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMaxCnt.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForTopShelfUtilizationRatio
            // 
            this.ItemForTopShelfUtilizationRatio.Control = this.TopShelfUtilizationRatioTextEdit;
            this.ItemForTopShelfUtilizationRatio.Location = new System.Drawing.Point(0, 164);
            this.ItemForTopShelfUtilizationRatio.Name = "ItemForTopShelfUtilizationRatio";
            this.ItemForTopShelfUtilizationRatio.Size = new System.Drawing.Size(324, 41);
            this.ItemForTopShelfUtilizationRatio.Text = "Top Shelf Utilization Ratio";
            this.ItemForTopShelfUtilizationRatio.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTopShelfUtilizationRatio.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForShelfUtilizationRatio
            // 
            this.ItemForShelfUtilizationRatio.Control = this.ShelfUtilizationRatioTextEdit;
            this.ItemForShelfUtilizationRatio.Location = new System.Drawing.Point(0, 205);
            this.ItemForShelfUtilizationRatio.Name = "ItemForShelfUtilizationRatio";
            this.ItemForShelfUtilizationRatio.Size = new System.Drawing.Size(324, 41);
            this.ItemForShelfUtilizationRatio.Text = "Shelf Utilization Ratio";
            this.ItemForShelfUtilizationRatio.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForShelfUtilizationRatio.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForShelfLengthRatio
            // 
            this.ItemForShelfLengthRatio.Control = this.ShelfLengthRatioTextEdit;
            this.ItemForShelfLengthRatio.Location = new System.Drawing.Point(0, 246);
            this.ItemForShelfLengthRatio.Name = "ItemForShelfLengthRatio";
            this.ItemForShelfLengthRatio.Size = new System.Drawing.Size(324, 41);
            this.ItemForShelfLengthRatio.Text = "Shelf Length Ratio";
            this.ItemForShelfLengthRatio.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForShelfLengthRatio.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForWidthLimit
            // 
            this.ItemForWidthLimit.Control = this.WidthLimitTextEdit;
            this.ItemForWidthLimit.Location = new System.Drawing.Point(0, 287);
            this.ItemForWidthLimit.Name = "ItemForWidthLimit";
            this.ItemForWidthLimit.Size = new System.Drawing.Size(324, 41);
            this.ItemForWidthLimit.Text = "Width Limit";
            this.ItemForWidthLimit.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWidthLimit.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForLengthLimit
            // 
            this.ItemForLengthLimit.Control = this.LengthLimitTextEdit;
            this.ItemForLengthLimit.Location = new System.Drawing.Point(0, 328);
            this.ItemForLengthLimit.Name = "ItemForLengthLimit";
            this.ItemForLengthLimit.Size = new System.Drawing.Size(324, 41);
            this.ItemForLengthLimit.Text = "Length Limit";
            this.ItemForLengthLimit.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForLengthLimit.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForCntLimit
            // 
            this.ItemForCntLimit.Control = this.CntLimitTextEdit;
            this.ItemForCntLimit.Location = new System.Drawing.Point(0, 369);
            this.ItemForCntLimit.Name = "ItemForCntLimit";
            this.ItemForCntLimit.Size = new System.Drawing.Size(324, 41);
            this.ItemForCntLimit.Text = "Cnt Limit";
            this.ItemForCntLimit.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCntLimit.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForAreaLimit
            // 
            this.ItemForAreaLimit.Control = this.AreaLimitTextEdit;
            this.ItemForAreaLimit.Location = new System.Drawing.Point(0, 410);
            this.ItemForAreaLimit.Name = "ItemForAreaLimit";
            this.ItemForAreaLimit.Size = new System.Drawing.Size(324, 41);
            this.ItemForAreaLimit.Text = "Area Limit";
            this.ItemForAreaLimit.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAreaLimit.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForSmallPartLengthLimit
            // 
            this.ItemForSmallPartLengthLimit.Control = this.txtSmallPartLengthLimit;
            this.ItemForSmallPartLengthLimit.Location = new System.Drawing.Point(0, 451);
            this.ItemForSmallPartLengthLimit.Name = "ItemForSmallPartLengthLimit";
            this.ItemForSmallPartLengthLimit.Size = new System.Drawing.Size(324, 41);
            this.ItemForSmallPartLengthLimit.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSmallPartLengthLimit.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForBoxHeightIncreaseMargin
            // 
            this.ItemForBoxHeightIncreaseMargin.Control = this.textEdit1;
            this.ItemForBoxHeightIncreaseMargin.Location = new System.Drawing.Point(0, 492);
            this.ItemForBoxHeightIncreaseMargin.Name = "ItemForBoxHeightIncreaseMargin";
            this.ItemForBoxHeightIncreaseMargin.Size = new System.Drawing.Size(324, 41);
            this.ItemForBoxHeightIncreaseMargin.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoxHeightIncreaseMargin.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForBoxLengthIncreaseMargin
            // 
            this.ItemForBoxLengthIncreaseMargin.Control = this.textEdit2;
            this.ItemForBoxLengthIncreaseMargin.Location = new System.Drawing.Point(0, 533);
            this.ItemForBoxLengthIncreaseMargin.Name = "ItemForBoxLengthIncreaseMargin";
            this.ItemForBoxLengthIncreaseMargin.Size = new System.Drawing.Size(324, 41);
            this.ItemForBoxLengthIncreaseMargin.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoxLengthIncreaseMargin.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForBoxWidthIncreaseMargin
            // 
            this.ItemForBoxWidthIncreaseMargin.Control = this.textEdit3;
            this.ItemForBoxWidthIncreaseMargin.Location = new System.Drawing.Point(0, 574);
            this.ItemForBoxWidthIncreaseMargin.Name = "ItemForBoxWidthIncreaseMargin";
            this.ItemForBoxWidthIncreaseMargin.Size = new System.Drawing.Size(324, 112);
            this.ItemForBoxWidthIncreaseMargin.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoxWidthIncreaseMargin.TextSize = new System.Drawing.Size(183, 14);
            // 
            // layoutOptimizationParameter
            // 
            this.layoutOptimizationParameter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForRuleName,
            this.ItemForPackageCodePrefix,
            this.ItemForRuleType,
            this.ItemForDensity,
            this.ItemForPackageOnePartRuleType,
            this.ItemForPackageContentType,
            this.LabStatus,
            this.simpleSeparator7,
            this.LabIsGroup,
            this.simpleSeparator9,
            this.ItemForRuleExpressionSQL,
            this.ItemForIsBasedOnCabinet,
            this.emptySpaceItem3,
            this.ItemForRuleExpression,
            this.ItemForRuleCode,
            this.ItemForPackageCodeSuffix,
            this.ItemForPackageOptimizeType,
            this.ItemForRuleSequenceNo,
            this.ItemForGroupKey,
            this.LabIsFilling,
            this.LabIsProductionSolutionGroup,
            this.emptySpaceItem4,
            this.emptySpaceItem1,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.simpleSeparator1,
            this.ItemForNoSameThickShelfType});
            this.layoutOptimizationParameter.Location = new System.Drawing.Point(11, 0);
            this.layoutOptimizationParameter.Name = "layoutOptimizationParameter";
            this.layoutOptimizationParameter.Size = new System.Drawing.Size(918, 731);
            // 
            // ItemForRuleName
            // 
            this.ItemForRuleName.Control = this.RuleNameTextEdit;
            this.ItemForRuleName.Location = new System.Drawing.Point(0, 0);
            this.ItemForRuleName.Name = "ItemForRuleName";
            this.ItemForRuleName.Size = new System.Drawing.Size(208, 41);
            this.ItemForRuleName.Text = "Rule Name";
            this.ItemForRuleName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRuleName.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForPackageCodePrefix
            // 
            this.ItemForPackageCodePrefix.Control = this.PackageCodePrefixTextEdit;
            this.ItemForPackageCodePrefix.Location = new System.Drawing.Point(0, 41);
            this.ItemForPackageCodePrefix.Name = "ItemForPackageCodePrefix";
            this.ItemForPackageCodePrefix.Size = new System.Drawing.Size(208, 41);
            this.ItemForPackageCodePrefix.Text = "PackageCodePrefix";
            this.ItemForPackageCodePrefix.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPackageCodePrefix.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForRuleType
            // 
            this.ItemForRuleType.Control = this.RuleTypeTextEdit;
            this.ItemForRuleType.Location = new System.Drawing.Point(436, 0);
            this.ItemForRuleType.Name = "ItemForRuleType";
            this.ItemForRuleType.Size = new System.Drawing.Size(208, 41);
            this.ItemForRuleType.Text = "Rule Type";
            this.ItemForRuleType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRuleType.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForDensity
            // 
            this.ItemForDensity.Control = this.DensityTextEdit;
            this.ItemForDensity.Location = new System.Drawing.Point(436, 41);
            this.ItemForDensity.Name = "ItemForDensity";
            this.ItemForDensity.Size = new System.Drawing.Size(208, 41);
            this.ItemForDensity.Text = "Density";
            this.ItemForDensity.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDensity.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForPackageOnePartRuleType
            // 
            this.ItemForPackageOnePartRuleType.Control = this.PackageOnePartRuleTypeImageComboBoxEdit;
            this.ItemForPackageOnePartRuleType.Location = new System.Drawing.Point(0, 82);
            this.ItemForPackageOnePartRuleType.Name = "ItemForPackageOnePartRuleType";
            this.ItemForPackageOnePartRuleType.Size = new System.Drawing.Size(208, 41);
            this.ItemForPackageOnePartRuleType.Text = "Package One Part Rule Type";
            this.ItemForPackageOnePartRuleType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPackageOnePartRuleType.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForPackageContentType
            // 
            this.ItemForPackageContentType.Control = this.PackageContentTypeImageComboBoxEdit;
            this.ItemForPackageContentType.Location = new System.Drawing.Point(436, 82);
            this.ItemForPackageContentType.Name = "ItemForPackageContentType";
            this.ItemForPackageContentType.Size = new System.Drawing.Size(208, 41);
            this.ItemForPackageContentType.Text = "Package Content Type";
            this.ItemForPackageContentType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPackageContentType.TextSize = new System.Drawing.Size(183, 14);
            // 
            // LabStatus
            // 
            this.LabStatus.Control = this.StatusCheckEdit;
            this.LabStatus.Location = new System.Drawing.Point(0, 123);
            this.LabStatus.Name = "LabStatus";
            this.LabStatus.Size = new System.Drawing.Size(208, 27);
            this.LabStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabStatus.Text = "Status";
            this.LabStatus.TextSize = new System.Drawing.Size(183, 14);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 150);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(426, 1);
            // 
            // LabIsGroup
            // 
            this.LabIsGroup.Control = this.IsGroupCheckEdit;
            this.LabIsGroup.Location = new System.Drawing.Point(436, 123);
            this.LabIsGroup.Name = "LabIsGroup";
            this.LabIsGroup.Size = new System.Drawing.Size(208, 27);
            this.LabIsGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsGroup.Text = "Is Group";
            this.LabIsGroup.TextSize = new System.Drawing.Size(183, 14);
            // 
            // simpleSeparator9
            // 
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(436, 150);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(458, 1);
            // 
            // ItemForRuleExpressionSQL
            // 
            this.ItemForRuleExpressionSQL.Control = this.memoEdit1;
            this.ItemForRuleExpressionSQL.Location = new System.Drawing.Point(0, 559);
            this.ItemForRuleExpressionSQL.Name = "ItemForRuleExpressionSQL";
            this.ItemForRuleExpressionSQL.Size = new System.Drawing.Size(894, 127);
            this.ItemForRuleExpressionSQL.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRuleExpressionSQL.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForIsBasedOnCabinet
            // 
            this.ItemForIsBasedOnCabinet.Control = this.checkEdit1;
            this.ItemForIsBasedOnCabinet.Location = new System.Drawing.Point(0, 151);
            this.ItemForIsBasedOnCabinet.Name = "ItemForIsBasedOnCabinet";
            this.ItemForIsBasedOnCabinet.Size = new System.Drawing.Size(208, 27);
            this.ItemForIsBasedOnCabinet.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsBasedOnCabinet.TextSize = new System.Drawing.Size(183, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(436, 151);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(458, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForRuleExpression
            // 
            this.ItemForRuleExpression.Control = this.filterControl1;
            this.ItemForRuleExpression.Location = new System.Drawing.Point(0, 179);
            this.ItemForRuleExpression.Name = "ItemForRuleExpression";
            this.ItemForRuleExpression.Size = new System.Drawing.Size(894, 380);
            this.ItemForRuleExpression.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRuleExpression.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForRuleCode
            // 
            this.ItemForRuleCode.Control = this.RuleCodeTextEdit;
            this.ItemForRuleCode.Location = new System.Drawing.Point(218, 0);
            this.ItemForRuleCode.Name = "ItemForRuleCode";
            this.ItemForRuleCode.Size = new System.Drawing.Size(208, 41);
            this.ItemForRuleCode.Text = "Rule Code";
            this.ItemForRuleCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRuleCode.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForPackageCodeSuffix
            // 
            this.ItemForPackageCodeSuffix.Control = this.PackageCodeSuffixTextEdit;
            this.ItemForPackageCodeSuffix.Location = new System.Drawing.Point(218, 41);
            this.ItemForPackageCodeSuffix.Name = "ItemForPackageCodeSuffix";
            this.ItemForPackageCodeSuffix.Size = new System.Drawing.Size(208, 41);
            this.ItemForPackageCodeSuffix.Text = "PackageCodeSuffix";
            this.ItemForPackageCodeSuffix.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPackageCodeSuffix.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForPackageOptimizeType
            // 
            this.ItemForPackageOptimizeType.Control = this.PackageOptimizeTypeImageComboBoxEdit;
            this.ItemForPackageOptimizeType.Location = new System.Drawing.Point(218, 82);
            this.ItemForPackageOptimizeType.Name = "ItemForPackageOptimizeType";
            this.ItemForPackageOptimizeType.Size = new System.Drawing.Size(208, 41);
            this.ItemForPackageOptimizeType.Text = "Package Optimize Type";
            this.ItemForPackageOptimizeType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPackageOptimizeType.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForRuleSequenceNo
            // 
            this.ItemForRuleSequenceNo.Control = this.RuleSequenceNoTextEdit;
            this.ItemForRuleSequenceNo.Location = new System.Drawing.Point(654, 0);
            this.ItemForRuleSequenceNo.Name = "ItemForRuleSequenceNo";
            this.ItemForRuleSequenceNo.Size = new System.Drawing.Size(240, 41);
            this.ItemForRuleSequenceNo.Text = "Rule Sequence No";
            this.ItemForRuleSequenceNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRuleSequenceNo.TextSize = new System.Drawing.Size(183, 14);
            // 
            // ItemForGroupKey
            // 
            this.ItemForGroupKey.Control = this.GroupKeyTextEdit;
            this.ItemForGroupKey.Location = new System.Drawing.Point(654, 41);
            this.ItemForGroupKey.Name = "ItemForGroupKey";
            this.ItemForGroupKey.Size = new System.Drawing.Size(240, 41);
            this.ItemForGroupKey.Text = "Group Key";
            this.ItemForGroupKey.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGroupKey.TextSize = new System.Drawing.Size(183, 14);
            // 
            // LabIsFilling
            // 
            this.LabIsFilling.Control = this.IsFilling;
            this.LabIsFilling.Location = new System.Drawing.Point(654, 123);
            this.LabIsFilling.Name = "LabIsFilling";
            this.LabIsFilling.Size = new System.Drawing.Size(240, 27);
            this.LabIsFilling.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsFilling.Text = "Is Filling";
            this.LabIsFilling.TextSize = new System.Drawing.Size(183, 14);
            // 
            // LabIsProductionSolutionGroup
            // 
            this.LabIsProductionSolutionGroup.Control = this.IsProductionSolutionGroupCheckEdit;
            this.LabIsProductionSolutionGroup.Location = new System.Drawing.Point(218, 123);
            this.LabIsProductionSolutionGroup.Name = "LabIsProductionSolutionGroup";
            this.LabIsProductionSolutionGroup.Size = new System.Drawing.Size(208, 27);
            this.LabIsProductionSolutionGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsProductionSolutionGroup.Text = "Is Production Solution Group";
            this.LabIsProductionSolutionGroup.TextSize = new System.Drawing.Size(183, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(426, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 179);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(208, 151);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(218, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(208, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(10, 150);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(644, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(10, 150);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 178);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(208, 1);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(929, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 731);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(11, 731);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(1287, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(11, 731);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // NoSameThickShelfTypeCheckedComboBoxEdit
            // 
            this.NoSameThickShelfTypeCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "NoSameThickShelfType", true));
            this.NoSameThickShelfTypeCheckedComboBoxEdit.EditValue = "";
            this.NoSameThickShelfTypeCheckedComboBoxEdit.Location = new System.Drawing.Point(679, 134);
            this.NoSameThickShelfTypeCheckedComboBoxEdit.Name = "NoSameThickShelfTypeCheckedComboBoxEdit";
            this.NoSameThickShelfTypeCheckedComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.NoSameThickShelfTypeCheckedComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NoSameThickShelfTypeCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NoSameThickShelfTypeCheckedComboBoxEdit.Size = new System.Drawing.Size(236, 20);
            this.NoSameThickShelfTypeCheckedComboBoxEdit.StyleController = this.dataLayout;
            this.NoSameThickShelfTypeCheckedComboBoxEdit.TabIndex = 41;
            // 
            // ItemForNoSameThickShelfType
            // 
            this.ItemForNoSameThickShelfType.Control = this.NoSameThickShelfTypeCheckedComboBoxEdit;
            this.ItemForNoSameThickShelfType.Location = new System.Drawing.Point(654, 82);
            this.ItemForNoSameThickShelfType.Name = "ItemForNoSameThickShelfType";
            this.ItemForNoSameThickShelfType.Size = new System.Drawing.Size(240, 41);
            this.ItemForNoSameThickShelfType.Text = "No Same Thick Shelf Type";
            this.ItemForNoSameThickShelfType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForNoSameThickShelfType.TextSize = new System.Drawing.Size(183, 14);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.Package.ViewModels.PackageRuleDetailViewModel);
            // 
            // PackageRuleDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1298, 793);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dataLayout);
            this.Controls.Add(this.Save);
            this.IconOptions.ShowIcon = false;
            this.Name = "PackageRuleDetailDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.CUObjectDialogs_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayout)).EndInit();
            this.dataLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RuleNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleSequenceNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGroupCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsProductionSolutionGroupCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DensityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupKeyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageOnePartRuleTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageContentTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageOptimizeTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxHeightTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxWeightTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxAreaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCntTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopShelfUtilizationRatioTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShelfUtilizationRatioTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShelfLengthRatioTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthLimitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthLimitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CntLimitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AreaLimitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsFilling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmallPartLengthLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageCodePrefixTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageCodeSuffixTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParameterGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaxHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaxWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaxArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaxCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTopShelfUtilizationRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShelfUtilizationRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShelfLengthRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidthLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLengthLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCntLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAreaLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmallPartLengthLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoxHeightIncreaseMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoxLengthIncreaseMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoxWidthIncreaseMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOptimizationParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRuleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPackageCodePrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRuleType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPackageOnePartRuleType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPackageContentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRuleExpressionSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsBasedOnCabinet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRuleExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRuleCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPackageCodeSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPackageOptimizeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRuleSequenceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroupKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsFilling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsProductionSolutionGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoSameThickShelfTypeCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNoSameThickShelfType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        public System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.TextEdit RuleNameTextEdit;
        private DevExpress.XtraEditors.TextEdit RuleCodeTextEdit;
        private DevExpress.XtraEditors.CheckEdit StatusCheckEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit RuleTypeTextEdit;
        private DevExpress.XtraEditors.TextEdit RuleSequenceNoTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsGroupCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsProductionSolutionGroupCheckEdit;
        private DevExpress.XtraEditors.TextEdit DensityTextEdit;
        private DevExpress.XtraEditors.TextEdit GroupKeyTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit PackageOnePartRuleTypeImageComboBoxEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit PackageContentTypeImageComboBoxEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit PackageOptimizeTypeImageComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit MaxHeightTextEdit;
        private DevExpress.XtraEditors.TextEdit MaxWeightTextEdit;
        private DevExpress.XtraEditors.TextEdit MaxAreaTextEdit;
        private DevExpress.XtraEditors.TextEdit MaxCntTextEdit;
        private DevExpress.XtraEditors.TextEdit TopShelfUtilizationRatioTextEdit;
        private DevExpress.XtraEditors.TextEdit ShelfUtilizationRatioTextEdit;
        private DevExpress.XtraEditors.TextEdit ShelfLengthRatioTextEdit;
        private DevExpress.XtraEditors.TextEdit WidthLimitTextEdit;
        private DevExpress.XtraEditors.TextEdit LengthLimitTextEdit;
        private DevExpress.XtraEditors.TextEdit CntLimitTextEdit;
        private DevExpress.XtraEditors.TextEdit AreaLimitTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRuleName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRuleCode;
        private DevExpress.XtraLayout.LayoutControlItem LabStatus;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRuleType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRuleSequenceNo;
        private DevExpress.XtraLayout.LayoutControlItem LabIsGroup;
        private DevExpress.XtraLayout.LayoutControlItem LabIsProductionSolutionGroup;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDensity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGroupKey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPackageOnePartRuleType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPackageContentType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPackageOptimizeType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaxWeight;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaxArea;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaxCnt;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTopShelfUtilizationRatio;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShelfUtilizationRatio;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShelfLengthRatio;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWidthLimit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLengthLimit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCntLimit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAreaLimit;
        private DevExpress.XtraEditors.CheckEdit IsFilling;
        private DevExpress.XtraLayout.LayoutControlItem LabIsFilling;
        private DevExpress.XtraEditors.TextEdit txtSmallPartLengthLimit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSmallPartLengthLimit;
        private DevExpress.XtraEditors.TextEdit PackageCodePrefixTextEdit;
        private DevExpress.XtraEditors.TextEdit PackageCodeSuffixTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPackageCodePrefix;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPackageCodeSuffix;
        private DevExpress.XtraLayout.LayoutControlGroup ParameterGroup;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaxHeight;
        private DevExpress.XtraLayout.LayoutControlGroup layoutOptimizationParameter;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoxHeightIncreaseMargin;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoxLengthIncreaseMargin;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoxWidthIncreaseMargin;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRuleExpressionSQL;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsBasedOnCabinet;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRuleExpression;
        public DevExpress.DataAccess.UI.FilterEditorControl filterControl1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.CheckedComboBoxEdit NoSameThickShelfTypeCheckedComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNoSameThickShelfType;
    }
}
