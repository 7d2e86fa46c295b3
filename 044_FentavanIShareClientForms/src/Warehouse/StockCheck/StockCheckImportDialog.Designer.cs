namespace Fentavan.iShare.Client.Forms.Warehouse.StockCheck
{
    partial class StockCheckImportDialog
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
            this.gridControl_StockCheckDetail = new DevExpress.XtraGrid.GridControl();
            this.gridView_StockCheckDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btn_ImportFile = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_FilePath = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_StockCheckDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_StockCheckDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FilePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_StockCheckDetail
            // 
            this.gridControl_StockCheckDetail.Location = new System.Drawing.Point(12, 132);
            this.gridControl_StockCheckDetail.MainView = this.gridView_StockCheckDetail;
            this.gridControl_StockCheckDetail.Name = "gridControl_StockCheckDetail";
            this.gridControl_StockCheckDetail.Size = new System.Drawing.Size(1047, 548);
            this.gridControl_StockCheckDetail.TabIndex = 1;
            this.gridControl_StockCheckDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_StockCheckDetail});
            this.gridControl_StockCheckDetail.DataSourceChanged += new System.EventHandler(this.gridControl_StockCheckDetail_DataSourceChanged);
            // 
            // gridView_StockCheckDetail
            // 
            this.gridView_StockCheckDetail.GridControl = this.gridControl_StockCheckDetail;
            this.gridView_StockCheckDetail.Name = "gridView_StockCheckDetail";
            this.gridView_StockCheckDetail.OptionsBehavior.Editable = false;
            this.gridView_StockCheckDetail.OptionsBehavior.ReadOnly = true;
            this.gridView_StockCheckDetail.OptionsView.ShowAutoFilterRow = true;
            this.gridView_StockCheckDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_StockCheckDetail_CustomDrawCell);
            this.gridView_StockCheckDetail.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_StockCheckDetail_RowStyle);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(864, 708);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 2;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(961, 708);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 3;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btn_ImportFile);
            this.groupControl1.Controls.Add(this.textEdit_FilePath);
            this.groupControl1.Location = new System.Drawing.Point(12, 37);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1047, 80);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "groupControl1";
            // 
            // btn_ImportFile
            // 
            this.btn_ImportFile.Location = new System.Drawing.Point(816, 39);
            this.btn_ImportFile.Name = "btn_ImportFile";
            this.btn_ImportFile.Size = new System.Drawing.Size(76, 23);
            this.btn_ImportFile.TabIndex = 2;
            this.btn_ImportFile.Text = "simpleButton3";
            this.btn_ImportFile.Click += new System.EventHandler(this.btn_ImportFile_Click_1);
            // 
            // textEdit_FilePath
            // 
            this.textEdit_FilePath.Location = new System.Drawing.Point(14, 39);
            this.textEdit_FilePath.Name = "textEdit_FilePath";
            this.textEdit_FilePath.Properties.AutoHeight = false;
            this.textEdit_FilePath.Size = new System.Drawing.Size(786, 27);
            this.textEdit_FilePath.TabIndex = 0;
            // 
            // StockCheckImportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 767);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.gridControl_StockCheckDetail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockCheckImportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StockCheckImportDialog";
            this.Load += new System.EventHandler(this.StockCheckImportDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_StockCheckDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_StockCheckDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FilePath.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl_StockCheckDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_StockCheckDetail;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btn_ImportFile;
        private DevExpress.XtraEditors.TextEdit textEdit_FilePath;
    }
}
