namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    partial class ProductionDialog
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
            this.textEdit_BatchPrefix = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_UserWriteSolutionNo = new DevExpress.XtraEditors.TextEdit();
            this.ddlFactory = new DevExpress.XtraEditors.LookUpEdit();
            this.SolutionNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.SolutionProductionDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.colorColorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.ddlWorkShop = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSolutionNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSolutionProductionDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForcolor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labFactory = new DevExpress.XtraLayout.LayoutControlItem();
            this.labWorkShop = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BatchPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UserWriteSolutionNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlFactory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionProductionDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionProductionDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorColorPickEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlWorkShop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionProductionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcolor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labFactory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labWorkShop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.textEdit_BatchPrefix);
            this.dataLayoutControl1.Controls.Add(this.textEdit_UserWriteSolutionNo);
            this.dataLayoutControl1.Controls.Add(this.ddlFactory);
            this.dataLayoutControl1.Controls.Add(this.SolutionNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SolutionProductionDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.colorColorPickEdit);
            this.dataLayoutControl1.Controls.Add(this.ddlWorkShop);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(18, 17);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(839, 0, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(416, 289);
            this.dataLayoutControl1.TabIndex = 7;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // textEdit_BatchPrefix
            // 
            this.textEdit_BatchPrefix.Location = new System.Drawing.Point(2, 265);
            this.textEdit_BatchPrefix.Name = "textEdit_BatchPrefix";
            this.textEdit_BatchPrefix.Size = new System.Drawing.Size(412, 20);
            this.textEdit_BatchPrefix.StyleController = this.dataLayoutControl1;
            this.textEdit_BatchPrefix.TabIndex = 13;
            // 
            // textEdit_UserWriteSolutionNo
            // 
            this.textEdit_UserWriteSolutionNo.Location = new System.Drawing.Point(2, 101);
            this.textEdit_UserWriteSolutionNo.Name = "textEdit_UserWriteSolutionNo";
            this.textEdit_UserWriteSolutionNo.Size = new System.Drawing.Size(412, 20);
            this.textEdit_UserWriteSolutionNo.StyleController = this.dataLayoutControl1;
            this.textEdit_UserWriteSolutionNo.TabIndex = 12;
            // 
            // ddlFactory
            // 
            this.ddlFactory.Location = new System.Drawing.Point(2, 183);
            this.ddlFactory.Name = "ddlFactory";
            this.ddlFactory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlFactory.Size = new System.Drawing.Size(412, 20);
            this.ddlFactory.StyleController = this.dataLayoutControl1;
            this.ddlFactory.TabIndex = 11;
            this.ddlFactory.EditValueChanged += new System.EventHandler(this.ddlFactory_EditValueChanged);
            // 
            // SolutionNoTextEdit
            // 
            this.SolutionNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SolutionNo", true));
            this.SolutionNoTextEdit.Location = new System.Drawing.Point(2, 19);
            this.SolutionNoTextEdit.Name = "SolutionNoTextEdit";
            this.SolutionNoTextEdit.Properties.ReadOnly = true;
            this.SolutionNoTextEdit.Size = new System.Drawing.Size(412, 20);
            this.SolutionNoTextEdit.StyleController = this.dataLayoutControl1;
            this.SolutionNoTextEdit.TabIndex = 4;
            // 
            // SolutionProductionDateDateEdit
            // 
            this.SolutionProductionDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SolutionProductionDate", true));
            this.SolutionProductionDateDateEdit.EditValue = null;
            this.SolutionProductionDateDateEdit.Location = new System.Drawing.Point(2, 142);
            this.SolutionProductionDateDateEdit.Name = "SolutionProductionDateDateEdit";
            this.SolutionProductionDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SolutionProductionDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SolutionProductionDateDateEdit.Size = new System.Drawing.Size(412, 20);
            this.SolutionProductionDateDateEdit.StyleController = this.dataLayoutControl1;
            this.SolutionProductionDateDateEdit.TabIndex = 6;
            // 
            // colorColorPickEdit
            // 
            this.colorColorPickEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "color", true));
            this.colorColorPickEdit.EditValue = System.Drawing.Color.Empty;
            this.colorColorPickEdit.Location = new System.Drawing.Point(2, 60);
            this.colorColorPickEdit.Name = "colorColorPickEdit";
            this.colorColorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorColorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorColorPickEdit.Size = new System.Drawing.Size(412, 20);
            this.colorColorPickEdit.StyleController = this.dataLayoutControl1;
            this.colorColorPickEdit.TabIndex = 10;
            // 
            // ddlWorkShop
            // 
            this.ddlWorkShop.Location = new System.Drawing.Point(2, 224);
            this.ddlWorkShop.Name = "ddlWorkShop";
            this.ddlWorkShop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlWorkShop.Size = new System.Drawing.Size(412, 20);
            this.ddlWorkShop.StyleController = this.dataLayoutControl1;
            this.ddlWorkShop.TabIndex = 11;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.labWorkShop,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(416, 289);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSolutionNo,
            this.ItemForSolutionProductionDate,
            this.ItemForcolor,
            this.layoutControlItem2,
            this.labFactory});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(416, 205);
            // 
            // ItemForSolutionNo
            // 
            this.ItemForSolutionNo.Control = this.SolutionNoTextEdit;
            this.ItemForSolutionNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForSolutionNo.Name = "ItemForSolutionNo";
            this.ItemForSolutionNo.Size = new System.Drawing.Size(416, 41);
            this.ItemForSolutionNo.Text = "Solution No";
            this.ItemForSolutionNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSolutionNo.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForSolutionProductionDate
            // 
            this.ItemForSolutionProductionDate.Control = this.SolutionProductionDateDateEdit;
            this.ItemForSolutionProductionDate.Location = new System.Drawing.Point(0, 123);
            this.ItemForSolutionProductionDate.Name = "ItemForSolutionProductionDate";
            this.ItemForSolutionProductionDate.Size = new System.Drawing.Size(416, 41);
            this.ItemForSolutionProductionDate.Text = "Solution Production Date";
            this.ItemForSolutionProductionDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSolutionProductionDate.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForcolor
            // 
            this.ItemForcolor.Control = this.colorColorPickEdit;
            this.ItemForcolor.Location = new System.Drawing.Point(0, 41);
            this.ItemForcolor.Name = "ItemForcolor";
            this.ItemForcolor.Size = new System.Drawing.Size(416, 41);
            this.ItemForcolor.Text = "color";
            this.ItemForcolor.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForcolor.TextSize = new System.Drawing.Size(137, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_UserWriteSolutionNo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(416, 41);
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(137, 14);
            // 
            // labFactory
            // 
            this.labFactory.Control = this.ddlFactory;
            this.labFactory.Location = new System.Drawing.Point(0, 164);
            this.labFactory.Name = "labFactory";
            this.labFactory.Size = new System.Drawing.Size(416, 41);
            this.labFactory.TextLocation = DevExpress.Utils.Locations.Top;
            this.labFactory.TextSize = new System.Drawing.Size(137, 14);
            // 
            // labWorkShop
            // 
            this.labWorkShop.Control = this.ddlWorkShop;
            this.labWorkShop.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labWorkShop.CustomizationFormText = "layoutControlItem1";
            this.labWorkShop.Location = new System.Drawing.Point(0, 205);
            this.labWorkShop.Name = "labWorkShop";
            this.labWorkShop.Size = new System.Drawing.Size(416, 41);
            this.labWorkShop.TextLocation = DevExpress.Utils.Locations.Top;
            this.labWorkShop.TextSize = new System.Drawing.Size(137, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit_BatchPrefix;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(416, 43);
            this.layoutControlItem1.Text = "BatchPrefix";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(137, 14);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(252, 331);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 8;
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(351, 331);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ProductionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 366);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ProductionDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加方案";
            this.Load += new System.EventHandler(this.ProductionDialog_Load);
            this.Shown += new System.EventHandler(this.ProductionDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BatchPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UserWriteSolutionNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlFactory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionProductionDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionProductionDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorColorPickEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlWorkShop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSolutionProductionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcolor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labFactory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labWorkShop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit SolutionNoTextEdit;
        private DevExpress.XtraEditors.DateEdit SolutionProductionDateDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSolutionNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSolutionProductionDate;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.ColorPickEdit colorColorPickEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForcolor;
        private DevExpress.XtraEditors.LookUpEdit ddlFactory;
        private DevExpress.XtraLayout.LayoutControlItem labFactory;
        private DevExpress.XtraEditors.TextEdit textEdit_UserWriteSolutionNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LookUpEdit ddlWorkShop;
        private DevExpress.XtraLayout.LayoutControlItem labWorkShop;
        private DevExpress.XtraEditors.TextEdit textEdit_BatchPrefix;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
