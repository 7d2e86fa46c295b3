namespace Fentavan.iShare.Client.Forms.CamCenter.MachineCategories
{
    partial class MachineCategoryDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.MachineNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OutputFilePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OutputFileSuffixTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsDefaultCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.RuleExpressionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProcessTypeNameLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMachineName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOutputFileSuffix = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOutputFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRuleExpression = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProcessTypeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForIsDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.bindingSource_MachineCategories = new System.Windows.Forms.BindingSource(this.components);
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MachineNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputFilePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputFileSuffixTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefaultCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleExpressionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessTypeNameLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachineName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOutputFileSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOutputFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRuleExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProcessTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_MachineCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(432, 184);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(66, 22);
            this.simpleButton2.TabIndex = 10;
            this.simpleButton2.Text = "simpleButton1";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(323, 184);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(66, 22);
            this.Save.TabIndex = 9;
            this.Save.Text = "simpleButton3";
            this.Save.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.MachineNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OutputFilePathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OutputFileSuffixTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDefaultCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.RuleExpressionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProcessTypeNameLookUpEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_MachineCategories;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(602, 70, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(510, 182);
            this.dataLayoutControl1.TabIndex = 11;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // MachineNameTextEdit
            // 
            this.MachineNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_MachineCategories, "MachineName", true));
            this.MachineNameTextEdit.Location = new System.Drawing.Point(22, 29);
            this.MachineNameTextEdit.Name = "MachineNameTextEdit";
            this.MachineNameTextEdit.Size = new System.Drawing.Size(230, 20);
            this.MachineNameTextEdit.StyleController = this.dataLayoutControl1;
            this.MachineNameTextEdit.TabIndex = 4;
            // 
            // OutputFilePathTextEdit
            // 
            this.OutputFilePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_MachineCategories, "OutputFilePath", true));
            this.OutputFilePathTextEdit.Location = new System.Drawing.Point(266, 29);
            this.OutputFilePathTextEdit.Name = "OutputFilePathTextEdit";
            this.OutputFilePathTextEdit.Size = new System.Drawing.Size(222, 20);
            this.OutputFilePathTextEdit.StyleController = this.dataLayoutControl1;
            this.OutputFilePathTextEdit.TabIndex = 5;
            // 
            // OutputFileSuffixTextEdit
            // 
            this.OutputFileSuffixTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_MachineCategories, "OutputFileSuffix", true));
            this.OutputFileSuffixTextEdit.Location = new System.Drawing.Point(22, 70);
            this.OutputFileSuffixTextEdit.Name = "OutputFileSuffixTextEdit";
            this.OutputFileSuffixTextEdit.Size = new System.Drawing.Size(230, 20);
            this.OutputFileSuffixTextEdit.StyleController = this.dataLayoutControl1;
            this.OutputFileSuffixTextEdit.TabIndex = 6;
            // 
            // IsDefaultCheckEdit
            // 
            this.IsDefaultCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_MachineCategories, "IsDefault", true));
            this.IsDefaultCheckEdit.Location = new System.Drawing.Point(133, 94);
            this.IsDefaultCheckEdit.Name = "IsDefaultCheckEdit";
            this.IsDefaultCheckEdit.Properties.Caption = "";
            this.IsDefaultCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsDefaultCheckEdit.Size = new System.Drawing.Size(119, 18);
            this.IsDefaultCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDefaultCheckEdit.TabIndex = 7;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_MachineCategories, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(377, 94);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(111, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 8;
            // 
            // RuleExpressionTextEdit
            // 
            this.RuleExpressionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_MachineCategories, "RuleExpression", true));
            this.RuleExpressionTextEdit.Location = new System.Drawing.Point(266, 70);
            this.RuleExpressionTextEdit.Name = "RuleExpressionTextEdit";
            this.RuleExpressionTextEdit.Size = new System.Drawing.Size(222, 20);
            this.RuleExpressionTextEdit.StyleController = this.dataLayoutControl1;
            this.RuleExpressionTextEdit.TabIndex = 9;
            // 
            // ProcessTypeNameLookUpEdit
            // 
            this.ProcessTypeNameLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_MachineCategories, "MachiningTypeId", true));
            this.ProcessTypeNameLookUpEdit.Location = new System.Drawing.Point(22, 139);
            this.ProcessTypeNameLookUpEdit.Name = "ProcessTypeNameLookUpEdit";
            this.ProcessTypeNameLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ProcessTypeNameLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProcessTypeNameLookUpEdit.Properties.NullText = "";
            this.ProcessTypeNameLookUpEdit.Size = new System.Drawing.Size(230, 20);
            this.ProcessTypeNameLookUpEdit.StyleController = this.dataLayoutControl1;
            this.ProcessTypeNameLookUpEdit.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(510, 182);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMachineName,
            this.ItemForOutputFileSuffix,
            this.ItemForOutputFilePath,
            this.ItemForRuleExpression,
            this.ItemForProcessTypeName,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.ItemForIsDefault,
            this.ItemForIsEnable,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.emptySpaceItem3,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(490, 162);
            // 
            // ItemForMachineName
            // 
            this.ItemForMachineName.Control = this.MachineNameTextEdit;
            this.ItemForMachineName.Location = new System.Drawing.Point(10, 0);
            this.ItemForMachineName.Name = "ItemForMachineName";
            this.ItemForMachineName.Size = new System.Drawing.Size(234, 41);
            this.ItemForMachineName.Text = "Machine Name";
            this.ItemForMachineName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMachineName.TextSize = new System.Drawing.Size(108, 14);
            // 
            // ItemForOutputFileSuffix
            // 
            this.ItemForOutputFileSuffix.Control = this.OutputFileSuffixTextEdit;
            this.ItemForOutputFileSuffix.Location = new System.Drawing.Point(10, 41);
            this.ItemForOutputFileSuffix.Name = "ItemForOutputFileSuffix";
            this.ItemForOutputFileSuffix.Size = new System.Drawing.Size(234, 41);
            this.ItemForOutputFileSuffix.Text = "Output File Suffix";
            this.ItemForOutputFileSuffix.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOutputFileSuffix.TextSize = new System.Drawing.Size(108, 14);
            // 
            // ItemForOutputFilePath
            // 
            this.ItemForOutputFilePath.Control = this.OutputFilePathTextEdit;
            this.ItemForOutputFilePath.Location = new System.Drawing.Point(254, 0);
            this.ItemForOutputFilePath.Name = "ItemForOutputFilePath";
            this.ItemForOutputFilePath.Size = new System.Drawing.Size(226, 41);
            this.ItemForOutputFilePath.Text = "Output File Path";
            this.ItemForOutputFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOutputFilePath.TextSize = new System.Drawing.Size(108, 14);
            // 
            // ItemForRuleExpression
            // 
            this.ItemForRuleExpression.Control = this.RuleExpressionTextEdit;
            this.ItemForRuleExpression.Location = new System.Drawing.Point(254, 41);
            this.ItemForRuleExpression.Name = "ItemForRuleExpression";
            this.ItemForRuleExpression.Size = new System.Drawing.Size(226, 41);
            this.ItemForRuleExpression.Text = "Rule Expression";
            this.ItemForRuleExpression.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRuleExpression.TextSize = new System.Drawing.Size(108, 14);
            // 
            // ItemForProcessTypeName
            // 
            this.ItemForProcessTypeName.Control = this.ProcessTypeNameLookUpEdit;
            this.ItemForProcessTypeName.Location = new System.Drawing.Point(10, 110);
            this.ItemForProcessTypeName.Name = "ItemForProcessTypeName";
            this.ItemForProcessTypeName.Size = new System.Drawing.Size(234, 52);
            this.ItemForProcessTypeName.Text = "Process Type Name";
            this.ItemForProcessTypeName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForProcessTypeName.TextSize = new System.Drawing.Size(108, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(254, 110);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(226, 52);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(244, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 162);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsDefault
            // 
            this.ItemForIsDefault.Control = this.IsDefaultCheckEdit;
            this.ItemForIsDefault.Location = new System.Drawing.Point(10, 82);
            this.ItemForIsDefault.Name = "ItemForIsDefault";
            this.ItemForIsDefault.Size = new System.Drawing.Size(234, 27);
            this.ItemForIsDefault.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsDefault.Text = "Is Default";
            this.ItemForIsDefault.TextSize = new System.Drawing.Size(108, 14);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(254, 82);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(226, 27);
            this.ItemForIsEnable.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(108, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(10, 109);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(234, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(254, 109);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(226, 1);
            // 
            // bindingSource_MachineCategories
            // 
            this.bindingSource_MachineCategories.DataSource = typeof(Fentavan.iShare.Client.Forms.CamCenter.MachineCategories.ViewModel.MachineCategoryViewModel);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 162);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(480, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 162);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MachineCategoryDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 221);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Name = "MachineCategoryDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MachineNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputFilePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputFileSuffixTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefaultCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleExpressionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessTypeNameLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachineName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOutputFileSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOutputFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRuleExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProcessTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_MachineCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton Save;
        public System.Windows.Forms.BindingSource bindingSource_MachineCategories;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit MachineNameTextEdit;
        private DevExpress.XtraEditors.TextEdit OutputFilePathTextEdit;
        private DevExpress.XtraEditors.TextEdit OutputFileSuffixTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsDefaultCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraEditors.TextEdit RuleExpressionTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMachineName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOutputFilePath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOutputFileSuffix;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDefault;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRuleExpression;
        private DevExpress.XtraEditors.LookUpEdit ProcessTypeNameLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProcessTypeName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
