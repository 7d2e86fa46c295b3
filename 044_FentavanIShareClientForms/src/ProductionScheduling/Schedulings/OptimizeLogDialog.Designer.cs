namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    partial class OptimizeLogDialog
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
            this.LogsGridControl = new DevExpress.XtraGrid.GridControl();
            this.LogsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ItemForLogs = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // LogsGridControl
            this.LogsGridControl.MainView = this.LogsGridView;
            this.LogsGridView.GridControl = this.LogsGridControl;
            this.LogsGridView.Name = "LogsGridView";
            this.LogsGridView.OptionsView.ShowGroupPanel = false;
            this.LogsGridControl.Location = new System.Drawing.Point(12, 32);
            this.LogsGridControl.Name = "LogsGridControl";
            this.LogsGridControl.Size = new System.Drawing.Size(440, 300);
            this.LogsGridControl.TabIndex = 22;
            this.dataLayoutControl1.Controls.Add(this.LogsGridControl);
            // ItemForLogs
            this.ItemForLogs.Control = this.LogsGridControl;
            this.ItemForLogs.Location = new System.Drawing.Point(0, 0);
            this.ItemForLogs.Name = "ItemForLogs";
            this.ItemForLogs.Size = new System.Drawing.Size(444, 324);
            this.ItemForLogs.Text = "Logs";
            this.ItemForLogs.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForLogs);
            // Root
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(464, 340);
            this.Root.TextVisible = false;
            // dataLayoutControl1
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(464, 340);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(364, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            // OptimizeLogDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 390);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "OptimizeLogDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.OptimizeLogDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraGrid.GridControl LogsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView LogsGridView;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLogs;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
