namespace Fentavan.iShare.Client.Forms.Warehouse.StockCheck
{
    partial class StockCheckDocument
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
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 144);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(204, 14);
            this.labelControl5.TabIndex = 19;
            this.labelControl5.Text = "审核：盘点结束审核盘点单是否无误；";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 110);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(520, 14);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Text = "导入：把填写好实盘数的Excel导入到系统中，系统会自动计算差异数（盘盈或盘亏）、差异金额；";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 76);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(372, 14);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "导出：导出盘点单中的物料，在盘点的过程中或盘点完成填写实盘数；";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(516, 14);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "创建：创建盘点单选择库存中需要盘点的物料，可以选择部分物料或根据物料类型分别选择物料；";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "帮助提示";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 178);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(360, 14);
            this.labelControl6.TabIndex = 20;
            this.labelControl6.Text = "提交：点击提交会把实盘数更新到库存管理中的库存数，盘点结束。";
            // 
            // StockCheckDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 212);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.IconOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.注释;
            this.Name = "StockCheckDocument";
            this.Text = "库存盘点帮助";
            this.Load += new System.EventHandler(this.StockCheckDocument_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
