namespace Fentavan.iShare.Client.Forms.MaterialCalculation.MaterialCalculationResult
{
    partial class CalculationMappingDialog
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            Save = new DevExpress.XtraEditors.SimpleButton();
            lookUpEdit_DisplayName = new DevExpress.XtraEditors.LookUpEdit();
            labelControl_DisplayName = new DevExpress.XtraEditors.LabelControl();
            lookUpEdit_MapField = new DevExpress.XtraEditors.LookUpEdit();
            labelControl_MapField = new DevExpress.XtraEditors.LabelControl();
            lookUpEdit_DataTableName = new DevExpress.XtraEditors.LookUpEdit();
            labelControl_DataTableName = new DevExpress.XtraEditors.LabelControl();
            lookUpEdit_MaterialType = new DevExpress.XtraEditors.LookUpEdit();
            labelControl_MaterialType = new DevExpress.XtraEditors.LabelControl();
            lookUpEdit_MapFieldDisplayName = new DevExpress.XtraEditors.LookUpEdit();
            label_MapFieldDisplayName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_DisplayName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_MapField.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_DataTableName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_MaterialType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_MapFieldDisplayName.Properties).BeginInit();
            SuspendLayout();
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new System.Drawing.Point(414, 242);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(75, 23);
            simpleButton2.TabIndex = 20;
            simpleButton2.Text = "simpleButton2";
            simpleButton2.Click += simpleButton2_Click;
            // 
            // Save
            // 
            Save.Location = new System.Drawing.Point(319, 242);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(75, 23);
            Save.TabIndex = 19;
            Save.Text = "simpleButton1";
            Save.Click += Save_Click;
            // 
            // lookUpEdit_DisplayName
            // 
            lookUpEdit_DisplayName.Location = new System.Drawing.Point(279, 124);
            lookUpEdit_DisplayName.Name = "lookUpEdit_DisplayName";
            lookUpEdit_DisplayName.Properties.AutoHeight = false;
            lookUpEdit_DisplayName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_DisplayName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Name2") });
            lookUpEdit_DisplayName.Properties.ReadOnly = true;
            lookUpEdit_DisplayName.Properties.ShowHeader = false;
            lookUpEdit_DisplayName.Size = new System.Drawing.Size(210, 22);
            lookUpEdit_DisplayName.TabIndex = 18;
            // 
            // labelControl_DisplayName
            // 
            labelControl_DisplayName.Location = new System.Drawing.Point(279, 104);
            labelControl_DisplayName.Name = "labelControl_DisplayName";
            labelControl_DisplayName.Size = new System.Drawing.Size(98, 14);
            labelControl_DisplayName.TabIndex = 17;
            labelControl_DisplayName.Text = "label_DisplayName";
            // 
            // lookUpEdit_MapField
            // 
            lookUpEdit_MapField.Location = new System.Drawing.Point(40, 124);
            lookUpEdit_MapField.Name = "lookUpEdit_MapField";
            lookUpEdit_MapField.Properties.AutoHeight = false;
            lookUpEdit_MapField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_MapField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Name5") });
            lookUpEdit_MapField.Properties.DropDownRows = 6;
            lookUpEdit_MapField.Properties.NullText = "";
            lookUpEdit_MapField.Properties.ShowHeader = false;
            lookUpEdit_MapField.Size = new System.Drawing.Size(210, 22);
            lookUpEdit_MapField.TabIndex = 16;
            lookUpEdit_MapField.EditValueChanged += lookUpEdit_MapField_EditValueChanged;
            // 
            // labelControl_MapField
            // 
            labelControl_MapField.Location = new System.Drawing.Point(40, 104);
            labelControl_MapField.Name = "labelControl_MapField";
            labelControl_MapField.Size = new System.Drawing.Size(77, 14);
            labelControl_MapField.TabIndex = 15;
            labelControl_MapField.Text = "label_MapField";
            // 
            // lookUpEdit_DataTableName
            // 
            lookUpEdit_DataTableName.Location = new System.Drawing.Point(279, 51);
            lookUpEdit_DataTableName.Name = "lookUpEdit_DataTableName";
            lookUpEdit_DataTableName.Properties.AutoHeight = false;
            lookUpEdit_DataTableName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_DataTableName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OperateMappingMaterialTableName", "Name3") });
            lookUpEdit_DataTableName.Properties.DropDownRows = 1;
            lookUpEdit_DataTableName.Properties.NullText = "";
            lookUpEdit_DataTableName.Properties.ShowHeader = false;
            lookUpEdit_DataTableName.Size = new System.Drawing.Size(210, 22);
            lookUpEdit_DataTableName.TabIndex = 14;
            // 
            // labelControl_DataTableName
            // 
            labelControl_DataTableName.Location = new System.Drawing.Point(279, 31);
            labelControl_DataTableName.Name = "labelControl_DataTableName";
            labelControl_DataTableName.Size = new System.Drawing.Size(156, 14);
            labelControl_DataTableName.TabIndex = 13;
            labelControl_DataTableName.Text = "labelControl_DataTableName";
            // 
            // lookUpEdit_MaterialType
            // 
            lookUpEdit_MaterialType.Location = new System.Drawing.Point(40, 51);
            lookUpEdit_MaterialType.Name = "lookUpEdit_MaterialType";
            lookUpEdit_MaterialType.Properties.AutoHeight = false;
            lookUpEdit_MaterialType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_MaterialType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OperateMappingMaterialType", "Name1") });
            lookUpEdit_MaterialType.Properties.DropDownRows = 4;
            lookUpEdit_MaterialType.Properties.NullText = "";
            lookUpEdit_MaterialType.Properties.ShowHeader = false;
            lookUpEdit_MaterialType.Size = new System.Drawing.Size(210, 22);
            lookUpEdit_MaterialType.TabIndex = 12;
            lookUpEdit_MaterialType.EditValueChanged += lookUpEdit_MaterialType_EditValueChanged;
            // 
            // labelControl_MaterialType
            // 
            labelControl_MaterialType.Location = new System.Drawing.Point(40, 31);
            labelControl_MaterialType.Name = "labelControl_MaterialType";
            labelControl_MaterialType.Size = new System.Drawing.Size(139, 14);
            labelControl_MaterialType.TabIndex = 11;
            labelControl_MaterialType.Text = "labelControl_MaterialType";
            // 
            // lookUpEdit_MapFieldDisplayName
            // 
            lookUpEdit_MapFieldDisplayName.Location = new System.Drawing.Point(40, 193);
            lookUpEdit_MapFieldDisplayName.Name = "lookUpEdit_MapFieldDisplayName";
            lookUpEdit_MapFieldDisplayName.Properties.AutoHeight = false;
            lookUpEdit_MapFieldDisplayName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_MapFieldDisplayName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Name5") });
            lookUpEdit_MapFieldDisplayName.Properties.DropDownRows = 6;
            lookUpEdit_MapFieldDisplayName.Properties.NullText = "";
            lookUpEdit_MapFieldDisplayName.Properties.ShowHeader = false;
            lookUpEdit_MapFieldDisplayName.Size = new System.Drawing.Size(210, 22);
            lookUpEdit_MapFieldDisplayName.TabIndex = 22;
            // 
            // label_MapFieldDisplayName
            // 
            label_MapFieldDisplayName.Location = new System.Drawing.Point(40, 173);
            label_MapFieldDisplayName.Name = "label_MapFieldDisplayName";
            label_MapFieldDisplayName.Size = new System.Drawing.Size(144, 14);
            label_MapFieldDisplayName.TabIndex = 21;
            label_MapFieldDisplayName.Text = "label_MapFieldDisplayName";
            // 
            // CalculationMappingDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(529, 277);
            Controls.Add(lookUpEdit_MapFieldDisplayName);
            Controls.Add(label_MapFieldDisplayName);
            Controls.Add(simpleButton2);
            Controls.Add(Save);
            Controls.Add(lookUpEdit_DisplayName);
            Controls.Add(labelControl_DisplayName);
            Controls.Add(lookUpEdit_MapField);
            Controls.Add(labelControl_MapField);
            Controls.Add(lookUpEdit_DataTableName);
            Controls.Add(labelControl_DataTableName);
            Controls.Add(lookUpEdit_MaterialType);
            Controls.Add(labelControl_MaterialType);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CalculationMappingDialog";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += CalculationMappingDialog_Load;
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_DisplayName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_MapField.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_DataTableName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_MaterialType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_MapFieldDisplayName.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_DisplayName;
        private DevExpress.XtraEditors.LabelControl labelControl_DisplayName;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MapField;
        private DevExpress.XtraEditors.LabelControl labelControl_MapField;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_DataTableName;
        private DevExpress.XtraEditors.LabelControl labelControl_DataTableName;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MaterialType;
        private DevExpress.XtraEditors.LabelControl labelControl_MaterialType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MapFieldDisplayName;
        private DevExpress.XtraEditors.LabelControl label_MapFieldDisplayName;
    }
}
