using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ReportDesigns
{
    partial class ReportDesignDetailDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit ReportNameTextEdit;
        private DevExpress.XtraEditors.TextEdit SequenceNoTextEdit;
        private DevExpress.XtraEditors.TextEdit ReportXmlTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit ReportDataTypeImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReportName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSequenceNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPrinter;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReportXml;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReportDataType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExportFileType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        public DevExpress.XtraEditors.LookUpEdit ExportFileTypeImageComboBoxEdit;
        public DevExpress.XtraEditors.LookUpEdit PrinterTextEdit;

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

        #region Windows Form Designer generated code part
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Fentavan.iShare.Client.Forms.SplitOrder.ReportDesigns.ViewModels.ReportDesignDetailViewModel ReportDesignDetailDialogDataSourceDesignerInfo1 = new Fentavan.iShare.Client.Forms.SplitOrder.ReportDesigns.ViewModels.ReportDesignDetailViewModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ReportNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForReportName = new DevExpress.XtraLayout.LayoutControlItem();
            this.SequenceNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForSequenceNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPrinter = new DevExpress.XtraLayout.LayoutControlItem();
            this.ReportXmlTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForReportXml = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.ReportDataTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ItemForReportDataType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExportFileType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ExportFileTypeImageComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.PrinterTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SequenceNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSequenceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportXmlTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportXml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportDataTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportDataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportFileTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrinterTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ReportNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SequenceNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ReportXmlTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ReportDataTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.ExportFileTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.PrinterTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(18, -3);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(806, 32, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(421, 188);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(421, 188);
            this.Root.TextVisible = false;
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(352, 191);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 10;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(266, 191);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 9;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForReportName,
            this.ItemForPrinter,
            this.ItemForReportDataType,
            this.ItemForIsEnable,
            this.emptySpaceItem1,
            this.ItemForSequenceNo,
            this.ItemForReportXml,
            this.emptySpaceItem3,
            this.emptySpaceItem2,
            this.simpleSeparator1,
            this.ItemForExportFileType});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(401, 168);
            // 
            // ReportNameTextEdit
            // 
            this.ReportNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportName", true));
            this.ReportNameTextEdit.Location = new System.Drawing.Point(12, 29);
            this.ReportNameTextEdit.Name = "ReportNameTextEdit";
            this.ReportNameTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ReportNameTextEdit.Size = new System.Drawing.Size(193, 20);
            this.ReportNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ReportNameTextEdit.TabIndex = 4;
            // 
            // ItemForReportName
            // 
            this.ItemForReportName.Control = this.ReportNameTextEdit;
            this.ItemForReportName.Location = new System.Drawing.Point(0, 0);
            this.ItemForReportName.Name = "ItemForReportName";
            this.ItemForReportName.Size = new System.Drawing.Size(197, 41);
            this.ItemForReportName.Text = "Report Name";
            this.ItemForReportName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForReportName.TextSize = new System.Drawing.Size(98, 14);
            // 
            // SequenceNoTextEdit
            // 
            this.SequenceNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SequenceNo", true));
            this.SequenceNoTextEdit.Location = new System.Drawing.Point(219, 29);
            this.SequenceNoTextEdit.Name = "SequenceNoTextEdit";
            this.SequenceNoTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SequenceNoTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SequenceNoTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SequenceNoTextEdit.Properties.Mask.EditMask = "N0";
            this.SequenceNoTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SequenceNoTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SequenceNoTextEdit.Size = new System.Drawing.Size(190, 20);
            this.SequenceNoTextEdit.StyleController = this.dataLayoutControl1;
            this.SequenceNoTextEdit.TabIndex = 5;
            // 
            // ItemForSequenceNo
            // 
            this.ItemForSequenceNo.Control = this.SequenceNoTextEdit;
            this.ItemForSequenceNo.Location = new System.Drawing.Point(207, 0);
            this.ItemForSequenceNo.Name = "ItemForSequenceNo";
            this.ItemForSequenceNo.Size = new System.Drawing.Size(194, 41);
            this.ItemForSequenceNo.Text = "Sequence No";
            this.ItemForSequenceNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSequenceNo.TextSize = new System.Drawing.Size(98, 14);
            // 
            // ItemForPrinter
            // 
            this.ItemForPrinter.Control = this.PrinterTextEdit;
            this.ItemForPrinter.Location = new System.Drawing.Point(0, 41);
            this.ItemForPrinter.Name = "ItemForPrinter";
            this.ItemForPrinter.Size = new System.Drawing.Size(197, 41);
            this.ItemForPrinter.Text = "Printer";
            this.ItemForPrinter.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPrinter.TextSize = new System.Drawing.Size(98, 14);
            // 
            // ReportXmlTextEdit
            // 
            this.ReportXmlTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportXml", true));
            this.ReportXmlTextEdit.Location = new System.Drawing.Point(219, 70);
            this.ReportXmlTextEdit.Name = "ReportXmlTextEdit";
            this.ReportXmlTextEdit.Size = new System.Drawing.Size(190, 20);
            this.ReportXmlTextEdit.StyleController = this.dataLayoutControl1;
            this.ReportXmlTextEdit.TabIndex = 7;
            // 
            // ItemForReportXml
            // 
            this.ItemForReportXml.Control = this.ReportXmlTextEdit;
            this.ItemForReportXml.Location = new System.Drawing.Point(207, 41);
            this.ItemForReportXml.Name = "ItemForReportXml";
            this.ItemForReportXml.Size = new System.Drawing.Size(194, 41);
            this.ItemForReportXml.Text = "Report Xml";
            this.ItemForReportXml.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForReportXml.TextSize = new System.Drawing.Size(98, 14);
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(113, 135);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(92, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 8;
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(0, 123);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(197, 22);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(98, 14);
            // 
            // ReportDataTypeImageComboBoxEdit
            // 
            this.ReportDataTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportDataType", true));
            this.ReportDataTypeImageComboBoxEdit.Location = new System.Drawing.Point(12, 111);
            this.ReportDataTypeImageComboBoxEdit.Name = "ReportDataTypeImageComboBoxEdit";
            this.ReportDataTypeImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ReportDataTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ReportDataTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ReportDataTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.ReportDataTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReportDataTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ProductPart", Fentavan.SplitOrder.ReportDesignDetails.ReportDataType.ProductPart, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ProductMetal", Fentavan.SplitOrder.ReportDesignDetails.ReportDataType.ProductMetal, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Metal", Fentavan.SplitOrder.ReportDesignDetails.ReportDataType.Metal, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Part", Fentavan.SplitOrder.ReportDesignDetails.ReportDataType.Part, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cut", Fentavan.SplitOrder.ReportDesignDetails.ReportDataType.Cut, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("MaterialStatistics", Fentavan.SplitOrder.ReportDesignDetails.ReportDataType.MaterialStatistics, 5)});
            this.ReportDataTypeImageComboBoxEdit.Size = new System.Drawing.Size(193, 20);
            this.ReportDataTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.ReportDataTypeImageComboBoxEdit.TabIndex = 9;
            // 
            // ItemForReportDataType
            // 
            this.ItemForReportDataType.Control = this.ReportDataTypeImageComboBoxEdit;
            this.ItemForReportDataType.Location = new System.Drawing.Point(0, 82);
            this.ItemForReportDataType.Name = "ItemForReportDataType";
            this.ItemForReportDataType.Size = new System.Drawing.Size(197, 41);
            this.ItemForReportDataType.Text = "Report Data Type";
            this.ItemForReportDataType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForReportDataType.TextSize = new System.Drawing.Size(98, 14);
            // 
            // ItemForExportFileType
            // 
            this.ItemForExportFileType.Control = this.ExportFileTypeImageComboBoxEdit;
            this.ItemForExportFileType.Location = new System.Drawing.Point(207, 82);
            this.ItemForExportFileType.Name = "ItemForExportFileType";
            this.ItemForExportFileType.Size = new System.Drawing.Size(194, 41);
            this.ItemForExportFileType.Text = "Export File Type";
            this.ItemForExportFileType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForExportFileType.TextSize = new System.Drawing.Size(98, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 146);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(401, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(207, 123);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(194, 23);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(197, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 146);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 145);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(197, 1);
            // 
            // ExportFileTypeImageComboBoxEdit
            // 
            this.ExportFileTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ExportFileType", true));
            this.ExportFileTypeImageComboBoxEdit.Location = new System.Drawing.Point(219, 111);
            this.ExportFileTypeImageComboBoxEdit.Name = "ExportFileTypeImageComboBoxEdit";
            this.ExportFileTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ExportFileTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ExportFileTypeImageComboBoxEdit.Properties.NullText = "";
            this.ExportFileTypeImageComboBoxEdit.Properties.PopupSizeable = false;
            this.ExportFileTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ExportFileTypeImageComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.ExportFileTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.ExportFileTypeImageComboBoxEdit.TabIndex = 11;
            // 
            // bindingSource1
            // 
            ReportDesignDetailDialogDataSourceDesignerInfo1.ExportFileType = Fentavan.SplitOrder.ReportDesignDetails.ExportFileType.Xlsx;
            ReportDesignDetailDialogDataSourceDesignerInfo1.Id = System.Guid.Parse("00000000-0000-0000-0000-000000000000");
            ReportDesignDetailDialogDataSourceDesignerInfo1.IsEnable = false;
            ReportDesignDetailDialogDataSourceDesignerInfo1.Printer = null;
            ReportDesignDetailDialogDataSourceDesignerInfo1.ReportDataType = Fentavan.SplitOrder.ReportDesignDetails.ReportDataType.ProductPart;
            ReportDesignDetailDialogDataSourceDesignerInfo1.ReportDesignId = null;
            ReportDesignDetailDialogDataSourceDesignerInfo1.ReportName = null;
            ReportDesignDetailDialogDataSourceDesignerInfo1.ReportXml = null;
            ReportDesignDetailDialogDataSourceDesignerInfo1.SequenceNo = null;
            this.bindingSource1.DataSource = ReportDesignDetailDialogDataSourceDesignerInfo1;
            this.bindingSource1.Position = 0;
            // 
            // PrinterTextEdit
            // 
            this.PrinterTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Printer", true));
            this.PrinterTextEdit.Location = new System.Drawing.Point(12, 70);
            this.PrinterTextEdit.Name = "PrinterTextEdit";
            this.PrinterTextEdit.Properties.NullText = "";
            this.PrinterTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PrinterTextEdit.Size = new System.Drawing.Size(193, 20);
            this.PrinterTextEdit.StyleController = this.dataLayoutControl1;
            this.PrinterTextEdit.TabIndex = 6;
            // 
            // ReportDesignDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 229);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ReportDesignDetailDialog";
            this.Text = "ReportDesignDetailDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SequenceNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSequenceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportXmlTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportXml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportDataTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportDataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportFileTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrinterTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
