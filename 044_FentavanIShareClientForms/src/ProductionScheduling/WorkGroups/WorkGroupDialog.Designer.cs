namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkGroups
{
    partial class WorkGroupDialog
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
            this.WGCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForWGCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.WGNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForWGName = new DevExpress.XtraLayout.LayoutControlItem();
            this.WGLeaderTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForWGLeader = new DevExpress.XtraLayout.LayoutControlItem();
            this.TelTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.RemarkMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.ItemForRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // WGCodeTextEdit
            this.WGCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "WGCode", true));
            this.WGCodeTextEdit.Location = new System.Drawing.Point(12, 32);
            this.WGCodeTextEdit.Name = "WGCodeTextEdit";
            this.WGCodeTextEdit.Size = new System.Drawing.Size(440, 24);
            this.WGCodeTextEdit.TabIndex = 27;
            this.dataLayoutControl1.Controls.Add(this.WGCodeTextEdit);
            // ItemForWGCode
            this.ItemForWGCode.Control = this.WGCodeTextEdit;
            this.ItemForWGCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForWGCode.Name = "ItemForWGCode";
            this.ItemForWGCode.Size = new System.Drawing.Size(444, 48);
            this.ItemForWGCode.Text = "WGCode";
            this.ItemForWGCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForWGCode);
            // WGNameTextEdit
            this.WGNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "WGName", true));
            this.WGNameTextEdit.Location = new System.Drawing.Point(12, 84);
            this.WGNameTextEdit.Name = "WGNameTextEdit";
            this.WGNameTextEdit.Size = new System.Drawing.Size(440, 24);
            this.WGNameTextEdit.TabIndex = 42;
            this.dataLayoutControl1.Controls.Add(this.WGNameTextEdit);
            // ItemForWGName
            this.ItemForWGName.Control = this.WGNameTextEdit;
            this.ItemForWGName.Location = new System.Drawing.Point(0, 52);
            this.ItemForWGName.Name = "ItemForWGName";
            this.ItemForWGName.Size = new System.Drawing.Size(444, 48);
            this.ItemForWGName.Text = "WGName";
            this.ItemForWGName.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForWGName);
            // WGLeaderTextEdit
            this.WGLeaderTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "WGLeader", true));
            this.WGLeaderTextEdit.Location = new System.Drawing.Point(12, 136);
            this.WGLeaderTextEdit.Name = "WGLeaderTextEdit";
            this.WGLeaderTextEdit.Size = new System.Drawing.Size(440, 24);
            this.WGLeaderTextEdit.TabIndex = 57;
            this.dataLayoutControl1.Controls.Add(this.WGLeaderTextEdit);
            // ItemForWGLeader
            this.ItemForWGLeader.Control = this.WGLeaderTextEdit;
            this.ItemForWGLeader.Location = new System.Drawing.Point(0, 104);
            this.ItemForWGLeader.Name = "ItemForWGLeader";
            this.ItemForWGLeader.Size = new System.Drawing.Size(444, 48);
            this.ItemForWGLeader.Text = "WGLeader";
            this.ItemForWGLeader.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForWGLeader);
            // TelTextEdit
            this.TelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Tel", true));
            this.TelTextEdit.Location = new System.Drawing.Point(12, 188);
            this.TelTextEdit.Name = "TelTextEdit";
            this.TelTextEdit.Size = new System.Drawing.Size(440, 24);
            this.TelTextEdit.TabIndex = 72;
            this.dataLayoutControl1.Controls.Add(this.TelTextEdit);
            // ItemForTel
            this.ItemForTel.Control = this.TelTextEdit;
            this.ItemForTel.Location = new System.Drawing.Point(0, 156);
            this.ItemForTel.Name = "ItemForTel";
            this.ItemForTel.Size = new System.Drawing.Size(444, 48);
            this.ItemForTel.Text = "Tel";
            this.ItemForTel.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForTel);
            // RemarkMemoEdit
            this.RemarkMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Remark", true));
            this.RemarkMemoEdit.Location = new System.Drawing.Point(12, 240);
            this.RemarkMemoEdit.Name = "RemarkMemoEdit";
            this.RemarkMemoEdit.Size = new System.Drawing.Size(440, 80);
            this.RemarkMemoEdit.TabIndex = 87;
            this.dataLayoutControl1.Controls.Add(this.RemarkMemoEdit);
            // ItemForRemark
            this.ItemForRemark.Control = this.RemarkMemoEdit;
            this.ItemForRemark.Location = new System.Drawing.Point(0, 208);
            this.ItemForRemark.Name = "ItemForRemark";
            this.ItemForRemark.Size = new System.Drawing.Size(444, 104);
            this.ItemForRemark.Text = "Remark";
            this.ItemForRemark.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForRemark);
            // Root
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(464, 328);
            this.Root.TextVisible = false;
            // dataLayoutControl1
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(464, 328);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(264, 338);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(364, 338);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            // WorkGroupDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 378);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "WorkGroupDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.WorkGroupDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraEditors.TextEdit WGCodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWGCode;
        public DevExpress.XtraEditors.TextEdit WGNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWGName;
        public DevExpress.XtraEditors.TextEdit WGLeaderTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWGLeader;
        public DevExpress.XtraEditors.TextEdit TelTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTel;
        public DevExpress.XtraEditors.MemoEdit RemarkMemoEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRemark;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
