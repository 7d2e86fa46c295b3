namespace Fentavan.iShare.Client.Forms.Report.ReportStatisticsCenter
{
    partial class ReportStatisticsCenterView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tvProject = new DevExpress.XtraTreeList.TreeList();
            this.ReportName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView2 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tvProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView2)).BeginInit();
            this.SuspendLayout();
            // 
            // tvProject
            // 
            this.tvProject.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.ReportName});
            this.tvProject.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvProject.Location = new System.Drawing.Point(0, 0);
            this.tvProject.Name = "tvProject";
            this.tvProject.Size = new System.Drawing.Size(278, 820);
            this.tvProject.TabIndex = 0;
            // 
            // ReportName
            // 
            this.ReportName.Caption = "Name";
            this.ReportName.FieldName = "Name";
            this.ReportName.Name = "ReportName";
            this.ReportName.Visible = true;
            this.ReportName.VisibleIndex = 0;
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.View = this.tabbedView2;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView2});
            // 
            // ReportStatisticsCenterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvProject);
            this.Name = "ReportStatisticsCenterView";
            this.Size = new System.Drawing.Size(1535, 820);
            ((System.ComponentModel.ISupportInitialize)(this.tvProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList tvProject;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ReportName;
    }
}
