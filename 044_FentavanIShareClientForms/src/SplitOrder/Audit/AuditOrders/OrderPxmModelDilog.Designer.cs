namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    partial class OrderPxmModelDilog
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
            this.OrderInfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.order3D = Fentavan.GraphicDisplay.Core.WpfRuntime.Host(() => new Fentavan.GraphicDisplay.Core.Fentavan3D());
            this.SuspendLayout();
            // 
            // OrderInfoLabel
            // 
            this.OrderInfoLabel.Location = new System.Drawing.Point(2, 606);
            this.OrderInfoLabel.Name = "OrderInfoLabel";
            this.OrderInfoLabel.Size = new System.Drawing.Size(7, 14);
            this.OrderInfoLabel.TabIndex = 1;
            this.OrderInfoLabel.Text = "S";
            // 
            // order3D
            // 
            this.order3D.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.order3D.BackColor = System.Drawing.Color.White;
            this.order3D.Location = new System.Drawing.Point(2, 6);
            this.order3D.Name = "order3D";
            this.order3D.Size = new System.Drawing.Size(1108, 614);
            this.order3D.TabIndex = 0;
            this.order3D.Text = "elementHost1";
            // 
            // OrderPxmModelDilog
            // 
            this.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Appearance.Options.UseBackColor = true;
            this.ClientSize = new System.Drawing.Size(1113, 622);
            this.Controls.Add(this.OrderInfoLabel);
            this.Controls.Add(this.order3D);
            this.Name = "OrderPxmModelDilog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OrderPxmModelDilog_FormClosing);
            this.Shown += new System.EventHandler(this.OrderPxmModelDilog_Shown);
            this.SizeChanged += new System.EventHandler(this.OrderPxmModelDilog_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // The WPF host is a plain control here: under Mono, which has no WPF, a field of a WPF type stops the form from loading (WpfRuntime).
        private System.Windows.Forms.Control order3D;
        private Fentavan.GraphicDisplay.Core.Fentavan3D fentavan3D => Fentavan.GraphicDisplay.Core.WpfRuntime.ViewOf<Fentavan.GraphicDisplay.Core.Fentavan3D>(this.order3D);
        private DevExpress.XtraEditors.LabelControl OrderInfoLabel;
    }
}
