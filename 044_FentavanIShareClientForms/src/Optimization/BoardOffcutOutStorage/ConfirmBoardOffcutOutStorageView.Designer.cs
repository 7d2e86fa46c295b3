namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutOutStorage
{
    partial class ConfirmBoardOffcutOutStorageView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.BoardsCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.BoardsLengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsWidthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BinCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBoardsCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBinCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonTakeup = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsLengthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsWidthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBinCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.BoardsCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsLengthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardsWidthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BinCodeTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(5, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(423, 114);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // BoardsCodeTextEdit
            // 
            this.BoardsCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BoardsCode", true));
            this.BoardsCodeTextEdit.Location = new System.Drawing.Point(12, 29);
            this.BoardsCodeTextEdit.Name = "BoardsCodeTextEdit";
            this.BoardsCodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BoardsCodeTextEdit.Size = new System.Drawing.Size(174, 20);
            this.BoardsCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsCodeTextEdit.TabIndex = 5;
            // 
            // BoardsLengthTextEdit
            // 
            this.BoardsLengthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BoardsLength", true));
            this.BoardsLengthTextEdit.Location = new System.Drawing.Point(211, 29);
            this.BoardsLengthTextEdit.Name = "BoardsLengthTextEdit";
            this.BoardsLengthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsLengthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsLengthTextEdit.Properties.Mask.EditMask = "G";
            this.BoardsLengthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsLengthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsLengthTextEdit.Size = new System.Drawing.Size(200, 20);
            this.BoardsLengthTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsLengthTextEdit.TabIndex = 6;
            // 
            // BoardsWidthTextEdit
            // 
            this.BoardsWidthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BoardsWidth", true));
            this.BoardsWidthTextEdit.Location = new System.Drawing.Point(12, 70);
            this.BoardsWidthTextEdit.Name = "BoardsWidthTextEdit";
            this.BoardsWidthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsWidthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsWidthTextEdit.Properties.Mask.EditMask = "G";
            this.BoardsWidthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsWidthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsWidthTextEdit.Size = new System.Drawing.Size(174, 20);
            this.BoardsWidthTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardsWidthTextEdit.TabIndex = 7;
            // 
            // BinCodeTextEdit
            // 
            this.BinCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BinCode", true));
            this.BinCodeTextEdit.Location = new System.Drawing.Point(211, 70);
            this.BinCodeTextEdit.Name = "BinCodeTextEdit";
            this.BinCodeTextEdit.Size = new System.Drawing.Size(200, 20);
            this.BinCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.BinCodeTextEdit.TabIndex = 8;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(423, 114);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBoardsCode,
            this.ItemForBoardsWidth,
            this.ItemForBoardsLength,
            this.ItemForBinCode,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(403, 94);
            // 
            // ItemForBoardsCode
            // 
            this.ItemForBoardsCode.Control = this.BoardsCodeTextEdit;
            this.ItemForBoardsCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForBoardsCode.Name = "ItemForBoardsCode";
            this.ItemForBoardsCode.Size = new System.Drawing.Size(178, 41);
            this.ItemForBoardsCode.Text = "Boards Code";
            this.ItemForBoardsCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsCode.TextSize = new System.Drawing.Size(79, 14);
            // 
            // ItemForBoardsWidth
            // 
            this.ItemForBoardsWidth.Control = this.BoardsWidthTextEdit;
            this.ItemForBoardsWidth.Location = new System.Drawing.Point(0, 41);
            this.ItemForBoardsWidth.Name = "ItemForBoardsWidth";
            this.ItemForBoardsWidth.Size = new System.Drawing.Size(178, 53);
            this.ItemForBoardsWidth.Text = "Boards Width";
            this.ItemForBoardsWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsWidth.TextSize = new System.Drawing.Size(79, 14);
            // 
            // ItemForBoardsLength
            // 
            this.ItemForBoardsLength.Control = this.BoardsLengthTextEdit;
            this.ItemForBoardsLength.Location = new System.Drawing.Point(199, 0);
            this.ItemForBoardsLength.Name = "ItemForBoardsLength";
            this.ItemForBoardsLength.Size = new System.Drawing.Size(204, 41);
            this.ItemForBoardsLength.Text = "Boards Length";
            this.ItemForBoardsLength.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsLength.TextSize = new System.Drawing.Size(79, 14);
            // 
            // ItemForBinCode
            // 
            this.ItemForBinCode.Control = this.BinCodeTextEdit;
            this.ItemForBinCode.Location = new System.Drawing.Point(199, 41);
            this.ItemForBinCode.Name = "ItemForBinCode";
            this.ItemForBinCode.Size = new System.Drawing.Size(204, 53);
            this.ItemForBinCode.Text = "Bin Code";
            this.ItemForBinCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBinCode.TextSize = new System.Drawing.Size(79, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(178, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(21, 94);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(203, 120);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(96, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleOutStorageConfirmButton_Click);
            // 
            // simpleButtonTakeup
            // 
            this.simpleButtonTakeup.Location = new System.Drawing.Point(320, 120);
            this.simpleButtonTakeup.Name = "simpleButtonTakeup";
            this.simpleButtonTakeup.Size = new System.Drawing.Size(96, 23);
            this.simpleButtonTakeup.TabIndex = 3;
            this.simpleButtonTakeup.Text = "simpleButtonTakeup";
            this.simpleButtonTakeup.Click += new System.EventHandler(this.simpleButtonTakeup_Click);
            // 
            // ConfirmBoardOffcutOutStorageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 161);
            this.Controls.Add(this.simpleButtonTakeup);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ConfirmBoardOffcutOutStorageView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ConfirmBoardOffCutOutStorage";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BoardsCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsLengthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsWidthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBinCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsLength;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBinCode;
        private DevExpress.XtraEditors.SimpleButton Save;
        public System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraEditors.TextEdit BoardsCodeTextEdit;
        public DevExpress.XtraEditors.TextEdit BoardsLengthTextEdit;
        public DevExpress.XtraEditors.TextEdit BinCodeTextEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTakeup;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        public DevExpress.XtraEditors.TextEdit BoardsWidthTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsWidth;
    }
}
