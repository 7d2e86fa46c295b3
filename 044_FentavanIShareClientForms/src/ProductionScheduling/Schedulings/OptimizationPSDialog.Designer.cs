namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    partial class OptimizationPSDialog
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
            this.bindingSource_optimization = new System.Windows.Forms.BindingSource(this.components);
            this.ImportPartOptParamsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemForImportPartOptParams = new DevExpress.XtraLayout.LayoutControlItem();
            this.ImportPartSawParamsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemForImportPartSawParams = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_optimization)).BeginInit();
            this.SuspendLayout();
            // ImportPartOptParamsLookUpEdit
            this.ImportPartOptParamsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimization, "ImportPartOptParams", true));
            this.ImportPartOptParamsLookUpEdit.Location = new System.Drawing.Point(12, 32);
            this.ImportPartOptParamsLookUpEdit.Name = "ImportPartOptParamsLookUpEdit";
            this.ImportPartOptParamsLookUpEdit.Size = new System.Drawing.Size(440, 24);
            this.ImportPartOptParamsLookUpEdit.TabIndex = 21;
            this.dataLayoutControl1.Controls.Add(this.ImportPartOptParamsLookUpEdit);
            // ItemForImportPartOptParams
            this.ItemForImportPartOptParams.Control = this.ImportPartOptParamsLookUpEdit;
            this.ItemForImportPartOptParams.Location = new System.Drawing.Point(0, 0);
            this.ItemForImportPartOptParams.Name = "ItemForImportPartOptParams";
            this.ItemForImportPartOptParams.Size = new System.Drawing.Size(444, 48);
            this.ItemForImportPartOptParams.Text = "ImportPartOptParams";
            this.ItemForImportPartOptParams.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForImportPartOptParams);
            // ImportPartSawParamsLookUpEdit
            this.ImportPartSawParamsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimization, "ImportPartSawParams", true));
            this.ImportPartSawParamsLookUpEdit.Location = new System.Drawing.Point(12, 84);
            this.ImportPartSawParamsLookUpEdit.Name = "ImportPartSawParamsLookUpEdit";
            this.ImportPartSawParamsLookUpEdit.Size = new System.Drawing.Size(440, 24);
            this.ImportPartSawParamsLookUpEdit.TabIndex = 36;
            this.dataLayoutControl1.Controls.Add(this.ImportPartSawParamsLookUpEdit);
            // ItemForImportPartSawParams
            this.ItemForImportPartSawParams.Control = this.ImportPartSawParamsLookUpEdit;
            this.ItemForImportPartSawParams.Location = new System.Drawing.Point(0, 52);
            this.ItemForImportPartSawParams.Name = "ItemForImportPartSawParams";
            this.ItemForImportPartSawParams.Size = new System.Drawing.Size(444, 48);
            this.ItemForImportPartSawParams.Text = "ImportPartSawParams";
            this.ItemForImportPartSawParams.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForImportPartSawParams);
            // Root
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(464, 116);
            this.Root.TextVisible = false;
            // dataLayoutControl1
            this.dataLayoutControl1.DataSource = this.bindingSource_optimization;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(464, 116);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(264, 126);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(364, 126);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            // OptimizationPSDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 166);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "OptimizationPSDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.OptimizationPSDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_optimization)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource_optimization;
        public DevExpress.XtraEditors.LookUpEdit ImportPartOptParamsLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForImportPartOptParams;
        public DevExpress.XtraEditors.LookUpEdit ImportPartSawParamsLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForImportPartSawParams;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
