using Fentavan.iShare.Client.Forms.SplitOrder.ReportDesigns.ViewModels;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ReportDesigns
{
    partial class ReportDesignDialog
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
            this.components = new System.ComponentModel.Container();
            var reportDesignViewModel1 = new ReportDesignViewModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GroupNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForGroupName = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsAutomaticExportCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForIsAutomaticExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCombineXlsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForIsCombineXls = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsDatetimeFileNameCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForIsDatetimeFileName = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsDeleteReportFileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForIsDeleteReportFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsGenerateOrderFolderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForIsGenerateOrderFolder = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsDefaultCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForIsDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAutomaticExportCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAutomaticExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCombineXlsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCombineXls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDatetimeFileNameCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDatetimeFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDeleteReportFileCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDeleteReportFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGenerateOrderFolderCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsGenerateOrderFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefaultCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.GroupNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsAutomaticExportCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsCombineXlsCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDatetimeFileNameCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDeleteReportFileCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsGenerateOrderFolderCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDefaultCheckEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(18, 3);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(339, 221);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(339, 221);
            this.Root.TextVisible = false;
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(270, 230);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 8;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(184, 230);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 7;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForGroupName,
            this.ItemForIsAutomaticExport,
            this.ItemForIsCombineXls,
            this.ItemForIsDatetimeFileName,
            this.ItemForIsDeleteReportFile,
            this.ItemForIsGenerateOrderFolder,
            this.ItemForIsDefault,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.simpleSeparator3,
            this.simpleSeparator4,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(319, 201);
            // 
            // GroupNameTextEdit
            // 
            this.GroupNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GroupName", true));
            this.GroupNameTextEdit.Location = new System.Drawing.Point(12, 29);
            this.GroupNameTextEdit.Name = "GroupNameTextEdit";
            this.GroupNameTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.GroupNameTextEdit.Size = new System.Drawing.Size(315, 20);
            this.GroupNameTextEdit.StyleController = this.dataLayoutControl1;
            this.GroupNameTextEdit.TabIndex = 4;
            // 
            // ItemForGroupName
            // 
            this.ItemForGroupName.Control = this.GroupNameTextEdit;
            this.ItemForGroupName.Location = new System.Drawing.Point(0, 0);
            this.ItemForGroupName.Name = "ItemForGroupName";
            this.ItemForGroupName.Size = new System.Drawing.Size(319, 41);
            this.ItemForGroupName.Text = "Group Name";
            this.ItemForGroupName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGroupName.TextSize = new System.Drawing.Size(136, 14);
            // 
            // IsAutomaticExportCheckEdit
            // 
            this.IsAutomaticExportCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsAutomaticExport", true));
            this.IsAutomaticExportCheckEdit.Location = new System.Drawing.Point(151, 53);
            this.IsAutomaticExportCheckEdit.Name = "IsAutomaticExportCheckEdit";
            this.IsAutomaticExportCheckEdit.Properties.Caption = "";
            this.IsAutomaticExportCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.IsAutomaticExportCheckEdit.Size = new System.Drawing.Size(176, 18);
            this.IsAutomaticExportCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsAutomaticExportCheckEdit.TabIndex = 5;
            // 
            // ItemForIsAutomaticExport
            // 
            this.ItemForIsAutomaticExport.Control = this.IsAutomaticExportCheckEdit;
            this.ItemForIsAutomaticExport.Location = new System.Drawing.Point(0, 41);
            this.ItemForIsAutomaticExport.Name = "ItemForIsAutomaticExport";
            this.ItemForIsAutomaticExport.Size = new System.Drawing.Size(319, 22);
            this.ItemForIsAutomaticExport.Text = "Is Automatic Export";
            this.ItemForIsAutomaticExport.TextSize = new System.Drawing.Size(136, 14);
            // 
            // IsCombineXlsCheckEdit
            // 
            this.IsCombineXlsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsCombineXls", true));
            this.IsCombineXlsCheckEdit.Location = new System.Drawing.Point(151, 76);
            this.IsCombineXlsCheckEdit.Name = "IsCombineXlsCheckEdit";
            this.IsCombineXlsCheckEdit.Properties.Caption = "";
            this.IsCombineXlsCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.IsCombineXlsCheckEdit.Size = new System.Drawing.Size(176, 18);
            this.IsCombineXlsCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsCombineXlsCheckEdit.TabIndex = 6;
            // 
            // ItemForIsCombineXls
            // 
            this.ItemForIsCombineXls.Control = this.IsCombineXlsCheckEdit;
            this.ItemForIsCombineXls.Location = new System.Drawing.Point(0, 64);
            this.ItemForIsCombineXls.Name = "ItemForIsCombineXls";
            this.ItemForIsCombineXls.Size = new System.Drawing.Size(319, 22);
            this.ItemForIsCombineXls.Text = "Is Combine Xls";
            this.ItemForIsCombineXls.TextSize = new System.Drawing.Size(136, 14);
            // 
            // IsDatetimeFileNameCheckEdit
            // 
            this.IsDatetimeFileNameCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsDatetimeFileName", true));
            this.IsDatetimeFileNameCheckEdit.Location = new System.Drawing.Point(151, 99);
            this.IsDatetimeFileNameCheckEdit.Name = "IsDatetimeFileNameCheckEdit";
            this.IsDatetimeFileNameCheckEdit.Properties.Caption = "";
            this.IsDatetimeFileNameCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.IsDatetimeFileNameCheckEdit.Size = new System.Drawing.Size(176, 18);
            this.IsDatetimeFileNameCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDatetimeFileNameCheckEdit.TabIndex = 7;
            // 
            // ItemForIsDatetimeFileName
            // 
            this.ItemForIsDatetimeFileName.Control = this.IsDatetimeFileNameCheckEdit;
            this.ItemForIsDatetimeFileName.Location = new System.Drawing.Point(0, 87);
            this.ItemForIsDatetimeFileName.Name = "ItemForIsDatetimeFileName";
            this.ItemForIsDatetimeFileName.Size = new System.Drawing.Size(319, 22);
            this.ItemForIsDatetimeFileName.Text = "Is Datetime File Name";
            this.ItemForIsDatetimeFileName.TextSize = new System.Drawing.Size(136, 14);
            // 
            // IsDeleteReportFileCheckEdit
            // 
            this.IsDeleteReportFileCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsDeleteReportFile", true));
            this.IsDeleteReportFileCheckEdit.Location = new System.Drawing.Point(151, 122);
            this.IsDeleteReportFileCheckEdit.Name = "IsDeleteReportFileCheckEdit";
            this.IsDeleteReportFileCheckEdit.Properties.Caption = "";
            this.IsDeleteReportFileCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.IsDeleteReportFileCheckEdit.Size = new System.Drawing.Size(176, 18);
            this.IsDeleteReportFileCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDeleteReportFileCheckEdit.TabIndex = 8;
            // 
            // ItemForIsDeleteReportFile
            // 
            this.ItemForIsDeleteReportFile.Control = this.IsDeleteReportFileCheckEdit;
            this.ItemForIsDeleteReportFile.Location = new System.Drawing.Point(0, 110);
            this.ItemForIsDeleteReportFile.Name = "ItemForIsDeleteReportFile";
            this.ItemForIsDeleteReportFile.Size = new System.Drawing.Size(319, 22);
            this.ItemForIsDeleteReportFile.Text = "Is Delete Report File";
            this.ItemForIsDeleteReportFile.TextSize = new System.Drawing.Size(136, 14);
            // 
            // IsGenerateOrderFolderCheckEdit
            // 
            this.IsGenerateOrderFolderCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsGenerateOrderFolder", true));
            this.IsGenerateOrderFolderCheckEdit.Location = new System.Drawing.Point(151, 145);
            this.IsGenerateOrderFolderCheckEdit.Name = "IsGenerateOrderFolderCheckEdit";
            this.IsGenerateOrderFolderCheckEdit.Properties.Caption = "";
            this.IsGenerateOrderFolderCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.IsGenerateOrderFolderCheckEdit.Size = new System.Drawing.Size(176, 18);
            this.IsGenerateOrderFolderCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsGenerateOrderFolderCheckEdit.TabIndex = 9;
            // 
            // ItemForIsGenerateOrderFolder
            // 
            this.ItemForIsGenerateOrderFolder.Control = this.IsGenerateOrderFolderCheckEdit;
            this.ItemForIsGenerateOrderFolder.Location = new System.Drawing.Point(0, 133);
            this.ItemForIsGenerateOrderFolder.Name = "ItemForIsGenerateOrderFolder";
            this.ItemForIsGenerateOrderFolder.Size = new System.Drawing.Size(319, 22);
            this.ItemForIsGenerateOrderFolder.Text = "Is Generate Order Folder";
            this.ItemForIsGenerateOrderFolder.TextSize = new System.Drawing.Size(136, 14);
            // 
            // IsDefaultCheckEdit
            // 
            this.IsDefaultCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsDefault", true));
            this.IsDefaultCheckEdit.Location = new System.Drawing.Point(151, 168);
            this.IsDefaultCheckEdit.Name = "IsDefaultCheckEdit";
            this.IsDefaultCheckEdit.Properties.Caption = "";
            this.IsDefaultCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.IsDefaultCheckEdit.Size = new System.Drawing.Size(176, 18);
            this.IsDefaultCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDefaultCheckEdit.TabIndex = 10;
            // 
            // ItemForIsDefault
            // 
            this.ItemForIsDefault.Control = this.IsDefaultCheckEdit;
            this.ItemForIsDefault.Location = new System.Drawing.Point(0, 156);
            this.ItemForIsDefault.Name = "ItemForIsDefault";
            this.ItemForIsDefault.Size = new System.Drawing.Size(319, 22);
            this.ItemForIsDefault.Text = "Is Default";
            this.ItemForIsDefault.TextSize = new System.Drawing.Size(136, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 63);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(319, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 86);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(319, 1);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 109);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(319, 1);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 132);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(319, 1);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 155);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(319, 1);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 200);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(319, 1);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 178);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(319, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
          
            reportDesignViewModel1.GroupName = null;
            reportDesignViewModel1.Id = new System.Guid("00000000-0000-0000-0000-000000000000");
            reportDesignViewModel1.IsAutomaticExport = false;
            reportDesignViewModel1.IsCombineXls = false;
            reportDesignViewModel1.IsDatetimeFileName = false;
            reportDesignViewModel1.IsDefault = false;
            reportDesignViewModel1.IsDeleteReportFile = false;
            reportDesignViewModel1.IsGenerateOrderFolder = false;
            this.bindingSource1.DataSource = reportDesignViewModel1;
            this.bindingSource1.Position = 0;
            // 
            // ReportDesignDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(373, 269);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ReportDesignDialog";
            this.Text = "ReportDesignDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAutomaticExportCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAutomaticExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCombineXlsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCombineXls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDatetimeFileNameCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDatetimeFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDeleteReportFileCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDeleteReportFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGenerateOrderFolderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsGenerateOrderFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefaultCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.TextEdit GroupNameTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsAutomaticExportCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsCombineXlsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsDatetimeFileNameCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsDeleteReportFileCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsGenerateOrderFolderCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsDefaultCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGroupName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsAutomaticExport;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsCombineXls;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDatetimeFileName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDeleteReportFile;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsGenerateOrderFolder;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDefault;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
