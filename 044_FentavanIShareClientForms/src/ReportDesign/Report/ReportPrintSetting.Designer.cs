namespace ReportDesign.Report
{
    partial class ReportPrintSetting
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
            this.lblTagTemplate = new DevExpress.XtraEditors.LabelControl();
            this.cmbTagTemplate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLabelPrinter = new DevExpress.XtraEditors.LabelControl();
            this.cmbLabelPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDetailedTemplate = new DevExpress.XtraEditors.LabelControl();
            this.cmbDetailedTemplate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblListPrinter = new DevExpress.XtraEditors.LabelControl();
            this.cmbListPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTagTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLabelPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetailedTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListPrinter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTagTemplate
            // 
            this.lblTagTemplate.Location = new System.Drawing.Point(12, 18);
            this.lblTagTemplate.Name = "lblTagTemplate";
            this.lblTagTemplate.Size = new System.Drawing.Size(70, 14);
            this.lblTagTemplate.Text = "标签模板";
            // 
            // cmbTagTemplate
            // 
            this.cmbTagTemplate.Location = new System.Drawing.Point(90, 15);
            this.cmbTagTemplate.Name = "cmbTagTemplate";
            this.cmbTagTemplate.Size = new System.Drawing.Size(220, 20);
            this.cmbTagTemplate.TabIndex = 0;
            // 
            // lblLabelPrinter
            // 
            this.lblLabelPrinter.Location = new System.Drawing.Point(12, 48);
            this.lblLabelPrinter.Name = "lblLabelPrinter";
            this.lblLabelPrinter.Size = new System.Drawing.Size(70, 14);
            this.lblLabelPrinter.Text = "标签打印机";
            // 
            // cmbLabelPrinter
            // 
            this.cmbLabelPrinter.Location = new System.Drawing.Point(90, 45);
            this.cmbLabelPrinter.Name = "cmbLabelPrinter";
            this.cmbLabelPrinter.Size = new System.Drawing.Size(220, 20);
            this.cmbLabelPrinter.TabIndex = 1;
            // 
            // lblDetailedTemplate
            // 
            this.lblDetailedTemplate.Location = new System.Drawing.Point(12, 78);
            this.lblDetailedTemplate.Name = "lblDetailedTemplate";
            this.lblDetailedTemplate.Size = new System.Drawing.Size(70, 14);
            this.lblDetailedTemplate.Text = "明细模板";
            // 
            // cmbDetailedTemplate
            // 
            this.cmbDetailedTemplate.Location = new System.Drawing.Point(90, 75);
            this.cmbDetailedTemplate.Name = "cmbDetailedTemplate";
            this.cmbDetailedTemplate.Size = new System.Drawing.Size(220, 20);
            this.cmbDetailedTemplate.TabIndex = 2;
            // 
            // lblListPrinter
            // 
            this.lblListPrinter.Location = new System.Drawing.Point(12, 108);
            this.lblListPrinter.Name = "lblListPrinter";
            this.lblListPrinter.Size = new System.Drawing.Size(70, 14);
            this.lblListPrinter.Text = "明细打印机";
            // 
            // cmbListPrinter
            // 
            this.cmbListPrinter.Location = new System.Drawing.Point(90, 105);
            this.cmbListPrinter.Name = "cmbListPrinter";
            this.cmbListPrinter.Size = new System.Drawing.Size(220, 20);
            this.cmbListPrinter.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(154, 135);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(235, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ReportPrintSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 170);
            this.Controls.Add(this.lblTagTemplate);
            this.Controls.Add(this.cmbTagTemplate);
            this.Controls.Add(this.lblLabelPrinter);
            this.Controls.Add(this.cmbLabelPrinter);
            this.Controls.Add(this.lblDetailedTemplate);
            this.Controls.Add(this.cmbDetailedTemplate);
            this.Controls.Add(this.lblListPrinter);
            this.Controls.Add(this.cmbListPrinter);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportPrintSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印设置";
            ((System.ComponentModel.ISupportInitialize)(this.cmbTagTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLabelPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetailedTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListPrinter.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblTagTemplate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTagTemplate;
        private DevExpress.XtraEditors.LabelControl lblLabelPrinter;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLabelPrinter;
        private DevExpress.XtraEditors.LabelControl lblDetailedTemplate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDetailedTemplate;
        private DevExpress.XtraEditors.LabelControl lblListPrinter;
        private DevExpress.XtraEditors.ComboBoxEdit cmbListPrinter;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
