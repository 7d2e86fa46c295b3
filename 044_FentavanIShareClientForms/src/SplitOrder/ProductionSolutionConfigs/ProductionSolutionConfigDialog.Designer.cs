namespace Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs
{
    partial class ProductionSolutionConfigDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ddlFactory = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.IsMatchSiloCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ddlWorkShop = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ProductionLinesCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.IsDefaultProductionLineCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labFactory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForProductionLines = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDefaultProductionLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsMatchSilo = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.labWorkShop = new DevExpress.XtraLayout.LayoutControlItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlFactory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMatchSiloCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlWorkShop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductionLinesCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefaultProductionLineCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labFactory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductionLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDefaultProductionLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsMatchSilo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labWorkShop)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ddlFactory);
            this.dataLayoutControl1.Controls.Add(this.IsMatchSiloCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ddlWorkShop);
            this.dataLayoutControl1.Controls.Add(this.ProductionLinesCheckedComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDefaultProductionLineCheckEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource;
            this.dataLayoutControl1.Location = new System.Drawing.Point(13, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1012, 152, 650, 400);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(422, 185);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ddlFactory
            // 
            this.ddlFactory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "FCode", true));
            this.ddlFactory.Location = new System.Drawing.Point(12, 29);
            this.ddlFactory.Name = "ddlFactory";
            this.ddlFactory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlFactory.Properties.NullText = "选择厂";
            this.ddlFactory.Size = new System.Drawing.Size(398, 20);
            this.ddlFactory.StyleController = this.dataLayoutControl1;
            this.ddlFactory.TabIndex = 4;
            this.ddlFactory.EditValueChanged += new System.EventHandler(this.ddlFactory_EditValueChanged);
            // 
            // IsMatchSiloCheckEdit
            // 
            this.IsMatchSiloCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsMatchSilo", true));
            this.IsMatchSiloCheckEdit.Location = new System.Drawing.Point(356, 135);
            this.IsMatchSiloCheckEdit.Name = "IsMatchSiloCheckEdit";
            this.IsMatchSiloCheckEdit.Properties.Caption = "";
            this.IsMatchSiloCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsMatchSiloCheckEdit.Size = new System.Drawing.Size(54, 18);
            this.IsMatchSiloCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsMatchSiloCheckEdit.TabIndex = 5;
            // 
            // ddlWorkShop
            // 
            this.ddlWorkShop.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "WSCodes", true));
            this.ddlWorkShop.EditValue = "";
            this.ddlWorkShop.Location = new System.Drawing.Point(12, 70);
            this.ddlWorkShop.Name = "ddlWorkShop";
            this.ddlWorkShop.Properties.AllowMouseWheel = false;
            this.ddlWorkShop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlWorkShop.Size = new System.Drawing.Size(398, 20);
            this.ddlWorkShop.StyleController = this.dataLayoutControl1;
            this.ddlWorkShop.TabIndex = 6;
            // 
            // ProductionLinesCheckedComboBoxEdit
            // 
            this.ProductionLinesCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ProductionLines", true));
            this.ProductionLinesCheckedComboBoxEdit.EditValue = "";
            this.ProductionLinesCheckedComboBoxEdit.Location = new System.Drawing.Point(12, 111);
            this.ProductionLinesCheckedComboBoxEdit.Name = "ProductionLinesCheckedComboBoxEdit";
            this.ProductionLinesCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProductionLinesCheckedComboBoxEdit.Size = new System.Drawing.Size(398, 20);
            this.ProductionLinesCheckedComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.ProductionLinesCheckedComboBoxEdit.TabIndex = 7;
            // 
            // IsDefaultProductionLineCheckEdit
            // 
            this.IsDefaultProductionLineCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsDefaultProductionLine", true));
            this.IsDefaultProductionLineCheckEdit.Location = new System.Drawing.Point(156, 135);
            this.IsDefaultProductionLineCheckEdit.Name = "IsDefaultProductionLineCheckEdit";
            this.IsDefaultProductionLineCheckEdit.Properties.Caption = "";
            this.IsDefaultProductionLineCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDefaultProductionLineCheckEdit.Size = new System.Drawing.Size(42, 18);
            this.IsDefaultProductionLineCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDefaultProductionLineCheckEdit.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.labFactory,
            this.layoutControlGroup2,
            this.labWorkShop});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(422, 185);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // labFactory
            // 
            this.labFactory.Control = this.ddlFactory;
            this.labFactory.Location = new System.Drawing.Point(0, 0);
            this.labFactory.Name = "labFactory";
            this.labFactory.Size = new System.Drawing.Size(402, 41);
            this.labFactory.TextLocation = DevExpress.Utils.Locations.Top;
            this.labFactory.TextSize = new System.Drawing.Size(141, 14);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForProductionLines,
            this.ItemForIsDefaultProductionLine,
            this.ItemForIsMatchSilo,
            this.simpleSeparator1,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.simpleSeparator2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 82);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(402, 83);
            // 
            // ItemForProductionLines
            // 
            this.ItemForProductionLines.Control = this.ProductionLinesCheckedComboBoxEdit;
            this.ItemForProductionLines.Location = new System.Drawing.Point(0, 0);
            this.ItemForProductionLines.Name = "ItemForProductionLines";
            this.ItemForProductionLines.Size = new System.Drawing.Size(402, 41);
            this.ItemForProductionLines.Text = "Production Lines";
            this.ItemForProductionLines.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForProductionLines.TextSize = new System.Drawing.Size(141, 14);
            // 
            // ItemForIsDefaultProductionLine
            // 
            this.ItemForIsDefaultProductionLine.Control = this.IsDefaultProductionLineCheckEdit;
            this.ItemForIsDefaultProductionLine.Location = new System.Drawing.Point(0, 41);
            this.ItemForIsDefaultProductionLine.Name = "ItemForIsDefaultProductionLine";
            this.ItemForIsDefaultProductionLine.Size = new System.Drawing.Size(190, 22);
            this.ItemForIsDefaultProductionLine.Text = "Is Default Production Line";
            this.ItemForIsDefaultProductionLine.TextSize = new System.Drawing.Size(141, 14);
            // 
            // ItemForIsMatchSilo
            // 
            this.ItemForIsMatchSilo.Control = this.IsMatchSiloCheckEdit;
            this.ItemForIsMatchSilo.Location = new System.Drawing.Point(200, 41);
            this.ItemForIsMatchSilo.Name = "ItemForIsMatchSilo";
            this.ItemForIsMatchSilo.Size = new System.Drawing.Size(202, 22);
            this.ItemForIsMatchSilo.Text = "Is Match Silo";
            this.ItemForIsMatchSilo.TextSize = new System.Drawing.Size(141, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 63);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(190, 1);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 64);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(402, 19);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(190, 41);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 23);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(200, 63);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(202, 1);
            // 
            // labWorkShop
            // 
            this.labWorkShop.Control = this.ddlWorkShop;
            this.labWorkShop.Location = new System.Drawing.Point(0, 41);
            this.labWorkShop.Name = "labWorkShop";
            this.labWorkShop.Size = new System.Drawing.Size(402, 41);
            this.labWorkShop.TextLocation = DevExpress.Utils.Locations.Top;
            this.labWorkShop.TextSize = new System.Drawing.Size(141, 14);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(348, 191);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 5;
            this.Close.Text = "Cancel";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(254, 191);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 4;
            this.Save.Text = "Update";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // ProductionSolutionConfigDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 226);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ProductionSolutionConfigDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProductionSolutionConfigDialog";
            this.Load += new System.EventHandler(this.ProductionSolutionConfigDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddlFactory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMatchSiloCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlWorkShop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductionLinesCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefaultProductionLineCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labFactory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductionLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDefaultProductionLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsMatchSilo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labWorkShop)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.LookUpEdit ddlFactory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem labFactory;
        public System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.CheckEdit IsMatchSiloCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsMatchSilo;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ddlWorkShop;
        private DevExpress.XtraLayout.LayoutControlItem labWorkShop;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ProductionLinesCheckedComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit IsDefaultProductionLineCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProductionLines;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDefaultProductionLine;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
    }
}
