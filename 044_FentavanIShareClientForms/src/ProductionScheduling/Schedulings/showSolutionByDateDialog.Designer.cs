namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    partial class showSolutionByDateDialog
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
            this.SolutionNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForSolutionNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.SolutionProductionDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForSolutionProductionDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ProductionStartDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForProductionStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ProductionEndDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForProductionEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // SolutionNoTextEdit
            this.SolutionNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SolutionNo", true));
            this.SolutionNoTextEdit.Location = new System.Drawing.Point(12, 32);
            this.SolutionNoTextEdit.Name = "SolutionNoTextEdit";
            this.SolutionNoTextEdit.Size = new System.Drawing.Size(440, 24);
            this.SolutionNoTextEdit.TabIndex = 25;
            this.dataLayoutControl1.Controls.Add(this.SolutionNoTextEdit);
            // ItemForSolutionNo
            this.ItemForSolutionNo.Control = this.SolutionNoTextEdit;
            this.ItemForSolutionNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForSolutionNo.Name = "ItemForSolutionNo";
            this.ItemForSolutionNo.Size = new System.Drawing.Size(444, 48);
            this.ItemForSolutionNo.Text = "SolutionNo";
            this.ItemForSolutionNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForSolutionNo);
            // SolutionProductionDateDateEdit
            this.SolutionProductionDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SolutionProductionDate", true));
            this.SolutionProductionDateDateEdit.Location = new System.Drawing.Point(12, 84);
            this.SolutionProductionDateDateEdit.Name = "SolutionProductionDateDateEdit";
            this.SolutionProductionDateDateEdit.Size = new System.Drawing.Size(440, 24);
            this.SolutionProductionDateDateEdit.TabIndex = 40;
            this.dataLayoutControl1.Controls.Add(this.SolutionProductionDateDateEdit);
            // ItemForSolutionProductionDate
            this.ItemForSolutionProductionDate.Control = this.SolutionProductionDateDateEdit;
            this.ItemForSolutionProductionDate.Location = new System.Drawing.Point(0, 52);
            this.ItemForSolutionProductionDate.Name = "ItemForSolutionProductionDate";
            this.ItemForSolutionProductionDate.Size = new System.Drawing.Size(444, 48);
            this.ItemForSolutionProductionDate.Text = "SolutionProductionDate";
            this.ItemForSolutionProductionDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForSolutionProductionDate);
            // ProductionStartDateDateEdit
            this.ProductionStartDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ProductionStartDate", true));
            this.ProductionStartDateDateEdit.Location = new System.Drawing.Point(12, 136);
            this.ProductionStartDateDateEdit.Name = "ProductionStartDateDateEdit";
            this.ProductionStartDateDateEdit.Size = new System.Drawing.Size(440, 24);
            this.ProductionStartDateDateEdit.TabIndex = 55;
            this.dataLayoutControl1.Controls.Add(this.ProductionStartDateDateEdit);
            // ItemForProductionStartDate
            this.ItemForProductionStartDate.Control = this.ProductionStartDateDateEdit;
            this.ItemForProductionStartDate.Location = new System.Drawing.Point(0, 104);
            this.ItemForProductionStartDate.Name = "ItemForProductionStartDate";
            this.ItemForProductionStartDate.Size = new System.Drawing.Size(444, 48);
            this.ItemForProductionStartDate.Text = "ProductionStartDate";
            this.ItemForProductionStartDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForProductionStartDate);
            // ProductionEndDateDateEdit
            this.ProductionEndDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ProductionEndDate", true));
            this.ProductionEndDateDateEdit.Location = new System.Drawing.Point(12, 188);
            this.ProductionEndDateDateEdit.Name = "ProductionEndDateDateEdit";
            this.ProductionEndDateDateEdit.Size = new System.Drawing.Size(440, 24);
            this.ProductionEndDateDateEdit.TabIndex = 70;
            this.dataLayoutControl1.Controls.Add(this.ProductionEndDateDateEdit);
            // ItemForProductionEndDate
            this.ItemForProductionEndDate.Control = this.ProductionEndDateDateEdit;
            this.ItemForProductionEndDate.Location = new System.Drawing.Point(0, 156);
            this.ItemForProductionEndDate.Name = "ItemForProductionEndDate";
            this.ItemForProductionEndDate.Size = new System.Drawing.Size(444, 48);
            this.ItemForProductionEndDate.Text = "ProductionEndDate";
            this.ItemForProductionEndDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForProductionEndDate);
            // Root
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(464, 220);
            this.Root.TextVisible = false;
            // dataLayoutControl1
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(464, 220);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(264, 230);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(364, 230);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            // showSolutionByDateDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 270);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "showSolutionByDateDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.showSolutionByDateDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraEditors.TextEdit SolutionNoTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSolutionNo;
        public DevExpress.XtraEditors.DateEdit SolutionProductionDateDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSolutionProductionDate;
        public DevExpress.XtraEditors.DateEdit ProductionStartDateDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProductionStartDate;
        public DevExpress.XtraEditors.DateEdit ProductionEndDateDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProductionEndDate;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
