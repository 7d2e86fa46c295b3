namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs
{
    partial class BatchOptParamsDialog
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
            this.PartOptParamsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.PartSawParamsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.WonoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PlanNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPartOptParams = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPartSawParams = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWono = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPlanNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PartOptParamsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartSawParamsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WonoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartOptParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartSawParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPlanNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.PartOptParamsLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.PartSawParamsLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.WonoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PlanNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FCodeLookUpEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(21, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(305, 234);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // PartOptParamsLookUpEdit
            // 
            this.PartOptParamsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PartOptParams", true));
            this.PartOptParamsLookUpEdit.Location = new System.Drawing.Point(12, 29);
            this.PartOptParamsLookUpEdit.Name = "PartOptParamsLookUpEdit";
            this.PartOptParamsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PartOptParamsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PartOptParamCode", "Name1")});
            this.PartOptParamsLookUpEdit.Properties.NullText = "";
            this.PartOptParamsLookUpEdit.Size = new System.Drawing.Size(281, 20);
            this.PartOptParamsLookUpEdit.StyleController = this.dataLayoutControl1;
            this.PartOptParamsLookUpEdit.TabIndex = 4;
            // 
            // PartSawParamsLookUpEdit
            // 
            this.PartSawParamsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PartSawParams", true));
            this.PartSawParamsLookUpEdit.Location = new System.Drawing.Point(12, 70);
            this.PartSawParamsLookUpEdit.Name = "PartSawParamsLookUpEdit";
            this.PartSawParamsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PartSawParamsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PartSawParamCode", "Name2")});
            this.PartSawParamsLookUpEdit.Properties.NullText = "";
            this.PartSawParamsLookUpEdit.Size = new System.Drawing.Size(281, 20);
            this.PartSawParamsLookUpEdit.StyleController = this.dataLayoutControl1;
            this.PartSawParamsLookUpEdit.TabIndex = 5;
            // 
            // WonoTextEdit
            // 
            this.WonoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Wono", true));
            this.WonoTextEdit.Location = new System.Drawing.Point(12, 111);
            this.WonoTextEdit.Name = "WonoTextEdit";
            this.WonoTextEdit.Size = new System.Drawing.Size(281, 20);
            this.WonoTextEdit.StyleController = this.dataLayoutControl1;
            this.WonoTextEdit.TabIndex = 6;
            // 
            // PlanNoTextEdit
            // 
            this.PlanNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PlanNo", true));
            this.PlanNoTextEdit.Location = new System.Drawing.Point(12, 152);
            this.PlanNoTextEdit.Name = "PlanNoTextEdit";
            this.PlanNoTextEdit.Size = new System.Drawing.Size(281, 20);
            this.PlanNoTextEdit.StyleController = this.dataLayoutControl1;
            this.PlanNoTextEdit.TabIndex = 7;
            // 
            // FCodeLookUpEdit
            // 
            this.FCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FCode", true));
            this.FCodeLookUpEdit.Location = new System.Drawing.Point(12, 193);
            this.FCodeLookUpEdit.Name = "FCodeLookUpEdit";
            this.FCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FName", "FName")});
            this.FCodeLookUpEdit.Properties.NullText = "";
            this.FCodeLookUpEdit.Size = new System.Drawing.Size(281, 20);
            this.FCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.FCodeLookUpEdit.TabIndex = 8;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(305, 234);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPartOptParams,
            this.ItemForPartSawParams,
            this.ItemForWono,
            this.ItemForPlanNo,
            this.ItemForFCode});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(285, 214);
            // 
            // ItemForPartOptParams
            // 
            this.ItemForPartOptParams.Control = this.PartOptParamsLookUpEdit;
            this.ItemForPartOptParams.Location = new System.Drawing.Point(0, 0);
            this.ItemForPartOptParams.Name = "ItemForPartOptParams";
            this.ItemForPartOptParams.Size = new System.Drawing.Size(285, 41);
            this.ItemForPartOptParams.Text = "Part Opt Params";
            this.ItemForPartOptParams.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPartOptParams.TextSize = new System.Drawing.Size(91, 14);
            // 
            // ItemForPartSawParams
            // 
            this.ItemForPartSawParams.Control = this.PartSawParamsLookUpEdit;
            this.ItemForPartSawParams.Location = new System.Drawing.Point(0, 41);
            this.ItemForPartSawParams.Name = "ItemForPartSawParams";
            this.ItemForPartSawParams.Size = new System.Drawing.Size(285, 41);
            this.ItemForPartSawParams.Text = "Part Saw Params";
            this.ItemForPartSawParams.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPartSawParams.TextSize = new System.Drawing.Size(91, 14);
            // 
            // ItemForWono
            // 
            this.ItemForWono.Control = this.WonoTextEdit;
            this.ItemForWono.Location = new System.Drawing.Point(0, 82);
            this.ItemForWono.Name = "ItemForWono";
            this.ItemForWono.Size = new System.Drawing.Size(285, 41);
            this.ItemForWono.Text = "Wono";
            this.ItemForWono.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWono.TextSize = new System.Drawing.Size(91, 14);
            // 
            // ItemForPlanNo
            // 
            this.ItemForPlanNo.Control = this.PlanNoTextEdit;
            this.ItemForPlanNo.Location = new System.Drawing.Point(0, 123);
            this.ItemForPlanNo.Name = "ItemForPlanNo";
            this.ItemForPlanNo.Size = new System.Drawing.Size(285, 41);
            this.ItemForPlanNo.Text = "Plan No";
            this.ItemForPlanNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPlanNo.TextSize = new System.Drawing.Size(91, 14);
            // 
            // ItemForFCode
            // 
            this.ItemForFCode.Control = this.FCodeLookUpEdit;
            this.ItemForFCode.Location = new System.Drawing.Point(0, 164);
            this.ItemForFCode.Name = "ItemForFCode";
            this.ItemForFCode.Size = new System.Drawing.Size(285, 50);
            this.ItemForFCode.Text = "FCode";
            this.ItemForFCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFCode.TextSize = new System.Drawing.Size(91, 14);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(153, 252);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(237, 252);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels.BatchOptimizeViewModel);
            // 
            // BatchOptParamsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(347, 297);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "BatchOptParamsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BatchOptParamsDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PartOptParamsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartSawParamsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WonoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartOptParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartSawParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPlanNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPartOptParams;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPartSawParams;
        public System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraLayout.LayoutControlItem ItemForPlanNo;
        public DevExpress.XtraLayout.LayoutControlItem ItemForWono;
        public DevExpress.XtraEditors.TextEdit PlanNoTextEdit;
        public DevExpress.XtraEditors.TextEdit WonoTextEdit;
        public DevExpress.XtraEditors.LookUpEdit PartOptParamsLookUpEdit;
        public DevExpress.XtraEditors.LookUpEdit PartSawParamsLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFCode;
        public DevExpress.XtraEditors.LookUpEdit FCodeLookUpEdit;
    }
}
