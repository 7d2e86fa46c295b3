namespace Fentavan.iShare.Client.Forms.SplitOrder.AuditSetting
{
    partial class AuditSettingView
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabOrderAuditing = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.orderAuditingSettingControl1 = new Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls.OrderAuditingSettingControl();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pxmAuditingSettingControl1 = new Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls.PXMAuditingSettingControl();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.auditingSettingControl1 = new Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls.AuditingSettingControl();
            this.tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pxmAuditingFlowControl1 = new Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls.PXMAuditingFlowControl();
            this.tabNavigationPage5 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.ixCheckSetWebView = new Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls.IxCheckSetWebView();
            this.tabNavigationPage6 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pathSettingControl1 = new Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls.PathSettingControl();
            this.tabNavigationPage7 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.hardwareFilterSettingControl1 = new Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls.HardwareFilterSettingControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabOrderAuditing)).BeginInit();
            this.tabOrderAuditing.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            this.tabNavigationPage2.SuspendLayout();
            this.tabNavigationPage3.SuspendLayout();
            this.tabNavigationPage4.SuspendLayout();
            this.tabNavigationPage5.SuspendLayout();
            this.tabNavigationPage6.SuspendLayout();
            this.tabNavigationPage7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabOrderAuditing
            // 
            this.tabOrderAuditing.Controls.Add(this.tabNavigationPage1);
            this.tabOrderAuditing.Controls.Add(this.tabNavigationPage2);
            this.tabOrderAuditing.Controls.Add(this.tabNavigationPage3);
            this.tabOrderAuditing.Controls.Add(this.tabNavigationPage4);
            this.tabOrderAuditing.Controls.Add(this.tabNavigationPage5);
            this.tabOrderAuditing.Controls.Add(this.tabNavigationPage6);
            this.tabOrderAuditing.Controls.Add(this.tabNavigationPage7);
            this.tabOrderAuditing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabOrderAuditing.Location = new System.Drawing.Point(0, 0);
            this.tabOrderAuditing.Name = "tabOrderAuditing";
            this.tabOrderAuditing.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3,
            this.tabNavigationPage4,
            this.tabNavigationPage5,
            this.tabNavigationPage6,
            this.tabNavigationPage7});
            this.tabOrderAuditing.RegularSize = new System.Drawing.Size(997, 680);
            this.tabOrderAuditing.SelectedPage = this.tabNavigationPage1;
            this.tabOrderAuditing.Size = new System.Drawing.Size(997, 680);
            this.tabOrderAuditing.TabIndex = 1;
            this.tabOrderAuditing.Text = "tabPane";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "订单审核设置";
            this.tabNavigationPage1.Controls.Add(this.orderAuditingSettingControl1);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(997, 642);
            // 
            // orderAuditingSettingControl1
            // 
            this.orderAuditingSettingControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderAuditingSettingControl1.Location = new System.Drawing.Point(0, 0);
            this.orderAuditingSettingControl1.Name = "orderAuditingSettingControl1";
            this.orderAuditingSettingControl1.Size = new System.Drawing.Size(997, 642);
            this.orderAuditingSettingControl1.TabIndex = 0;
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "PXM审核设置";
            this.tabNavigationPage2.Controls.Add(this.pxmAuditingSettingControl1);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(997, 642);
            // 
            // pxmAuditingSettingControl1
            // 
            this.pxmAuditingSettingControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pxmAuditingSettingControl1.Location = new System.Drawing.Point(0, 0);
            this.pxmAuditingSettingControl1.Name = "pxmAuditingSettingControl1";
            this.pxmAuditingSettingControl1.Size = new System.Drawing.Size(997, 642);
            this.pxmAuditingSettingControl1.TabIndex = 0;
            // 
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.Caption = "tabNavigationPage3";
            this.tabNavigationPage3.Controls.Add(this.auditingSettingControl1);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.Size = new System.Drawing.Size(997, 642);
            // 
            // auditingSettingControl1
            // 
            this.auditingSettingControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.auditingSettingControl1.Location = new System.Drawing.Point(0, 0);
            this.auditingSettingControl1.Name = "auditingSettingControl1";
            this.auditingSettingControl1.Size = new System.Drawing.Size(997, 642);
            this.auditingSettingControl1.TabIndex = 0;
            // 
            // tabNavigationPage4
            // 
            this.tabNavigationPage4.Caption = "tabNavigationPage4";
            this.tabNavigationPage4.Controls.Add(this.pxmAuditingFlowControl1);
            this.tabNavigationPage4.Name = "tabNavigationPage4";
            this.tabNavigationPage4.PageText = "";
            this.tabNavigationPage4.Size = new System.Drawing.Size(997, 642);
            // 
            // pxmAuditingFlowControl1
            // 
            this.pxmAuditingFlowControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pxmAuditingFlowControl1.Location = new System.Drawing.Point(0, 0);
            this.pxmAuditingFlowControl1.Name = "pxmAuditingFlowControl1";
            this.pxmAuditingFlowControl1.Size = new System.Drawing.Size(997, 642);
            this.pxmAuditingFlowControl1.TabIndex = 0;
            // 
            // tabNavigationPage5
            // 
            this.tabNavigationPage5.Caption = "tabNavigationPage5";
            this.tabNavigationPage5.Controls.Add(this.ixCheckSetWebView);
            this.tabNavigationPage5.Name = "tabNavigationPage5";
            this.tabNavigationPage5.Size = new System.Drawing.Size(997, 642);
            // 
            // ixCheckSetWebView
            // 
            this.ixCheckSetWebView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ixCheckSetWebView.Location = new System.Drawing.Point(0, 0);
            this.ixCheckSetWebView.Name = "ixCheckSetWebView";
            this.ixCheckSetWebView.Size = new System.Drawing.Size(997, 642);
            this.ixCheckSetWebView.TabIndex = 0;
            // 
            // tabNavigationPage6
            // 
            this.tabNavigationPage6.Caption = "tabNavigationPage6";
            this.tabNavigationPage6.Controls.Add(this.pathSettingControl1);
            this.tabNavigationPage6.Name = "tabNavigationPage6";
            this.tabNavigationPage6.Size = new System.Drawing.Size(997, 642);
            // 
            // pathSettingControl1
            // 
            this.pathSettingControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pathSettingControl1.Location = new System.Drawing.Point(0, 0);
            this.pathSettingControl1.Name = "pathSettingControl1";
            this.pathSettingControl1.Size = new System.Drawing.Size(997, 642);
            this.pathSettingControl1.TabIndex = 0;
            // 
            // tabNavigationPage7
            // 
            this.tabNavigationPage7.Caption = "tabNavigationPage7";
            this.tabNavigationPage7.Controls.Add(this.hardwareFilterSettingControl1);
            this.tabNavigationPage7.Name = "tabNavigationPage7";
            this.tabNavigationPage7.Size = new System.Drawing.Size(997, 642);
            // 
            // hardwareFilterSettingControl1
            // 
            this.hardwareFilterSettingControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hardwareFilterSettingControl1.Location = new System.Drawing.Point(0, 0);
            this.hardwareFilterSettingControl1.Name = "hardwareFilterSettingControl1";
            this.hardwareFilterSettingControl1.Size = new System.Drawing.Size(997, 642);
            this.hardwareFilterSettingControl1.TabIndex = 0;
            // 
            // AuditSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabOrderAuditing);
            this.Name = "AuditSettingView";
            this.Size = new System.Drawing.Size(997, 680);
            this.Load += new System.EventHandler(this.AuditSettingView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabOrderAuditing)).EndInit();
            this.tabOrderAuditing.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabNavigationPage2.ResumeLayout(false);
            this.tabNavigationPage3.ResumeLayout(false);
            this.tabNavigationPage4.ResumeLayout(false);
            this.tabNavigationPage5.ResumeLayout(false);
            this.tabNavigationPage6.ResumeLayout(false);
            this.tabNavigationPage7.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Navigation.TabPane tabOrderAuditing;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private Audit.Controls.OrderAuditingSettingControl orderAuditingSettingControl1;
        private Audit.Controls.PXMAuditingSettingControl pxmAuditingSettingControl1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private Audit.Controls.AuditingSettingControl auditingSettingControl1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage4;
        private Audit.Controls.PXMAuditingFlowControl pxmAuditingFlowControl1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage5;
        private Audit.Controls.IxCheckSetWebView ixCheckSetWebView;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage6;
        private Audit.Controls.PathSettingControl pathSettingControl1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage7;
        private Audit.Controls.HardwareFilterSettingControl hardwareFilterSettingControl1;
    }
}
