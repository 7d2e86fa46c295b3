namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class AlgorithmSelectionDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.AlgorithmRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.OkButton = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.AlgorithmRadioGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // AlgorithmRadioGroup
            // 
            this.AlgorithmRadioGroup.Location = new System.Drawing.Point(12, 12);
            this.AlgorithmRadioGroup.Name = "AlgorithmRadioGroup";
            this.AlgorithmRadioGroup.Size = new System.Drawing.Size(320, 60);
            this.AlgorithmRadioGroup.TabIndex = 0;
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(176, 84);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 1;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // SimpleCloseButton
            // 
            this.SimpleCloseButton.Location = new System.Drawing.Point(257, 84);
            this.SimpleCloseButton.Name = "SimpleCloseButton";
            this.SimpleCloseButton.Size = new System.Drawing.Size(75, 23);
            this.SimpleCloseButton.TabIndex = 2;
            this.SimpleCloseButton.Click += new System.EventHandler(this.SimpleCloseButton_Click);
            // 
            // AlgorithmSelectionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 119);
            this.Controls.Add(this.AlgorithmRadioGroup);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.SimpleCloseButton);
            this.Name = "AlgorithmSelectionDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AlgorithmSelectionDialog";
            this.Shown += new System.EventHandler(this.AlgorithmSelectionDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.AlgorithmRadioGroup.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup AlgorithmRadioGroup;
        private DevExpress.XtraEditors.SimpleButton OkButton;
        private DevExpress.XtraEditors.SimpleButton SimpleCloseButton;
    }
}
