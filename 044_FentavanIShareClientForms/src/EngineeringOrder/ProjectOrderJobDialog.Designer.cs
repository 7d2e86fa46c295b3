using System;
using DevExpress.XtraEditors;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    partial class ProjectOrderJobDialog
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
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.WaitForm11), true, true);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ProductCnt = new DevExpress.XtraEditors.SpinEdit();
            this.JobEndDate = new DevExpress.XtraEditors.DateEdit();
            this.JobStartDate = new DevExpress.XtraEditors.DateEdit();
            this.JobName = new DevExpress.XtraEditors.TextEdit();
            this.JobCode = new DevExpress.XtraEditors.TextEdit();
            this.FinishedProductCnt = new DevExpress.XtraEditors.SpinEdit();
            this.Remark = new DevExpress.XtraEditors.TextEdit();
            this.ProductCatalog = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.JobCodeTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.FinishedProductCntTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.JobNameTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.JobStartDateTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.JobEndDateTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.RemarkTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.ProductCntTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.ProductCatalogTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinishedProductCnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCatalog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobCodeTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinishedProductCntTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobNameTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobStartDateTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobEndDateTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCntTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCatalogTxt)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ProductCnt);
            this.layoutControl1.Controls.Add(this.JobEndDate);
            this.layoutControl1.Controls.Add(this.JobStartDate);
            this.layoutControl1.Controls.Add(this.JobName);
            this.layoutControl1.Controls.Add(this.JobCode);
            this.layoutControl1.Controls.Add(this.FinishedProductCnt);
            this.layoutControl1.Controls.Add(this.Remark);
            this.layoutControl1.Controls.Add(this.ProductCatalog);
            this.layoutControl1.Location = new System.Drawing.Point(11, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 446, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(571, 431);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ProductCnt
            // 
            this.ProductCnt.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ProductCnt.Location = new System.Drawing.Point(12, 214);
            this.ProductCnt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ProductCnt.Name = "ProductCnt";
            this.ProductCnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProductCnt.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ProductCnt.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ProductCnt.Size = new System.Drawing.Size(521, 30);
            this.ProductCnt.StyleController = this.layoutControl1;
            this.ProductCnt.TabIndex = 18;
            // 
            // JobEndDate
            // 
            this.JobEndDate.EditValue = null;
            this.JobEndDate.Location = new System.Drawing.Point(12, 332);
            this.JobEndDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.JobEndDate.Name = "JobEndDate";
            this.JobEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.JobEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.JobEndDate.Size = new System.Drawing.Size(521, 30);
            this.JobEndDate.StyleController = this.layoutControl1;
            this.JobEndDate.TabIndex = 16;
            // 
            // JobStartDate
            // 
            this.JobStartDate.EditValue = null;
            this.JobStartDate.Location = new System.Drawing.Point(12, 273);
            this.JobStartDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.JobStartDate.Name = "JobStartDate";
            this.JobStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.JobStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.JobStartDate.Size = new System.Drawing.Size(521, 30);
            this.JobStartDate.StyleController = this.layoutControl1;
            this.JobStartDate.TabIndex = 15;
            // 
            // JobName
            // 
            this.JobName.Location = new System.Drawing.Point(12, 96);
            this.JobName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.JobName.Name = "JobName";
            this.JobName.Size = new System.Drawing.Size(521, 30);
            this.JobName.StyleController = this.layoutControl1;
            this.JobName.TabIndex = 14;
            // 
            // JobCode
            // 
            this.JobCode.Location = new System.Drawing.Point(12, 37);
            this.JobCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.JobCode.Name = "JobCode";
            this.JobCode.Properties.MaxLength = 50;
            this.JobCode.Size = new System.Drawing.Size(521, 30);
            this.JobCode.StyleController = this.layoutControl1;
            this.JobCode.TabIndex = 4;
            // 
            // FinishedProductCnt
            // 
            this.FinishedProductCnt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FinishedProductCnt.Location = new System.Drawing.Point(12, 391);
            this.FinishedProductCnt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FinishedProductCnt.Name = "FinishedProductCnt";
            this.FinishedProductCnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FinishedProductCnt.Size = new System.Drawing.Size(521, 30);
            this.FinishedProductCnt.StyleController = this.layoutControl1;
            this.FinishedProductCnt.TabIndex = 18;
            // 
            // Remark
            // 
            this.Remark.Location = new System.Drawing.Point(12, 450);
            this.Remark.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(521, 30);
            this.Remark.StyleController = this.layoutControl1;
            this.Remark.TabIndex = 14;
            // 
            // ProductCatalog
            // 
            this.ProductCatalog.Location = new System.Drawing.Point(12, 155);
            this.ProductCatalog.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ProductCatalog.Name = "ProductCatalog";
            this.ProductCatalog.Size = new System.Drawing.Size(521, 30);
            this.ProductCatalog.StyleController = this.layoutControl1;
            this.ProductCatalog.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.JobCodeTxt,
            this.FinishedProductCntTxt,
            this.JobNameTxt,
            this.JobStartDateTxt,
            this.JobEndDateTxt,
            this.RemarkTxt,
            this.ProductCntTxt,
            this.ProductCatalogTxt});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(545, 492);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // JobCodeTxt
            // 
            this.JobCodeTxt.Control = this.JobCode;
            this.JobCodeTxt.Location = new System.Drawing.Point(0, 0);
            this.JobCodeTxt.Name = "JobCodeTxt";
            this.JobCodeTxt.Size = new System.Drawing.Size(525, 59);
            this.JobCodeTxt.TextLocation = DevExpress.Utils.Locations.Left;
            this.JobCodeTxt.TextSize = new System.Drawing.Size(177, 22);
            this.JobCodeTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // FinishedProductCntTxt
            // 
            this.FinishedProductCntTxt.Control = this.FinishedProductCnt;
            this.FinishedProductCntTxt.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.FinishedProductCntTxt.CustomizationFormText = "FinishedProductCntTxt";
            this.FinishedProductCntTxt.Location = new System.Drawing.Point(0, 354);
            this.FinishedProductCntTxt.Name = "FinishedProductCntTxt";
            this.FinishedProductCntTxt.Size = new System.Drawing.Size(525, 59);
            this.FinishedProductCntTxt.TextLocation = DevExpress.Utils.Locations.Left;
            this.FinishedProductCntTxt.TextSize = new System.Drawing.Size(177, 22);
            this.FinishedProductCntTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // JobNameTxt
            // 
            this.JobNameTxt.Control = this.JobName;
            this.JobNameTxt.Location = new System.Drawing.Point(0, 59);
            this.JobNameTxt.Name = "JobNameTxt";
            this.JobNameTxt.Size = new System.Drawing.Size(525, 59);
            this.JobNameTxt.TextLocation = DevExpress.Utils.Locations.Left;
            this.JobNameTxt.TextSize = new System.Drawing.Size(177, 22);
            // 
            // JobStartDateTxt
            // 
            this.JobStartDateTxt.Control = this.JobStartDate;
            this.JobStartDateTxt.Location = new System.Drawing.Point(0, 236);
            this.JobStartDateTxt.Name = "JobStartDateTxt";
            this.JobStartDateTxt.Size = new System.Drawing.Size(525, 59);
            this.JobStartDateTxt.TextLocation = DevExpress.Utils.Locations.Left;
            this.JobStartDateTxt.TextSize = new System.Drawing.Size(177, 22);
            // 
            // JobEndDateTxt
            // 
            this.JobEndDateTxt.Control = this.JobEndDate;
            this.JobEndDateTxt.Location = new System.Drawing.Point(0, 295);
            this.JobEndDateTxt.Name = "JobEndDateTxt";
            this.JobEndDateTxt.Size = new System.Drawing.Size(525, 59);
            this.JobEndDateTxt.TextLocation = DevExpress.Utils.Locations.Left;
            this.JobEndDateTxt.TextSize = new System.Drawing.Size(177, 22);
            // 
            // RemarkTxt
            // 
            this.RemarkTxt.Control = this.Remark;
            this.RemarkTxt.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.RemarkTxt.CustomizationFormText = "RemarkTxt";
            this.RemarkTxt.Location = new System.Drawing.Point(0, 413);
            this.RemarkTxt.Name = "RemarkTxt";
            this.RemarkTxt.Size = new System.Drawing.Size(525, 59);
            this.RemarkTxt.TextLocation = DevExpress.Utils.Locations.Left;
            this.RemarkTxt.TextSize = new System.Drawing.Size(177, 22);
            // 
            // ProductCntTxt
            // 
            this.ProductCntTxt.Control = this.ProductCnt;
            this.ProductCntTxt.Location = new System.Drawing.Point(0, 177);
            this.ProductCntTxt.Name = "ProductCntTxt";
            this.ProductCntTxt.Size = new System.Drawing.Size(525, 59);
            this.ProductCntTxt.TextLocation = DevExpress.Utils.Locations.Left;
            this.ProductCntTxt.TextSize = new System.Drawing.Size(177, 22);
            // 
            // ProductCatalogTxt
            // 
            this.ProductCatalogTxt.Control = this.ProductCatalog;
            this.ProductCatalogTxt.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ProductCatalogTxt.CustomizationFormText = "ProductCatalogTxt";
            this.ProductCatalogTxt.Location = new System.Drawing.Point(0, 118);
            this.ProductCatalogTxt.Name = "ProductCatalogTxt";
            this.ProductCatalogTxt.Size = new System.Drawing.Size(525, 59);
            this.ProductCatalogTxt.TextLocation = DevExpress.Utils.Locations.Left;
            this.ProductCatalogTxt.TextSize = new System.Drawing.Size(177, 22);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(254, 453);
            this.Save.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(141, 35);
            this.Save.TabIndex = 8;
            this.Save.Text = "Update";
            this.Save.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(420, 453);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(149, 35);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ProjectOrderJobDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 511);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.btnCancel);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ProjectOrderJobDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProjectOrder";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProductCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinishedProductCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCatalog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobCodeTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinishedProductCntTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobNameTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobStartDateTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobEndDateTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCntTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCatalogTxt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem JobNameTxt;
        private DevExpress.XtraEditors.SpinEdit ProductCnt;
        private DevExpress.XtraEditors.DateEdit JobEndDate;
        private DevExpress.XtraEditors.DateEdit JobStartDate;

        public TextEdit JobName;
        private DevExpress.XtraEditors.TextEdit JobCode;
        private DevExpress.XtraLayout.LayoutControlItem JobCodeTxt;
        private DevExpress.XtraLayout.LayoutControlItem JobStartDateTxt;
        private DevExpress.XtraLayout.LayoutControlItem JobEndDateTxt;
        private DevExpress.XtraLayout.LayoutControlItem ProductCntTxt;
        private DevExpress.XtraEditors.SpinEdit FinishedProductCnt;
        private DevExpress.XtraLayout.LayoutControlItem FinishedProductCntTxt;
        private DevExpress.XtraEditors.TextEdit Remark;
        private DevExpress.XtraLayout.LayoutControlItem RemarkTxt;
        private DevExpress.XtraEditors.TextEdit ProductCatalog;
        private DevExpress.XtraLayout.LayoutControlItem ProductCatalogTxt;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
    }
}
