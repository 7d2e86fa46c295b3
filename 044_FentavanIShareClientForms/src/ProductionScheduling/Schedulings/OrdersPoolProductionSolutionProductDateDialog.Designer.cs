namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    partial class OrdersPoolProductionSolutionProductDateDialog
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
            this.ProductDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForProductDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // ProductDateDateEdit
            this.ProductDateDateEdit.Location = new System.Drawing.Point(12, 32);
            this.ProductDateDateEdit.Name = "ProductDateDateEdit";
            this.ProductDateDateEdit.Size = new System.Drawing.Size(440, 24);
            this.ProductDateDateEdit.TabIndex = 18;
            this.dataLayoutControl1.Controls.Add(this.ProductDateDateEdit);
            // ItemForProductDate
            this.ItemForProductDate.Control = this.ProductDateDateEdit;
            this.ItemForProductDate.Location = new System.Drawing.Point(0, 0);
            this.ItemForProductDate.Name = "ItemForProductDate";
            this.ItemForProductDate.Size = new System.Drawing.Size(444, 48);
            this.ItemForProductDate.Text = "ProductDate";
            this.ItemForProductDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForProductDate);
            // Root
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(464, 64);
            this.Root.TextVisible = false;
            // dataLayoutControl1
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(464, 64);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(264, 74);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(364, 74);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            // OrdersPoolProductionSolutionProductDateDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 114);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "OrdersPoolProductionSolutionProductDateDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.OrdersPoolProductionSolutionProductDateDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraEditors.DateEdit ProductDateDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProductDate;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
