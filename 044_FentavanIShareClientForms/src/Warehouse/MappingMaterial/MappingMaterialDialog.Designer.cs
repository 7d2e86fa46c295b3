namespace Fentavan.iShare.Client.Forms.Warehouse.MappingMaterial
{
    partial class MappingMaterialDialog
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
            this.labelControl_MaterialType = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_MaterialType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_DataTableName = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_DataTableName = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_MapField = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_MapField = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_DisplayName = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_DisplayName = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MaterialType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DataTableName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MapField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DisplayName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl_MaterialType
            // 
            this.labelControl_MaterialType.Location = new System.Drawing.Point(18, 20);
            this.labelControl_MaterialType.Name = "labelControl_MaterialType";
            this.labelControl_MaterialType.Size = new System.Drawing.Size(139, 14);
            this.labelControl_MaterialType.TabIndex = 0;
            this.labelControl_MaterialType.Text = "labelControl_MaterialType";
            // 
            // lookUpEdit_MaterialType
            // 
            this.lookUpEdit_MaterialType.Enabled = false;
            this.lookUpEdit_MaterialType.Location = new System.Drawing.Point(18, 40);
            this.lookUpEdit_MaterialType.Name = "lookUpEdit_MaterialType";
            this.lookUpEdit_MaterialType.Properties.AutoHeight = false;
            this.lookUpEdit_MaterialType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MaterialType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OperateMappingMaterialType", "Name1")});
            this.lookUpEdit_MaterialType.Properties.DropDownRows = 4;
            this.lookUpEdit_MaterialType.Properties.NullText = "";
            this.lookUpEdit_MaterialType.Properties.ReadOnly = true;
            this.lookUpEdit_MaterialType.Properties.ShowHeader = false;
            this.lookUpEdit_MaterialType.Size = new System.Drawing.Size(210, 22);
            this.lookUpEdit_MaterialType.TabIndex = 1;
            this.lookUpEdit_MaterialType.EditValueChanged += new System.EventHandler(this.lookUpEdit_MaterialType_EditValueChanged);
            // 
            // labelControl_DataTableName
            // 
            this.labelControl_DataTableName.Location = new System.Drawing.Point(257, 20);
            this.labelControl_DataTableName.Name = "labelControl_DataTableName";
            this.labelControl_DataTableName.Size = new System.Drawing.Size(156, 14);
            this.labelControl_DataTableName.TabIndex = 2;
            this.labelControl_DataTableName.Text = "labelControl_DataTableName";
            // 
            // lookUpEdit_DataTableName
            // 
            this.lookUpEdit_DataTableName.Location = new System.Drawing.Point(257, 40);
            this.lookUpEdit_DataTableName.Name = "lookUpEdit_DataTableName";
            this.lookUpEdit_DataTableName.Properties.AutoHeight = false;
            this.lookUpEdit_DataTableName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_DataTableName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OperateMappingMaterialTableName", "Name3")});
            this.lookUpEdit_DataTableName.Properties.DropDownRows = 1;
            this.lookUpEdit_DataTableName.Properties.NullText = "";
            this.lookUpEdit_DataTableName.Properties.ShowHeader = false;
            this.lookUpEdit_DataTableName.Size = new System.Drawing.Size(210, 22);
            this.lookUpEdit_DataTableName.TabIndex = 3;
            this.lookUpEdit_DataTableName.EditValueChanged += new System.EventHandler(this.lookUpEdit_DataTableName_EditValueChanged);
            // 
            // labelControl_MapField
            // 
            this.labelControl_MapField.Location = new System.Drawing.Point(18, 93);
            this.labelControl_MapField.Name = "labelControl_MapField";
            this.labelControl_MapField.Size = new System.Drawing.Size(77, 14);
            this.labelControl_MapField.TabIndex = 4;
            this.labelControl_MapField.Text = "label_MapField";
            // 
            // lookUpEdit_MapField
            // 
            this.lookUpEdit_MapField.Location = new System.Drawing.Point(18, 113);
            this.lookUpEdit_MapField.Name = "lookUpEdit_MapField";
            this.lookUpEdit_MapField.Properties.AutoHeight = false;
            this.lookUpEdit_MapField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MapField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Name5")});
            this.lookUpEdit_MapField.Properties.DropDownRows = 6;
            this.lookUpEdit_MapField.Properties.NullText = "";
            this.lookUpEdit_MapField.Properties.ShowHeader = false;
            this.lookUpEdit_MapField.Size = new System.Drawing.Size(210, 22);
            this.lookUpEdit_MapField.TabIndex = 5;
            this.lookUpEdit_MapField.EditValueChanged += new System.EventHandler(this.lookUpEdit_MapField_EditValueChanged);
            // 
            // lookUpEdit_DisplayName
            // 
            this.lookUpEdit_DisplayName.Location = new System.Drawing.Point(257, 113);
            this.lookUpEdit_DisplayName.Name = "lookUpEdit_DisplayName";
            this.lookUpEdit_DisplayName.Properties.AutoHeight = false;
            this.lookUpEdit_DisplayName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_DisplayName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Name2")});
            this.lookUpEdit_DisplayName.Properties.ReadOnly = true;
            this.lookUpEdit_DisplayName.Properties.ShowHeader = false;
            this.lookUpEdit_DisplayName.Size = new System.Drawing.Size(210, 22);
            this.lookUpEdit_DisplayName.TabIndex = 7;
            // 
            // labelControl_DisplayName
            // 
            this.labelControl_DisplayName.Location = new System.Drawing.Point(257, 93);
            this.labelControl_DisplayName.Name = "labelControl_DisplayName";
            this.labelControl_DisplayName.Size = new System.Drawing.Size(98, 14);
            this.labelControl_DisplayName.TabIndex = 6;
            this.labelControl_DisplayName.Text = "label_DisplayName";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(392, 170);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 10;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(297, 170);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 9;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // MappingMaterialDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 215);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.lookUpEdit_DisplayName);
            this.Controls.Add(this.labelControl_DisplayName);
            this.Controls.Add(this.lookUpEdit_MapField);
            this.Controls.Add(this.labelControl_MapField);
            this.Controls.Add(this.lookUpEdit_DataTableName);
            this.Controls.Add(this.labelControl_DataTableName);
            this.Controls.Add(this.lookUpEdit_MaterialType);
            this.Controls.Add(this.labelControl_MaterialType);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MappingMaterialDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MappingMaterialDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MaterialType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DataTableName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MapField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DisplayName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl_MaterialType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MaterialType;
        private DevExpress.XtraEditors.LabelControl labelControl_DataTableName;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_DataTableName;
        private DevExpress.XtraEditors.LabelControl labelControl_MapField;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MapField;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_DisplayName;
        private DevExpress.XtraEditors.LabelControl labelControl_DisplayName;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton Save;
    }
}
