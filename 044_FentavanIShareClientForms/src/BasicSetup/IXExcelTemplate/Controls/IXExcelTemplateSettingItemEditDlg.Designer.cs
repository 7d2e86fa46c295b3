namespace Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Controls
{
    partial class IXExcelTemplateSettingItemEditDlg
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_Search = new System.Windows.Forms.Label();
            this.lue_SelItem = new DevExpress.XtraEditors.LookUpEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_EntityName = new DevExpress.XtraEditors.TextEdit();
            this.txt_PropertyName = new DevExpress.XtraEditors.TextEdit();
            this.txt_DefaultValue = new DevExpress.XtraEditors.TextEdit();
            this.txt_ShowIndex = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_EntityName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DefaultValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_PropertyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ShowIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_SelItem.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EntityName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PropertyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DefaultValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ShowIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_EntityName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DefaultValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PropertyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ShowIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_Search);
            this.panel1.Controls.Add(this.lue_SelItem);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(485, 41);
            this.panel1.TabIndex = 1;
            // 
            // lbl_Search
            // 
            this.lbl_Search.AutoSize = true;
            this.lbl_Search.Location = new System.Drawing.Point(10, 1);
            this.lbl_Search.Name = "lbl_Search";
            this.lbl_Search.Size = new System.Drawing.Size(31, 14);
            this.lbl_Search.TabIndex = 2;
            this.lbl_Search.Text = "搜索";
            // 
            // lue_SelItem
            // 
            this.lue_SelItem.Location = new System.Drawing.Point(10, 19);
            this.lue_SelItem.Name = "lue_SelItem";
            this.lue_SelItem.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lue_SelItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_SelItem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Caption", "标题"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EntityName", "实体名"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PropertyName", "属性名")});
            this.lue_SelItem.Properties.ImmediatePopup = true;
            this.lue_SelItem.Properties.NullText = "";
            this.lue_SelItem.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.lue_SelItem.Size = new System.Drawing.Size(224, 20);
            this.lue_SelItem.TabIndex = 1;
            this.lue_SelItem.EditValueChanged += new System.EventHandler(this.lue_SelItem_EditValueChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.layoutControl1);
            this.panel3.Location = new System.Drawing.Point(0, 41);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(485, 107);
            this.panel3.TabIndex = 3;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_EntityName);
            this.layoutControl1.Controls.Add(this.txt_PropertyName);
            this.layoutControl1.Controls.Add(this.txt_DefaultValue);
            this.layoutControl1.Controls.Add(this.txt_ShowIndex);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(485, 109);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_EntityName
            // 
            this.txt_EntityName.Location = new System.Drawing.Point(12, 29);
            this.txt_EntityName.Name = "txt_EntityName";
            this.txt_EntityName.Properties.ReadOnly = true;
            this.txt_EntityName.Size = new System.Drawing.Size(227, 20);
            this.txt_EntityName.StyleController = this.layoutControl1;
            this.txt_EntityName.TabIndex = 4;
            // 
            // txt_PropertyName
            // 
            this.txt_PropertyName.Location = new System.Drawing.Point(253, 29);
            this.txt_PropertyName.Name = "txt_PropertyName";
            this.txt_PropertyName.Properties.ReadOnly = true;
            this.txt_PropertyName.Size = new System.Drawing.Size(220, 20);
            this.txt_PropertyName.StyleController = this.layoutControl1;
            this.txt_PropertyName.TabIndex = 5;
            // 
            // txt_DefaultValue
            // 
            this.txt_DefaultValue.Location = new System.Drawing.Point(12, 70);
            this.txt_DefaultValue.Name = "txt_DefaultValue";
            this.txt_DefaultValue.Size = new System.Drawing.Size(227, 20);
            this.txt_DefaultValue.StyleController = this.layoutControl1;
            this.txt_DefaultValue.TabIndex = 6;
            // 
            // txt_ShowIndex
            // 
            this.txt_ShowIndex.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ShowIndex.Location = new System.Drawing.Point(253, 70);
            this.txt_ShowIndex.Name = "txt_ShowIndex";
            this.txt_ShowIndex.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ShowIndex.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_ShowIndex.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.txt_ShowIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_ShowIndex.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_ShowIndex.Properties.Mask.EditMask = "[0-9]*";
            this.txt_ShowIndex.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ShowIndex.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_ShowIndex.Size = new System.Drawing.Size(220, 20);
            this.txt_ShowIndex.StyleController = this.layoutControl1;
            this.txt_ShowIndex.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_EntityName,
            this.lci_DefaultValue,
            this.lci_PropertyName,
            this.lci_ShowIndex,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(485, 109);
            this.Root.TextVisible = false;
            // 
            // lci_EntityName
            // 
            this.lci_EntityName.Control = this.txt_EntityName;
            this.lci_EntityName.Location = new System.Drawing.Point(0, 0);
            this.lci_EntityName.Name = "lci_EntityName";
            this.lci_EntityName.Size = new System.Drawing.Size(231, 41);
            this.lci_EntityName.Text = "实体名";
            this.lci_EntityName.TextLocation = DevExpress.Utils.Locations.Top;
            this.lci_EntityName.TextSize = new System.Drawing.Size(64, 14);
            // 
            // lci_DefaultValue
            // 
            this.lci_DefaultValue.Control = this.txt_DefaultValue;
            this.lci_DefaultValue.Location = new System.Drawing.Point(0, 41);
            this.lci_DefaultValue.Name = "lci_DefaultValue";
            this.lci_DefaultValue.Size = new System.Drawing.Size(231, 48);
            this.lci_DefaultValue.Text = "默认值";
            this.lci_DefaultValue.TextLocation = DevExpress.Utils.Locations.Top;
            this.lci_DefaultValue.TextSize = new System.Drawing.Size(64, 14);
            // 
            // lci_PropertyName
            // 
            this.lci_PropertyName.Control = this.txt_PropertyName;
            this.lci_PropertyName.Location = new System.Drawing.Point(241, 0);
            this.lci_PropertyName.Name = "lci_PropertyName";
            this.lci_PropertyName.Size = new System.Drawing.Size(224, 41);
            this.lci_PropertyName.Text = "属性名";
            this.lci_PropertyName.TextLocation = DevExpress.Utils.Locations.Top;
            this.lci_PropertyName.TextSize = new System.Drawing.Size(64, 14);
            // 
            // lci_ShowIndex
            // 
            this.lci_ShowIndex.Control = this.txt_ShowIndex;
            this.lci_ShowIndex.Location = new System.Drawing.Point(241, 41);
            this.lci_ShowIndex.Name = "lci_ShowIndex";
            this.lci_ShowIndex.Size = new System.Drawing.Size(224, 48);
            this.lci_ShowIndex.Text = "Excel列序号";
            this.lci_ShowIndex.TextLocation = DevExpress.Utils.Locations.Top;
            this.lci_ShowIndex.TextSize = new System.Drawing.Size(64, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(231, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 89);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Close
            // 
            this.Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close.Location = new System.Drawing.Point(398, 156);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 16;
            this.Close.Text = "取消";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(304, 156);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 15;
            this.Save.Text = "确定";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // IXExcelTemplateSettingItemEditDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 192);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "IXExcelTemplateSettingItemEditDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IXExcelTemplateSettingItemEditDlg";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_SelItem.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_EntityName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PropertyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DefaultValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ShowIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_EntityName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DefaultValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PropertyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ShowIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LookUpEdit lue_SelItem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lbl_Search;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txt_EntityName;
        private DevExpress.XtraEditors.TextEdit txt_PropertyName;
        private DevExpress.XtraEditors.TextEdit txt_DefaultValue;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lci_EntityName;
        private DevExpress.XtraLayout.LayoutControlItem lci_PropertyName;
        private DevExpress.XtraLayout.LayoutControlItem lci_DefaultValue;
        private DevExpress.XtraLayout.LayoutControlItem lci_ShowIndex;
        private DevExpress.XtraEditors.SpinEdit txt_ShowIndex;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
