namespace Fentavan.iShare.Client.Forms.Warehouse.Storehouse
{
    partial class OneClickAddShelfDialog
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtGoodsCode = new DevExpress.XtraEditors.TextEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtShelf = new DevExpress.XtraEditors.SpinEdit();
            this.txtSequenceNo = new DevExpress.XtraEditors.SpinEdit();
            this.FCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lueWhouse = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layGoodsCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layShelf = new DevExpress.XtraLayout.LayoutControlItem();
            this.layName = new DevExpress.XtraLayout.LayoutControlItem();
            this.laySequenceNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layFCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProductType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemWhouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtPACategory = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemForPACategory = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShelf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSequenceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueWhouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layShelf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laySequenceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layFCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemWhouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPACategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPACategory)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(520, 380);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(107, 36);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(386, 380);
            this.Save.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(107, 36);
            this.Save.TabIndex = 4;
            this.Save.Text = "Create";
            this.Save.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtGoodsCode);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtShelf);
            this.layoutControl1.Controls.Add(this.txtSequenceNo);
            this.layoutControl1.Controls.Add(this.FCodeLookUpEdit);
            this.layoutControl1.Controls.Add(this.comboBoxEdit1);
            this.layoutControl1.Controls.Add(this.lueWhouse);
            this.layoutControl1.Controls.Add(this.txtPACategory);
            this.layoutControl1.Location = new System.Drawing.Point(9, 9);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(629, 360);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtGoodsCode
            // 
            this.txtGoodsCode.Location = new System.Drawing.Point(7, 34);
            this.txtGoodsCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new System.Drawing.Size(303, 30);
            this.txtGoodsCode.StyleController = this.layoutControl1;
            this.txtGoodsCode.TabIndex = 4;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(7, 96);
            this.txtCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(302, 30);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 5;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(315, 96);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(307, 30);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 6;
            // 
            // txtShelf
            // 
            this.txtShelf.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtShelf.Location = new System.Drawing.Point(7, 158);
            this.txtShelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtShelf.Name = "txtShelf";
            this.txtShelf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtShelf.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtShelf.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtShelf.Size = new System.Drawing.Size(303, 30);
            this.txtShelf.StyleController = this.layoutControl1;
            this.txtShelf.TabIndex = 7;
            // 
            // txtSequenceNo
            // 
            this.txtSequenceNo.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSequenceNo.Location = new System.Drawing.Point(316, 158);
            this.txtSequenceNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSequenceNo.Name = "txtSequenceNo";
            this.txtSequenceNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSequenceNo.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtSequenceNo.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSequenceNo.Size = new System.Drawing.Size(306, 30);
            this.txtSequenceNo.StyleController = this.layoutControl1;
            this.txtSequenceNo.TabIndex = 8;
            // 
            // FCodeLookUpEdit
            // 
            this.FCodeLookUpEdit.Location = new System.Drawing.Point(316, 34);
            this.FCodeLookUpEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FCodeLookUpEdit.Name = "FCodeLookUpEdit";
            this.FCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FCode", "FCode"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FName", "FName")});
            this.FCodeLookUpEdit.Properties.NullText = "";
            this.FCodeLookUpEdit.Properties.PopupSizeable = false;
            this.FCodeLookUpEdit.Size = new System.Drawing.Size(306, 30);
            this.FCodeLookUpEdit.StyleController = this.layoutControl1;
            this.FCodeLookUpEdit.TabIndex = 9;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(7, 220);
            this.comboBoxEdit1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.NullText = "";
            this.comboBoxEdit1.Properties.PopupSizeable = false;
            this.comboBoxEdit1.Size = new System.Drawing.Size(303, 30);
            this.comboBoxEdit1.StyleController = this.layoutControl1;
            this.comboBoxEdit1.TabIndex = 10;
            // 
            // lueWhouse
            // 
            this.lueWhouse.Location = new System.Drawing.Point(316, 220);
            this.lueWhouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lueWhouse.Name = "lueWhouse";
            this.lueWhouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueWhouse.Properties.NullText = "";
            this.lueWhouse.Properties.PopupSizeable = false;
            this.lueWhouse.Size = new System.Drawing.Size(306, 30);
            this.lueWhouse.StyleController = this.layoutControl1;
            this.lueWhouse.TabIndex = 11;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layGoodsCode,
            this.layCode,
            this.layShelf,
            this.layName,
            this.laySequenceNo,
            this.layFCode,
            this.ItemForProductType,
            this.ItemWhouse,
            this.ItemForPACategory});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 5, 5);
            this.Root.Size = new System.Drawing.Size(629, 360);
            this.Root.TextVisible = false;
            // 
            // layGoodsCode
            // 
            this.layGoodsCode.Control = this.txtGoodsCode;
            this.layGoodsCode.Location = new System.Drawing.Point(0, 0);
            this.layGoodsCode.Name = "layGoodsCode";
            this.layGoodsCode.Size = new System.Drawing.Size(309, 62);
            this.layGoodsCode.Text = "GoodsCode";
            this.layGoodsCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.layGoodsCode.TextSize = new System.Drawing.Size(161, 22);
            // 
            // layCode
            // 
            this.layCode.Control = this.txtCode;
            this.layCode.Location = new System.Drawing.Point(0, 62);
            this.layCode.Name = "layCode";
            this.layCode.Size = new System.Drawing.Size(308, 62);
            this.layCode.Text = "Code";
            this.layCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.layCode.TextSize = new System.Drawing.Size(161, 22);
            // 
            // layShelf
            // 
            this.layShelf.Control = this.txtShelf;
            this.layShelf.Location = new System.Drawing.Point(0, 124);
            this.layShelf.Name = "layShelf";
            this.layShelf.Size = new System.Drawing.Size(309, 62);
            this.layShelf.Text = "Shelf";
            this.layShelf.TextLocation = DevExpress.Utils.Locations.Top;
            this.layShelf.TextSize = new System.Drawing.Size(161, 22);
            // 
            // layName
            // 
            this.layName.Control = this.txtName;
            this.layName.Location = new System.Drawing.Point(308, 62);
            this.layName.Name = "layName";
            this.layName.Size = new System.Drawing.Size(313, 62);
            this.layName.Text = "Name";
            this.layName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layName.TextSize = new System.Drawing.Size(161, 22);
            // 
            // laySequenceNo
            // 
            this.laySequenceNo.Control = this.txtSequenceNo;
            this.laySequenceNo.Location = new System.Drawing.Point(309, 124);
            this.laySequenceNo.Name = "laySequenceNo";
            this.laySequenceNo.Size = new System.Drawing.Size(312, 62);
            this.laySequenceNo.Text = "SequenceNo";
            this.laySequenceNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.laySequenceNo.TextSize = new System.Drawing.Size(161, 22);
            // 
            // layFCode
            // 
            this.layFCode.Control = this.FCodeLookUpEdit;
            this.layFCode.Location = new System.Drawing.Point(309, 0);
            this.layFCode.Name = "layFCode";
            this.layFCode.Size = new System.Drawing.Size(312, 62);
            this.layFCode.Text = "FCode";
            this.layFCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.layFCode.TextSize = new System.Drawing.Size(161, 22);
            // 
            // ItemForProductType
            // 
            this.ItemForProductType.Control = this.comboBoxEdit1;
            this.ItemForProductType.Location = new System.Drawing.Point(0, 186);
            this.ItemForProductType.Name = "ItemForProductType";
            this.ItemForProductType.Size = new System.Drawing.Size(309, 62);
            this.ItemForProductType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForProductType.TextSize = new System.Drawing.Size(161, 22);
            // 
            // ItemWhouse
            // 
            this.ItemWhouse.Control = this.lueWhouse;
            this.ItemWhouse.Location = new System.Drawing.Point(309, 186);
            this.ItemWhouse.Name = "ItemWhouse";
            this.ItemWhouse.Size = new System.Drawing.Size(312, 164);
            this.ItemWhouse.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemWhouse.TextSize = new System.Drawing.Size(161, 22);
            // 
            // txtPACategory
            // 
            this.txtPACategory.Location = new System.Drawing.Point(7, 282);
            this.txtPACategory.Name = "txtPACategory";
            this.txtPACategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPACategory.Properties.NullText = "";
            this.txtPACategory.Size = new System.Drawing.Size(303, 30);
            this.txtPACategory.StyleController = this.layoutControl1;
            this.txtPACategory.TabIndex = 12;
            // 
            // ItemForPACategory
            // 
            this.ItemForPACategory.Control = this.txtPACategory;
            this.ItemForPACategory.Location = new System.Drawing.Point(0, 248);
            this.ItemForPACategory.Name = "ItemForPACategory";
            this.ItemForPACategory.Size = new System.Drawing.Size(309, 102);
            this.ItemForPACategory.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPACategory.TextSize = new System.Drawing.Size(161, 22);
            // 
            // OneClickAddShelfDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 430);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.Save);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "OneClickAddShelfDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSequenceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueWhouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layShelf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laySequenceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layFCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemWhouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPACategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPACategory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtGoodsCode;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SpinEdit txtShelf;
        private DevExpress.XtraEditors.SpinEdit txtSequenceNo;
        private DevExpress.XtraLayout.LayoutControlItem layGoodsCode;
        private DevExpress.XtraLayout.LayoutControlItem layCode;
        private DevExpress.XtraLayout.LayoutControlItem layName;
        private DevExpress.XtraLayout.LayoutControlItem layShelf;
        private DevExpress.XtraLayout.LayoutControlItem laySequenceNo;
        private DevExpress.XtraLayout.LayoutControlItem layFCode;
        private DevExpress.XtraEditors.LookUpEdit FCodeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProductType;
        private DevExpress.XtraEditors.LookUpEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LookUpEdit lueWhouse;
        private DevExpress.XtraLayout.LayoutControlItem ItemWhouse;
        private DevExpress.XtraEditors.LookUpEdit txtPACategory;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPACategory;
    }
}
