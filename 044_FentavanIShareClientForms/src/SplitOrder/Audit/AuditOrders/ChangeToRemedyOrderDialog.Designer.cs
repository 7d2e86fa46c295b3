namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    partial class ChangeToRemedyOrderDialog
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
            this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(LoginWaitForm), true, true);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.save = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtOrderId = new DevExpress.XtraEditors.TextEdit();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcItemOrderId = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemReason = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemOrderId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemReason)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager
            // 
            this.splashScreenManager.ClosingDelay = 500;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtOrderId);
            this.layoutControl1.Controls.Add(this.txtReason);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(668, 198, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(473, 230);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(271, 234);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(87, 22);
            this.save.TabIndex = 7;
            this.save.Text = "btnConfirm";
            this.save.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(364, 234);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 22);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "btnCancel";
            // 
            // txtOrderId
            // 
            this.txtOrderId.Location = new System.Drawing.Point(12, 29);
            this.txtOrderId.Name = "txtOrderId";
            this.txtOrderId.Size = new System.Drawing.Size(449, 20);
            this.txtOrderId.StyleController = this.layoutControl1;
            this.txtOrderId.TabIndex = 4;
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(12, 70);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(449, 148);
            this.txtReason.StyleController = this.layoutControl1;
            this.txtReason.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcItemOrderId,
            this.lcItemReason});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(473, 230);
            this.Root.TextVisible = false;
            // 
            // lcItemOrderId
            // 
            this.lcItemOrderId.Control = this.txtOrderId;
            this.lcItemOrderId.Location = new System.Drawing.Point(0, 0);
            this.lcItemOrderId.Name = "lcItemOrderId";
            this.lcItemOrderId.Size = new System.Drawing.Size(453, 41);
            this.lcItemOrderId.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItemOrderId.TextSize = new System.Drawing.Size(76, 14);
            // 
            // lcItemReason
            // 
            this.lcItemReason.Control = this.txtReason;
            this.lcItemReason.Location = new System.Drawing.Point(0, 41);
            this.lcItemReason.Name = "lcItemReason";
            this.lcItemReason.Size = new System.Drawing.Size(453, 169);
            this.lcItemReason.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItemReason.TextSize = new System.Drawing.Size(76, 14);
            // 
            // ChangeToRemedyOrderDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 272);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.save);
            this.Controls.Add(this.btnCancel);
            this.Name = "ChangeToRemedyOrderDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ChangeToRemedyOrderDialog";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemOrderId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemReason)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtOrderId;
        private DevExpress.XtraLayout.LayoutControlItem lcItemOrderId;
        private DevExpress.XtraLayout.LayoutControlItem lcItemReason;
        private DevExpress.XtraEditors.MemoEdit txtReason;
        private DevExpress.XtraEditors.SimpleButton save;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
