namespace ReportDesign.Report
{
    partial class VirtualStorageReportManager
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
            this.components = new System.ComponentModel.Container();
            this.dg_Custom_Report_Master = new DevExpress.XtraGrid.GridControl();
            this.TagReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dg_Quoted_Report_Master_view = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Quit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addReport = new DevExpress.XtraEditors.SimpleButton();
            this.btn_printSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btn_print = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Custom_Report_Master)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TagReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Quoted_Report_Master_view)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_Custom_Report_Master
            // 
            this.dg_Custom_Report_Master.DataSource = this.TagReportBindingSource;
            this.dg_Custom_Report_Master.Location = new System.Drawing.Point(12, 12);
            this.dg_Custom_Report_Master.MainView = this.dg_Quoted_Report_Master_view;
            this.dg_Custom_Report_Master.Name = "dg_Custom_Report_Master";
            this.dg_Custom_Report_Master.Size = new System.Drawing.Size(458, 279);
            this.dg_Custom_Report_Master.TabIndex = 0;
            this.dg_Custom_Report_Master.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dg_Quoted_Report_Master_view});
            // 
            // TagReportBindingSource
            // 
            this.TagReportBindingSource.DataSource = typeof(Fentavan.Optimization.ElneLio.T_TagReport);
            // 
            // dg_Quoted_Report_Master_view
            // 
            this.dg_Quoted_Report_Master_view.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcReportName});
            this.dg_Quoted_Report_Master_view.GridControl = this.dg_Custom_Report_Master;
            this.dg_Quoted_Report_Master_view.Name = "dg_Quoted_Report_Master_view";
            this.dg_Quoted_Report_Master_view.OptionsView.ShowGroupPanel = false;
            // 
            // colcReportName
            // 
            this.colcReportName.Caption = "报表目录";
            this.colcReportName.FieldName = "c_ReportName";
            this.colcReportName.Name = "colcReportName";
            this.colcReportName.Visible = true;
            this.colcReportName.VisibleIndex = 0;
            // 
            // btn_Preview
            // 
            this.btn_Preview.Location = new System.Drawing.Point(493, 12);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(75, 23);
            this.btn_Preview.TabIndex = 1;
            this.btn_Preview.Text = "预览";
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.Location = new System.Drawing.Point(493, 98);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(75, 23);
            this.btn_Edit.TabIndex = 1;
            this.btn_Edit.Text = "编辑";
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(493, 127);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(75, 23);
            this.btn_Delete.TabIndex = 1;
            this.btn_Delete.Text = "删除";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Quit
            // 
            this.btn_Quit.Location = new System.Drawing.Point(493, 268);
            this.btn_Quit.Name = "btn_Quit";
            this.btn_Quit.Size = new System.Drawing.Size(75, 23);
            this.btn_Quit.TabIndex = 1;
            this.btn_Quit.Text = "取消";
            this.btn_Quit.Click += new System.EventHandler(this.btn_Quit_Click);
            // 
            // btn_addReport
            // 
            this.btn_addReport.Location = new System.Drawing.Point(493, 69);
            this.btn_addReport.Name = "btn_addReport";
            this.btn_addReport.Size = new System.Drawing.Size(75, 23);
            this.btn_addReport.TabIndex = 1;
            this.btn_addReport.Text = "新增";
            this.btn_addReport.Click += new System.EventHandler(this.btn_addReport_Click);
            // 
            // btn_printSetting
            // 
            this.btn_printSetting.Location = new System.Drawing.Point(493, 156);
            this.btn_printSetting.Name = "btn_printSetting";
            this.btn_printSetting.Size = new System.Drawing.Size(75, 23);
            this.btn_printSetting.TabIndex = 1;
            this.btn_printSetting.Text = "打印机设置";
            this.btn_printSetting.Click += new System.EventHandler(this.btn_printSetting_Click);
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(493, 185);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(75, 23);
            this.btn_print.TabIndex = 1;
            this.btn_print.Text = "打印";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // VirtualStorageReportManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 303);
            this.Controls.Add(this.btn_Quit);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_printSetting);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_Edit);
            this.Controls.Add(this.btn_addReport);
            this.Controls.Add(this.btn_Preview);
            this.Controls.Add(this.dg_Custom_Report_Master);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VirtualStorageReportManager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "报表管理器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportManager_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportManager_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Custom_Report_Master)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TagReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Quoted_Report_Master_view)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dg_Custom_Report_Master;
        private DevExpress.XtraGrid.Views.Grid.GridView dg_Quoted_Report_Master_view;
        private DevExpress.XtraEditors.SimpleButton btn_Preview;
        private DevExpress.XtraEditors.SimpleButton btn_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_Quit;
        private System.Windows.Forms.BindingSource TagReportBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colcReportName;
        private DevExpress.XtraEditors.SimpleButton btn_addReport;
        private DevExpress.XtraEditors.SimpleButton btn_printSetting;
        private DevExpress.XtraEditors.SimpleButton btn_print;
    }
}
