namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    partial class SWExcelTemplateDetailDialog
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.DefaultValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EntityNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsRequiredCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.PropertyNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ShowIndexTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForEntityName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShowIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDefaultValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPropertyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsRequired = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Search = new DevExpress.XtraLayout.LayoutControlItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntityNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRequiredCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PropertyNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowIndexTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEntityName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShowIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDefaultValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPropertyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Search)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.DefaultValueTextEdit);
            this.dataLayoutControl1.Controls.Add(this.EntityNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsRequiredCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.PropertyNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ShowIndexTextEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit1);
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(669, 276);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // DefaultValueTextEdit
            // 
            this.DefaultValueTextEdit.Location = new System.Drawing.Point(12, 155);
            this.DefaultValueTextEdit.Name = "DefaultValueTextEdit";
            this.DefaultValueTextEdit.Size = new System.Drawing.Size(320, 30);
            this.DefaultValueTextEdit.StyleController = this.dataLayoutControl1;
            this.DefaultValueTextEdit.TabIndex = 15;
            // 
            // EntityNameTextEdit
            // 
            this.EntityNameTextEdit.Location = new System.Drawing.Point(12, 96);
            this.EntityNameTextEdit.Name = "EntityNameTextEdit";
            this.EntityNameTextEdit.Properties.ReadOnly = true;
            this.EntityNameTextEdit.Size = new System.Drawing.Size(320, 30);
            this.EntityNameTextEdit.StyleController = this.dataLayoutControl1;
            this.EntityNameTextEdit.TabIndex = 16;
            // 
            // IsRequiredCheckEdit
            // 
            this.IsRequiredCheckEdit.Location = new System.Drawing.Point(132, 189);
            this.IsRequiredCheckEdit.Name = "IsRequiredCheckEdit";
            this.IsRequiredCheckEdit.Properties.Caption = "";
            this.IsRequiredCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsRequiredCheckEdit.Size = new System.Drawing.Size(525, 27);
            this.IsRequiredCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsRequiredCheckEdit.TabIndex = 17;
            // 
            // PropertyNameTextEdit
            // 
            this.PropertyNameTextEdit.Location = new System.Drawing.Point(336, 96);
            this.PropertyNameTextEdit.Name = "PropertyNameTextEdit";
            this.PropertyNameTextEdit.Properties.ReadOnly = true;
            this.PropertyNameTextEdit.Size = new System.Drawing.Size(321, 30);
            this.PropertyNameTextEdit.StyleController = this.dataLayoutControl1;
            this.PropertyNameTextEdit.TabIndex = 18;
            // 
            // ShowIndexTextEdit
            // 
            this.ShowIndexTextEdit.Location = new System.Drawing.Point(336, 155);
            this.ShowIndexTextEdit.Name = "ShowIndexTextEdit";
            this.ShowIndexTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ShowIndexTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ShowIndexTextEdit.Properties.Mask.EditMask = "N0";
            this.ShowIndexTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ShowIndexTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ShowIndexTextEdit.Size = new System.Drawing.Size(321, 30);
            this.ShowIndexTextEdit.StyleController = this.dataLayoutControl1;
            this.ShowIndexTextEdit.TabIndex = 19;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(12, 37);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Caption", "Name10"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EntityName", "Name11"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PropertyName", "Name12")});
            this.textEdit1.Properties.NullText = "";
            this.textEdit1.Size = new System.Drawing.Size(645, 30);
            this.textEdit1.StyleController = this.dataLayoutControl1;
            this.textEdit1.TabIndex = 20;
            this.textEdit1.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(669, 276);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEntityName,
            this.ItemForDefaultValue,
            this.ItemForIsRequired,
            this.lbl_Search,
            this.ItemForPropertyName,
            this.ItemForShowIndex});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(649, 256);
            // 
            // ItemForEntityName
            // 
            this.ItemForEntityName.Control = this.EntityNameTextEdit;
            this.ItemForEntityName.Location = new System.Drawing.Point(0, 59);
            this.ItemForEntityName.Name = "ItemForEntityName";
            this.ItemForEntityName.Size = new System.Drawing.Size(324, 59);
            this.ItemForEntityName.Text = "Entity Name";
            this.ItemForEntityName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEntityName.TextSize = new System.Drawing.Size(117, 22);
            // 
            // ItemForShowIndex
            // 
            this.ItemForShowIndex.Control = this.ShowIndexTextEdit;
            this.ItemForShowIndex.Location = new System.Drawing.Point(324, 118);
            this.ItemForShowIndex.Name = "ItemForShowIndex";
            this.ItemForShowIndex.Size = new System.Drawing.Size(325, 59);
            this.ItemForShowIndex.Text = "Show Index";
            this.ItemForShowIndex.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForShowIndex.TextSize = new System.Drawing.Size(117, 22);
            // 
            // ItemForDefaultValue
            // 
            this.ItemForDefaultValue.Control = this.DefaultValueTextEdit;
            this.ItemForDefaultValue.Location = new System.Drawing.Point(0, 118);
            this.ItemForDefaultValue.Name = "ItemForDefaultValue";
            this.ItemForDefaultValue.Size = new System.Drawing.Size(324, 59);
            this.ItemForDefaultValue.Text = "Default Value";
            this.ItemForDefaultValue.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDefaultValue.TextSize = new System.Drawing.Size(117, 22);
            // 
            // ItemForPropertyName
            // 
            this.ItemForPropertyName.Control = this.PropertyNameTextEdit;
            this.ItemForPropertyName.Location = new System.Drawing.Point(324, 59);
            this.ItemForPropertyName.Name = "ItemForPropertyName";
            this.ItemForPropertyName.Size = new System.Drawing.Size(325, 59);
            this.ItemForPropertyName.Text = "Property Name";
            this.ItemForPropertyName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPropertyName.TextSize = new System.Drawing.Size(117, 22);
            // 
            // ItemForIsRequired
            // 
            this.ItemForIsRequired.Control = this.IsRequiredCheckEdit;
            this.ItemForIsRequired.Location = new System.Drawing.Point(0, 177);
            this.ItemForIsRequired.Name = "ItemForIsRequired";
            this.ItemForIsRequired.Size = new System.Drawing.Size(649, 79);
            this.ItemForIsRequired.Text = "Is Required";
            this.ItemForIsRequired.TextSize = new System.Drawing.Size(117, 22);
            // 
            // lbl_Search
            // 
            this.lbl_Search.Control = this.textEdit1;
            this.lbl_Search.Location = new System.Drawing.Point(0, 0);
            this.lbl_Search.Name = "lbl_Search";
            this.lbl_Search.Size = new System.Drawing.Size(649, 59);
            this.lbl_Search.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbl_Search.TextSize = new System.Drawing.Size(117, 22);
            // 
            // Close
            // 
            this.Close.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Close.Location = new System.Drawing.Point(494, 312);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(151, 50);
            this.Close.TabIndex = 8;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Save.Location = new System.Drawing.Point(337, 312);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(151, 50);
            this.Save.TabIndex = 7;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // SWExcelTemplateDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 390);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "SWExcelTemplateDetailDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DefaultValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntityNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRequiredCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PropertyNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowIndexTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEntityName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShowIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDefaultValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPropertyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Search)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit DefaultValueTextEdit;
        private DevExpress.XtraEditors.TextEdit EntityNameTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsRequiredCheckEdit;
        private DevExpress.XtraEditors.TextEdit PropertyNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ShowIndexTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDefaultValue;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEntityName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsRequired;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPropertyName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShowIndex;
        private DevExpress.XtraEditors.LookUpEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Search;
    }
}
