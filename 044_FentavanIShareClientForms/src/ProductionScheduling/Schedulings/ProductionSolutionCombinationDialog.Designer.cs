namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    partial class ProductionSolutionCombinationDialog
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
            this.CombinationNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForCombinationName = new DevExpress.XtraLayout.LayoutControlItem();
            this.SolutionConfigCodesCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.ItemForSolutionConfigCodes = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // CombinationNameTextEdit
            this.CombinationNameTextEdit.Location = new System.Drawing.Point(12, 32);
            this.CombinationNameTextEdit.Name = "CombinationNameTextEdit";
            this.CombinationNameTextEdit.Size = new System.Drawing.Size(440, 24);
            this.CombinationNameTextEdit.TabIndex = 20;
            this.dataLayoutControl1.Controls.Add(this.CombinationNameTextEdit);
            // ItemForCombinationName
            this.ItemForCombinationName.Control = this.CombinationNameTextEdit;
            this.ItemForCombinationName.Location = new System.Drawing.Point(0, 0);
            this.ItemForCombinationName.Name = "ItemForCombinationName";
            this.ItemForCombinationName.Size = new System.Drawing.Size(444, 48);
            this.ItemForCombinationName.Text = "CombinationName";
            this.ItemForCombinationName.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForCombinationName);
            // SolutionConfigCodesCheckedListBoxControl
            this.SolutionConfigCodesCheckedListBoxControl.Location = new System.Drawing.Point(12, 84);
            this.SolutionConfigCodesCheckedListBoxControl.Name = "SolutionConfigCodesCheckedListBoxControl";
            this.SolutionConfigCodesCheckedListBoxControl.Size = new System.Drawing.Size(440, 200);
            this.SolutionConfigCodesCheckedListBoxControl.TabIndex = 34;
            this.dataLayoutControl1.Controls.Add(this.SolutionConfigCodesCheckedListBoxControl);
            // ItemForSolutionConfigCodes
            this.ItemForSolutionConfigCodes.Control = this.SolutionConfigCodesCheckedListBoxControl;
            this.ItemForSolutionConfigCodes.Location = new System.Drawing.Point(0, 52);
            this.ItemForSolutionConfigCodes.Name = "ItemForSolutionConfigCodes";
            this.ItemForSolutionConfigCodes.Size = new System.Drawing.Size(444, 224);
            this.ItemForSolutionConfigCodes.Text = "SolutionConfigCodes";
            this.ItemForSolutionConfigCodes.TextLocation = DevExpress.Utils.Locations.Top;
            this.Root.Items.Add(this.ItemForSolutionConfigCodes);
            // Root
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(464, 292);
            this.Root.TextVisible = false;
            // dataLayoutControl1
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(464, 292);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(264, 302);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(364, 302);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            // ProductionSolutionCombinationDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 342);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ProductionSolutionCombinationDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.ProductionSolutionCombinationDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraEditors.TextEdit CombinationNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCombinationName;
        public DevExpress.XtraEditors.CheckedListBoxControl SolutionConfigCodesCheckedListBoxControl;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSolutionConfigCodes;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
