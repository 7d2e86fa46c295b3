namespace Fentavan.iShare.Client.Forms.ProductionScheduling.MachineMonitors
{
    partial class MachineMonitorDialog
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.MDCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemForMDCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.MachineSerialNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForMachineSerialNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.MachiningTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemForMachiningType = new DevExpress.XtraLayout.LayoutControlItem();
            this.WorkOrderTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemForWorkOrderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ServerNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForServerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.DatabaseNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForDatabaseName = new DevExpress.XtraLayout.LayoutControlItem();
            this.UserNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.FeedbackFilePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForFeedbackFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.MachiningFilePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForMachiningFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.HandlerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForHandler = new DevExpress.XtraLayout.LayoutControlItem();
            this.StartWorkTimeDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForStartWorkTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.EndWorkTimeDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForEndWorkTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.MachineShutDownTimeDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForMachineShutDownTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsFeedbackCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForIsFeedback = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // MDCodeLookUpEdit
            this.MDCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MDCode", true));
            this.MDCodeLookUpEdit.Location = new System.Drawing.Point(12, 32);
            this.MDCodeLookUpEdit.Name = "MDCodeLookUpEdit";
            this.MDCodeLookUpEdit.Size = new System.Drawing.Size(440, 24);
            this.MDCodeLookUpEdit.TabIndex = 47;
            this.dataLayoutControl1.Controls.Add(this.MDCodeLookUpEdit);
            // ItemForMDCode
            this.ItemForMDCode.Control = this.MDCodeLookUpEdit;
            this.ItemForMDCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForMDCode.Name = "ItemForMDCode";
            this.ItemForMDCode.Size = new System.Drawing.Size(444, 48);
            this.ItemForMDCode.Text = "MDCode";
            this.ItemForMDCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForMDCode);
            // MachineSerialNoTextEdit
            this.MachineSerialNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MachineSerialNo", true));
            this.MachineSerialNoTextEdit.Location = new System.Drawing.Point(12, 84);
            this.MachineSerialNoTextEdit.Name = "MachineSerialNoTextEdit";
            this.MachineSerialNoTextEdit.Size = new System.Drawing.Size(440, 24);
            this.MachineSerialNoTextEdit.TabIndex = 62;
            this.dataLayoutControl1.Controls.Add(this.MachineSerialNoTextEdit);
            // ItemForMachineSerialNo
            this.ItemForMachineSerialNo.Control = this.MachineSerialNoTextEdit;
            this.ItemForMachineSerialNo.Location = new System.Drawing.Point(0, 52);
            this.ItemForMachineSerialNo.Name = "ItemForMachineSerialNo";
            this.ItemForMachineSerialNo.Size = new System.Drawing.Size(444, 48);
            this.ItemForMachineSerialNo.Text = "MachineSerialNo";
            this.ItemForMachineSerialNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForMachineSerialNo);
            // MachiningTypeLookUpEdit
            this.MachiningTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MachiningType", true));
            this.MachiningTypeLookUpEdit.Location = new System.Drawing.Point(12, 136);
            this.MachiningTypeLookUpEdit.Name = "MachiningTypeLookUpEdit";
            this.MachiningTypeLookUpEdit.Size = new System.Drawing.Size(440, 24);
            this.MachiningTypeLookUpEdit.TabIndex = 77;
            this.dataLayoutControl1.Controls.Add(this.MachiningTypeLookUpEdit);
            // ItemForMachiningType
            this.ItemForMachiningType.Control = this.MachiningTypeLookUpEdit;
            this.ItemForMachiningType.Location = new System.Drawing.Point(0, 104);
            this.ItemForMachiningType.Name = "ItemForMachiningType";
            this.ItemForMachiningType.Size = new System.Drawing.Size(444, 48);
            this.ItemForMachiningType.Text = "MachiningType";
            this.ItemForMachiningType.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForMachiningType);
            // WorkOrderTypeLookUpEdit
            this.WorkOrderTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "WorkOrderType", true));
            this.WorkOrderTypeLookUpEdit.Location = new System.Drawing.Point(12, 188);
            this.WorkOrderTypeLookUpEdit.Name = "WorkOrderTypeLookUpEdit";
            this.WorkOrderTypeLookUpEdit.Size = new System.Drawing.Size(440, 24);
            this.WorkOrderTypeLookUpEdit.TabIndex = 92;
            this.dataLayoutControl1.Controls.Add(this.WorkOrderTypeLookUpEdit);
            // ItemForWorkOrderType
            this.ItemForWorkOrderType.Control = this.WorkOrderTypeLookUpEdit;
            this.ItemForWorkOrderType.Location = new System.Drawing.Point(0, 156);
            this.ItemForWorkOrderType.Name = "ItemForWorkOrderType";
            this.ItemForWorkOrderType.Size = new System.Drawing.Size(444, 48);
            this.ItemForWorkOrderType.Text = "WorkOrderType";
            this.ItemForWorkOrderType.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForWorkOrderType);
            // ServerNameTextEdit
            this.ServerNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ServerName", true));
            this.ServerNameTextEdit.Location = new System.Drawing.Point(12, 240);
            this.ServerNameTextEdit.Name = "ServerNameTextEdit";
            this.ServerNameTextEdit.Size = new System.Drawing.Size(440, 24);
            this.ServerNameTextEdit.TabIndex = 107;
            this.dataLayoutControl1.Controls.Add(this.ServerNameTextEdit);
            // ItemForServerName
            this.ItemForServerName.Control = this.ServerNameTextEdit;
            this.ItemForServerName.Location = new System.Drawing.Point(0, 208);
            this.ItemForServerName.Name = "ItemForServerName";
            this.ItemForServerName.Size = new System.Drawing.Size(444, 48);
            this.ItemForServerName.Text = "ServerName";
            this.ItemForServerName.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForServerName);
            // DatabaseNameTextEdit
            this.DatabaseNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DatabaseName", true));
            this.DatabaseNameTextEdit.Location = new System.Drawing.Point(12, 292);
            this.DatabaseNameTextEdit.Name = "DatabaseNameTextEdit";
            this.DatabaseNameTextEdit.Size = new System.Drawing.Size(440, 24);
            this.DatabaseNameTextEdit.TabIndex = 122;
            this.dataLayoutControl1.Controls.Add(this.DatabaseNameTextEdit);
            // ItemForDatabaseName
            this.ItemForDatabaseName.Control = this.DatabaseNameTextEdit;
            this.ItemForDatabaseName.Location = new System.Drawing.Point(0, 260);
            this.ItemForDatabaseName.Name = "ItemForDatabaseName";
            this.ItemForDatabaseName.Size = new System.Drawing.Size(444, 48);
            this.ItemForDatabaseName.Text = "DatabaseName";
            this.ItemForDatabaseName.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForDatabaseName);
            // UserNameTextEdit
            this.UserNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "UserName", true));
            this.UserNameTextEdit.Location = new System.Drawing.Point(12, 344);
            this.UserNameTextEdit.Name = "UserNameTextEdit";
            this.UserNameTextEdit.Size = new System.Drawing.Size(440, 24);
            this.UserNameTextEdit.TabIndex = 137;
            this.dataLayoutControl1.Controls.Add(this.UserNameTextEdit);
            // ItemForUserName
            this.ItemForUserName.Control = this.UserNameTextEdit;
            this.ItemForUserName.Location = new System.Drawing.Point(0, 312);
            this.ItemForUserName.Name = "ItemForUserName";
            this.ItemForUserName.Size = new System.Drawing.Size(444, 48);
            this.ItemForUserName.Text = "UserName";
            this.ItemForUserName.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForUserName);
            // PasswordTextEdit
            this.PasswordTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Password", true));
            this.PasswordTextEdit.Location = new System.Drawing.Point(12, 396);
            this.PasswordTextEdit.Name = "PasswordTextEdit";
            this.PasswordTextEdit.Size = new System.Drawing.Size(440, 24);
            this.PasswordTextEdit.TabIndex = 152;
            this.dataLayoutControl1.Controls.Add(this.PasswordTextEdit);
            // ItemForPassword
            this.ItemForPassword.Control = this.PasswordTextEdit;
            this.ItemForPassword.Location = new System.Drawing.Point(0, 364);
            this.ItemForPassword.Name = "ItemForPassword";
            this.ItemForPassword.Size = new System.Drawing.Size(444, 48);
            this.ItemForPassword.Text = "Password";
            this.ItemForPassword.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForPassword);
            // FeedbackFilePathTextEdit
            this.FeedbackFilePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FeedbackFilePath", true));
            this.FeedbackFilePathTextEdit.Location = new System.Drawing.Point(12, 448);
            this.FeedbackFilePathTextEdit.Name = "FeedbackFilePathTextEdit";
            this.FeedbackFilePathTextEdit.Size = new System.Drawing.Size(440, 24);
            this.FeedbackFilePathTextEdit.TabIndex = 167;
            this.dataLayoutControl1.Controls.Add(this.FeedbackFilePathTextEdit);
            // ItemForFeedbackFilePath
            this.ItemForFeedbackFilePath.Control = this.FeedbackFilePathTextEdit;
            this.ItemForFeedbackFilePath.Location = new System.Drawing.Point(0, 416);
            this.ItemForFeedbackFilePath.Name = "ItemForFeedbackFilePath";
            this.ItemForFeedbackFilePath.Size = new System.Drawing.Size(444, 48);
            this.ItemForFeedbackFilePath.Text = "FeedbackFilePath";
            this.ItemForFeedbackFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForFeedbackFilePath);
            // MachiningFilePathTextEdit
            this.MachiningFilePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MachiningFilePath", true));
            this.MachiningFilePathTextEdit.Location = new System.Drawing.Point(12, 500);
            this.MachiningFilePathTextEdit.Name = "MachiningFilePathTextEdit";
            this.MachiningFilePathTextEdit.Size = new System.Drawing.Size(440, 24);
            this.MachiningFilePathTextEdit.TabIndex = 182;
            this.dataLayoutControl1.Controls.Add(this.MachiningFilePathTextEdit);
            // ItemForMachiningFilePath
            this.ItemForMachiningFilePath.Control = this.MachiningFilePathTextEdit;
            this.ItemForMachiningFilePath.Location = new System.Drawing.Point(0, 468);
            this.ItemForMachiningFilePath.Name = "ItemForMachiningFilePath";
            this.ItemForMachiningFilePath.Size = new System.Drawing.Size(444, 48);
            this.ItemForMachiningFilePath.Text = "MachiningFilePath";
            this.ItemForMachiningFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForMachiningFilePath);
            // HandlerTextEdit
            this.HandlerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Handler", true));
            this.HandlerTextEdit.Location = new System.Drawing.Point(12, 552);
            this.HandlerTextEdit.Name = "HandlerTextEdit";
            this.HandlerTextEdit.Size = new System.Drawing.Size(440, 24);
            this.HandlerTextEdit.TabIndex = 197;
            this.dataLayoutControl1.Controls.Add(this.HandlerTextEdit);
            // ItemForHandler
            this.ItemForHandler.Control = this.HandlerTextEdit;
            this.ItemForHandler.Location = new System.Drawing.Point(0, 520);
            this.ItemForHandler.Name = "ItemForHandler";
            this.ItemForHandler.Size = new System.Drawing.Size(444, 48);
            this.ItemForHandler.Text = "Handler";
            this.ItemForHandler.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForHandler);
            // StartWorkTimeDateEdit
            this.StartWorkTimeDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "StartWorkTime", true));
            this.StartWorkTimeDateEdit.Location = new System.Drawing.Point(12, 604);
            this.StartWorkTimeDateEdit.Name = "StartWorkTimeDateEdit";
            this.StartWorkTimeDateEdit.Size = new System.Drawing.Size(440, 24);
            this.StartWorkTimeDateEdit.TabIndex = 212;
            this.dataLayoutControl1.Controls.Add(this.StartWorkTimeDateEdit);
            // ItemForStartWorkTime
            this.ItemForStartWorkTime.Control = this.StartWorkTimeDateEdit;
            this.ItemForStartWorkTime.Location = new System.Drawing.Point(0, 572);
            this.ItemForStartWorkTime.Name = "ItemForStartWorkTime";
            this.ItemForStartWorkTime.Size = new System.Drawing.Size(444, 48);
            this.ItemForStartWorkTime.Text = "StartWorkTime";
            this.ItemForStartWorkTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForStartWorkTime);
            // EndWorkTimeDateEdit
            this.EndWorkTimeDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EndWorkTime", true));
            this.EndWorkTimeDateEdit.Location = new System.Drawing.Point(12, 656);
            this.EndWorkTimeDateEdit.Name = "EndWorkTimeDateEdit";
            this.EndWorkTimeDateEdit.Size = new System.Drawing.Size(440, 24);
            this.EndWorkTimeDateEdit.TabIndex = 227;
            this.dataLayoutControl1.Controls.Add(this.EndWorkTimeDateEdit);
            // ItemForEndWorkTime
            this.ItemForEndWorkTime.Control = this.EndWorkTimeDateEdit;
            this.ItemForEndWorkTime.Location = new System.Drawing.Point(0, 624);
            this.ItemForEndWorkTime.Name = "ItemForEndWorkTime";
            this.ItemForEndWorkTime.Size = new System.Drawing.Size(444, 48);
            this.ItemForEndWorkTime.Text = "EndWorkTime";
            this.ItemForEndWorkTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForEndWorkTime);
            // MachineShutDownTimeDateEdit
            this.MachineShutDownTimeDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MachineShutDownTime", true));
            this.MachineShutDownTimeDateEdit.Location = new System.Drawing.Point(12, 708);
            this.MachineShutDownTimeDateEdit.Name = "MachineShutDownTimeDateEdit";
            this.MachineShutDownTimeDateEdit.Size = new System.Drawing.Size(440, 24);
            this.MachineShutDownTimeDateEdit.TabIndex = 242;
            this.dataLayoutControl1.Controls.Add(this.MachineShutDownTimeDateEdit);
            // ItemForMachineShutDownTime
            this.ItemForMachineShutDownTime.Control = this.MachineShutDownTimeDateEdit;
            this.ItemForMachineShutDownTime.Location = new System.Drawing.Point(0, 676);
            this.ItemForMachineShutDownTime.Name = "ItemForMachineShutDownTime";
            this.ItemForMachineShutDownTime.Size = new System.Drawing.Size(444, 48);
            this.ItemForMachineShutDownTime.Text = "MachineShutDownTime";
            this.ItemForMachineShutDownTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForMachineShutDownTime);
            // IsFeedbackCheckEdit
            this.IsFeedbackCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsFeedback", true));
            this.IsFeedbackCheckEdit.Properties.Caption = "IsFeedback";
            this.IsFeedbackCheckEdit.Location = new System.Drawing.Point(12, 760);
            this.IsFeedbackCheckEdit.Name = "IsFeedbackCheckEdit";
            this.IsFeedbackCheckEdit.Size = new System.Drawing.Size(440, 24);
            this.IsFeedbackCheckEdit.TabIndex = 258;
            this.dataLayoutControl1.Controls.Add(this.IsFeedbackCheckEdit);
            // ItemForIsFeedback
            this.ItemForIsFeedback.Control = this.IsFeedbackCheckEdit;
            this.ItemForIsFeedback.Location = new System.Drawing.Point(0, 728);
            this.ItemForIsFeedback.Name = "ItemForIsFeedback";
            this.ItemForIsFeedback.Size = new System.Drawing.Size(444, 48);
            this.ItemForIsFeedback.Text = "IsFeedback";
            this.ItemForIsFeedback.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForIsFeedback);
            // Root
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(464, 792);
            this.Root.TextVisible = false;
            // dataLayoutControl1
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(464, 792);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(264, 802);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(364, 802);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            // MachineMonitorDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 842);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "MachineMonitorDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.MachineMonitorDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraEditors.LookUpEdit MDCodeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMDCode;
        public DevExpress.XtraEditors.TextEdit MachineSerialNoTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMachineSerialNo;
        public DevExpress.XtraEditors.LookUpEdit MachiningTypeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMachiningType;
        public DevExpress.XtraEditors.LookUpEdit WorkOrderTypeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWorkOrderType;
        public DevExpress.XtraEditors.TextEdit ServerNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForServerName;
        public DevExpress.XtraEditors.TextEdit DatabaseNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDatabaseName;
        public DevExpress.XtraEditors.TextEdit UserNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUserName;
        public DevExpress.XtraEditors.TextEdit PasswordTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPassword;
        public DevExpress.XtraEditors.TextEdit FeedbackFilePathTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFeedbackFilePath;
        public DevExpress.XtraEditors.TextEdit MachiningFilePathTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMachiningFilePath;
        public DevExpress.XtraEditors.TextEdit HandlerTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHandler;
        public DevExpress.XtraEditors.DateEdit StartWorkTimeDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStartWorkTime;
        public DevExpress.XtraEditors.DateEdit EndWorkTimeDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEndWorkTime;
        public DevExpress.XtraEditors.DateEdit MachineShutDownTimeDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMachineShutDownTime;
        public DevExpress.XtraEditors.CheckEdit IsFeedbackCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsFeedback;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
