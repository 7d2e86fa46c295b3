namespace Fentavan.iShare.Client.Forms.Optimization.SawOffcutConverts
{
    partial class SawOffcutConvertsSetting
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ImportSawPath = new DevExpress.XtraEditors.TextEdit();
            this.SawExportpath = new DevExpress.XtraEditors.TextEdit();
            this.OriginalSawPath = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForImportSawPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSawExportpath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOriginalSawPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUpiSawPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.UpiSawPosition = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImportSawPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawExportpath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalSawPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportSawPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawExportpath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOriginalSawPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUpiSawPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiSawPosition.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ImportSawPath);
            this.dataLayoutControl1.Controls.Add(this.SawExportpath);
            this.dataLayoutControl1.Controls.Add(this.OriginalSawPath);
            this.dataLayoutControl1.Controls.Add(this.UpiSawPosition);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2768, 0, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(477, 205);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ImportSawPath
            // 
            this.ImportSawPath.Location = new System.Drawing.Point(12, 29);
            this.ImportSawPath.Name = "ImportSawPath";
            this.ImportSawPath.Size = new System.Drawing.Size(453, 20);
            this.ImportSawPath.StyleController = this.dataLayoutControl1;
            this.ImportSawPath.TabIndex = 4;
            // 
            // SawExportpath
            // 
            this.SawExportpath.Location = new System.Drawing.Point(12, 70);
            this.SawExportpath.Name = "SawExportpath";
            this.SawExportpath.Size = new System.Drawing.Size(453, 20);
            this.SawExportpath.StyleController = this.dataLayoutControl1;
            this.SawExportpath.TabIndex = 5;
            // 
            // OriginalSawPath
            // 
            this.OriginalSawPath.Location = new System.Drawing.Point(12, 111);
            this.OriginalSawPath.Name = "OriginalSawPath";
            this.OriginalSawPath.Size = new System.Drawing.Size(453, 20);
            this.OriginalSawPath.StyleController = this.dataLayoutControl1;
            this.OriginalSawPath.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForImportSawPath,
            this.ItemForSawExportpath,
            this.ItemForOriginalSawPath,
            this.ItemForUpiSawPosition});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(477, 205);
            this.Root.TextVisible = false;
            // 
            // ItemForImportSawPath
            // 
            this.ItemForImportSawPath.Control = this.ImportSawPath;
            this.ItemForImportSawPath.Location = new System.Drawing.Point(0, 0);
            this.ItemForImportSawPath.Name = "ItemForImportSawPath";
            this.ItemForImportSawPath.Size = new System.Drawing.Size(457, 41);
            this.ItemForImportSawPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForImportSawPath.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForSawExportpath
            // 
            this.ItemForSawExportpath.Control = this.SawExportpath;
            this.ItemForSawExportpath.Location = new System.Drawing.Point(0, 41);
            this.ItemForSawExportpath.Name = "ItemForSawExportpath";
            this.ItemForSawExportpath.Size = new System.Drawing.Size(457, 41);
            this.ItemForSawExportpath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSawExportpath.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForOriginalSawPath
            // 
            this.ItemForOriginalSawPath.Control = this.OriginalSawPath;
            this.ItemForOriginalSawPath.Location = new System.Drawing.Point(0, 82);
            this.ItemForOriginalSawPath.Name = "ItemForOriginalSawPath";
            this.ItemForOriginalSawPath.Size = new System.Drawing.Size(457, 41);
            this.ItemForOriginalSawPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOriginalSawPath.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForUpiSawPosition
            // 
            this.ItemForUpiSawPosition.Control = this.UpiSawPosition;
            this.ItemForUpiSawPosition.Location = new System.Drawing.Point(0, 123);
            this.ItemForUpiSawPosition.Name = "ItemForUpiSawPosition";
            this.ItemForUpiSawPosition.Size = new System.Drawing.Size(457, 62);
            this.ItemForUpiSawPosition.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUpiSawPosition.TextSize = new System.Drawing.Size(130, 14);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(283, 211);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(393, 211);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 2;
            this.Cancel.Text = "Cancel";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // UpiSawPosition
            // 
            this.UpiSawPosition.Location = new System.Drawing.Point(12, 152);
            this.UpiSawPosition.Name = "UpiSawPosition";
            this.UpiSawPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UpiSawPosition.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.UpiSawPosition.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.UpiSawPosition.Size = new System.Drawing.Size(453, 20);
            this.UpiSawPosition.StyleController = this.dataLayoutControl1;
            this.UpiSawPosition.TabIndex = 7;
            // 
            // SawOffcutConvertsSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 253);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "SawOffcutConvertsSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SawOffcutConvertsSetting";
            this.Load += new System.EventHandler(this.SawOffcutConvertsSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImportSawPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawExportpath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalSawPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportSawPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawExportpath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOriginalSawPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUpiSawPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiSawPosition.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit ImportSawPath;
        private DevExpress.XtraEditors.TextEdit SawExportpath;
        private DevExpress.XtraEditors.TextEdit OriginalSawPath;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem ItemForImportSawPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSawExportpath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOriginalSawPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpiSawPosition;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton Cancel;
        private DevExpress.XtraEditors.SpinEdit UpiSawPosition;
    }
}
