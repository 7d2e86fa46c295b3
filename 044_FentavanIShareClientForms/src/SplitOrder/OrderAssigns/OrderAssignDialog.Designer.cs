namespace Fentavan.iShare.Client.Forms.SplitOrder.OrderAssigns
{
    partial class OrderAssignDialog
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
            this.ProjectNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrderCntSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForProjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderCnt = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ProjectNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderCntSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.Save);
            this.dataLayoutControl1.Controls.Add(this.Close);
            this.dataLayoutControl1.DataSource = this.bindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(400, 140);
            // 
            // ProjectNameTextEdit
            // 
            this.ProjectNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ProjectName", true));
            this.ProjectNameTextEdit.Location = new System.Drawing.Point(110, 12);
            this.ProjectNameTextEdit.Name = "ProjectNameTextEdit";
            this.ProjectNameTextEdit.Size = new System.Drawing.Size(278, 20);
            // 
            // OrderCntSpinEdit
            // 
            this.OrderCntSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "OrderCnt", true));
            this.OrderCntSpinEdit.Location = new System.Drawing.Point(110, 42);
            this.OrderCntSpinEdit.Name = "OrderCntSpinEdit";
            this.OrderCntSpinEdit.Size = new System.Drawing.Size(278, 20);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(200, 90);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(90, 26);
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(298, 90);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(90, 26);
            this.Close.Text = "Close";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Root
            // 
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForProjectName,
            this.ItemForOrderCnt,
            this.ItemForSave,
            this.ItemForClose});
            this.Root.Name = "Root";
            this.Root.TextVisible = false;
            this.ItemForProjectName.Control = this.ProjectNameTextEdit;
            this.ItemForProjectName.Name = "ItemForProjectName";
            this.ItemForProjectName.Text = "ProjectName";
            this.ItemForOrderCnt.Control = this.OrderCntSpinEdit;
            this.ItemForOrderCnt.Name = "ItemForOrderCnt";
            this.ItemForOrderCnt.Text = "OrderCnt";
            this.ItemForSave.Control = this.Save;
            this.ItemForSave.Name = "ItemForSave";
            this.ItemForSave.TextVisible = false;
            this.ItemForClose.Control = this.Close;
            this.ItemForClose.Name = "ItemForClose";
            this.ItemForClose.TextVisible = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.SplitOrder.OrderAssigns.ViewModels.OrderAssignViewModel);
            // 
            // OrderAssignDialog
            // 
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "OrderAssignDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit ProjectNameTextEdit;
        private DevExpress.XtraEditors.SpinEdit OrderCntSpinEdit;
        private DevExpress.XtraEditors.SimpleButton Save;
        private new DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProjectName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderCnt;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSave;
        private DevExpress.XtraLayout.LayoutControlItem ItemForClose;
        public System.Windows.Forms.BindingSource bindingSource;
    }
}
