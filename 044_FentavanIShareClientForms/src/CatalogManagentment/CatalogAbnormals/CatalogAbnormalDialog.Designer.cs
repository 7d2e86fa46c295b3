namespace Fentavan.iShare.Client.Forms.CatalogManagentment.CatalogAbnormals
{
    partial class CatalogAbnormalDialog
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
            this.ReplacementCntTextEdit = new DevExpress.XtraEditors.SpinEdit();
            this.DescriptionTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.DetailNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrderCntTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrderIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PlanNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProductNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UPITextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDetailName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPlanNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderCnt = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProductName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUPI = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForReplacementCnt = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReplacementCntTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderCntTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPITextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDetailName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPlanNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReplacementCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ReplacementCntTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DescriptionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DetailNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderCntTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PlanNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProductNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UPITextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(26, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(698, 12, 650, 400);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(838, 309);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ReplacementCntTextEdit
            // 
            this.ReplacementCntTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReplacementCnt", true));
            this.ReplacementCntTextEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ReplacementCntTextEdit.Location = new System.Drawing.Point(413, 214);
            this.ReplacementCntTextEdit.Name = "ReplacementCntTextEdit";
            this.ReplacementCntTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ReplacementCntTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ReplacementCntTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ReplacementCntTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReplacementCntTextEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ReplacementCntTextEdit.Properties.Mask.EditMask = "N0";
            this.ReplacementCntTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ReplacementCntTextEdit.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.ReplacementCntTextEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ReplacementCntTextEdit.Size = new System.Drawing.Size(413, 30);
            this.ReplacementCntTextEdit.StyleController = this.dataLayoutControl1;
            this.ReplacementCntTextEdit.TabIndex = 14;
            // 
            // DescriptionTextEdit
            // 
            this.DescriptionTextEdit.Location = new System.Drawing.Point(12, 214);
            this.DescriptionTextEdit.Name = "DescriptionTextEdit";
            this.DescriptionTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DescriptionTextEdit.Properties.NullText = "";
            this.DescriptionTextEdit.Size = new System.Drawing.Size(397, 30);
            this.DescriptionTextEdit.StyleController = this.dataLayoutControl1;
            this.DescriptionTextEdit.TabIndex = 6;
            this.DescriptionTextEdit.EditValueChanged += new System.EventHandler(this.DescriptionTextEdit_EditValueChanged);
            // 
            // DetailNameTextEdit
            // 
            this.DetailNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DetailName", true));
            this.DetailNameTextEdit.Location = new System.Drawing.Point(413, 96);
            this.DetailNameTextEdit.Name = "DetailNameTextEdit";
            this.DetailNameTextEdit.Properties.ReadOnly = true;
            this.DetailNameTextEdit.Size = new System.Drawing.Size(413, 30);
            this.DetailNameTextEdit.StyleController = this.dataLayoutControl1;
            this.DetailNameTextEdit.TabIndex = 7;
            // 
            // OrderCntTextEdit
            // 
            this.OrderCntTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderCnt", true));
            this.OrderCntTextEdit.Location = new System.Drawing.Point(12, 96);
            this.OrderCntTextEdit.Name = "OrderCntTextEdit";
            this.OrderCntTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OrderCntTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OrderCntTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OrderCntTextEdit.Properties.Mask.EditMask = "N0";
            this.OrderCntTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OrderCntTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OrderCntTextEdit.Properties.ReadOnly = true;
            this.OrderCntTextEdit.Size = new System.Drawing.Size(397, 30);
            this.OrderCntTextEdit.StyleController = this.dataLayoutControl1;
            this.OrderCntTextEdit.TabIndex = 10;
            // 
            // OrderIdTextEdit
            // 
            this.OrderIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderId", true));
            this.OrderIdTextEdit.Location = new System.Drawing.Point(413, 37);
            this.OrderIdTextEdit.Name = "OrderIdTextEdit";
            this.OrderIdTextEdit.Properties.ReadOnly = true;
            this.OrderIdTextEdit.Size = new System.Drawing.Size(413, 30);
            this.OrderIdTextEdit.StyleController = this.dataLayoutControl1;
            this.OrderIdTextEdit.TabIndex = 11;
            // 
            // PlanNoTextEdit
            // 
            this.PlanNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PlanNo", true));
            this.PlanNoTextEdit.Location = new System.Drawing.Point(12, 37);
            this.PlanNoTextEdit.Name = "PlanNoTextEdit";
            this.PlanNoTextEdit.Properties.ReadOnly = true;
            this.PlanNoTextEdit.Size = new System.Drawing.Size(397, 30);
            this.PlanNoTextEdit.StyleController = this.dataLayoutControl1;
            this.PlanNoTextEdit.TabIndex = 12;
            // 
            // ProductNameTextEdit
            // 
            this.ProductNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ProductName", true));
            this.ProductNameTextEdit.Location = new System.Drawing.Point(12, 155);
            this.ProductNameTextEdit.Name = "ProductNameTextEdit";
            this.ProductNameTextEdit.Properties.ReadOnly = true;
            this.ProductNameTextEdit.Size = new System.Drawing.Size(397, 30);
            this.ProductNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ProductNameTextEdit.TabIndex = 13;
            // 
            // UPITextEdit
            // 
            this.UPITextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "UPI", true));
            this.UPITextEdit.Location = new System.Drawing.Point(413, 155);
            this.UPITextEdit.Name = "UPITextEdit";
            this.UPITextEdit.Properties.ReadOnly = true;
            this.UPITextEdit.Size = new System.Drawing.Size(413, 30);
            this.UPITextEdit.StyleController = this.dataLayoutControl1;
            this.UPITextEdit.TabIndex = 16;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(838, 309);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDetailName,
            this.ItemForPlanNo,
            this.ItemForOrderId,
            this.ItemForOrderCnt,
            this.ItemForProductName,
            this.ItemForUPI,
            this.ItemForReplacementCnt,
            this.ItemForDescription});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(818, 289);
            // 
            // ItemForDetailName
            // 
            this.ItemForDetailName.Control = this.DetailNameTextEdit;
            this.ItemForDetailName.Location = new System.Drawing.Point(401, 59);
            this.ItemForDetailName.Name = "ItemForDetailName";
            this.ItemForDetailName.Size = new System.Drawing.Size(417, 59);
            this.ItemForDetailName.Text = "Detail Name";
            this.ItemForDetailName.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForDetailName.TextSize = new System.Drawing.Size(133, 22);
            // 
            // ItemForPlanNo
            // 
            this.ItemForPlanNo.Control = this.PlanNoTextEdit;
            this.ItemForPlanNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForPlanNo.Name = "ItemForPlanNo";
            this.ItemForPlanNo.Size = new System.Drawing.Size(401, 59);
            this.ItemForPlanNo.Text = "Plan No";
            this.ItemForPlanNo.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForPlanNo.TextSize = new System.Drawing.Size(133, 22);
            // 
            // ItemForOrderId
            // 
            this.ItemForOrderId.Control = this.OrderIdTextEdit;
            this.ItemForOrderId.Location = new System.Drawing.Point(401, 0);
            this.ItemForOrderId.Name = "ItemForOrderId";
            this.ItemForOrderId.Size = new System.Drawing.Size(417, 59);
            this.ItemForOrderId.Text = "Order Id";
            this.ItemForOrderId.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForOrderId.TextSize = new System.Drawing.Size(133, 22);
            // 
            // ItemForOrderCnt
            // 
            this.ItemForOrderCnt.Control = this.OrderCntTextEdit;
            this.ItemForOrderCnt.Location = new System.Drawing.Point(0, 59);
            this.ItemForOrderCnt.Name = "ItemForOrderCnt";
            this.ItemForOrderCnt.Size = new System.Drawing.Size(401, 59);
            this.ItemForOrderCnt.Text = "Order Cnt";
            this.ItemForOrderCnt.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForOrderCnt.TextSize = new System.Drawing.Size(133, 22);
            // 
            // ItemForProductName
            // 
            this.ItemForProductName.Control = this.ProductNameTextEdit;
            this.ItemForProductName.Location = new System.Drawing.Point(0, 118);
            this.ItemForProductName.Name = "ItemForProductName";
            this.ItemForProductName.Size = new System.Drawing.Size(401, 59);
            this.ItemForProductName.Text = "Product Name";
            this.ItemForProductName.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForProductName.TextSize = new System.Drawing.Size(133, 22);
            // 
            // ItemForUPI
            // 
            this.ItemForUPI.Control = this.UPITextEdit;
            this.ItemForUPI.Location = new System.Drawing.Point(401, 118);
            this.ItemForUPI.Name = "ItemForUPI";
            this.ItemForUPI.Size = new System.Drawing.Size(417, 59);
            this.ItemForUPI.Text = "UPI";
            this.ItemForUPI.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForUPI.TextSize = new System.Drawing.Size(133, 22);
            // 
            // ItemForReplacementCnt
            // 
            this.ItemForReplacementCnt.Control = this.ReplacementCntTextEdit;
            this.ItemForReplacementCnt.Location = new System.Drawing.Point(401, 177);
            this.ItemForReplacementCnt.Name = "ItemForReplacementCnt";
            this.ItemForReplacementCnt.Size = new System.Drawing.Size(417, 112);
            this.ItemForReplacementCnt.Text = "Replacement Cnt";
            this.ItemForReplacementCnt.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForReplacementCnt.TextSize = new System.Drawing.Size(133, 22);
            // 
            // ItemForDescription
            // 
            this.ItemForDescription.Control = this.DescriptionTextEdit;
            this.ItemForDescription.Location = new System.Drawing.Point(0, 177);
            this.ItemForDescription.Name = "ItemForDescription";
            this.ItemForDescription.Size = new System.Drawing.Size(401, 112);
            this.ItemForDescription.Text = "Description";
            this.ItemForDescription.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForDescription.TextSize = new System.Drawing.Size(133, 22);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(570, 319);
            this.Save.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(144, 35);
            this.Save.StyleController = this.dataLayoutControl1;
            this.Save.TabIndex = 8;
            this.Save.Text = "Confirm";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(723, 319);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(137, 35);
            this.btnCancel.StyleController = this.dataLayoutControl1;
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.AllowNew = true;
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.CatalogManagentment.CatalogAbnormals.ViewModels.CatalogAbnormalViewModel);
            // 
            // CatalogAbnormalDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 413);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CatalogAbnormalDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CatalogAbnormalDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ReplacementCntTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderCntTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPITextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDetailName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPlanNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReplacementCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit DetailNameTextEdit;
        private DevExpress.XtraEditors.TextEdit OrderCntTextEdit;
        private DevExpress.XtraEditors.TextEdit OrderIdTextEdit;
        private DevExpress.XtraEditors.TextEdit PlanNoTextEdit;
        private DevExpress.XtraEditors.TextEdit ProductNameTextEdit;
        private DevExpress.XtraEditors.TextEdit UPITextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDetailName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPlanNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderCnt;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProductName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUPI;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReplacementCnt;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDescription;
        private DevExpress.XtraEditors.SpinEdit ReplacementCntTextEdit;
        private DevExpress.XtraEditors.LookUpEdit DescriptionTextEdit;
    }
}
