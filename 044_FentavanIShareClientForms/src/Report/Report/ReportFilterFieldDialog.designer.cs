namespace Fentavan.iShare.Client.Forms.Report.Report
{
    partial class ReportFilterFieldDialog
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
            Fentavan.iShare.Client.Forms.Report.Report.ViewModel.ReportFilterFieldModel reportFilterFieldModel2 = new Fentavan.iShare.Client.Forms.Report.Report.ViewModel.ReportFilterFieldModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.FieldValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.FieldNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FieldWidthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsConditionFieldCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DataDictionaryIdTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.FieldTypeTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.OrderByTypeTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForFieldValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFieldType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDataDictionaryId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFieldName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFieldWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderByType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForIsConditionField = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FieldValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldWidthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsConditionFieldCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDictionaryIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderByTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFieldValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFieldType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataDictionaryId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFieldName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFieldWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderByType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsConditionField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.FieldValueTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FieldNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FieldWidthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsConditionFieldCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.DataDictionaryIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FieldTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderByTypeTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(27, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(493, 182);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // FieldValueTextEdit
            // 
            this.FieldValueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FieldValue", true));
            this.FieldValueTextEdit.Location = new System.Drawing.Point(257, 29);
            this.FieldValueTextEdit.Name = "FieldValueTextEdit";
            this.FieldValueTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.FieldValueTextEdit.Size = new System.Drawing.Size(224, 20);
            this.FieldValueTextEdit.StyleController = this.dataLayoutControl1;
            this.FieldValueTextEdit.TabIndex = 5;
            // 
            // bindingSource1
            // 
            reportFilterFieldModel2.DataDictionaryId = new System.Nullable<System.Guid>();
            reportFilterFieldModel2.FieldName = null;
            reportFilterFieldModel2.FieldType = null;
            reportFilterFieldModel2.FieldValue = null;
            reportFilterFieldModel2.FieldWidth = 0;
            reportFilterFieldModel2.Id = 0;
            reportFilterFieldModel2.IsConditionField = false;
            reportFilterFieldModel2.OrderByType = null;
            reportFilterFieldModel2.ReportSqlId = new System.Guid("00000000-0000-0000-0000-000000000000");
            reportFilterFieldModel2.Value = null;
            this.bindingSource1.DataSource = reportFilterFieldModel2;
            this.bindingSource1.Position = 0;
            // 
            // FieldNameTextEdit
            // 
            this.FieldNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FieldName", true));
            this.FieldNameTextEdit.Location = new System.Drawing.Point(12, 29);
            this.FieldNameTextEdit.Name = "FieldNameTextEdit";
            this.FieldNameTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.FieldNameTextEdit.Size = new System.Drawing.Size(231, 20);
            this.FieldNameTextEdit.TabIndex = 6;
            // 
            // FieldWidthTextEdit
            // 
            this.FieldWidthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FieldWidth", true));
            this.FieldWidthTextEdit.Location = new System.Drawing.Point(257, 70);
            this.FieldWidthTextEdit.Name = "FieldWidthTextEdit";
            this.FieldWidthTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.FieldWidthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.FieldWidthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FieldWidthTextEdit.Properties.Mask.EditMask = "N0";
            this.FieldWidthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.FieldWidthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.FieldWidthTextEdit.Size = new System.Drawing.Size(224, 20);
            this.FieldWidthTextEdit.StyleController = this.dataLayoutControl1;
            this.FieldWidthTextEdit.TabIndex = 8;
            // 
            // IsConditionFieldCheckEdit
            // 
            this.IsConditionFieldCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsConditionField", true));
            this.IsConditionFieldCheckEdit.Location = new System.Drawing.Point(112, 135);
            this.IsConditionFieldCheckEdit.Name = "IsConditionFieldCheckEdit";
            this.IsConditionFieldCheckEdit.Properties.Caption = "";
            this.IsConditionFieldCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsConditionFieldCheckEdit.Size = new System.Drawing.Size(131, 18);
            this.IsConditionFieldCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsConditionFieldCheckEdit.TabIndex = 9;
            // 
            // DataDictionaryIdTextEdit
            // 
            this.DataDictionaryIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DataDictionaryId", true));
            this.DataDictionaryIdTextEdit.Location = new System.Drawing.Point(12, 111);
            this.DataDictionaryIdTextEdit.Name = "DataDictionaryIdTextEdit";
            this.DataDictionaryIdTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DataDictionaryIdTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDictionaryIdTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.DataDictionaryIdTextEdit.Properties.NullText = "";
            this.DataDictionaryIdTextEdit.Size = new System.Drawing.Size(231, 20);
            this.DataDictionaryIdTextEdit.StyleController = this.dataLayoutControl1;
            this.DataDictionaryIdTextEdit.TabIndex = 12;
            // 
            // FieldTypeTextEdit
            // 
            this.FieldTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FieldType", true));
            this.FieldTypeTextEdit.Location = new System.Drawing.Point(12, 70);
            this.FieldTypeTextEdit.Name = "FieldTypeTextEdit";
            this.FieldTypeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.FieldTypeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FieldTypeTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.FieldTypeTextEdit.Properties.NullText = "";
            this.FieldTypeTextEdit.Size = new System.Drawing.Size(231, 20);
            this.FieldTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.FieldTypeTextEdit.TabIndex = 7;
            // 
            // OrderByTypeTextEdit
            // 
            this.OrderByTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderByType", true));
            this.OrderByTypeTextEdit.Location = new System.Drawing.Point(257, 111);
            this.OrderByTypeTextEdit.Name = "OrderByTypeTextEdit";
            this.OrderByTypeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OrderByTypeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OrderByTypeTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.OrderByTypeTextEdit.Properties.NullText = "";
            this.OrderByTypeTextEdit.Size = new System.Drawing.Size(224, 20);
            this.OrderByTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.OrderByTypeTextEdit.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(493, 182);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForFieldValue,
            this.ItemForFieldType,
            this.ItemForDataDictionaryId,
            this.ItemForFieldName,
            this.ItemForFieldWidth,
            this.ItemForOrderByType,
            this.emptySpaceItem1,
            this.ItemForIsConditionField,
            this.simpleSeparator1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(473, 162);
            // 
            // ItemForFieldValue
            // 
            this.ItemForFieldValue.Control = this.FieldValueTextEdit;
            this.ItemForFieldValue.Location = new System.Drawing.Point(245, 0);
            this.ItemForFieldValue.Name = "ItemForFieldValue";
            this.ItemForFieldValue.Size = new System.Drawing.Size(228, 41);
            this.ItemForFieldValue.Text = "Field Value";
            this.ItemForFieldValue.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFieldValue.TextSize = new System.Drawing.Size(97, 14);
            // 
            // ItemForFieldType
            // 
            this.ItemForFieldType.Control = this.FieldTypeTextEdit;
            this.ItemForFieldType.Location = new System.Drawing.Point(0, 41);
            this.ItemForFieldType.Name = "ItemForFieldType";
            this.ItemForFieldType.Size = new System.Drawing.Size(235, 41);
            this.ItemForFieldType.Text = "Field Type";
            this.ItemForFieldType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFieldType.TextSize = new System.Drawing.Size(97, 14);
            // 
            // ItemForDataDictionaryId
            // 
            this.ItemForDataDictionaryId.Control = this.DataDictionaryIdTextEdit;
            this.ItemForDataDictionaryId.Location = new System.Drawing.Point(0, 82);
            this.ItemForDataDictionaryId.Name = "ItemForDataDictionaryId";
            this.ItemForDataDictionaryId.Size = new System.Drawing.Size(235, 41);
            this.ItemForDataDictionaryId.Text = "Data Dictionary Id";
            this.ItemForDataDictionaryId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDataDictionaryId.TextSize = new System.Drawing.Size(97, 14);
            // 
            // ItemForFieldName
            // 
            this.ItemForFieldName.Control = this.FieldNameTextEdit;
            this.ItemForFieldName.Location = new System.Drawing.Point(0, 0);
            this.ItemForFieldName.Name = "ItemForFieldName";
            this.ItemForFieldName.Size = new System.Drawing.Size(235, 41);
            this.ItemForFieldName.Text = "Field Name";
            this.ItemForFieldName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFieldName.TextSize = new System.Drawing.Size(97, 14);
            // 
            // ItemForFieldWidth
            // 
            this.ItemForFieldWidth.Control = this.FieldWidthTextEdit;
            this.ItemForFieldWidth.Location = new System.Drawing.Point(245, 41);
            this.ItemForFieldWidth.Name = "ItemForFieldWidth";
            this.ItemForFieldWidth.Size = new System.Drawing.Size(228, 41);
            this.ItemForFieldWidth.Text = "Field Width";
            this.ItemForFieldWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFieldWidth.TextSize = new System.Drawing.Size(97, 14);
            // 
            // ItemForOrderByType
            // 
            this.ItemForOrderByType.Control = this.OrderByTypeTextEdit;
            this.ItemForOrderByType.Location = new System.Drawing.Point(245, 82);
            this.ItemForOrderByType.Name = "ItemForOrderByType";
            this.ItemForOrderByType.Size = new System.Drawing.Size(228, 80);
            this.ItemForOrderByType.Text = "Order By Type";
            this.ItemForOrderByType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOrderByType.TextSize = new System.Drawing.Size(97, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(235, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 162);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsConditionField
            // 
            this.ItemForIsConditionField.Control = this.IsConditionFieldCheckEdit;
            this.ItemForIsConditionField.Location = new System.Drawing.Point(0, 123);
            this.ItemForIsConditionField.Name = "ItemForIsConditionField";
            this.ItemForIsConditionField.Size = new System.Drawing.Size(235, 22);
            this.ItemForIsConditionField.Text = "Is Condition Field";
            this.ItemForIsConditionField.TextSize = new System.Drawing.Size(97, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 145);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(235, 1);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 146);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(235, 16);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(433, 200);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 6;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(347, 200);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 5;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // ReportFilterFieldDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 243);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ReportFilterFieldDialog";
            this.Text = "ReportFilterFieldDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FieldValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldWidthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsConditionFieldCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDictionaryIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderByTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFieldValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFieldType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataDictionaryId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFieldName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFieldWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderByType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsConditionField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.TextEdit FieldValueTextEdit;
        private DevExpress.XtraEditors.TextEdit FieldNameTextEdit;
        private DevExpress.XtraEditors.TextEdit FieldWidthTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsConditionFieldCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFieldValue;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFieldName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFieldType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFieldWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsConditionField;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderByType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDataDictionaryId;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        public DevExpress.XtraEditors.LookUpEdit DataDictionaryIdTextEdit;
        public DevExpress.XtraEditors.LookUpEdit FieldTypeTextEdit;
        public DevExpress.XtraEditors.LookUpEdit OrderByTypeTextEdit;
    }
}
