using DevExpress.XtraEditors;

namespace Fentavan.iShare.Client.Forms.Warehouse.Stock
{
    partial class ImportExportStockDialog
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
            groupControl1 = new GroupControl();
            btn_ImportFile = new SimpleButton();
            textEdit_FilePath = new TextEdit();
            simpleButton2 = new SimpleButton();
            Save = new SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_FilePath.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(btn_ImportFile);
            groupControl1.Controls.Add(textEdit_FilePath);
            groupControl1.Location = new System.Drawing.Point(32, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1047, 80);
            groupControl1.TabIndex = 13;
            groupControl1.Text = "groupControl1";
            // 
            // btn_ImportFile
            // 
            btn_ImportFile.Location = new System.Drawing.Point(816, 39);
            btn_ImportFile.Name = "btn_ImportFile";
            btn_ImportFile.Size = new System.Drawing.Size(76, 23);
            btn_ImportFile.TabIndex = 2;
            btn_ImportFile.Text = "simpleButton3";
            btn_ImportFile.Click += btn_ImportFile_Click;
            // 
            // textEdit_FilePath
            // 
            textEdit_FilePath.Location = new System.Drawing.Point(14, 39);
            textEdit_FilePath.Name = "textEdit_FilePath";
            textEdit_FilePath.Properties.AutoHeight = false;
            textEdit_FilePath.Size = new System.Drawing.Size(786, 27);
            textEdit_FilePath.TabIndex = 0;
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new System.Drawing.Point(1004, 661);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(75, 23);
            simpleButton2.TabIndex = 12;
            simpleButton2.Text = "simpleButton2";
            simpleButton2.Click += simpleButton2_Click;
            // 
            // Save
            // 
            Save.Location = new System.Drawing.Point(907, 661);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(75, 23);
            Save.TabIndex = 11;
            Save.Text = "simpleButton1";
            Save.Click += Save_Click;
            // 
            // gridControl1
            // 
            gridControl1.Location = new System.Drawing.Point(32, 107);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1047, 548);
            gridControl1.TabIndex = 10;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            // 
            // ImportExportStockDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1112, 713);
            Controls.Add(groupControl1);
            Controls.Add(simpleButton2);
            Controls.Add(Save);
            Controls.Add(gridControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ImportExportStockDialog";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "ImportExportStockDialog";
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textEdit_FilePath.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btn_ImportFile;
        private DevExpress.XtraEditors.TextEdit textEdit_FilePath;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
