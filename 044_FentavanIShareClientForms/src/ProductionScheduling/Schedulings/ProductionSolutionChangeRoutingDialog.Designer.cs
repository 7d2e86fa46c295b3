namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    partial class ProductionSolutionChangeRoutingDialog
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.lookUp_NewRoute = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_oldRoute = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveRoute = new DevExpress.XtraEditors.SimpleButton();
            this.btnReplaceRoute = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_NewRoute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_oldRoute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.lookUp_NewRoute);
            this.dataLayoutControl1.Controls.Add(this.lookUp_oldRoute);
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(379, 133);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // lookUp_NewRoute
            // 
            this.lookUp_NewRoute.Location = new System.Drawing.Point(12, 70);
            this.lookUp_NewRoute.Name = "lookUp_NewRoute";
            this.lookUp_NewRoute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_NewRoute.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OPCode", "Name2")});
            this.lookUp_NewRoute.Properties.ShowHeader = false;
            this.lookUp_NewRoute.Size = new System.Drawing.Size(355, 20);
            this.lookUp_NewRoute.StyleController = this.dataLayoutControl1;
            this.lookUp_NewRoute.TabIndex = 5;
            // 
            // lookUp_oldRoute
            // 
            this.lookUp_oldRoute.Location = new System.Drawing.Point(12, 29);
            this.lookUp_oldRoute.Name = "lookUp_oldRoute";
            this.lookUp_oldRoute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_oldRoute.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name1")});
            this.lookUp_oldRoute.Properties.ShowHeader = false;
            this.lookUp_oldRoute.Size = new System.Drawing.Size(355, 20);
            this.lookUp_oldRoute.StyleController = this.dataLayoutControl1;
            this.lookUp_oldRoute.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(379, 133);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lookUp_oldRoute;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(359, 41);
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(105, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lookUp_NewRoute;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(359, 72);
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(105, 14);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(273, 156);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(93, 22);
            this.simpleButton3.TabIndex = 8;
            this.simpleButton3.Text = "simpleButton3";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // btnRemoveRoute
            // 
            this.btnRemoveRoute.Location = new System.Drawing.Point(178, 156);
            this.btnRemoveRoute.Name = "btnRemoveRoute";
            this.btnRemoveRoute.Size = new System.Drawing.Size(89, 22);
            this.btnRemoveRoute.TabIndex = 7;
            this.btnRemoveRoute.Text = "simpleButton2";
            this.btnRemoveRoute.Click += new System.EventHandler(this.btnRemoveRoute_Click);
            // 
            // btnReplaceRoute
            // 
            this.btnReplaceRoute.Location = new System.Drawing.Point(91, 156);
            this.btnReplaceRoute.Name = "btnReplaceRoute";
            this.btnReplaceRoute.Size = new System.Drawing.Size(81, 22);
            this.btnReplaceRoute.TabIndex = 6;
            this.btnReplaceRoute.Text = "simpleButton1";
            this.btnReplaceRoute.Click += new System.EventHandler(this.btnReplaceRoute_Click);
            // 
            // ProductionSolutionChangeRoutingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 201);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.btnRemoveRoute);
            this.Controls.Add(this.btnReplaceRoute);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductionSolutionChangeRoutingDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.ProductionSolutionChangeRoutingDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_NewRoute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_oldRoute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton btnRemoveRoute;
        private DevExpress.XtraEditors.SimpleButton btnReplaceRoute;
        private DevExpress.XtraEditors.LookUpEdit lookUp_NewRoute;
        private DevExpress.XtraEditors.LookUpEdit lookUp_oldRoute;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
