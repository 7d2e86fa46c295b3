namespace Fentavan.iShare.Client.Forms.Marketing.MarketingOrderRebate
{
    partial class MarketingOrderRebateDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.edtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.edtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.chkAllDealer = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsAudit = new DevExpress.XtraEditors.CheckEdit();
            this.edtAuditor = new DevExpress.XtraEditors.TextEdit();
            this.edtTitle = new DevExpress.XtraEditors.TextEdit();
            this.edtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.cbRebateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbRebateCycle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbPayType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcItem_Title = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_Auditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_IsAudit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_StartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_EndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_AllDealer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_RebateType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_RebateCycle = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_PayType = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDealer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAuditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRebateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRebateCycle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPayType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Auditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_IsAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_StartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_EndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_AllDealer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RebateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RebateCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_PayType)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 456);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(464, 42);
            this.panel2.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnSave);
            this.panel5.Controls.Add(this.btnCancel);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(257, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(207, 42);
            this.panel5.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(18, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 22);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "OK";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(106, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 22);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.layoutControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 456);
            this.panel1.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.edtStartDate);
            this.layoutControl1.Controls.Add(this.edtEndDate);
            this.layoutControl1.Controls.Add(this.chkAllDealer);
            this.layoutControl1.Controls.Add(this.chkIsAudit);
            this.layoutControl1.Controls.Add(this.edtAuditor);
            this.layoutControl1.Controls.Add(this.edtTitle);
            this.layoutControl1.Controls.Add(this.edtRemark);
            this.layoutControl1.Controls.Add(this.cbRebateType);
            this.layoutControl1.Controls.Add(this.cbRebateCycle);
            this.layoutControl1.Controls.Add(this.cbPayType);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(849, 149, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(464, 456);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl2";
            // 
            // edtStartDate
            // 
            this.edtStartDate.EditValue = null;
            this.edtStartDate.Location = new System.Drawing.Point(12, 193);
            this.edtStartDate.Name = "edtStartDate";
            this.edtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtStartDate.Size = new System.Drawing.Size(440, 20);
            this.edtStartDate.StyleController = this.layoutControl1;
            this.edtStartDate.TabIndex = 9;
            // 
            // edtEndDate
            // 
            this.edtEndDate.EditValue = null;
            this.edtEndDate.Location = new System.Drawing.Point(12, 234);
            this.edtEndDate.Name = "edtEndDate";
            this.edtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEndDate.Size = new System.Drawing.Size(440, 20);
            this.edtEndDate.StyleController = this.layoutControl1;
            this.edtEndDate.TabIndex = 10;
            // 
            // chkAllDealer
            // 
            this.chkAllDealer.Location = new System.Drawing.Point(99, 258);
            this.chkAllDealer.Name = "chkAllDealer";
            this.chkAllDealer.Properties.Caption = "";
            this.chkAllDealer.Size = new System.Drawing.Size(353, 18);
            this.chkAllDealer.StyleController = this.layoutControl1;
            this.chkAllDealer.TabIndex = 14;
            // 
            // chkIsAudit
            // 
            this.chkIsAudit.Location = new System.Drawing.Point(99, 280);
            this.chkIsAudit.Name = "chkIsAudit";
            this.chkIsAudit.Properties.Caption = "";
            this.chkIsAudit.Properties.ReadOnly = true;
            this.chkIsAudit.Size = new System.Drawing.Size(353, 18);
            this.chkIsAudit.StyleController = this.layoutControl1;
            this.chkIsAudit.TabIndex = 14;
            // 
            // edtAuditor
            // 
            this.edtAuditor.Location = new System.Drawing.Point(12, 319);
            this.edtAuditor.Name = "edtAuditor";
            this.edtAuditor.Properties.ReadOnly = true;
            this.edtAuditor.Size = new System.Drawing.Size(440, 20);
            this.edtAuditor.StyleController = this.layoutControl1;
            this.edtAuditor.TabIndex = 4;
            // 
            // edtTitle
            // 
            this.edtTitle.Location = new System.Drawing.Point(12, 29);
            this.edtTitle.Name = "edtTitle";
            this.edtTitle.Size = new System.Drawing.Size(440, 20);
            this.edtTitle.StyleController = this.layoutControl1;
            this.edtTitle.TabIndex = 4;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(12, 360);
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.Properties.LinesCount = 4;
            this.edtRemark.Size = new System.Drawing.Size(440, 84);
            this.edtRemark.StyleController = this.layoutControl1;
            this.edtRemark.TabIndex = 4;
            // 
            // cbRebateType
            // 
            this.cbRebateType.Location = new System.Drawing.Point(12, 70);
            this.cbRebateType.Name = "cbRebateType";
            this.cbRebateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRebateType.Size = new System.Drawing.Size(440, 20);
            this.cbRebateType.StyleController = this.layoutControl1;
            this.cbRebateType.TabIndex = 15;
            // 
            // cbRebateCycle
            // 
            this.cbRebateCycle.Location = new System.Drawing.Point(12, 111);
            this.cbRebateCycle.Name = "cbRebateCycle";
            this.cbRebateCycle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRebateCycle.Size = new System.Drawing.Size(440, 20);
            this.cbRebateCycle.StyleController = this.layoutControl1;
            this.cbRebateCycle.TabIndex = 16;
            // 
            // cbPayType
            // 
            this.cbPayType.Location = new System.Drawing.Point(12, 152);
            this.cbPayType.Name = "cbPayType";
            this.cbPayType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPayType.Size = new System.Drawing.Size(440, 20);
            this.cbPayType.StyleController = this.layoutControl1;
            this.cbPayType.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcItem_Title,
            this.lcItem_Remark,
            this.lcItem_Auditor,
            this.lcItem_IsAudit,
            this.lcItem_StartDate,
            this.lcItem_EndDate,
            this.lcItem_AllDealer,
            this.lcItem_RebateType,
            this.lcItem_RebateCycle,
            this.lcItem_PayType});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 41D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition2.Height = 41D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition3.Height = 41D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition4.Height = 41D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition5.Height = 41D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition6.Height = 41D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition7.Height = 22D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition8.Height = 22D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition9.Height = 41D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition10.Height = 105D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.AutoSize;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5,
            rowDefinition6,
            rowDefinition7,
            rowDefinition8,
            rowDefinition9,
            rowDefinition10});
            this.layoutControlGroup1.Size = new System.Drawing.Size(464, 456);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcItem_Title
            // 
            this.lcItem_Title.Control = this.edtTitle;
            this.lcItem_Title.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_Title.CustomizationFormText = "活动名称";
            this.lcItem_Title.Location = new System.Drawing.Point(0, 0);
            this.lcItem_Title.Name = "lcItem_Title";
            this.lcItem_Title.Size = new System.Drawing.Size(444, 41);
            this.lcItem_Title.Text = "活动名称";
            this.lcItem_Title.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_Title.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lcItem_Remark
            // 
            this.lcItem_Remark.Control = this.edtRemark;
            this.lcItem_Remark.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_Remark.Location = new System.Drawing.Point(0, 331);
            this.lcItem_Remark.Name = "lcItem_Remark";
            this.lcItem_Remark.OptionsTableLayoutItem.RowIndex = 9;
            this.lcItem_Remark.Size = new System.Drawing.Size(444, 105);
            this.lcItem_Remark.Text = "备注";
            this.lcItem_Remark.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_Remark.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lcItem_Auditor
            // 
            this.lcItem_Auditor.Control = this.edtAuditor;
            this.lcItem_Auditor.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_Auditor.Location = new System.Drawing.Point(0, 290);
            this.lcItem_Auditor.Name = "lcItem_Auditor";
            this.lcItem_Auditor.OptionsTableLayoutItem.RowIndex = 8;
            this.lcItem_Auditor.Size = new System.Drawing.Size(444, 41);
            this.lcItem_Auditor.Text = "审核人";
            this.lcItem_Auditor.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_Auditor.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lcItem_IsAudit
            // 
            this.lcItem_IsAudit.Control = this.chkIsAudit;
            this.lcItem_IsAudit.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_IsAudit.Location = new System.Drawing.Point(0, 268);
            this.lcItem_IsAudit.Name = "lcItem_IsAudit";
            this.lcItem_IsAudit.OptionsTableLayoutItem.RowIndex = 7;
            this.lcItem_IsAudit.Size = new System.Drawing.Size(444, 22);
            this.lcItem_IsAudit.Text = "是否审核";
            this.lcItem_IsAudit.TextLocation = DevExpress.Utils.Locations.Left;
            this.lcItem_IsAudit.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lcItem_StartDate
            // 
            this.lcItem_StartDate.Control = this.edtStartDate;
            this.lcItem_StartDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_StartDate.CustomizationFormText = "开始日期";
            this.lcItem_StartDate.Location = new System.Drawing.Point(0, 164);
            this.lcItem_StartDate.Name = "lcItem_StartDate";
            this.lcItem_StartDate.OptionsTableLayoutItem.RowIndex = 4;
            this.lcItem_StartDate.Size = new System.Drawing.Size(444, 41);
            this.lcItem_StartDate.Text = "开始日期";
            this.lcItem_StartDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_StartDate.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lcItem_EndDate
            // 
            this.lcItem_EndDate.Control = this.edtEndDate;
            this.lcItem_EndDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_EndDate.CustomizationFormText = "结束日期";
            this.lcItem_EndDate.Location = new System.Drawing.Point(0, 205);
            this.lcItem_EndDate.Name = "lcItem_EndDate";
            this.lcItem_EndDate.OptionsTableLayoutItem.RowIndex = 5;
            this.lcItem_EndDate.Size = new System.Drawing.Size(444, 41);
            this.lcItem_EndDate.Text = "结束日期";
            this.lcItem_EndDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_EndDate.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lcItem_AllDealer
            // 
            this.lcItem_AllDealer.Control = this.chkAllDealer;
            this.lcItem_AllDealer.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_AllDealer.Location = new System.Drawing.Point(0, 246);
            this.lcItem_AllDealer.Name = "lcItem_AllDealer";
            this.lcItem_AllDealer.OptionsTableLayoutItem.RowIndex = 6;
            this.lcItem_AllDealer.Size = new System.Drawing.Size(444, 22);
            this.lcItem_AllDealer.Text = "应用所有经销商";
            this.lcItem_AllDealer.TextLocation = DevExpress.Utils.Locations.Left;
            this.lcItem_AllDealer.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lcItem_RebateType
            // 
            this.lcItem_RebateType.Control = this.cbRebateType;
            this.lcItem_RebateType.Location = new System.Drawing.Point(0, 41);
            this.lcItem_RebateType.Name = "lcItem_RebateType";
            this.lcItem_RebateType.OptionsTableLayoutItem.RowIndex = 1;
            this.lcItem_RebateType.Size = new System.Drawing.Size(444, 41);
            this.lcItem_RebateType.Text = "返利方式";
            this.lcItem_RebateType.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_RebateType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lcItem_RebateCycle
            // 
            this.lcItem_RebateCycle.Control = this.cbRebateCycle;
            this.lcItem_RebateCycle.Location = new System.Drawing.Point(0, 82);
            this.lcItem_RebateCycle.Name = "lcItem_RebateCycle";
            this.lcItem_RebateCycle.OptionsTableLayoutItem.RowIndex = 2;
            this.lcItem_RebateCycle.Size = new System.Drawing.Size(444, 41);
            this.lcItem_RebateCycle.Text = "返利周期";
            this.lcItem_RebateCycle.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_RebateCycle.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lcItem_PayType
            // 
            this.lcItem_PayType.Control = this.cbPayType;
            this.lcItem_PayType.Location = new System.Drawing.Point(0, 123);
            this.lcItem_PayType.Name = "lcItem_PayType";
            this.lcItem_PayType.OptionsTableLayoutItem.RowIndex = 3;
            this.lcItem_PayType.Size = new System.Drawing.Size(444, 41);
            this.lcItem_PayType.Text = "兑现方式";
            this.lcItem_PayType.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_PayType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // MarketingOrderRebateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 498);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "MarketingOrderRebateDialog";
            this.Text = "MarketingDiscountDialog";
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDealer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAuditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRebateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRebateCycle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPayType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Auditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_IsAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_StartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_EndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_AllDealer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RebateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RebateCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_PayType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit edtStartDate;
        private DevExpress.XtraEditors.DateEdit edtEndDate;
        private DevExpress.XtraEditors.CheckEdit chkAllDealer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit chkIsAudit;
        private DevExpress.XtraEditors.TextEdit edtAuditor;
        private DevExpress.XtraEditors.TextEdit edtTitle;
        private DevExpress.XtraEditors.MemoEdit edtRemark;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_Title;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_Remark;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_Auditor;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_IsAudit;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_StartDate;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_EndDate;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_AllDealer;
        private DevExpress.XtraEditors.ComboBoxEdit cbRebateType;
        private DevExpress.XtraEditors.ComboBoxEdit cbRebateCycle;
        private DevExpress.XtraEditors.ComboBoxEdit cbPayType;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_RebateType;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_RebateCycle;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_PayType;
    }
}
