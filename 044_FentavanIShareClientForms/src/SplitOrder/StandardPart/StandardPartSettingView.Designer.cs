namespace Fentavan.iShare.Client.Forms.SplitOrder.StandardPart
{
    partial class StandardPartSettingView
    {
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new System.Drawing.Size(973, 607);
            this.xtraTabControl1.TabIndex = 0;
            this.Controls.Add(this.xtraTabControl1);
            // 
            // StandardPartSettingView
            // 
            this.Name = "StandardPartSettingView";
            this.Size = new System.Drawing.Size(973, 607);
            this.Load += new System.EventHandler(this.StandardPartSettingView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
