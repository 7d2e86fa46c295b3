using DevExpress.XtraEditors;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    partial class CULabelDialog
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ReportName = new DevExpress.XtraEditors.LookUpEdit();
            this.ReportPrinter = new DevExpress.XtraEditors.LookUpEdit();
            this.LabelName = new DevExpress.XtraEditors.TextEdit();
            this.IsEnable = new DevExpress.XtraEditors.CheckEdit();
            this.ParameterName = new DevExpress.XtraEditors.TextEdit();
            this.IsRfidPrint = new DevExpress.XtraEditors.CheckEdit();
            this.TextRfidSql = new DevExpress.XtraEditors.TextEdit();
            this.TextRfidFilePath = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelNameTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.ReportPrinterTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.BtnRfidFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ReportNameTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.ParameterNameTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabIsRfidPrint = new DevExpress.XtraLayout.LayoutControlItem();
            this.BtnRfidSql = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReportName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParameterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRfidPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextRfidSql.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextRfidFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelNameTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportPrinterTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRfidFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportNameTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParameterNameTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsRfidPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRfidSql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ReportName);
            this.layoutControl1.Controls.Add(this.ReportPrinter);
            this.layoutControl1.Controls.Add(this.LabelName);
            this.layoutControl1.Controls.Add(this.IsEnable);
            this.layoutControl1.Controls.Add(this.ParameterName);
            this.layoutControl1.Controls.Add(this.IsRfidPrint);
            this.layoutControl1.Controls.Add(this.TextRfidSql);
            this.layoutControl1.Controls.Add(this.TextRfidFilePath);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(774, 393, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(478, 173);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ReportName
            // 
            this.ReportName.Location = new System.Drawing.Point(248, 29);
            this.ReportName.Name = "ReportName";
            this.ReportName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReportName.Properties.NullText = "";
            this.ReportName.Properties.PopupSizeable = false;
            this.ReportName.Size = new System.Drawing.Size(208, 20);
            this.ReportName.StyleController = this.layoutControl1;
            this.ReportName.TabIndex = 12;
            // 
            // ReportPrinter
            // 
            this.ReportPrinter.Location = new System.Drawing.Point(22, 70);
            this.ReportPrinter.Name = "ReportPrinter";
            this.ReportPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReportPrinter.Properties.NullText = "";
            this.ReportPrinter.Properties.PopupSizeable = false;
            this.ReportPrinter.Size = new System.Drawing.Size(212, 20);
            this.ReportPrinter.StyleController = this.layoutControl1;
            this.ReportPrinter.TabIndex = 11;
            // 
            // LabelName
            // 
            this.LabelName.Location = new System.Drawing.Point(22, 29);
            this.LabelName.Name = "LabelName";
            this.LabelName.Properties.MaxLength = 50;
            this.LabelName.Size = new System.Drawing.Size(212, 20);
            this.LabelName.StyleController = this.layoutControl1;
            this.LabelName.TabIndex = 4;
            // 
            // IsEnable
            // 
            this.IsEnable.Location = new System.Drawing.Point(131, 94);
            this.IsEnable.Name = "IsEnable";
            this.IsEnable.Properties.Caption = "";
            this.IsEnable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsEnable.Size = new System.Drawing.Size(103, 18);
            this.IsEnable.StyleController = this.layoutControl1;
            this.IsEnable.TabIndex = 7;
            // 
            // ParameterName
            // 
            this.ParameterName.Location = new System.Drawing.Point(248, 70);
            this.ParameterName.Name = "ParameterName";
            this.ParameterName.Properties.MaxLength = 100;
            this.ParameterName.Size = new System.Drawing.Size(208, 20);
            this.ParameterName.StyleController = this.layoutControl1;
            this.ParameterName.TabIndex = 10;
            // 
            // IsRfidPrint
            // 
            this.IsRfidPrint.Location = new System.Drawing.Point(357, 94);
            this.IsRfidPrint.Name = "IsRfidPrint";
            this.IsRfidPrint.Properties.Caption = "";
            this.IsRfidPrint.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsRfidPrint.Size = new System.Drawing.Size(99, 18);
            this.IsRfidPrint.StyleController = this.layoutControl1;
            this.IsRfidPrint.TabIndex = 13;
            // 
            // TextRfidSql
            // 
            this.TextRfidSql.Location = new System.Drawing.Point(248, 139);
            this.TextRfidSql.Name = "TextRfidSql";
            this.TextRfidSql.Properties.ReadOnly = true;
            this.TextRfidSql.Size = new System.Drawing.Size(208, 20);
            this.TextRfidSql.StyleController = this.layoutControl1;
            this.TextRfidSql.TabIndex = 14;
            this.TextRfidSql.DoubleClick += new System.EventHandler(this.BtnRfidSql_Click);
            // 
            // TextRfidFilePath
            // 
            this.TextRfidFilePath.Location = new System.Drawing.Point(22, 139);
            this.TextRfidFilePath.Name = "TextRfidFilePath";
            this.TextRfidFilePath.Properties.ReadOnly = true;
            this.TextRfidFilePath.Size = new System.Drawing.Size(212, 20);
            this.TextRfidFilePath.StyleController = this.layoutControl1;
            this.TextRfidFilePath.TabIndex = 16;
            this.TextRfidFilePath.DoubleClick += new System.EventHandler(this.BtnRfidFilePath_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelNameTxt,
            this.LabIsEnable,
            this.ReportPrinterTxt,
            this.BtnRfidFilePath,
            this.ReportNameTxt,
            this.ParameterNameTxt,
            this.LabIsRfidPrint,
            this.BtnRfidSql,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(478, 173);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // LabelNameTxt
            // 
            this.LabelNameTxt.Control = this.LabelName;
            this.LabelNameTxt.Location = new System.Drawing.Point(10, 0);
            this.LabelNameTxt.Name = "LabelNameTxt";
            this.LabelNameTxt.Size = new System.Drawing.Size(216, 41);
            this.LabelNameTxt.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabelNameTxt.TextSize = new System.Drawing.Size(106, 14);
            // 
            // LabIsEnable
            // 
            this.LabIsEnable.Control = this.IsEnable;
            this.LabIsEnable.Location = new System.Drawing.Point(10, 82);
            this.LabIsEnable.Name = "LabIsEnable";
            this.LabIsEnable.Size = new System.Drawing.Size(216, 27);
            this.LabIsEnable.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsEnable.TextSize = new System.Drawing.Size(106, 14);
            // 
            // ReportPrinterTxt
            // 
            this.ReportPrinterTxt.Control = this.ReportPrinter;
            this.ReportPrinterTxt.Location = new System.Drawing.Point(10, 41);
            this.ReportPrinterTxt.Name = "ReportPrinterTxt";
            this.ReportPrinterTxt.Size = new System.Drawing.Size(216, 41);
            this.ReportPrinterTxt.TextLocation = DevExpress.Utils.Locations.Top;
            this.ReportPrinterTxt.TextSize = new System.Drawing.Size(106, 14);
            // 
            // BtnRfidFilePath
            // 
            this.BtnRfidFilePath.Control = this.TextRfidFilePath;
            this.BtnRfidFilePath.Location = new System.Drawing.Point(10, 110);
            this.BtnRfidFilePath.Name = "BtnRfidFilePath";
            this.BtnRfidFilePath.Size = new System.Drawing.Size(216, 43);
            this.BtnRfidFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.BtnRfidFilePath.TextSize = new System.Drawing.Size(106, 14);
            // 
            // ReportNameTxt
            // 
            this.ReportNameTxt.Control = this.ReportName;
            this.ReportNameTxt.Location = new System.Drawing.Point(236, 0);
            this.ReportNameTxt.Name = "ReportNameTxt";
            this.ReportNameTxt.Size = new System.Drawing.Size(212, 41);
            this.ReportNameTxt.TextLocation = DevExpress.Utils.Locations.Top;
            this.ReportNameTxt.TextSize = new System.Drawing.Size(106, 14);
            // 
            // ParameterNameTxt
            // 
            this.ParameterNameTxt.Control = this.ParameterName;
            this.ParameterNameTxt.Location = new System.Drawing.Point(236, 41);
            this.ParameterNameTxt.Name = "ParameterNameTxt";
            this.ParameterNameTxt.Size = new System.Drawing.Size(212, 41);
            this.ParameterNameTxt.TextLocation = DevExpress.Utils.Locations.Top;
            this.ParameterNameTxt.TextSize = new System.Drawing.Size(106, 14);
            // 
            // LabIsRfidPrint
            // 
            this.LabIsRfidPrint.Control = this.IsRfidPrint;
            this.LabIsRfidPrint.Location = new System.Drawing.Point(236, 82);
            this.LabIsRfidPrint.Name = "LabIsRfidPrint";
            this.LabIsRfidPrint.Size = new System.Drawing.Size(212, 27);
            this.LabIsRfidPrint.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsRfidPrint.TextSize = new System.Drawing.Size(106, 14);
            // 
            // BtnRfidSql
            // 
            this.BtnRfidSql.Control = this.TextRfidSql;
            this.BtnRfidSql.Location = new System.Drawing.Point(236, 110);
            this.BtnRfidSql.Name = "BtnRfidSql";
            this.BtnRfidSql.Size = new System.Drawing.Size(212, 43);
            this.BtnRfidSql.TextLocation = DevExpress.Utils.Locations.Top;
            this.BtnRfidSql.TextSize = new System.Drawing.Size(106, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 153);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(448, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 153);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(10, 109);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(216, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(236, 109);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(212, 1);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(226, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 153);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(163, 179);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(144, 22);
            this.Save.TabIndex = 8;
            this.Save.Text = "Update";
            this.Save.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(330, 179);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(134, 22);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CULabelDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 216);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.btnCancel);
            this.Name = "CULabelDialog";
            this.Text = "CULabel";
            this.Shown += new System.EventHandler(this.CULabelDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ReportName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParameterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRfidPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextRfidSql.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextRfidFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelNameTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportPrinterTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRfidFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportNameTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParameterNameTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsRfidPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRfidSql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private TextEdit LabelName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem LabelNameTxt;
        private CheckEdit IsEnable;
        private DevExpress.XtraLayout.LayoutControlItem LabIsEnable;
        private SimpleButton Save;
        private SimpleButton btnCancel;
        private TextEdit ParameterName;
        private DevExpress.XtraLayout.LayoutControlItem ParameterNameTxt;
        private LookUpEdit ReportName;
        private LookUpEdit ReportPrinter;
        private DevExpress.XtraLayout.LayoutControlItem ReportNameTxt;
        private DevExpress.XtraLayout.LayoutControlItem ReportPrinterTxt;
        private CheckEdit IsRfidPrint;
        private TextEdit TextRfidSql;
        private TextEdit TextRfidFilePath;
        private DevExpress.XtraLayout.LayoutControlItem BtnRfidSql;
        private DevExpress.XtraLayout.LayoutControlItem BtnRfidFilePath;
        private DevExpress.XtraLayout.LayoutControlItem LabIsRfidPrint;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
