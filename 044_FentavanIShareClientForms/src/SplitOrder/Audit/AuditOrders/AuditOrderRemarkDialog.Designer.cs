namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    partial class AuditOrderRemarkDialog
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
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditOrderRemarkDialog));
            txtRemark = new DevExpress.XtraEditors.MemoEdit();
            Save = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).BeginInit();
            SuspendLayout();
            // 
            // txtRemark
            // 
            txtRemark.Location = new System.Drawing.Point(35, 21);
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new System.Drawing.Size(501, 248);
            txtRemark.TabIndex = 0;
            // 
            // Save
            // 
            Save.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSave.ImageOptions.Image");
            Save.Location = new System.Drawing.Point(159, 283);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(77, 36);
            Save.TabIndex = 9;
            Save.Text = "保存";
            Save.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCancel.ImageOptions.Image");
            btnCancel.Location = new System.Drawing.Point(295, 283);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(77, 36);
            btnCancel.TabIndex = 10;
            btnCancel.Text = "取消";
            btnCancel.Click += btnCancel_Click;
            // 
            // AuditOrderRemarkDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(571, 331);
            Controls.Add(btnCancel);
            Controls.Add(Save);
            Controls.Add(txtRemark);
            Name = "AuditOrderRemarkDialog";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "AuditOrderRemark";
            Load += AuditOrderRemarkDialog_Load_1;
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
