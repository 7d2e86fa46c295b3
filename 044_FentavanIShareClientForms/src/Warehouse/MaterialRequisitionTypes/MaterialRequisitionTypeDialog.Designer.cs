namespace Fentavan.iShare.Client.Forms.Warehouse.MaterialRequisitionTypes
{
    partial class MaterialRequisitionTypeDialog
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
            this.bindingSource_materialRequsitionType = new System.Windows.Forms.BindingSource(this.components);
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.GenerationStepsImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PicKingTypeNameImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForIsMakeMaterialRequisition = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGenerationSteps = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPicKingTypeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.IsMakeMaterialRequisitionImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_materialRequsitionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GenerationStepsImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicKingTypeNameImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsMakeMaterialRequisition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGenerationSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPicKingTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMakeMaterialRequisitionImageComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource_materialRequsitionType
            // 
            this.bindingSource_materialRequsitionType.DataSource = typeof(Fentavan.iShare.Client.Forms.Warehouse.MaterialRequisitionTypes.ViewModels.MaterialRequisitionTypeViewModel);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.GenerationStepsImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.NameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PicKingTypeNameImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.IsMakeMaterialRequisitionImageComboBoxEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_materialRequsitionType;
            this.dataLayoutControl1.Location = new System.Drawing.Point(24, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(354, 117);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // GenerationStepsImageComboBoxEdit
            // 
            this.GenerationStepsImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_materialRequsitionType, "GenerationSteps", true));
            this.GenerationStepsImageComboBoxEdit.Location = new System.Drawing.Point(179, 29);
            this.GenerationStepsImageComboBoxEdit.Name = "GenerationStepsImageComboBoxEdit";
            this.GenerationStepsImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GenerationStepsImageComboBoxEdit.Size = new System.Drawing.Size(163, 20);
            this.GenerationStepsImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.GenerationStepsImageComboBoxEdit.TabIndex = 4;
            // 
            // NameTextEdit
            // 
            this.NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_materialRequsitionType, "Name", true));
            this.NameTextEdit.Location = new System.Drawing.Point(12, 29);
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.Size = new System.Drawing.Size(163, 20);
            this.NameTextEdit.StyleController = this.dataLayoutControl1;
            this.NameTextEdit.TabIndex = 6;
            // 
            // PicKingTypeNameImageComboBoxEdit
            // 
            this.PicKingTypeNameImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_materialRequsitionType, "PicKingTypeName", true));
            this.PicKingTypeNameImageComboBoxEdit.Location = new System.Drawing.Point(179, 70);
            this.PicKingTypeNameImageComboBoxEdit.Name = "PicKingTypeNameImageComboBoxEdit";
            this.PicKingTypeNameImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PicKingTypeNameImageComboBoxEdit.Size = new System.Drawing.Size(163, 20);
            this.PicKingTypeNameImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.PicKingTypeNameImageComboBoxEdit.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(354, 117);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIsMakeMaterialRequisition,
            this.ItemForName,
            this.ItemForGenerationSteps,
            this.ItemForPicKingTypeName});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(334, 97);
            // 
            // ItemForIsMakeMaterialRequisition
            // 
            this.ItemForIsMakeMaterialRequisition.Control = this.IsMakeMaterialRequisitionImageComboBoxEdit;
            this.ItemForIsMakeMaterialRequisition.Location = new System.Drawing.Point(0, 41);
            this.ItemForIsMakeMaterialRequisition.Name = "ItemForIsMakeMaterialRequisition";
            this.ItemForIsMakeMaterialRequisition.Size = new System.Drawing.Size(167, 56);
            this.ItemForIsMakeMaterialRequisition.Text = "Is Make Material Requisition";
            this.ItemForIsMakeMaterialRequisition.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForIsMakeMaterialRequisition.TextSize = new System.Drawing.Size(148, 14);
            // 
            // ItemForName
            // 
            this.ItemForName.Control = this.NameTextEdit;
            this.ItemForName.Location = new System.Drawing.Point(0, 0);
            this.ItemForName.Name = "ItemForName";
            this.ItemForName.Size = new System.Drawing.Size(167, 41);
            this.ItemForName.Text = "Name";
            this.ItemForName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForName.TextSize = new System.Drawing.Size(148, 14);
            // 
            // ItemForGenerationSteps
            // 
            this.ItemForGenerationSteps.Control = this.GenerationStepsImageComboBoxEdit;
            this.ItemForGenerationSteps.Location = new System.Drawing.Point(167, 0);
            this.ItemForGenerationSteps.Name = "ItemForGenerationSteps";
            this.ItemForGenerationSteps.Size = new System.Drawing.Size(167, 41);
            this.ItemForGenerationSteps.Text = "Generation Steps";
            this.ItemForGenerationSteps.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGenerationSteps.TextSize = new System.Drawing.Size(148, 14);
            // 
            // ItemForPicKingTypeName
            // 
            this.ItemForPicKingTypeName.Control = this.PicKingTypeNameImageComboBoxEdit;
            this.ItemForPicKingTypeName.Location = new System.Drawing.Point(167, 41);
            this.ItemForPicKingTypeName.Name = "ItemForPicKingTypeName";
            this.ItemForPicKingTypeName.Size = new System.Drawing.Size(167, 56);
            this.ItemForPicKingTypeName.Text = "Pic King Type Name";
            this.ItemForPicKingTypeName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPicKingTypeName.TextSize = new System.Drawing.Size(148, 14);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(291, 135);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 12;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(185, 135);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 11;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // IsMakeMaterialRequisitionImageComboBoxEdit
            // 
            this.IsMakeMaterialRequisitionImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_materialRequsitionType, "IsMakeMaterialRequisition", true));
            this.IsMakeMaterialRequisitionImageComboBoxEdit.Location = new System.Drawing.Point(12, 70);
            this.IsMakeMaterialRequisitionImageComboBoxEdit.Name = "IsMakeMaterialRequisitionImageComboBoxEdit";
            this.IsMakeMaterialRequisitionImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.IsMakeMaterialRequisitionImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsMakeMaterialRequisitionImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IsMakeMaterialRequisitionImageComboBoxEdit.Size = new System.Drawing.Size(163, 20);
            this.IsMakeMaterialRequisitionImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.IsMakeMaterialRequisitionImageComboBoxEdit.TabIndex = 9;
            // 
            // MaterialRequisitionTypeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 184);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MaterialRequisitionTypeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MaterialRequisitionTypeDialog";
            this.Load += new System.EventHandler(this.MaterialRequisitionTypeDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_materialRequsitionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GenerationStepsImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicKingTypeNameImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsMakeMaterialRequisition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGenerationSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPicKingTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMakeMaterialRequisitionImageComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource bindingSource_materialRequsitionType;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit GenerationStepsImageComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit NameTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit PicKingTypeNameImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGenerationSteps;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsMakeMaterialRequisition;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPicKingTypeName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.ImageComboBoxEdit IsMakeMaterialRequisitionImageComboBoxEdit;
    }
}
