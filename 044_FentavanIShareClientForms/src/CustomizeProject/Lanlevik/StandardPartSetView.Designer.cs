namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    partial class StandardPartSetView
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
            this.FactoryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsOpenStandardPartCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.MatSolutionUrlTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MinCombinThkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MinEdgeSizeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PartCNT1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PartCNT2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForFactory = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsOpenStandardPart = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMatSolutionUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMinCombinThk = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMinEdgeSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPartCNT1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPartCNT2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource_dataOptimizeSet = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_dataOptimizeSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.FactoryTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsOpenStandardPartCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.MatSolutionUrlTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MinCombinThkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MinEdgeSizeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PartCNT1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.PartCNT2TextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_dataOptimizeSet;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(460, 220);
            this.dataLayoutControl1.TabIndex = 0;
            // 
            // FactoryTextEdit
            // 
            this.FactoryTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_dataOptimizeSet, "Factory", true));
            this.FactoryTextEdit.Location = new System.Drawing.Point(150, 12);
            this.FactoryTextEdit.Name = "FactoryTextEdit";
            this.FactoryTextEdit.Size = new System.Drawing.Size(298, 20);
            this.FactoryTextEdit.StyleController = this.dataLayoutControl1;
            this.FactoryTextEdit.TabIndex = 0;
            // 
            // IsOpenStandardPartCheckEdit
            // 
            this.IsOpenStandardPartCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_dataOptimizeSet, "IsOpenStandardPart", true));
            this.IsOpenStandardPartCheckEdit.Location = new System.Drawing.Point(150, 38);
            this.IsOpenStandardPartCheckEdit.Name = "IsOpenStandardPartCheckEdit";
            this.IsOpenStandardPartCheckEdit.Properties.Caption = "";
            this.IsOpenStandardPartCheckEdit.Size = new System.Drawing.Size(298, 20);
            this.IsOpenStandardPartCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsOpenStandardPartCheckEdit.TabIndex = 1;
            // 
            // MatSolutionUrlTextEdit
            // 
            this.MatSolutionUrlTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_dataOptimizeSet, "MatSolutionUrl", true));
            this.MatSolutionUrlTextEdit.Location = new System.Drawing.Point(150, 64);
            this.MatSolutionUrlTextEdit.Name = "MatSolutionUrlTextEdit";
            this.MatSolutionUrlTextEdit.Size = new System.Drawing.Size(298, 20);
            this.MatSolutionUrlTextEdit.StyleController = this.dataLayoutControl1;
            this.MatSolutionUrlTextEdit.TabIndex = 2;
            // 
            // MinCombinThkTextEdit
            // 
            this.MinCombinThkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_dataOptimizeSet, "MinCombinThk", true));
            this.MinCombinThkTextEdit.Location = new System.Drawing.Point(150, 90);
            this.MinCombinThkTextEdit.Name = "MinCombinThkTextEdit";
            this.MinCombinThkTextEdit.Size = new System.Drawing.Size(298, 20);
            this.MinCombinThkTextEdit.StyleController = this.dataLayoutControl1;
            this.MinCombinThkTextEdit.TabIndex = 3;
            // 
            // MinEdgeSizeTextEdit
            // 
            this.MinEdgeSizeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_dataOptimizeSet, "MinEdgeSize", true));
            this.MinEdgeSizeTextEdit.Location = new System.Drawing.Point(150, 116);
            this.MinEdgeSizeTextEdit.Name = "MinEdgeSizeTextEdit";
            this.MinEdgeSizeTextEdit.Size = new System.Drawing.Size(298, 20);
            this.MinEdgeSizeTextEdit.StyleController = this.dataLayoutControl1;
            this.MinEdgeSizeTextEdit.TabIndex = 4;
            // 
            // PartCNT1TextEdit
            // 
            this.PartCNT1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_dataOptimizeSet, "PartCNT1", true));
            this.PartCNT1TextEdit.Location = new System.Drawing.Point(150, 142);
            this.PartCNT1TextEdit.Name = "PartCNT1TextEdit";
            this.PartCNT1TextEdit.Size = new System.Drawing.Size(298, 20);
            this.PartCNT1TextEdit.StyleController = this.dataLayoutControl1;
            this.PartCNT1TextEdit.TabIndex = 5;
            // 
            // PartCNT2TextEdit
            // 
            this.PartCNT2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_dataOptimizeSet, "PartCNT2", true));
            this.PartCNT2TextEdit.Location = new System.Drawing.Point(150, 168);
            this.PartCNT2TextEdit.Name = "PartCNT2TextEdit";
            this.PartCNT2TextEdit.Size = new System.Drawing.Size(298, 20);
            this.PartCNT2TextEdit.StyleController = this.dataLayoutControl1;
            this.PartCNT2TextEdit.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForFactory,
            this.ItemForIsOpenStandardPart,
            this.ItemForMatSolutionUrl,
            this.ItemForMinCombinThk,
            this.ItemForMinEdgeSize,
            this.ItemForPartCNT1,
            this.ItemForPartCNT2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(460, 220);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // ItemForFactory
            // 
            this.ItemForFactory.Control = this.FactoryTextEdit;
            this.ItemForFactory.Location = new System.Drawing.Point(0, 0);
            this.ItemForFactory.Name = "ItemForFactory";
            this.ItemForFactory.Size = new System.Drawing.Size(440, 26);
            this.ItemForFactory.Text = "Factory";
            this.ItemForFactory.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForIsOpenStandardPart
            // 
            this.ItemForIsOpenStandardPart.Control = this.IsOpenStandardPartCheckEdit;
            this.ItemForIsOpenStandardPart.Location = new System.Drawing.Point(0, 26);
            this.ItemForIsOpenStandardPart.Name = "ItemForIsOpenStandardPart";
            this.ItemForIsOpenStandardPart.Size = new System.Drawing.Size(440, 26);
            this.ItemForIsOpenStandardPart.Text = "IsOpenStandardPart";
            this.ItemForIsOpenStandardPart.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForMatSolutionUrl
            // 
            this.ItemForMatSolutionUrl.Control = this.MatSolutionUrlTextEdit;
            this.ItemForMatSolutionUrl.Location = new System.Drawing.Point(0, 52);
            this.ItemForMatSolutionUrl.Name = "ItemForMatSolutionUrl";
            this.ItemForMatSolutionUrl.Size = new System.Drawing.Size(440, 26);
            this.ItemForMatSolutionUrl.Text = "MatSolutionUrl";
            this.ItemForMatSolutionUrl.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForMinCombinThk
            // 
            this.ItemForMinCombinThk.Control = this.MinCombinThkTextEdit;
            this.ItemForMinCombinThk.Location = new System.Drawing.Point(0, 78);
            this.ItemForMinCombinThk.Name = "ItemForMinCombinThk";
            this.ItemForMinCombinThk.Size = new System.Drawing.Size(440, 26);
            this.ItemForMinCombinThk.Text = "MinCombinThk";
            this.ItemForMinCombinThk.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForMinEdgeSize
            // 
            this.ItemForMinEdgeSize.Control = this.MinEdgeSizeTextEdit;
            this.ItemForMinEdgeSize.Location = new System.Drawing.Point(0, 104);
            this.ItemForMinEdgeSize.Name = "ItemForMinEdgeSize";
            this.ItemForMinEdgeSize.Size = new System.Drawing.Size(440, 26);
            this.ItemForMinEdgeSize.Text = "MinEdgeSize";
            this.ItemForMinEdgeSize.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForPartCNT1
            // 
            this.ItemForPartCNT1.Control = this.PartCNT1TextEdit;
            this.ItemForPartCNT1.Location = new System.Drawing.Point(0, 130);
            this.ItemForPartCNT1.Name = "ItemForPartCNT1";
            this.ItemForPartCNT1.Size = new System.Drawing.Size(440, 26);
            this.ItemForPartCNT1.Text = "PartCNT1";
            this.ItemForPartCNT1.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForPartCNT2
            // 
            this.ItemForPartCNT2.Control = this.PartCNT2TextEdit;
            this.ItemForPartCNT2.Location = new System.Drawing.Point(0, 156);
            this.ItemForPartCNT2.Name = "ItemForPartCNT2";
            this.ItemForPartCNT2.Size = new System.Drawing.Size(440, 26);
            this.ItemForPartCNT2.Text = "PartCNT2";
            this.ItemForPartCNT2.TextSize = new System.Drawing.Size(130, 14);
            // 
            // bindingSource_dataOptimizeSet
            // 
            this.bindingSource_dataOptimizeSet.DataSource = typeof(Fentavan.CustomizeProject.DataOptimizeSets.DataOptimizeSetUpdateDto);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(292, 228);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(373, 228);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // StandardPartSetView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 263);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "StandardPartSetView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_dataOptimizeSet)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.BindingSource bindingSource_dataOptimizeSet;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.TextEdit FactoryTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFactory;
        private DevExpress.XtraEditors.CheckEdit IsOpenStandardPartCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsOpenStandardPart;
        private DevExpress.XtraEditors.TextEdit MatSolutionUrlTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMatSolutionUrl;
        private DevExpress.XtraEditors.TextEdit MinCombinThkTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMinCombinThk;
        private DevExpress.XtraEditors.TextEdit MinEdgeSizeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMinEdgeSize;
        private DevExpress.XtraEditors.TextEdit PartCNT1TextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPartCNT1;
        private DevExpress.XtraEditors.TextEdit PartCNT2TextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPartCNT2;
    }
}
