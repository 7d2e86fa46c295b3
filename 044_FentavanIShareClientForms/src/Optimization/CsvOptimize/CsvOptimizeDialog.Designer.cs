namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize
{
    partial class CsvOptimizeDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PlanNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.PartOptParamCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.PartSawParamCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPlanNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPartOptParamCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPartSawParamCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.OkButton = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlanNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartOptParamCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartSawParamCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPlanNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartOptParamCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartSawParamCode)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PlanNoTextEdit);
            this.layoutControl1.Controls.Add(this.FCodeLookUpEdit);
            this.layoutControl1.Controls.Add(this.PartOptParamCodeLookUpEdit);
            this.layoutControl1.Controls.Add(this.PartSawParamCodeLookUpEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(420, 200);
            this.layoutControl1.TabIndex = 0;
            // 
            // PlanNoTextEdit
            // 
            this.PlanNoTextEdit.Location = new System.Drawing.Point(120, 12);
            this.PlanNoTextEdit.Name = "PlanNoTextEdit";
            this.PlanNoTextEdit.Size = new System.Drawing.Size(288, 20);
            this.PlanNoTextEdit.StyleController = this.layoutControl1;
            this.PlanNoTextEdit.TabIndex = 1;
            // 
            // FCodeLookUpEdit
            // 
            this.FCodeLookUpEdit.Location = new System.Drawing.Point(120, 38);
            this.FCodeLookUpEdit.Name = "FCodeLookUpEdit";
            this.FCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FCodeLookUpEdit.Properties.DisplayMember = "FName";
            this.FCodeLookUpEdit.Properties.ValueMember = "FCode";
            this.FCodeLookUpEdit.Properties.NullText = "";
            this.FCodeLookUpEdit.Size = new System.Drawing.Size(288, 20);
            this.FCodeLookUpEdit.StyleController = this.layoutControl1;
            this.FCodeLookUpEdit.TabIndex = 2;
            // 
            // PartOptParamCodeLookUpEdit
            // 
            this.PartOptParamCodeLookUpEdit.Location = new System.Drawing.Point(120, 64);
            this.PartOptParamCodeLookUpEdit.Name = "PartOptParamCodeLookUpEdit";
            this.PartOptParamCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PartOptParamCodeLookUpEdit.Properties.DisplayMember = "PartOptParamName";
            this.PartOptParamCodeLookUpEdit.Properties.ValueMember = "PartOptParamCode";
            this.PartOptParamCodeLookUpEdit.Properties.NullText = "";
            this.PartOptParamCodeLookUpEdit.Size = new System.Drawing.Size(288, 20);
            this.PartOptParamCodeLookUpEdit.StyleController = this.layoutControl1;
            this.PartOptParamCodeLookUpEdit.TabIndex = 3;
            // 
            // PartSawParamCodeLookUpEdit
            // 
            this.PartSawParamCodeLookUpEdit.Location = new System.Drawing.Point(120, 90);
            this.PartSawParamCodeLookUpEdit.Name = "PartSawParamCodeLookUpEdit";
            this.PartSawParamCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PartSawParamCodeLookUpEdit.Properties.DisplayMember = "PartSawParamName";
            this.PartSawParamCodeLookUpEdit.Properties.ValueMember = "PartSawParamCode";
            this.PartSawParamCodeLookUpEdit.Properties.NullText = "";
            this.PartSawParamCodeLookUpEdit.Size = new System.Drawing.Size(288, 20);
            this.PartSawParamCodeLookUpEdit.StyleController = this.layoutControl1;
            this.PartSawParamCodeLookUpEdit.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPlanNo,
            this.ItemForFCode,
            this.ItemForPartOptParamCode,
            this.ItemForPartSawParamCode});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(420, 200);
            this.Root.TextVisible = false;
            // 
            // ItemForPlanNo
            // 
            this.ItemForPlanNo.Control = this.PlanNoTextEdit;
            this.ItemForPlanNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForPlanNo.Name = "ItemForPlanNo";
            this.ItemForPlanNo.Size = new System.Drawing.Size(400, 26);
            this.ItemForPlanNo.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForFCode
            // 
            this.ItemForFCode.Control = this.FCodeLookUpEdit;
            this.ItemForFCode.Location = new System.Drawing.Point(0, 26);
            this.ItemForFCode.Name = "ItemForFCode";
            this.ItemForFCode.Size = new System.Drawing.Size(400, 26);
            this.ItemForFCode.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForPartOptParamCode
            // 
            this.ItemForPartOptParamCode.Control = this.PartOptParamCodeLookUpEdit;
            this.ItemForPartOptParamCode.Location = new System.Drawing.Point(0, 52);
            this.ItemForPartOptParamCode.Name = "ItemForPartOptParamCode";
            this.ItemForPartOptParamCode.Size = new System.Drawing.Size(400, 26);
            this.ItemForPartOptParamCode.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForPartSawParamCode
            // 
            this.ItemForPartSawParamCode.Control = this.PartSawParamCodeLookUpEdit;
            this.ItemForPartSawParamCode.Location = new System.Drawing.Point(0, 78);
            this.ItemForPartSawParamCode.Name = "ItemForPartSawParamCode";
            this.ItemForPartSawParamCode.Size = new System.Drawing.Size(400, 26);
            this.ItemForPartSawParamCode.TextSize = new System.Drawing.Size(96, 14);
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(252, 210);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 5;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // SimpleCloseButton
            // 
            this.SimpleCloseButton.Location = new System.Drawing.Point(336, 210);
            this.SimpleCloseButton.Name = "SimpleCloseButton";
            this.SimpleCloseButton.Size = new System.Drawing.Size(75, 23);
            this.SimpleCloseButton.TabIndex = 6;
            this.SimpleCloseButton.Click += new System.EventHandler(this.SimpleCloseButton_Click);
            // 
            // CsvOptimizeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 245);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.SimpleCloseButton);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CsvOptimizeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CsvOptimizeDialog";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PlanNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartOptParamCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartSawParamCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPlanNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartOptParamCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartSawParamCode)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public DevExpress.XtraEditors.TextEdit PlanNoTextEdit;
        public DevExpress.XtraLayout.LayoutControlItem ItemForPlanNo;
        public DevExpress.XtraEditors.LookUpEdit FCodeLookUpEdit;
        public DevExpress.XtraLayout.LayoutControlItem ItemForFCode;
        public DevExpress.XtraEditors.LookUpEdit PartOptParamCodeLookUpEdit;
        public DevExpress.XtraLayout.LayoutControlItem ItemForPartOptParamCode;
        public DevExpress.XtraEditors.LookUpEdit PartSawParamCodeLookUpEdit;
        public DevExpress.XtraLayout.LayoutControlItem ItemForPartSawParamCode;
        private DevExpress.XtraEditors.SimpleButton OkButton;
        private DevExpress.XtraEditors.SimpleButton SimpleCloseButton;
    }
}
