namespace Fentavan.iShare.Client.Forms.ProductionScheduling.SplitSawSettings
{
    partial class SplitSawSettingDialog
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
            this.components = new System.ComponentModel.Container();
            this.bindingSource_splitsawSetting = new System.Windows.Forms.BindingSource(this.components);
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.OPCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemForOPCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.SplitFilePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForSplitFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.SplitTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ItemForSplitType = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_splitsawSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OPCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOPCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitFilePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSplitFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSplitType)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource_splitsawSetting
            // 
            this.bindingSource_splitsawSetting.DataSource = typeof(Fentavan.iShare.Client.Forms.ProductionScheduling.SplitSawSettings.ViewModels.SplitSawSettingViewModel);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.OPCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.SplitFilePathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SplitTypeImageComboBoxEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_splitsawSetting;
            this.dataLayoutControl1.Location = new System.Drawing.Point(34, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(561, 180);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(561, 180);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPCode,
            this.ItemForSplitFilePath,
            this.ItemForSplitType,
            this.ItemForIsEnable});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(541, 160);
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_splitsawSetting, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(88, 135);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(461, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 4;
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(0, 123);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(541, 37);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(73, 14);
            // 
            // OPCodeLookUpEdit
            // 
            this.OPCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_splitsawSetting, "OPCode", true));
            this.OPCodeLookUpEdit.Location = new System.Drawing.Point(12, 29);
            this.OPCodeLookUpEdit.Name = "OPCodeLookUpEdit";
            this.OPCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPCodeLookUpEdit.Properties.NullText = "";
            this.OPCodeLookUpEdit.Size = new System.Drawing.Size(537, 20);
            this.OPCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.OPCodeLookUpEdit.TabIndex = 5;
            // 
            // ItemForOPCode
            // 
            this.ItemForOPCode.Control = this.OPCodeLookUpEdit;
            this.ItemForOPCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForOPCode.Name = "ItemForOPCode";
            this.ItemForOPCode.Size = new System.Drawing.Size(541, 41);
            this.ItemForOPCode.Text = "OP Code";
            this.ItemForOPCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOPCode.TextSize = new System.Drawing.Size(73, 14);
            // 
            // SplitFilePathTextEdit
            // 
            this.SplitFilePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_splitsawSetting, "SplitFilePath", true));
            this.SplitFilePathTextEdit.Location = new System.Drawing.Point(12, 70);
            this.SplitFilePathTextEdit.Name = "SplitFilePathTextEdit";
            this.SplitFilePathTextEdit.Size = new System.Drawing.Size(537, 20);
            this.SplitFilePathTextEdit.StyleController = this.dataLayoutControl1;
            this.SplitFilePathTextEdit.TabIndex = 6;
            // 
            // ItemForSplitFilePath
            // 
            this.ItemForSplitFilePath.Control = this.SplitFilePathTextEdit;
            this.ItemForSplitFilePath.Location = new System.Drawing.Point(0, 41);
            this.ItemForSplitFilePath.Name = "ItemForSplitFilePath";
            this.ItemForSplitFilePath.Size = new System.Drawing.Size(541, 41);
            this.ItemForSplitFilePath.Text = "Split File Path";
            this.ItemForSplitFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSplitFilePath.TextSize = new System.Drawing.Size(73, 14);
            // 
            // SplitTypeImageComboBoxEdit
            // 
            this.SplitTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_splitsawSetting, "SplitType", true));
            this.SplitTypeImageComboBoxEdit.Location = new System.Drawing.Point(12, 111);
            this.SplitTypeImageComboBoxEdit.Name = "SplitTypeImageComboBoxEdit";
            this.SplitTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SplitTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SplitTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SplitTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("None", Fentavan.ProductionScheduling.SplitSawSettings.SplitType.None, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Size", Fentavan.ProductionScheduling.SplitSawSettings.SplitType.Size, 1)});
            this.SplitTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.SplitTypeImageComboBoxEdit.Size = new System.Drawing.Size(537, 20);
            this.SplitTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.SplitTypeImageComboBoxEdit.TabIndex = 7;
            this.SplitTypeImageComboBoxEdit.EditValueChanged += new System.EventHandler(this.SplitTypeImageComboBoxEdit_EditValueChanged);
            // 
            // ItemForSplitType
            // 
            this.ItemForSplitType.Control = this.SplitTypeImageComboBoxEdit;
            this.ItemForSplitType.Location = new System.Drawing.Point(0, 82);
            this.ItemForSplitType.Name = "ItemForSplitType";
            this.ItemForSplitType.Size = new System.Drawing.Size(541, 41);
            this.ItemForSplitType.Text = "Split Type";
            this.ItemForSplitType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSplitType.TextSize = new System.Drawing.Size(73, 14);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(490, 205);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(93, 23);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(393, 205);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(84, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // SplitSawSettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 240);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplitSawSettingDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.SplitSawSettingDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_splitsawSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OPCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOPCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitFilePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSplitFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSplitType)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.BindingSource bindingSource_splitsawSetting;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraEditors.LookUpEdit OPCodeLookUpEdit;
        private DevExpress.XtraEditors.TextEdit SplitFilePathTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit SplitTypeImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOPCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSplitFilePath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSplitType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton Save;
    }
}
