namespace Fentavan.iShare.Client.Forms.Report.Report
{
    partial class ReportChildViewDialog
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置ControlBase_管理資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayout = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.TriggerFieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BindFieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ChildReportSqlIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ChildBindFieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ReportSqlIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ChildReportIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ChildReportNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ChildReportSqlNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForReportSqlId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForChildReportName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForChildReportSqlName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForTriggerField = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBindField = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForChildReportSqlId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForChildBindField = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForChildReportId = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)this.dataLayout).BeginInit();
            this.dataLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TriggerFieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindFieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChildReportSqlIdLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChildBindFieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportSqlIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChildReportIdLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChildReportNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChildReportSqlNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportSqlId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChildReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChildReportSqlName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTriggerField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBindField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChildReportSqlId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChildBindField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChildReportId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayout
            // 
            this.dataLayout.Controls.Add(this.TriggerFieldTextEdit);
            this.dataLayout.Controls.Add(this.BindFieldTextEdit);
            this.dataLayout.Controls.Add(this.ChildReportSqlIdLookUpEdit);
            this.dataLayout.Controls.Add(this.ChildBindFieldTextEdit);
            this.dataLayout.Controls.Add(this.ReportSqlIdTextEdit);
            this.dataLayout.Controls.Add(this.ChildReportIdLookUpEdit);
            this.dataLayout.Controls.Add(this.ChildReportNameTextEdit);
            this.dataLayout.Controls.Add(this.ChildReportSqlNameTextEdit);
            this.dataLayout.DataSource = this.bindingSource;
            this.dataLayout.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForReportSqlId,
            this.ItemForChildReportName,
            this.ItemForChildReportSqlName});
            this.dataLayout.Location = new System.Drawing.Point(30, 3);
            this.dataLayout.Name = "dataLayout";
            this.dataLayout.Root = this.layoutControlGroup1;
            this.dataLayout.Size = new System.Drawing.Size(496, 151);
            this.dataLayout.TabIndex = 1;
            this.dataLayout.Text = "dataLayoutControl1";
            // 
            // TriggerFieldTextEdit
            // 
            this.TriggerFieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "TriggerField", true));
            this.TriggerFieldTextEdit.Location = new System.Drawing.Point(12, 29);
            this.TriggerFieldTextEdit.Name = "TriggerFieldTextEdit";
            this.TriggerFieldTextEdit.Size = new System.Drawing.Size(232, 20);
            this.TriggerFieldTextEdit.StyleController = this.dataLayout;
            this.TriggerFieldTextEdit.TabIndex = 5;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.Report.Report.ViewModel.ReportChildModel);
            // 
            // BindFieldTextEdit
            // 
            this.BindFieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BindField", true));
            this.BindFieldTextEdit.Location = new System.Drawing.Point(258, 29);
            this.BindFieldTextEdit.Name = "BindFieldTextEdit";
            this.BindFieldTextEdit.Size = new System.Drawing.Size(226, 20);
            this.BindFieldTextEdit.StyleController = this.dataLayout;
            this.BindFieldTextEdit.TabIndex = 6;
            // 
            // ChildReportSqlIdLookUpEdit
            // 
            this.ChildReportSqlIdLookUpEdit.Location = new System.Drawing.Point(258, 70);
            this.ChildReportSqlIdLookUpEdit.Name = "ChildReportSqlIdLookUpEdit";
            this.ChildReportSqlIdLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChildReportSqlIdLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name2")});
            this.ChildReportSqlIdLookUpEdit.Properties.NullText = "";
            this.ChildReportSqlIdLookUpEdit.Properties.ShowHeader = false;
            this.ChildReportSqlIdLookUpEdit.Size = new System.Drawing.Size(226, 20);
            this.ChildReportSqlIdLookUpEdit.StyleController = this.dataLayout;
            this.ChildReportSqlIdLookUpEdit.TabIndex = 9;
            // 
            // ChildBindFieldTextEdit
            // 
            this.ChildBindFieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ChildBindField", true));
            this.ChildBindFieldTextEdit.Location = new System.Drawing.Point(12, 111);
            this.ChildBindFieldTextEdit.Name = "ChildBindFieldTextEdit";
            this.ChildBindFieldTextEdit.Size = new System.Drawing.Size(232, 20);
            this.ChildBindFieldTextEdit.StyleController = this.dataLayout;
            this.ChildBindFieldTextEdit.TabIndex = 11;
            // 
            // ReportSqlIdTextEdit
            // 
            this.ReportSqlIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReportSqlId", true));
            this.ReportSqlIdTextEdit.Location = new System.Drawing.Point(0, 0);
            this.ReportSqlIdTextEdit.Name = "ReportSqlIdTextEdit";
            this.ReportSqlIdTextEdit.Size = new System.Drawing.Size(0, 20);
            this.ReportSqlIdTextEdit.StyleController = this.dataLayout;
            this.ReportSqlIdTextEdit.TabIndex = 12;
            // 
            // ChildReportIdLookUpEdit
            // 
            this.ChildReportIdLookUpEdit.Location = new System.Drawing.Point(12, 70);
            this.ChildReportIdLookUpEdit.Name = "ChildReportIdLookUpEdit";
            this.ChildReportIdLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChildReportIdLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1")});
            this.ChildReportIdLookUpEdit.Properties.NullText = "";
            this.ChildReportIdLookUpEdit.Properties.ShowHeader = false;
            this.ChildReportIdLookUpEdit.Size = new System.Drawing.Size(232, 20);
            this.ChildReportIdLookUpEdit.StyleController = this.dataLayout;
            this.ChildReportIdLookUpEdit.TabIndex = 13;
            this.ChildReportIdLookUpEdit.EditValueChanged += new System.EventHandler(this.ChildReportIdLookUpEdit_EditValueChanged);
            // 
            // ChildReportNameTextEdit
            // 
            this.ChildReportNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ChildReportName", true));
            this.ChildReportNameTextEdit.Location = new System.Drawing.Point(136, 132);
            this.ChildReportNameTextEdit.Name = "ChildReportNameTextEdit";
            this.ChildReportNameTextEdit.Size = new System.Drawing.Size(642, 20);
            this.ChildReportNameTextEdit.StyleController = this.dataLayout;
            this.ChildReportNameTextEdit.TabIndex = 14;
            // 
            // ChildReportSqlNameTextEdit
            // 
            this.ChildReportSqlNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ChildReportSqlName", true));
            this.ChildReportSqlNameTextEdit.Location = new System.Drawing.Point(136, 156);
            this.ChildReportSqlNameTextEdit.Name = "ChildReportSqlNameTextEdit";
            this.ChildReportSqlNameTextEdit.Size = new System.Drawing.Size(642, 20);
            this.ChildReportSqlNameTextEdit.StyleController = this.dataLayout;
            this.ChildReportSqlNameTextEdit.TabIndex = 15;
            // 
            // ItemForReportSqlId
            // 
            this.ItemForReportSqlId.Control = this.ReportSqlIdTextEdit;
            this.ItemForReportSqlId.Location = new System.Drawing.Point(0, 72);
            this.ItemForReportSqlId.Name = "ItemForReportSqlId";
            this.ItemForReportSqlId.Size = new System.Drawing.Size(753, 24);
            this.ItemForReportSqlId.Text = "Report Sql Id";
            this.ItemForReportSqlId.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForChildReportName
            // 
            this.ItemForChildReportName.Control = this.ChildReportNameTextEdit;
            this.ItemForChildReportName.Location = new System.Drawing.Point(0, 120);
            this.ItemForChildReportName.Name = "ItemForChildReportName";
            this.ItemForChildReportName.Size = new System.Drawing.Size(770, 24);
            this.ItemForChildReportName.Text = "Child Report Name";
            this.ItemForChildReportName.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForChildReportSqlName
            // 
            this.ItemForChildReportSqlName.Control = this.ChildReportSqlNameTextEdit;
            this.ItemForChildReportSqlName.Location = new System.Drawing.Point(0, 120);
            this.ItemForChildReportSqlName.Name = "ItemForChildReportSqlName";
            this.ItemForChildReportSqlName.Size = new System.Drawing.Size(770, 48);
            this.ItemForChildReportSqlName.Text = "Child Report Sql Name";
            this.ItemForChildReportSqlName.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(496, 151);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTriggerField,
            this.ItemForChildBindField,
            this.ItemForChildReportId,
            this.ItemForBindField,
            this.ItemForChildReportSqlId,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(476, 131);
            // 
            // ItemForTriggerField
            // 
            this.ItemForTriggerField.Control = this.TriggerFieldTextEdit;
            this.ItemForTriggerField.Location = new System.Drawing.Point(0, 0);
            this.ItemForTriggerField.Name = "ItemForTriggerField";
            this.ItemForTriggerField.Size = new System.Drawing.Size(236, 41);
            this.ItemForTriggerField.Text = "Trigger Field";
            this.ItemForTriggerField.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTriggerField.TextSize = new System.Drawing.Size(101, 14);
            // 
            // ItemForBindField
            // 
            this.ItemForBindField.Control = this.BindFieldTextEdit;
            this.ItemForBindField.Location = new System.Drawing.Point(246, 0);
            this.ItemForBindField.Name = "ItemForBindField";
            this.ItemForBindField.Size = new System.Drawing.Size(230, 41);
            this.ItemForBindField.Text = "Bind Field";
            this.ItemForBindField.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBindField.TextSize = new System.Drawing.Size(101, 14);
            // 
            // ItemForChildReportSqlId
            // 
            this.ItemForChildReportSqlId.Control = this.ChildReportSqlIdLookUpEdit;
            this.ItemForChildReportSqlId.Location = new System.Drawing.Point(246, 41);
            this.ItemForChildReportSqlId.Name = "ItemForChildReportSqlId";
            this.ItemForChildReportSqlId.Size = new System.Drawing.Size(230, 41);
            this.ItemForChildReportSqlId.Text = "Child Report Sql Id";
            this.ItemForChildReportSqlId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForChildReportSqlId.TextSize = new System.Drawing.Size(101, 14);
            // 
            // ItemForChildBindField
            // 
            this.ItemForChildBindField.Control = this.ChildBindFieldTextEdit;
            this.ItemForChildBindField.Location = new System.Drawing.Point(0, 82);
            this.ItemForChildBindField.Name = "ItemForChildBindField";
            this.ItemForChildBindField.Size = new System.Drawing.Size(236, 49);
            this.ItemForChildBindField.Text = "Child Bind Field";
            this.ItemForChildBindField.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForChildBindField.TextSize = new System.Drawing.Size(101, 14);
            // 
            // ItemForChildReportId
            // 
            this.ItemForChildReportId.Control = this.ChildReportIdLookUpEdit;
            this.ItemForChildReportId.Location = new System.Drawing.Point(0, 41);
            this.ItemForChildReportId.Name = "ItemForChildReportId";
            this.ItemForChildReportId.Size = new System.Drawing.Size(236, 41);
            this.ItemForChildReportId.Text = "Child Report Id";
            this.ItemForChildReportId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForChildReportId.TextSize = new System.Drawing.Size(101, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(246, 82);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(230, 49);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(236, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 131);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(439, 156);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 6;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(353, 156);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 5;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // ReportChildViewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 195);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayout);
            this.Name = "ReportChildViewDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)this.dataLayout).EndInit();
            this.dataLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TriggerFieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindFieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChildReportSqlIdLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChildBindFieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportSqlIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChildReportIdLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChildReportNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChildReportSqlNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportSqlId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChildReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChildReportSqlName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTriggerField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBindField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChildReportSqlId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChildBindField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChildReportId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        public System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.TextEdit TriggerFieldTextEdit;
        private DevExpress.XtraEditors.TextEdit BindFieldTextEdit;
        private DevExpress.XtraEditors.LookUpEdit ChildReportSqlIdLookUpEdit;
        private DevExpress.XtraEditors.TextEdit ChildBindFieldTextEdit;
        private DevExpress.XtraEditors.TextEdit ReportSqlIdTextEdit;
        private DevExpress.XtraEditors.LookUpEdit ChildReportIdLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReportSqlId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTriggerField;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBindField;
        private DevExpress.XtraLayout.LayoutControlItem ItemForChildReportSqlId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForChildBindField;
        private DevExpress.XtraLayout.LayoutControlItem ItemForChildReportId;
        private DevExpress.XtraEditors.TextEdit ChildReportNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ChildReportSqlNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForChildReportName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForChildReportSqlName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
    }
}
