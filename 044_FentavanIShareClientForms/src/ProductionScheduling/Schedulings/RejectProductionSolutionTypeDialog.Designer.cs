namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    partial class RejectProductionSolutionTypeDialog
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
            this.bindingSource_rejectProductionSolution = new System.Windows.Forms.BindingSource(this.components);
            this.rejectProductionSolutionStatusLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemForrejectProductionSolutionStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.rejectProductionSolutionDetailsStatusLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemForrejectProductionSolutionDetailsStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_rejectProductionSolution)).BeginInit();
            this.SuspendLayout();
            // rejectProductionSolutionStatusLookUpEdit
            this.rejectProductionSolutionStatusLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_rejectProductionSolution, "rejectProductionSolutionStatus", true));
            this.rejectProductionSolutionStatusLookUpEdit.Location = new System.Drawing.Point(12, 32);
            this.rejectProductionSolutionStatusLookUpEdit.Name = "rejectProductionSolutionStatusLookUpEdit";
            this.rejectProductionSolutionStatusLookUpEdit.Size = new System.Drawing.Size(440, 24);
            this.rejectProductionSolutionStatusLookUpEdit.TabIndex = 21;
            this.dataLayoutControl1.Controls.Add(this.rejectProductionSolutionStatusLookUpEdit);
            // ItemForrejectProductionSolutionStatus
            this.ItemForrejectProductionSolutionStatus.Control = this.rejectProductionSolutionStatusLookUpEdit;
            this.ItemForrejectProductionSolutionStatus.Location = new System.Drawing.Point(0, 0);
            this.ItemForrejectProductionSolutionStatus.Name = "ItemForrejectProductionSolutionStatus";
            this.ItemForrejectProductionSolutionStatus.Size = new System.Drawing.Size(444, 48);
            this.ItemForrejectProductionSolutionStatus.Text = "rejectProductionSolutionStatus";
            this.ItemForrejectProductionSolutionStatus.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForrejectProductionSolutionStatus);
            // rejectProductionSolutionDetailsStatusLookUpEdit
            this.rejectProductionSolutionDetailsStatusLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_rejectProductionSolution, "rejectProductionSolutionDetailsStatus", true));
            this.rejectProductionSolutionDetailsStatusLookUpEdit.Location = new System.Drawing.Point(12, 84);
            this.rejectProductionSolutionDetailsStatusLookUpEdit.Name = "rejectProductionSolutionDetailsStatusLookUpEdit";
            this.rejectProductionSolutionDetailsStatusLookUpEdit.Size = new System.Drawing.Size(440, 24);
            this.rejectProductionSolutionDetailsStatusLookUpEdit.TabIndex = 36;
            this.dataLayoutControl1.Controls.Add(this.rejectProductionSolutionDetailsStatusLookUpEdit);
            // ItemForrejectProductionSolutionDetailsStatus
            this.ItemForrejectProductionSolutionDetailsStatus.Control = this.rejectProductionSolutionDetailsStatusLookUpEdit;
            this.ItemForrejectProductionSolutionDetailsStatus.Location = new System.Drawing.Point(0, 52);
            this.ItemForrejectProductionSolutionDetailsStatus.Name = "ItemForrejectProductionSolutionDetailsStatus";
            this.ItemForrejectProductionSolutionDetailsStatus.Size = new System.Drawing.Size(444, 48);
            this.ItemForrejectProductionSolutionDetailsStatus.Text = "rejectProductionSolutionDetailsStatus";
            this.ItemForrejectProductionSolutionDetailsStatus.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForrejectProductionSolutionDetailsStatus);
            // Root
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(464, 116);
            this.Root.TextVisible = false;
            // dataLayoutControl1
            this.dataLayoutControl1.DataSource = this.bindingSource_rejectProductionSolution;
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
            // RejectProductionSolutionTypeDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 166);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "RejectProductionSolutionTypeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.RejectProductionSolutionTypeDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_rejectProductionSolution)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource_rejectProductionSolution;
        public DevExpress.XtraEditors.LookUpEdit rejectProductionSolutionStatusLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrejectProductionSolutionStatus;
        public DevExpress.XtraEditors.LookUpEdit rejectProductionSolutionDetailsStatusLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrejectProductionSolutionDetailsStatus;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
