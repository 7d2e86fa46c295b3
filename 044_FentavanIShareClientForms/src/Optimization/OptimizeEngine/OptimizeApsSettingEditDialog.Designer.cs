namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class OptimizeApsSettingEditDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.AutoOptimizationPathText = new DevExpress.XtraEditors.ButtonEdit();
            this.bindingSource_optimizisetting = new System.Windows.Forms.BindingSource(this.components);
            this.JumpQueuePathTextEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.SerialNumberField = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.SawFilePathTextEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.SawJumpQueuePathTextEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.OptimizetionLablePathTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.MaterialRequisitionReportPathTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.spinEdit93 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit911 = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GroupAutoOptimizePath = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabSerialNumberField = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabIsCSVHasPra = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GroupOtherPath = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TxtSAWJumpQueuePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.PathGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForOptimizetionLablePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMaterialRequisitionReportPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.UpiPosition = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SawUpiPosition1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.CsvUpiPosition1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControl3 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.AutoOptimizationParamLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.AutoOptimizationSawParamLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.OptimizationIntervalTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RetryCountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OptimizationOutTime = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.AutoParamGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAutoOptimizationParam = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAutoOptimizationSawParam = new DevExpress.XtraLayout.LayoutControlItem();
            this.TimeSettingGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForOptimizationIntervalTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRetryCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOptimizationOutTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControl9 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.SortByHighestPriority = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.SortSecondPriority = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.SortThirdPriority = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.IsRetainOptimalResults = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabSortThirdPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabSortSecondPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabSortByHighestPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.ChkIsRetainOptimalResults = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.IpAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SawPathTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.OptimizePathTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.OutputPicture = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForSawPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ChkOutputPictureLable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForOptimizePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl5 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.JumpQueuePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SawFilePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupOtherPath = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSawFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupAutoOptimizePath = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAutoOptimizationPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForJumpQueuePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsEnableSwItch = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
            this.dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoOptimizationPathText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_optimizisetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JumpQueuePathTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerialNumberField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawFilePathTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawJumpQueuePathTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizetionLablePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialRequisitionReportPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit93.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit911.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupAutoOptimizePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSerialNumberField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsCSVHasPra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupOtherPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSAWJumpQueuePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PathGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizetionLablePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialRequisitionReportPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawUpiPosition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvUpiPosition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl3)).BeginInit();
            this.dataLayoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoOptimizationParamLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoOptimizationSawParamLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizationIntervalTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetryCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizationOutTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoParamGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutoOptimizationParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutoOptimizationSawParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeSettingGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizationIntervalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRetryCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizationOutTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl9)).BeginInit();
            this.dataLayoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SortByHighestPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortSecondPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortThirdPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRetainOptimalResults.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSortThirdPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSortSecondPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSortByHighestPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsRetainOptimalResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IpAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOutputPictureLable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl5)).BeginInit();
            this.dataLayoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JumpQueuePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawFilePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOtherPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAutoOptimizePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutoOptimizationPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForJumpQueuePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableSwItch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.xtraTabControl1);
            this.dataLayoutControl1.Controls.Add(this.IpAddressTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SawPathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OptimizePathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OutputPicture);
            this.dataLayoutControl1.DataSource = this.bindingSource_optimizisetting;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(934, 388, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(833, 484);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 95);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(809, 377);
            this.xtraTabControl1.TabIndex = 28;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage7});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dataLayoutControl2);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(807, 353);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.Controls.Add(this.AutoOptimizationPathText);
            this.dataLayoutControl2.Controls.Add(this.JumpQueuePathTextEdit1);
            this.dataLayoutControl2.Controls.Add(this.SerialNumberField);
            this.dataLayoutControl2.Controls.Add(this.checkEdit11);
            this.dataLayoutControl2.Controls.Add(this.SawFilePathTextEdit1);
            this.dataLayoutControl2.Controls.Add(this.SawJumpQueuePathTextEdit1);
            this.dataLayoutControl2.Controls.Add(this.OptimizetionLablePathTextEdit);
            this.dataLayoutControl2.Controls.Add(this.MaterialRequisitionReportPathTextEdit);
            this.dataLayoutControl2.Controls.Add(this.spinEdit93);
            this.dataLayoutControl2.Controls.Add(this.spinEdit911);
            this.dataLayoutControl2.DataSource = this.bindingSource_optimizisetting;
            this.dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(831, 420, 650, 400);
            this.dataLayoutControl2.Root = this.layoutControlGroup1;
            this.dataLayoutControl2.Size = new System.Drawing.Size(807, 353);
            this.dataLayoutControl2.TabIndex = 0;
            this.dataLayoutControl2.Text = "dataLayoutControl2";
            // 
            // AutoOptimizationPathText
            // 
            this.AutoOptimizationPathText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "AutoOptimizationPath", true));
            this.AutoOptimizationPathText.Location = new System.Drawing.Point(24, 62);
            this.AutoOptimizationPathText.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.AutoOptimizationPathText.Name = "AutoOptimizationPathText";
            this.AutoOptimizationPathText.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AutoOptimizationPathText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AutoOptimizationPathText.Size = new System.Drawing.Size(345, 20);
            this.AutoOptimizationPathText.StyleController = this.dataLayoutControl2;
            this.AutoOptimizationPathText.TabIndex = 18;
            this.AutoOptimizationPathText.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.AutoOptimizationPathText_ButtonClick);
            // 
            // bindingSource_optimizisetting
            // 
            this.bindingSource_optimizisetting.DataSource = typeof(Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels.EngineSettingViewModel);
            // 
            // JumpQueuePathTextEdit1
            // 
            this.JumpQueuePathTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "JumpQueuePath", true));
            this.JumpQueuePathTextEdit1.Location = new System.Drawing.Point(24, 103);
            this.JumpQueuePathTextEdit1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.JumpQueuePathTextEdit1.Name = "JumpQueuePathTextEdit1";
            this.JumpQueuePathTextEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.JumpQueuePathTextEdit1.Size = new System.Drawing.Size(345, 20);
            this.JumpQueuePathTextEdit1.StyleController = this.dataLayoutControl2;
            this.JumpQueuePathTextEdit1.TabIndex = 19;
            this.JumpQueuePathTextEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.JumpQueuePathTextEdit1_ButtonClick);
            // 
            // SerialNumberField
            // 
            this.SerialNumberField.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SerialNumberField", true));
            this.SerialNumberField.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SerialNumberField.Location = new System.Drawing.Point(24, 144);
            this.SerialNumberField.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SerialNumberField.Name = "SerialNumberField";
            this.SerialNumberField.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SerialNumberField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SerialNumberField.Size = new System.Drawing.Size(345, 20);
            this.SerialNumberField.StyleController = this.dataLayoutControl2;
            this.SerialNumberField.TabIndex = 23;
            // 
            // checkEdit11
            // 
            this.checkEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsCSVHaveParameter", true));
            this.checkEdit11.Location = new System.Drawing.Point(188, 168);
            this.checkEdit11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "";
            this.checkEdit11.Size = new System.Drawing.Size(181, 18);
            this.checkEdit11.StyleController = this.dataLayoutControl2;
            this.checkEdit11.TabIndex = 22;
            // 
            // SawFilePathTextEdit1
            // 
            this.SawFilePathTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SawFilePath", true));
            this.SawFilePathTextEdit1.Location = new System.Drawing.Point(24, 257);
            this.SawFilePathTextEdit1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SawFilePathTextEdit1.Name = "SawFilePathTextEdit1";
            this.SawFilePathTextEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SawFilePathTextEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SawFilePathTextEdit1.Size = new System.Drawing.Size(345, 20);
            this.SawFilePathTextEdit1.StyleController = this.dataLayoutControl2;
            this.SawFilePathTextEdit1.TabIndex = 15;
            this.SawFilePathTextEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SawFilePathTextEdit1_ButtonClick);
            // 
            // SawJumpQueuePathTextEdit1
            // 
            this.SawJumpQueuePathTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SawJumpQueuePath", true));
            this.SawJumpQueuePathTextEdit1.Location = new System.Drawing.Point(24, 298);
            this.SawJumpQueuePathTextEdit1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SawJumpQueuePathTextEdit1.Name = "SawJumpQueuePathTextEdit1";
            this.SawJumpQueuePathTextEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SawJumpQueuePathTextEdit1.Size = new System.Drawing.Size(345, 20);
            this.SawJumpQueuePathTextEdit1.StyleController = this.dataLayoutControl2;
            this.SawJumpQueuePathTextEdit1.TabIndex = 19;
            this.SawJumpQueuePathTextEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SawJumpQueuePathTextEdit1_ButtonClick);
            // 
            // OptimizetionLablePathTextEdit
            // 
            this.OptimizetionLablePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "OptimizationLabelPath", true));
            this.OptimizetionLablePathTextEdit.Location = new System.Drawing.Point(407, 62);
            this.OptimizetionLablePathTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OptimizetionLablePathTextEdit.Name = "OptimizetionLablePathTextEdit";
            this.OptimizetionLablePathTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OptimizetionLablePathTextEdit.Size = new System.Drawing.Size(376, 20);
            this.OptimizetionLablePathTextEdit.StyleController = this.dataLayoutControl2;
            this.OptimizetionLablePathTextEdit.TabIndex = 7;
            this.OptimizetionLablePathTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OptimizetionLablePathTextEdit_ButtonClick);
            // 
            // MaterialRequisitionReportPathTextEdit
            // 
            this.MaterialRequisitionReportPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "MaterialRequisitionReportPath", true));
            this.MaterialRequisitionReportPathTextEdit.Location = new System.Drawing.Point(407, 103);
            this.MaterialRequisitionReportPathTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaterialRequisitionReportPathTextEdit.Name = "MaterialRequisitionReportPathTextEdit";
            this.MaterialRequisitionReportPathTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.MaterialRequisitionReportPathTextEdit.Size = new System.Drawing.Size(376, 20);
            this.MaterialRequisitionReportPathTextEdit.StyleController = this.dataLayoutControl2;
            this.MaterialRequisitionReportPathTextEdit.TabIndex = 7;
            this.MaterialRequisitionReportPathTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MaterialRequisitionReportPathTextEdit_ButtonClick);
            // 
            // spinEdit93
            // 
            this.spinEdit93.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SawUpiPosition", true));
            this.spinEdit93.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit93.Location = new System.Drawing.Point(407, 189);
            this.spinEdit93.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinEdit93.Name = "spinEdit93";
            this.spinEdit93.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit93.Size = new System.Drawing.Size(376, 20);
            this.spinEdit93.StyleController = this.dataLayoutControl2;
            this.spinEdit93.TabIndex = 13;
            // 
            // spinEdit911
            // 
            this.spinEdit911.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "UpiCsvPosition", true));
            this.spinEdit911.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit911.Location = new System.Drawing.Point(407, 230);
            this.spinEdit911.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinEdit911.Name = "spinEdit911";
            this.spinEdit911.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit911.Size = new System.Drawing.Size(376, 20);
            this.spinEdit911.StyleController = this.dataLayoutControl2;
            this.spinEdit911.TabIndex = 13;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GroupAutoOptimizePath,
            this.emptySpaceItem4,
            this.GroupOtherPath,
            this.PathGroup,
            this.UpiPosition,
            this.emptySpaceItem6});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(807, 353);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // GroupAutoOptimizePath
            // 
            this.GroupAutoOptimizePath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.LabSerialNumberField,
            this.LabIsCSVHasPra});
            this.GroupAutoOptimizePath.Location = new System.Drawing.Point(0, 0);
            this.GroupAutoOptimizePath.Name = "GroupAutoOptimizePath";
            this.GroupAutoOptimizePath.Size = new System.Drawing.Size(373, 195);
            this.GroupAutoOptimizePath.Text = "layoutControlGroupAutoOptimizePath";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.AutoOptimizationPathText;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "Auto Optimization Path";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(349, 41);
            this.layoutControlItem2.Text = "Auto Optimization Path";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(161, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.JumpQueuePathTextEdit1;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "Jump Queue Path";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(349, 41);
            this.layoutControlItem3.Text = "Jump Queue Path";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(161, 14);
            // 
            // LabSerialNumberField
            // 
            this.LabSerialNumberField.Control = this.SerialNumberField;
            this.LabSerialNumberField.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabSerialNumberField.CustomizationFormText = "LabSerialNumberField";
            this.LabSerialNumberField.Location = new System.Drawing.Point(0, 82);
            this.LabSerialNumberField.Name = "LabSerialNumberField";
            this.LabSerialNumberField.Size = new System.Drawing.Size(349, 41);
            this.LabSerialNumberField.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSerialNumberField.TextSize = new System.Drawing.Size(161, 14);
            this.LabSerialNumberField.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LabIsCSVHasPra
            // 
            this.LabIsCSVHasPra.Control = this.checkEdit11;
            this.LabIsCSVHasPra.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabIsCSVHasPra.CustomizationFormText = "IsCSVHasPra";
            this.LabIsCSVHasPra.Location = new System.Drawing.Point(0, 123);
            this.LabIsCSVHasPra.Name = "LabIsCSVHasPra";
            this.LabIsCSVHasPra.Size = new System.Drawing.Size(349, 27);
            this.LabIsCSVHasPra.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsCSVHasPra.Text = "IsCSVHasPra";
            this.LabIsCSVHasPra.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabIsCSVHasPra.TextSize = new System.Drawing.Size(161, 14);
            this.LabIsCSVHasPra.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 322);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(787, 11);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupOtherPath
            // 
            this.GroupOtherPath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.TxtSAWJumpQueuePath});
            this.GroupOtherPath.Location = new System.Drawing.Point(0, 195);
            this.GroupOtherPath.Name = "GroupOtherPath";
            this.GroupOtherPath.Size = new System.Drawing.Size(373, 127);
            this.GroupOtherPath.Text = "layoutControlGroupOtherPath";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.SawFilePathTextEdit1;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem4.CustomizationFormText = "Saw File Path";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(349, 41);
            this.layoutControlItem4.Text = "Saw File Path";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(161, 14);
            // 
            // TxtSAWJumpQueuePath
            // 
            this.TxtSAWJumpQueuePath.Control = this.SawJumpQueuePathTextEdit1;
            this.TxtSAWJumpQueuePath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TxtSAWJumpQueuePath.CustomizationFormText = "Jump Queue Path";
            this.TxtSAWJumpQueuePath.Location = new System.Drawing.Point(0, 41);
            this.TxtSAWJumpQueuePath.Name = "TxtSAWJumpQueuePath";
            this.TxtSAWJumpQueuePath.Size = new System.Drawing.Size(349, 41);
            this.TxtSAWJumpQueuePath.Text = "SAW Jump Queue Path";
            this.TxtSAWJumpQueuePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.TxtSAWJumpQueuePath.TextSize = new System.Drawing.Size(161, 14);
            // 
            // PathGroup
            // 
            this.PathGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOptimizetionLablePath,
            this.ItemForMaterialRequisitionReportPath});
            this.PathGroup.Location = new System.Drawing.Point(383, 0);
            this.PathGroup.Name = "PathGroup";
            this.PathGroup.Size = new System.Drawing.Size(404, 127);
            // 
            // ItemForOptimizetionLablePath
            // 
            this.ItemForOptimizetionLablePath.Control = this.OptimizetionLablePathTextEdit;
            this.ItemForOptimizetionLablePath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForOptimizetionLablePath.CustomizationFormText = "Optimize Import Parameter";
            this.ItemForOptimizetionLablePath.Location = new System.Drawing.Point(0, 0);
            this.ItemForOptimizetionLablePath.Name = "ItemForOptimizetionLablePath";
            this.ItemForOptimizetionLablePath.Size = new System.Drawing.Size(380, 41);
            this.ItemForOptimizetionLablePath.Text = "OptimizetionLablePath";
            this.ItemForOptimizetionLablePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizetionLablePath.TextSize = new System.Drawing.Size(161, 14);
            // 
            // ItemForMaterialRequisitionReportPath
            // 
            this.ItemForMaterialRequisitionReportPath.Control = this.MaterialRequisitionReportPathTextEdit;
            this.ItemForMaterialRequisitionReportPath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForMaterialRequisitionReportPath.CustomizationFormText = "Optimize Import Parameter";
            this.ItemForMaterialRequisitionReportPath.Location = new System.Drawing.Point(0, 41);
            this.ItemForMaterialRequisitionReportPath.Name = "ItemForMaterialRequisitionReportPath";
            this.ItemForMaterialRequisitionReportPath.Size = new System.Drawing.Size(380, 41);
            this.ItemForMaterialRequisitionReportPath.Text = "MaterialRequisitionReportPath";
            this.ItemForMaterialRequisitionReportPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMaterialRequisitionReportPath.TextSize = new System.Drawing.Size(161, 14);
            // 
            // UpiPosition
            // 
            this.UpiPosition.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SawUpiPosition1,
            this.CsvUpiPosition1});
            this.UpiPosition.Location = new System.Drawing.Point(383, 127);
            this.UpiPosition.Name = "UpiPosition";
            this.UpiPosition.Size = new System.Drawing.Size(404, 195);
            this.UpiPosition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // SawUpiPosition1
            // 
            this.SawUpiPosition1.Control = this.spinEdit93;
            this.SawUpiPosition1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.SawUpiPosition1.CustomizationFormText = "SawUpiPosition";
            this.SawUpiPosition1.Location = new System.Drawing.Point(0, 0);
            this.SawUpiPosition1.Name = "SawUpiPosition1";
            this.SawUpiPosition1.Size = new System.Drawing.Size(380, 41);
            this.SawUpiPosition1.Text = "SawUpiPosition";
            this.SawUpiPosition1.TextLocation = DevExpress.Utils.Locations.Top;
            this.SawUpiPosition1.TextSize = new System.Drawing.Size(161, 14);
            // 
            // CsvUpiPosition1
            // 
            this.CsvUpiPosition1.Control = this.spinEdit911;
            this.CsvUpiPosition1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CsvUpiPosition1.CustomizationFormText = "SawUpiPosition";
            this.CsvUpiPosition1.Location = new System.Drawing.Point(0, 41);
            this.CsvUpiPosition1.Name = "CsvUpiPosition1";
            this.CsvUpiPosition1.Size = new System.Drawing.Size(380, 109);
            this.CsvUpiPosition1.Text = "CsvUpiPosition";
            this.CsvUpiPosition1.TextLocation = DevExpress.Utils.Locations.Top;
            this.CsvUpiPosition1.TextSize = new System.Drawing.Size(161, 14);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(373, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(10, 322);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.dataLayoutControl3);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(807, 353);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // dataLayoutControl3
            // 
            this.dataLayoutControl3.Controls.Add(this.AutoOptimizationParamLookUpEdit);
            this.dataLayoutControl3.Controls.Add(this.AutoOptimizationSawParamLookUpEdit);
            this.dataLayoutControl3.Controls.Add(this.OptimizationIntervalTimeTextEdit);
            this.dataLayoutControl3.Controls.Add(this.RetryCountTextEdit);
            this.dataLayoutControl3.Controls.Add(this.OptimizationOutTime);
            this.dataLayoutControl3.DataSource = this.bindingSource_optimizisetting;
            this.dataLayoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl3.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataLayoutControl3.Name = "dataLayoutControl3";
            this.dataLayoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2311, 277, 650, 400);
            this.dataLayoutControl3.Root = this.layoutControlGroup2;
            this.dataLayoutControl3.Size = new System.Drawing.Size(807, 353);
            this.dataLayoutControl3.TabIndex = 0;
            this.dataLayoutControl3.Text = "dataLayoutControl3";
            // 
            // AutoOptimizationParamLookUpEdit
            // 
            this.AutoOptimizationParamLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "AutoOptimizationParam", true));
            this.AutoOptimizationParamLookUpEdit.Location = new System.Drawing.Point(24, 62);
            this.AutoOptimizationParamLookUpEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.AutoOptimizationParamLookUpEdit.Name = "AutoOptimizationParamLookUpEdit";
            this.AutoOptimizationParamLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AutoOptimizationParamLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AutoOptimizationParamLookUpEdit.Properties.NullText = "";
            this.AutoOptimizationParamLookUpEdit.Size = new System.Drawing.Size(352, 20);
            this.AutoOptimizationParamLookUpEdit.StyleController = this.dataLayoutControl3;
            this.AutoOptimizationParamLookUpEdit.TabIndex = 4;
            // 
            // AutoOptimizationSawParamLookUpEdit
            // 
            this.AutoOptimizationSawParamLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "AutoOptimizationSawParam", true));
            this.AutoOptimizationSawParamLookUpEdit.Location = new System.Drawing.Point(24, 103);
            this.AutoOptimizationSawParamLookUpEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.AutoOptimizationSawParamLookUpEdit.Name = "AutoOptimizationSawParamLookUpEdit";
            this.AutoOptimizationSawParamLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AutoOptimizationSawParamLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AutoOptimizationSawParamLookUpEdit.Properties.NullText = "";
            this.AutoOptimizationSawParamLookUpEdit.Size = new System.Drawing.Size(352, 20);
            this.AutoOptimizationSawParamLookUpEdit.StyleController = this.dataLayoutControl3;
            this.AutoOptimizationSawParamLookUpEdit.TabIndex = 5;
            // 
            // OptimizationIntervalTimeTextEdit
            // 
            this.OptimizationIntervalTimeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "RefreshInterval", true));
            this.OptimizationIntervalTimeTextEdit.Location = new System.Drawing.Point(24, 189);
            this.OptimizationIntervalTimeTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OptimizationIntervalTimeTextEdit.Name = "OptimizationIntervalTimeTextEdit";
            this.OptimizationIntervalTimeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OptimizationIntervalTimeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OptimizationIntervalTimeTextEdit.Properties.Mask.EditMask = "N0";
            this.OptimizationIntervalTimeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OptimizationIntervalTimeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OptimizationIntervalTimeTextEdit.Size = new System.Drawing.Size(352, 20);
            this.OptimizationIntervalTimeTextEdit.StyleController = this.dataLayoutControl3;
            this.OptimizationIntervalTimeTextEdit.TabIndex = 10;
            // 
            // RetryCountTextEdit
            // 
            this.RetryCountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "RetryCount", true));
            this.RetryCountTextEdit.Location = new System.Drawing.Point(24, 230);
            this.RetryCountTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.RetryCountTextEdit.Name = "RetryCountTextEdit";
            this.RetryCountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.RetryCountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.RetryCountTextEdit.Properties.Mask.EditMask = "N0";
            this.RetryCountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.RetryCountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.RetryCountTextEdit.Size = new System.Drawing.Size(352, 20);
            this.RetryCountTextEdit.StyleController = this.dataLayoutControl3;
            this.RetryCountTextEdit.TabIndex = 13;
            // 
            // OptimizationOutTime
            // 
            this.OptimizationOutTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "OptimizeTimeoutPeriod", true));
            this.OptimizationOutTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OptimizationOutTime.Location = new System.Drawing.Point(24, 271);
            this.OptimizationOutTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OptimizationOutTime.Name = "OptimizationOutTime";
            this.OptimizationOutTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OptimizationOutTime.Size = new System.Drawing.Size(352, 20);
            this.OptimizationOutTime.StyleController = this.dataLayoutControl3;
            this.OptimizationOutTime.TabIndex = 29;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.AutoParamGroup,
            this.TimeSettingGroup,
            this.emptySpaceItem8,
            this.emptySpaceItem9});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(807, 353);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // AutoParamGroup
            // 
            this.AutoParamGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAutoOptimizationParam,
            this.ItemForAutoOptimizationSawParam});
            this.AutoParamGroup.Location = new System.Drawing.Point(0, 0);
            this.AutoParamGroup.Name = "AutoParamGroup";
            this.AutoParamGroup.Size = new System.Drawing.Size(380, 127);
            // 
            // ItemForAutoOptimizationParam
            // 
            this.ItemForAutoOptimizationParam.Control = this.AutoOptimizationParamLookUpEdit;
            this.ItemForAutoOptimizationParam.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForAutoOptimizationParam.CustomizationFormText = "Auto Optimization Param";
            this.ItemForAutoOptimizationParam.Location = new System.Drawing.Point(0, 0);
            this.ItemForAutoOptimizationParam.Name = "ItemForAutoOptimizationParam";
            this.ItemForAutoOptimizationParam.Size = new System.Drawing.Size(356, 41);
            this.ItemForAutoOptimizationParam.Text = "Auto Optimization Param";
            this.ItemForAutoOptimizationParam.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAutoOptimizationParam.TextSize = new System.Drawing.Size(162, 14);
            // 
            // ItemForAutoOptimizationSawParam
            // 
            this.ItemForAutoOptimizationSawParam.Control = this.AutoOptimizationSawParamLookUpEdit;
            this.ItemForAutoOptimizationSawParam.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForAutoOptimizationSawParam.CustomizationFormText = "Auto Optimization Saw Param";
            this.ItemForAutoOptimizationSawParam.Location = new System.Drawing.Point(0, 41);
            this.ItemForAutoOptimizationSawParam.Name = "ItemForAutoOptimizationSawParam";
            this.ItemForAutoOptimizationSawParam.Size = new System.Drawing.Size(356, 41);
            this.ItemForAutoOptimizationSawParam.Text = "Auto Optimization Saw Param";
            this.ItemForAutoOptimizationSawParam.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAutoOptimizationSawParam.TextSize = new System.Drawing.Size(162, 14);
            this.ItemForAutoOptimizationSawParam.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TimeSettingGroup
            // 
            this.TimeSettingGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOptimizationIntervalTime,
            this.ItemForRetryCount,
            this.ItemForOptimizationOutTime});
            this.TimeSettingGroup.Location = new System.Drawing.Point(0, 127);
            this.TimeSettingGroup.Name = "TimeSettingGroup";
            this.TimeSettingGroup.Size = new System.Drawing.Size(380, 168);
            // 
            // ItemForOptimizationIntervalTime
            // 
            this.ItemForOptimizationIntervalTime.Control = this.OptimizationIntervalTimeTextEdit;
            this.ItemForOptimizationIntervalTime.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForOptimizationIntervalTime.CustomizationFormText = "Optimization Interval Time";
            this.ItemForOptimizationIntervalTime.Location = new System.Drawing.Point(0, 0);
            this.ItemForOptimizationIntervalTime.Name = "ItemForOptimizationIntervalTime";
            this.ItemForOptimizationIntervalTime.Size = new System.Drawing.Size(356, 41);
            this.ItemForOptimizationIntervalTime.Text = "Optimization Interval Time";
            this.ItemForOptimizationIntervalTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizationIntervalTime.TextSize = new System.Drawing.Size(162, 14);
            // 
            // ItemForRetryCount
            // 
            this.ItemForRetryCount.Control = this.RetryCountTextEdit;
            this.ItemForRetryCount.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForRetryCount.CustomizationFormText = "Retry Count";
            this.ItemForRetryCount.Location = new System.Drawing.Point(0, 41);
            this.ItemForRetryCount.Name = "ItemForRetryCount";
            this.ItemForRetryCount.Size = new System.Drawing.Size(356, 41);
            this.ItemForRetryCount.Text = "Retry Count";
            this.ItemForRetryCount.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRetryCount.TextSize = new System.Drawing.Size(162, 14);
            // 
            // ItemForOptimizationOutTime
            // 
            this.ItemForOptimizationOutTime.Control = this.OptimizationOutTime;
            this.ItemForOptimizationOutTime.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForOptimizationOutTime.CustomizationFormText = "ItemForOptimizationOutTime";
            this.ItemForOptimizationOutTime.Location = new System.Drawing.Point(0, 82);
            this.ItemForOptimizationOutTime.Name = "ItemForOptimizationOutTime";
            this.ItemForOptimizationOutTime.Size = new System.Drawing.Size(356, 41);
            this.ItemForOptimizationOutTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizationOutTime.TextSize = new System.Drawing.Size(162, 14);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 295);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(787, 38);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(380, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(407, 295);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.dataLayoutControl9);
            this.xtraTabPage7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.PageVisible = false;
            this.xtraTabPage7.Size = new System.Drawing.Size(807, 353);
            this.xtraTabPage7.Text = "xtraTabPage7";
            // 
            // dataLayoutControl9
            // 
            this.dataLayoutControl9.Controls.Add(this.SortByHighestPriority);
            this.dataLayoutControl9.Controls.Add(this.SortSecondPriority);
            this.dataLayoutControl9.Controls.Add(this.SortThirdPriority);
            this.dataLayoutControl9.Controls.Add(this.IsRetainOptimalResults);
            this.dataLayoutControl9.DataSource = this.bindingSource_optimizisetting;
            this.dataLayoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl9.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataLayoutControl9.Name = "dataLayoutControl9";
            this.dataLayoutControl9.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(735, 271, 650, 400);
            this.dataLayoutControl9.Root = this.layoutControlGroup10;
            this.dataLayoutControl9.Size = new System.Drawing.Size(807, 353);
            this.dataLayoutControl9.TabIndex = 0;
            this.dataLayoutControl9.Text = "dataLayoutControl9";
            // 
            // SortByHighestPriority
            // 
            this.SortByHighestPriority.Location = new System.Drawing.Point(24, 62);
            this.SortByHighestPriority.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SortByHighestPriority.Name = "SortByHighestPriority";
            this.SortByHighestPriority.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SortByHighestPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SortByHighestPriority.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", null, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TheHighestUtilizationRate", "TheHighestUtilizationRate", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LowestTotalMaterialCost", "LowestTotalMaterialCost", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("MinimumSawingDiagram", "MinimumSawingDiagram", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ShortestSawingTime", "ShortestSawingTime", 4)});
            this.SortByHighestPriority.Size = new System.Drawing.Size(294, 20);
            this.SortByHighestPriority.StyleController = this.dataLayoutControl9;
            this.SortByHighestPriority.TabIndex = 4;
            this.SortByHighestPriority.EditValueChanged += new System.EventHandler(this.SortByHighestPriority_EditValueChanged);
            // 
            // SortSecondPriority
            // 
            this.SortSecondPriority.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SortSecondPriority", true));
            this.SortSecondPriority.Location = new System.Drawing.Point(24, 103);
            this.SortSecondPriority.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SortSecondPriority.Name = "SortSecondPriority";
            this.SortSecondPriority.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SortSecondPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SortSecondPriority.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", null, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TheHighestUtilizationRate", "TheHighestUtilizationRate", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LowestTotalMaterialCost", "LowestTotalMaterialCost", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("MinimumSawingDiagram", "MinimumSawingDiagram", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ShortestSawingTime", "ShortestSawingTime", 4)});
            this.SortSecondPriority.Size = new System.Drawing.Size(294, 20);
            this.SortSecondPriority.StyleController = this.dataLayoutControl9;
            this.SortSecondPriority.TabIndex = 5;
            this.SortSecondPriority.EditValueChanged += new System.EventHandler(this.SortSecondPriority_EditValueChanged);
            // 
            // SortThirdPriority
            // 
            this.SortThirdPriority.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SortThirdPriority", true));
            this.SortThirdPriority.Location = new System.Drawing.Point(24, 144);
            this.SortThirdPriority.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SortThirdPriority.Name = "SortThirdPriority";
            this.SortThirdPriority.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SortThirdPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SortThirdPriority.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", null, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TheHighestUtilizationRate", "TheHighestUtilizationRate", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LowestTotalMaterialCost", "LowestTotalMaterialCost", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("MinimumSawingDiagram", "MinimumSawingDiagram", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ShortestSawingTime", "ShortestSawingTime", 4)});
            this.SortThirdPriority.Size = new System.Drawing.Size(294, 20);
            this.SortThirdPriority.StyleController = this.dataLayoutControl9;
            this.SortThirdPriority.TabIndex = 6;
            this.SortThirdPriority.EditValueChanged += new System.EventHandler(this.SortThirdPriority_EditValueChanged);
            // 
            // IsRetainOptimalResults
            // 
            this.IsRetainOptimalResults.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsRetainOptimalResults", true));
            this.IsRetainOptimalResults.Location = new System.Drawing.Point(169, 168);
            this.IsRetainOptimalResults.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.IsRetainOptimalResults.Name = "IsRetainOptimalResults";
            this.IsRetainOptimalResults.Properties.Caption = "";
            this.IsRetainOptimalResults.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsRetainOptimalResults.Size = new System.Drawing.Size(149, 18);
            this.IsRetainOptimalResults.StyleController = this.dataLayoutControl9;
            this.IsRetainOptimalResults.TabIndex = 8;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup11,
            this.emptySpaceItem7});
            this.layoutControlGroup10.Name = "Root";
            this.layoutControlGroup10.Size = new System.Drawing.Size(807, 353);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabSortThirdPriority,
            this.LabSortSecondPriority,
            this.LabSortByHighestPriority,
            this.ChkIsRetainOptimalResults,
            this.emptySpaceItem15,
            this.simpleSeparator6});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(322, 333);
            // 
            // LabSortThirdPriority
            // 
            this.LabSortThirdPriority.Control = this.SortThirdPriority;
            this.LabSortThirdPriority.Location = new System.Drawing.Point(0, 82);
            this.LabSortThirdPriority.Name = "LabSortThirdPriority";
            this.LabSortThirdPriority.Size = new System.Drawing.Size(298, 41);
            this.LabSortThirdPriority.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSortThirdPriority.TextSize = new System.Drawing.Size(142, 14);
            // 
            // LabSortSecondPriority
            // 
            this.LabSortSecondPriority.Control = this.SortSecondPriority;
            this.LabSortSecondPriority.Location = new System.Drawing.Point(0, 41);
            this.LabSortSecondPriority.Name = "LabSortSecondPriority";
            this.LabSortSecondPriority.Size = new System.Drawing.Size(298, 41);
            this.LabSortSecondPriority.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSortSecondPriority.TextSize = new System.Drawing.Size(142, 14);
            // 
            // LabSortByHighestPriority
            // 
            this.LabSortByHighestPriority.Control = this.SortByHighestPriority;
            this.LabSortByHighestPriority.Location = new System.Drawing.Point(0, 0);
            this.LabSortByHighestPriority.Name = "LabSortByHighestPriority";
            this.LabSortByHighestPriority.Size = new System.Drawing.Size(298, 41);
            this.LabSortByHighestPriority.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSortByHighestPriority.TextSize = new System.Drawing.Size(142, 14);
            // 
            // ChkIsRetainOptimalResults
            // 
            this.ChkIsRetainOptimalResults.Control = this.IsRetainOptimalResults;
            this.ChkIsRetainOptimalResults.Location = new System.Drawing.Point(0, 123);
            this.ChkIsRetainOptimalResults.Name = "ChkIsRetainOptimalResults";
            this.ChkIsRetainOptimalResults.Size = new System.Drawing.Size(298, 27);
            this.ChkIsRetainOptimalResults.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ChkIsRetainOptimalResults.TextSize = new System.Drawing.Size(142, 14);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(0, 151);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(298, 137);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 150);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(298, 1);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(322, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(465, 333);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // IpAddressTextEdit
            // 
            this.IpAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IpAddress", true));
            this.IpAddressTextEdit.Location = new System.Drawing.Point(12, 29);
            this.IpAddressTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.IpAddressTextEdit.Name = "IpAddressTextEdit";
            this.IpAddressTextEdit.Properties.ReadOnly = true;
            this.IpAddressTextEdit.Size = new System.Drawing.Size(384, 20);
            this.IpAddressTextEdit.StyleController = this.dataLayoutControl1;
            this.IpAddressTextEdit.TabIndex = 4;
            // 
            // SawPathTextEdit
            // 
            this.SawPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SawPath", true));
            this.SawPathTextEdit.Location = new System.Drawing.Point(12, 70);
            this.SawPathTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SawPathTextEdit.Name = "SawPathTextEdit";
            this.SawPathTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SawPathTextEdit.Size = new System.Drawing.Size(384, 20);
            this.SawPathTextEdit.StyleController = this.dataLayoutControl1;
            this.SawPathTextEdit.TabIndex = 8;
            this.SawPathTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SawPathTextEdit_ButtonClick);
            // 
            // OptimizePathTextEdit
            // 
            this.OptimizePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "OptimizePath", true));
            this.OptimizePathTextEdit.Location = new System.Drawing.Point(410, 43);
            this.OptimizePathTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OptimizePathTextEdit.Name = "OptimizePathTextEdit";
            this.OptimizePathTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OptimizePathTextEdit.Size = new System.Drawing.Size(411, 20);
            this.OptimizePathTextEdit.StyleController = this.dataLayoutControl1;
            this.OptimizePathTextEdit.TabIndex = 5;
            this.OptimizePathTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OptimizePathTextEdit_ButtonClick);
            // 
            // OutputPicture
            // 
            this.OutputPicture.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "ExportMdb", true));
            this.OutputPicture.Location = new System.Drawing.Point(539, 67);
            this.OutputPicture.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OutputPicture.Name = "OutputPicture";
            this.OutputPicture.Properties.Caption = "";
            this.OutputPicture.Size = new System.Drawing.Size(282, 18);
            this.OutputPicture.StyleController = this.dataLayoutControl1;
            this.OutputPicture.TabIndex = 30;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIpAddress,
            this.layoutControlItem1,
            this.simpleSeparator3,
            this.ItemForSawPath,
            this.ChkOutputPictureLable,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.ItemForOptimizePath});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(833, 484);
            this.Root.TextVisible = false;
            // 
            // ItemForIpAddress
            // 
            this.ItemForIpAddress.Control = this.IpAddressTextEdit;
            this.ItemForIpAddress.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForIpAddress.CustomizationFormText = "Ip Address";
            this.ItemForIpAddress.Location = new System.Drawing.Point(0, 0);
            this.ItemForIpAddress.Name = "ItemForIpAddress";
            this.ItemForIpAddress.Size = new System.Drawing.Size(388, 41);
            this.ItemForIpAddress.Text = "Ip Address";
            this.ItemForIpAddress.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForIpAddress.TextSize = new System.Drawing.Size(126, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(813, 381);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 82);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(813, 1);
            // 
            // ItemForSawPath
            // 
            this.ItemForSawPath.Control = this.SawPathTextEdit;
            this.ItemForSawPath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForSawPath.CustomizationFormText = "Saw Path";
            this.ItemForSawPath.Location = new System.Drawing.Point(0, 41);
            this.ItemForSawPath.Name = "ItemForSawPath";
            this.ItemForSawPath.Size = new System.Drawing.Size(388, 41);
            this.ItemForSawPath.Text = "Saw Path";
            this.ItemForSawPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSawPath.TextSize = new System.Drawing.Size(126, 14);
            // 
            // ChkOutputPictureLable
            // 
            this.ChkOutputPictureLable.Control = this.OutputPicture;
            this.ChkOutputPictureLable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ChkOutputPictureLable.CustomizationFormText = "ChkIsEnbale";
            this.ChkOutputPictureLable.Location = new System.Drawing.Point(398, 55);
            this.ChkOutputPictureLable.Name = "ChkOutputPictureLable";
            this.ChkOutputPictureLable.Size = new System.Drawing.Size(415, 27);
            this.ChkOutputPictureLable.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ChkOutputPictureLable.TextSize = new System.Drawing.Size(126, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(398, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(415, 14);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(388, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 82);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForOptimizePath
            // 
            this.ItemForOptimizePath.Control = this.OptimizePathTextEdit;
            this.ItemForOptimizePath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForOptimizePath.CustomizationFormText = "Optimize Path";
            this.ItemForOptimizePath.Location = new System.Drawing.Point(398, 14);
            this.ItemForOptimizePath.Name = "ItemForOptimizePath";
            this.ItemForOptimizePath.Size = new System.Drawing.Size(415, 41);
            this.ItemForOptimizePath.Text = "Optimize Path";
            this.ItemForOptimizePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizePath.TextSize = new System.Drawing.Size(126, 14);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(595, 494);
            this.Save.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(107, 23);
            this.Save.TabIndex = 2;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(717, 494);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(104, 23);
            this.simpleButton2.TabIndex = 3;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // dataLayoutControl5
            // 
            this.dataLayoutControl5.Controls.Add(this.JumpQueuePathTextEdit);
            this.dataLayoutControl5.Controls.Add(this.SawFilePathTextEdit);
            this.dataLayoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl5.Location = new System.Drawing.Point(1, 23);
            this.dataLayoutControl5.Name = "dataLayoutControl5";
            this.dataLayoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(831, 400, 650, 400);
            this.dataLayoutControl5.Root = this.layoutControlGroup4;
            this.dataLayoutControl5.Size = new System.Drawing.Size(1419, 367);
            this.dataLayoutControl5.TabIndex = 4;
            this.dataLayoutControl5.Text = "dataLayoutControl5";
            // 
            // JumpQueuePathTextEdit
            // 
            this.JumpQueuePathTextEdit.Location = new System.Drawing.Point(23, 243);
            this.JumpQueuePathTextEdit.Name = "JumpQueuePathTextEdit";
            this.JumpQueuePathTextEdit.Size = new System.Drawing.Size(270, 20);
            this.JumpQueuePathTextEdit.StyleController = this.dataLayoutControl5;
            this.JumpQueuePathTextEdit.TabIndex = 19;
            // 
            // SawFilePathTextEdit
            // 
            this.SawFilePathTextEdit.Location = new System.Drawing.Point(23, 325);
            this.SawFilePathTextEdit.Name = "SawFilePathTextEdit";
            this.SawFilePathTextEdit.Size = new System.Drawing.Size(270, 20);
            this.SawFilePathTextEdit.StyleController = this.dataLayoutControl5;
            this.SawFilePathTextEdit.TabIndex = 15;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupOtherPath,
            this.emptySpaceItem3,
            this.layoutControlGroupAutoOptimizePath});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1419, 367);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroupOtherPath
            // 
            this.layoutControlGroupOtherPath.CustomizationFormText = "layoutControlGroupOtherPath";
            this.layoutControlGroupOtherPath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSawFilePath});
            this.layoutControlGroupOtherPath.Location = new System.Drawing.Point(0, 265);
            this.layoutControlGroupOtherPath.Name = "layoutControlGroupOtherPath";
            this.layoutControlGroupOtherPath.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 7, 7);
            this.layoutControlGroupOtherPath.Size = new System.Drawing.Size(296, 82);
            // 
            // ItemForSawFilePath
            // 
            this.ItemForSawFilePath.Control = this.SawFilePathTextEdit;
            this.ItemForSawFilePath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForSawFilePath.CustomizationFormText = "Saw File Path";
            this.ItemForSawFilePath.Location = new System.Drawing.Point(0, 0);
            this.ItemForSawFilePath.Name = "ItemForSawFilePath";
            this.ItemForSawFilePath.Size = new System.Drawing.Size(274, 41);
            this.ItemForSawFilePath.Text = "Saw File Path";
            this.ItemForSawFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSawFilePath.TextSize = new System.Drawing.Size(127, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(296, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1103, 347);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupAutoOptimizePath
            // 
            this.layoutControlGroupAutoOptimizePath.CustomizationFormText = "layoutControlGroupAutoOptimizePath";
            this.layoutControlGroupAutoOptimizePath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAutoOptimizationPath,
            this.ItemForJumpQueuePath});
            this.layoutControlGroupAutoOptimizePath.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAutoOptimizePath.Name = "layoutControlGroupAutoOptimizePath";
            this.layoutControlGroupAutoOptimizePath.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 7, 7);
            this.layoutControlGroupAutoOptimizePath.Size = new System.Drawing.Size(296, 265);
            // 
            // ItemForAutoOptimizationPath
            // 
            this.ItemForAutoOptimizationPath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForAutoOptimizationPath.CustomizationFormText = "Auto Optimization Path";
            this.ItemForAutoOptimizationPath.Location = new System.Drawing.Point(0, 0);
            this.ItemForAutoOptimizationPath.Name = "ItemForAutoOptimizationPath";
            this.ItemForAutoOptimizationPath.Size = new System.Drawing.Size(274, 183);
            this.ItemForAutoOptimizationPath.Text = "Auto Optimization Path";
            this.ItemForAutoOptimizationPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAutoOptimizationPath.TextSize = new System.Drawing.Size(127, 14);
            // 
            // ItemForJumpQueuePath
            // 
            this.ItemForJumpQueuePath.Control = this.JumpQueuePathTextEdit;
            this.ItemForJumpQueuePath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForJumpQueuePath.CustomizationFormText = "Jump Queue Path";
            this.ItemForJumpQueuePath.Location = new System.Drawing.Point(0, 183);
            this.ItemForJumpQueuePath.Name = "ItemForJumpQueuePath";
            this.ItemForJumpQueuePath.Size = new System.Drawing.Size(274, 41);
            this.ItemForJumpQueuePath.Text = "Jump Queue Path";
            this.ItemForJumpQueuePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForJumpQueuePath.TextSize = new System.Drawing.Size(127, 14);
            // 
            // IsEnableSwItch
            // 
            this.IsEnableSwItch.Location = new System.Drawing.Point(462, 498);
            this.IsEnableSwItch.Name = "IsEnableSwItch";
            this.IsEnableSwItch.Properties.OffText = "NoEnable";
            this.IsEnableSwItch.Properties.OnText = "Enable";
            this.IsEnableSwItch.Size = new System.Drawing.Size(128, 19);
            this.IsEnableSwItch.TabIndex = 6;
            // 
            // OptimizeApsSettingEditDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 529);
            this.Controls.Add(this.IsEnableSwItch);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "OptimizeApsSettingEditDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OptimizeSettingEditDialog";
            this.Shown += new System.EventHandler(this.OptimizeSettingEditDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).EndInit();
            this.dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AutoOptimizationPathText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_optimizisetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JumpQueuePathTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerialNumberField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawFilePathTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawJumpQueuePathTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizetionLablePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialRequisitionReportPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit93.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit911.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupAutoOptimizePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSerialNumberField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsCSVHasPra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupOtherPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSAWJumpQueuePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PathGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizetionLablePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialRequisitionReportPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawUpiPosition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvUpiPosition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl3)).EndInit();
            this.dataLayoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AutoOptimizationParamLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoOptimizationSawParamLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizationIntervalTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetryCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizationOutTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoParamGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutoOptimizationParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutoOptimizationSawParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeSettingGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizationIntervalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRetryCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizationOutTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl9)).EndInit();
            this.dataLayoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SortByHighestPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortSecondPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortThirdPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRetainOptimalResults.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSortThirdPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSortSecondPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSortByHighestPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsRetainOptimalResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IpAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOutputPictureLable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl5)).EndInit();
            this.dataLayoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.JumpQueuePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawFilePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOtherPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAutoOptimizePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutoOptimizationPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForJumpQueuePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableSwItch.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit IpAddressTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIpAddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSawPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizePath;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        public System.Windows.Forms.BindingSource bindingSource_optimizisetting;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TextEdit JumpQueuePathTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAutoOptimizePath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAutoOptimizationPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForJumpQueuePath;
        private DevExpress.XtraEditors.TextEdit SawFilePathTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOtherPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSawFilePath;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraEditors.ButtonEdit SawPathTextEdit;
        private DevExpress.XtraEditors.ButtonEdit OptimizePathTextEdit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem LabSortThirdPriority;
        private DevExpress.XtraLayout.LayoutControlItem LabSortSecondPriority;
        private DevExpress.XtraLayout.LayoutControlItem LabSortByHighestPriority;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.ImageComboBoxEdit SortByHighestPriority;
        private DevExpress.XtraEditors.ImageComboBoxEdit SortSecondPriority;
        private DevExpress.XtraEditors.ImageComboBoxEdit SortThirdPriority;
        private DevExpress.XtraEditors.CheckEdit IsRetainOptimalResults;
        private DevExpress.XtraLayout.LayoutControlItem ChkIsRetainOptimalResults;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraEditors.CheckEdit IsEnable;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.ButtonEdit AutoOptimizationPathText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ButtonEdit JumpQueuePathTextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SpinEdit SerialNumberField;
        private DevExpress.XtraLayout.LayoutControlItem LabSerialNumberField;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraLayout.LayoutControlGroup GroupAutoOptimizePath;
        private DevExpress.XtraLayout.LayoutControlItem LabIsCSVHasPra;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.ButtonEdit SawFilePathTextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ButtonEdit SawJumpQueuePathTextEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup GroupOtherPath;
        private DevExpress.XtraLayout.LayoutControlItem TxtSAWJumpQueuePath;
        private DevExpress.XtraEditors.ButtonEdit OptimizetionLablePathTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizetionLablePath;
        private DevExpress.XtraEditors.ButtonEdit MaterialRequisitionReportPathTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup PathGroup;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaterialRequisitionReportPath;
        private DevExpress.XtraEditors.SpinEdit spinEdit93;
        private DevExpress.XtraLayout.LayoutControlItem SawUpiPosition1;
        private DevExpress.XtraEditors.SpinEdit spinEdit911;
        private DevExpress.XtraLayout.LayoutControlGroup UpiPosition;
        private DevExpress.XtraLayout.LayoutControlItem CsvUpiPosition1;
        private DevExpress.XtraEditors.LookUpEdit AutoOptimizationParamLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAutoOptimizationParam;
        private DevExpress.XtraEditors.LookUpEdit AutoOptimizationSawParamLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAutoOptimizationSawParam;
        private DevExpress.XtraEditors.TextEdit OptimizationIntervalTimeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizationIntervalTime;
        private DevExpress.XtraEditors.TextEdit RetryCountTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup AutoParamGroup;
        private DevExpress.XtraLayout.LayoutControlGroup TimeSettingGroup;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRetryCount;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.SpinEdit OptimizationOutTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizationOutTime;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.CheckEdit OutputPicture;
        private DevExpress.XtraLayout.LayoutControlItem ChkOutputPictureLable;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ToggleSwitch IsEnableSwItch;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
