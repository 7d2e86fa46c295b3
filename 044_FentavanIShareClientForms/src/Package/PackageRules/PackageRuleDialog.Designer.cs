using System.Windows.Forms;
using Fentavan.iShare.Client.Forms.Package.ViewModels;

namespace Fentavan.iShare.Client.Forms.Package.PackageRules
{
    partial class PackageRuleDialog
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
            components = new System.ComponentModel.Container();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            PackageTypeCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            bindingSource = new System.Windows.Forms.BindingSource(components);
            PackageTypeNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            PackageTypeFieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            PackageTypeValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            MaxCombineHeightTextEdit = new DevExpress.XtraEditors.SpinEdit();
            DeviationTextEdit = new DevExpress.XtraEditors.SpinEdit();
            BoxSequenceTypeComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForPackageTypeCode = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForPackageTypeName = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForPackageTypeField = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForPackageTypeValue = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForMaxCombineHeight = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForDeviation = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForBoxSequenceType = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            Save = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ProductionTypeComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ItemForProductionType = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PackageTypeCodeTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PackageTypeNameTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PackageTypeFieldTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PackageTypeValueTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MaxCombineHeightTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DeviationTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BoxSequenceTypeComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForPackageTypeCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForPackageTypeName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForPackageTypeField).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForPackageTypeValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForMaxCombineHeight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForDeviation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForBoxSequenceType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ProductionTypeComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForProductionType).BeginInit();
            SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(PackageTypeCodeTextEdit);
            dataLayoutControl1.Controls.Add(PackageTypeNameTextEdit);
            dataLayoutControl1.Controls.Add(PackageTypeFieldTextEdit);
            dataLayoutControl1.Controls.Add(PackageTypeValueTextEdit);
            dataLayoutControl1.Controls.Add(MaxCombineHeightTextEdit);
            dataLayoutControl1.Controls.Add(DeviationTextEdit);
            dataLayoutControl1.Controls.Add(BoxSequenceTypeComboBoxEdit);
            dataLayoutControl1.Controls.Add(ProductionTypeComboBoxEdit);
            dataLayoutControl1.DataSource = bindingSource;
            dataLayoutControl1.Dock = DockStyle.Top;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2630, 181, 650, 400);
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(581, 188);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // PackageTypeCodeTextEdit
            // 
            PackageTypeCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "PackageTypeCode", true));
            PackageTypeCodeTextEdit.Location = new System.Drawing.Point(22, 29);
            PackageTypeCodeTextEdit.Name = "PackageTypeCodeTextEdit";
            PackageTypeCodeTextEdit.Size = new System.Drawing.Size(262, 20);
            PackageTypeCodeTextEdit.StyleController = dataLayoutControl1;
            PackageTypeCodeTextEdit.TabIndex = 4;
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(PackageRuleViewModel);
            // 
            // PackageTypeNameTextEdit
            // 
            PackageTypeNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "PackageTypeName", true));
            PackageTypeNameTextEdit.Location = new System.Drawing.Point(22, 70);
            PackageTypeNameTextEdit.Name = "PackageTypeNameTextEdit";
            PackageTypeNameTextEdit.Size = new System.Drawing.Size(262, 20);
            PackageTypeNameTextEdit.StyleController = dataLayoutControl1;
            PackageTypeNameTextEdit.TabIndex = 4;
            // 
            // PackageTypeFieldTextEdit
            // 
            PackageTypeFieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "PackageTypeField", true));
            PackageTypeFieldTextEdit.Location = new System.Drawing.Point(22, 111);
            PackageTypeFieldTextEdit.Name = "PackageTypeFieldTextEdit";
            PackageTypeFieldTextEdit.Size = new System.Drawing.Size(262, 20);
            PackageTypeFieldTextEdit.StyleController = dataLayoutControl1;
            PackageTypeFieldTextEdit.TabIndex = 4;
            // 
            // PackageTypeValueTextEdit
            // 
            PackageTypeValueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "PackageTypeValue", true));
            PackageTypeValueTextEdit.Location = new System.Drawing.Point(22, 152);
            PackageTypeValueTextEdit.Name = "PackageTypeValueTextEdit";
            PackageTypeValueTextEdit.Size = new System.Drawing.Size(262, 20);
            PackageTypeValueTextEdit.StyleController = dataLayoutControl1;
            PackageTypeValueTextEdit.TabIndex = 4;
            // 
            // MaxCombineHeightTextEdit
            // 
            MaxCombineHeightTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "MaxCombineHeight", true));
            MaxCombineHeightTextEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            MaxCombineHeightTextEdit.Location = new System.Drawing.Point(298, 29);
            MaxCombineHeightTextEdit.Name = "MaxCombineHeightTextEdit";
            MaxCombineHeightTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            MaxCombineHeightTextEdit.Size = new System.Drawing.Size(271, 20);
            MaxCombineHeightTextEdit.StyleController = dataLayoutControl1;
            MaxCombineHeightTextEdit.TabIndex = 5;
            // 
            // DeviationTextEdit
            // 
            DeviationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "Deviation", true));
            DeviationTextEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            DeviationTextEdit.Location = new System.Drawing.Point(298, 70);
            DeviationTextEdit.Name = "DeviationTextEdit";
            DeviationTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DeviationTextEdit.Size = new System.Drawing.Size(271, 20);
            DeviationTextEdit.StyleController = dataLayoutControl1;
            DeviationTextEdit.TabIndex = 5;
            // 
            // BoxSequenceTypeComboBoxEdit
            // 
            BoxSequenceTypeComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "BoxSequenceType", true));
            BoxSequenceTypeComboBoxEdit.Location = new System.Drawing.Point(298, 111);
            BoxSequenceTypeComboBoxEdit.Name = "BoxSequenceTypeComboBoxEdit";
            BoxSequenceTypeComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            BoxSequenceTypeComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            BoxSequenceTypeComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BoxSequenceTypeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            BoxSequenceTypeComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Size", "Size", 0), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RuleSequenceNo", "RuleSequenceNo", 1) });
            BoxSequenceTypeComboBoxEdit.Size = new System.Drawing.Size(271, 20);
            BoxSequenceTypeComboBoxEdit.StyleController = dataLayoutControl1;
            BoxSequenceTypeComboBoxEdit.TabIndex = 6;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForPackageTypeCode, ItemForPackageTypeName, ItemForPackageTypeField, ItemForPackageTypeValue, ItemForMaxCombineHeight, ItemForDeviation, ItemForBoxSequenceType, emptySpaceItem1, emptySpaceItem3, ItemForProductionType });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(581, 188);
            Root.TextVisible = false;
            // 
            // ItemForPackageTypeCode
            // 
            ItemForPackageTypeCode.Control = PackageTypeCodeTextEdit;
            ItemForPackageTypeCode.Location = new System.Drawing.Point(10, 0);
            ItemForPackageTypeCode.Name = "ItemForPackageTypeCode";
            ItemForPackageTypeCode.Size = new System.Drawing.Size(266, 41);
            ItemForPackageTypeCode.Text = "PackageTypeCode";
            ItemForPackageTypeCode.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForPackageTypeCode.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForPackageTypeName
            // 
            ItemForPackageTypeName.Control = PackageTypeNameTextEdit;
            ItemForPackageTypeName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ItemForPackageTypeName.CustomizationFormText = "layoutControlItem1";
            ItemForPackageTypeName.Location = new System.Drawing.Point(10, 41);
            ItemForPackageTypeName.Name = "ItemForPackageTypeName";
            ItemForPackageTypeName.Size = new System.Drawing.Size(266, 41);
            ItemForPackageTypeName.Text = "PackageTypeName";
            ItemForPackageTypeName.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForPackageTypeName.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForPackageTypeField
            // 
            ItemForPackageTypeField.Control = PackageTypeFieldTextEdit;
            ItemForPackageTypeField.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ItemForPackageTypeField.CustomizationFormText = "layoutControlItem1";
            ItemForPackageTypeField.Location = new System.Drawing.Point(10, 82);
            ItemForPackageTypeField.Name = "ItemForPackageTypeField";
            ItemForPackageTypeField.Size = new System.Drawing.Size(266, 41);
            ItemForPackageTypeField.Text = "PackageTypeField";
            ItemForPackageTypeField.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForPackageTypeField.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForPackageTypeValue
            // 
            ItemForPackageTypeValue.Control = PackageTypeValueTextEdit;
            ItemForPackageTypeValue.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ItemForPackageTypeValue.CustomizationFormText = "layoutControlItem1";
            ItemForPackageTypeValue.Location = new System.Drawing.Point(10, 123);
            ItemForPackageTypeValue.Name = "ItemForPackageTypeValue";
            ItemForPackageTypeValue.Size = new System.Drawing.Size(266, 45);
            ItemForPackageTypeValue.Text = "PackageTypeValue";
            ItemForPackageTypeValue.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForPackageTypeValue.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForMaxCombineHeight
            // 
            ItemForMaxCombineHeight.Control = MaxCombineHeightTextEdit;
            ItemForMaxCombineHeight.Location = new System.Drawing.Point(286, 0);
            ItemForMaxCombineHeight.Name = "ItemForMaxCombineHeight";
            ItemForMaxCombineHeight.Size = new System.Drawing.Size(275, 41);
            ItemForMaxCombineHeight.Text = "MaxCombineHeight";
            ItemForMaxCombineHeight.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForMaxCombineHeight.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForDeviation
            // 
            ItemForDeviation.Control = DeviationTextEdit;
            ItemForDeviation.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ItemForDeviation.CustomizationFormText = "layoutControlItem5";
            ItemForDeviation.Location = new System.Drawing.Point(286, 41);
            ItemForDeviation.Name = "ItemForDeviation";
            ItemForDeviation.Size = new System.Drawing.Size(275, 41);
            ItemForDeviation.Text = "Deviation";
            ItemForDeviation.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForDeviation.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForBoxSequenceType
            // 
            ItemForBoxSequenceType.Control = BoxSequenceTypeComboBoxEdit;
            ItemForBoxSequenceType.Location = new System.Drawing.Point(286, 82);
            ItemForBoxSequenceType.Name = "ItemForBoxSequenceType";
            ItemForBoxSequenceType.Size = new System.Drawing.Size(275, 41);
            ItemForBoxSequenceType.Text = "BoxSequenceType";
            ItemForBoxSequenceType.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForBoxSequenceType.TextSize = new System.Drawing.Size(104, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(276, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(10, 168);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(10, 168);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Save
            // 
            Save.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 160, 220);
            Save.Appearance.Options.UseBackColor = true;
            Save.Location = new System.Drawing.Point(418, 192);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(54, 28);
            Save.TabIndex = 1;
            Save.Text = "Update";
            Save.Click += new System.EventHandler(btnUpdate_Click);
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(504, 192);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(54, 28);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // ProductionTypeComboBoxEdit
            // 
            ProductionTypeComboBoxEdit.Location = new System.Drawing.Point(298, 152);
            ProductionTypeComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "ProductionType", true));
            ProductionTypeComboBoxEdit.Name = "ProductionTypeComboBoxEdit";
            ProductionTypeComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ProductionTypeComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            ProductionTypeComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ProductionTypeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ProductionTypeComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Retail", "Retail", 0), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Engineering", "Engineering", 1) });
            ProductionTypeComboBoxEdit.Size = new System.Drawing.Size(271, 20);
            ProductionTypeComboBoxEdit.StyleController = dataLayoutControl1;
            ProductionTypeComboBoxEdit.TabIndex = 6;

            // 
            // ItemForProductionType
            // 
            ItemForProductionType.Control = ProductionTypeComboBoxEdit;
            ItemForProductionType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ItemForProductionType.CustomizationFormText = "ProductionType";
            ItemForProductionType.Location = new System.Drawing.Point(286, 123);
            ItemForProductionType.Name = "ItemForProductionType";
            ItemForProductionType.Size = new System.Drawing.Size(275, 45);
            ItemForProductionType.Text = "ProductionType";
            ItemForProductionType.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForProductionType.TextSize = new System.Drawing.Size(104, 14);
            // 
            // PackageRuleDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(581, 235);
            Controls.Add(btnCancel);
            Controls.Add(Save);
            Controls.Add(dataLayoutControl1);
            Name = "PackageRuleDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "PackageRuleDialog";
            this.Shown += new System.EventHandler(this.PackageRuleDialog_Shown);

            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PackageTypeCodeTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)PackageTypeNameTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)PackageTypeFieldTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)PackageTypeValueTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)MaxCombineHeightTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DeviationTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)BoxSequenceTypeComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForPackageTypeCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForPackageTypeName).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForPackageTypeField).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForPackageTypeValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForMaxCombineHeight).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForDeviation).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForBoxSequenceType).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();

            ((System.ComponentModel.ISupportInitialize)ProductionTypeComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForProductionType).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit PackageTypeCodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPackageTypeCode;
        private DevExpress.XtraEditors.TextEdit PackageTypeNameTextEdit;
        private DevExpress.XtraEditors.TextEdit PackageTypeFieldTextEdit;
        private DevExpress.XtraEditors.TextEdit PackageTypeValueTextEdit;
        private DevExpress.XtraEditors.SpinEdit MaxCombineHeightTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPackageTypeName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPackageTypeField;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPackageTypeValue;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaxCombineHeight;
        private DevExpress.XtraEditors.SpinEdit DeviationTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDeviation;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoxSequenceType;
        public BindingSource bindingSource;
        private DevExpress.XtraEditors.ImageComboBoxEdit BoxSequenceTypeComboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ImageComboBoxEdit ProductionTypeComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProductionType;
    }
}
