namespace Fentavan.iShare.Client.Forms.Marketing.MarketingDiscount
{
    partial class MarketingDiscountDtlDialog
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.edtRuleTitle = new DevExpress.XtraEditors.TextEdit();
            this.edtDiscountRate = new DevExpress.XtraEditors.SpinEdit();
            this.cbDiscountType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtAmount = new DevExpress.XtraEditors.SpinEdit();
            this.edtPriorityLevel = new DevExpress.XtraEditors.SpinEdit();
            this.edtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.cbQuoteType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.edtDiscountPriceExp1 = new DevExpress.XtraEditors.ButtonEdit();
            this.edtDiscountPriceExp2 = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcItem_RuleTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_DiscountType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_QuoteType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_PriorityLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_Amount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_DiscountRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_DiscountPriceExp1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_DiscountPriceExp2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRuleTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiscountRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDiscountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPriorityLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbQuoteType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiscountPriceExp1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiscountPriceExp2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RuleTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_DiscountType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_QuoteType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_PriorityLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_DiscountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_DiscountPriceExp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_DiscountPriceExp2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 423);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(462, 42);
            this.panel2.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnSave);
            this.panel5.Controls.Add(this.btnCancel);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(255, 0);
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
            this.panel1.Size = new System.Drawing.Size(462, 423);
            this.panel1.TabIndex = 5;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.edtRuleTitle);
            this.layoutControl1.Controls.Add(this.edtDiscountRate);
            this.layoutControl1.Controls.Add(this.cbDiscountType);
            this.layoutControl1.Controls.Add(this.edtAmount);
            this.layoutControl1.Controls.Add(this.edtPriorityLevel);
            this.layoutControl1.Controls.Add(this.edtRemark);
            this.layoutControl1.Controls.Add(this.cbQuoteType);
            this.layoutControl1.Controls.Add(this.edtDiscountPriceExp1);
            this.layoutControl1.Controls.Add(this.edtDiscountPriceExp2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(462, 423);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl2";
            // 
            // edtRuleTitle
            // 
            this.edtRuleTitle.Location = new System.Drawing.Point(12, 29);
            this.edtRuleTitle.Name = "edtRuleTitle";
            this.edtRuleTitle.Size = new System.Drawing.Size(438, 20);
            this.edtRuleTitle.StyleController = this.layoutControl1;
            this.edtRuleTitle.TabIndex = 4;
            // 
            // edtDiscountRate
            // 
            this.edtDiscountRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDiscountRate.Location = new System.Drawing.Point(12, 234);
            this.edtDiscountRate.Name = "edtDiscountRate";
            this.edtDiscountRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDiscountRate.Properties.Mask.EditMask = "N4";
            this.edtDiscountRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtDiscountRate.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDiscountRate.Size = new System.Drawing.Size(438, 20);
            this.edtDiscountRate.StyleController = this.layoutControl1;
            this.edtDiscountRate.TabIndex = 8;
            // 
            // cbDiscountType
            // 
            this.cbDiscountType.Location = new System.Drawing.Point(12, 70);
            this.cbDiscountType.Name = "cbDiscountType";
            this.cbDiscountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDiscountType.Size = new System.Drawing.Size(438, 20);
            this.cbDiscountType.StyleController = this.layoutControl1;
            this.cbDiscountType.TabIndex = 18;
            this.cbDiscountType.SelectedIndexChanged += new System.EventHandler(this.cbDiscountType_SelectedIndexChanged);
            // 
            // edtAmount
            // 
            this.edtAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtAmount.Location = new System.Drawing.Point(12, 275);
            this.edtAmount.Name = "edtAmount";
            this.edtAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtAmount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtAmount.Properties.Mask.EditMask = "N2";
            this.edtAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtAmount.Size = new System.Drawing.Size(438, 20);
            this.edtAmount.StyleController = this.layoutControl1;
            this.edtAmount.TabIndex = 19;
            // 
            // edtPriorityLevel
            // 
            this.edtPriorityLevel.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPriorityLevel.Location = new System.Drawing.Point(12, 316);
            this.edtPriorityLevel.Name = "edtPriorityLevel";
            this.edtPriorityLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPriorityLevel.Properties.Mask.EditMask = "N0";
            this.edtPriorityLevel.Size = new System.Drawing.Size(438, 20);
            this.edtPriorityLevel.StyleController = this.layoutControl1;
            this.edtPriorityLevel.TabIndex = 20;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(12, 357);
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.Size = new System.Drawing.Size(438, 54);
            this.edtRemark.StyleController = this.layoutControl1;
            this.edtRemark.TabIndex = 21;
            // 
            // cbQuoteType
            // 
            this.cbQuoteType.EditValue = "";
            this.cbQuoteType.Location = new System.Drawing.Point(12, 111);
            this.cbQuoteType.Name = "cbQuoteType";
            this.cbQuoteType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbQuoteType.Size = new System.Drawing.Size(438, 20);
            this.cbQuoteType.StyleController = this.layoutControl1;
            this.cbQuoteType.TabIndex = 22;
            this.cbQuoteType.EditValueChanged += new System.EventHandler(this.cbQuoteType_EditValueChanged);
            // 
            // edtDiscountPriceExp1
            // 
            this.edtDiscountPriceExp1.Location = new System.Drawing.Point(12, 152);
            this.edtDiscountPriceExp1.Name = "edtDiscountPriceExp1";
            this.edtDiscountPriceExp1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDiscountPriceExp1.Properties.ReadOnly = true;
            this.edtDiscountPriceExp1.Size = new System.Drawing.Size(438, 20);
            this.edtDiscountPriceExp1.StyleController = this.layoutControl1;
            this.edtDiscountPriceExp1.TabIndex = 23;
            this.edtDiscountPriceExp1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDiscountPriceExp1_ButtonClick);
            // 
            // edtDiscountPriceExp2
            // 
            this.edtDiscountPriceExp2.Location = new System.Drawing.Point(12, 193);
            this.edtDiscountPriceExp2.Name = "edtDiscountPriceExp2";
            this.edtDiscountPriceExp2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDiscountPriceExp2.Properties.ReadOnly = true;
            this.edtDiscountPriceExp2.Size = new System.Drawing.Size(438, 20);
            this.edtDiscountPriceExp2.StyleController = this.layoutControl1;
            this.edtDiscountPriceExp2.TabIndex = 24;
            this.edtDiscountPriceExp2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDiscountPriceExp2_ButtonClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcItem_RuleTitle,
            this.lcItem_DiscountType,
            this.lcItem_QuoteType,
            this.lcItem_Remark,
            this.lcItem_PriorityLevel,
            this.lcItem_Amount,
            this.lcItem_DiscountRate,
            this.lcItem_DiscountPriceExp1,
            this.lcItem_DiscountPriceExp2});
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
            rowDefinition7.Height = 41D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition8.Height = 41D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition9.Height = 75D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.AutoSize;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5,
            rowDefinition6,
            rowDefinition7,
            rowDefinition8,
            rowDefinition9});
            this.layoutControlGroup1.Size = new System.Drawing.Size(462, 423);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcItem_RuleTitle
            // 
            this.lcItem_RuleTitle.Control = this.edtRuleTitle;
            this.lcItem_RuleTitle.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_RuleTitle.Location = new System.Drawing.Point(0, 0);
            this.lcItem_RuleTitle.Name = "lcItem_RuleTitle";
            this.lcItem_RuleTitle.Size = new System.Drawing.Size(442, 41);
            this.lcItem_RuleTitle.Text = "规则名称";
            this.lcItem_RuleTitle.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_RuleTitle.TextSize = new System.Drawing.Size(115, 14);
            // 
            // lcItem_DiscountType
            // 
            this.lcItem_DiscountType.Control = this.cbDiscountType;
            this.lcItem_DiscountType.Location = new System.Drawing.Point(0, 41);
            this.lcItem_DiscountType.Name = "lcItem_DiscountType";
            this.lcItem_DiscountType.OptionsTableLayoutItem.RowIndex = 1;
            this.lcItem_DiscountType.Size = new System.Drawing.Size(442, 41);
            this.lcItem_DiscountType.Text = "折扣方式";
            this.lcItem_DiscountType.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_DiscountType.TextSize = new System.Drawing.Size(115, 14);
            // 
            // lcItem_QuoteType
            // 
            this.lcItem_QuoteType.Control = this.cbQuoteType;
            this.lcItem_QuoteType.Location = new System.Drawing.Point(0, 82);
            this.lcItem_QuoteType.Name = "lcItem_QuoteType";
            this.lcItem_QuoteType.OptionsTableLayoutItem.RowIndex = 2;
            this.lcItem_QuoteType.Size = new System.Drawing.Size(442, 41);
            this.lcItem_QuoteType.Text = "报价类型";
            this.lcItem_QuoteType.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_QuoteType.TextSize = new System.Drawing.Size(115, 14);
            // 
            // lcItem_Remark
            // 
            this.lcItem_Remark.Control = this.edtRemark;
            this.lcItem_Remark.Location = new System.Drawing.Point(0, 328);
            this.lcItem_Remark.Name = "lcItem_Remark";
            this.lcItem_Remark.OptionsTableLayoutItem.RowIndex = 8;
            this.lcItem_Remark.Size = new System.Drawing.Size(442, 75);
            this.lcItem_Remark.Text = "备注";
            this.lcItem_Remark.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_Remark.TextSize = new System.Drawing.Size(115, 14);
            // 
            // lcItem_PriorityLevel
            // 
            this.lcItem_PriorityLevel.Control = this.edtPriorityLevel;
            this.lcItem_PriorityLevel.Location = new System.Drawing.Point(0, 287);
            this.lcItem_PriorityLevel.Name = "lcItem_PriorityLevel";
            this.lcItem_PriorityLevel.OptionsTableLayoutItem.RowIndex = 7;
            this.lcItem_PriorityLevel.Size = new System.Drawing.Size(442, 41);
            this.lcItem_PriorityLevel.Text = "优先级";
            this.lcItem_PriorityLevel.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_PriorityLevel.TextSize = new System.Drawing.Size(115, 14);
            // 
            // lcItem_Amount
            // 
            this.lcItem_Amount.Control = this.edtAmount;
            this.lcItem_Amount.Location = new System.Drawing.Point(0, 246);
            this.lcItem_Amount.Name = "lcItem_Amount";
            this.lcItem_Amount.OptionsTableLayoutItem.RowIndex = 6;
            this.lcItem_Amount.Size = new System.Drawing.Size(442, 41);
            this.lcItem_Amount.Text = "优惠金额";
            this.lcItem_Amount.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_Amount.TextSize = new System.Drawing.Size(115, 14);
            // 
            // lcItem_DiscountRate
            // 
            this.lcItem_DiscountRate.Control = this.edtDiscountRate;
            this.lcItem_DiscountRate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_DiscountRate.Location = new System.Drawing.Point(0, 205);
            this.lcItem_DiscountRate.Name = "lcItem_DiscountRate";
            this.lcItem_DiscountRate.OptionsTableLayoutItem.RowIndex = 5;
            this.lcItem_DiscountRate.Size = new System.Drawing.Size(442, 41);
            this.lcItem_DiscountRate.Text = "折扣率";
            this.lcItem_DiscountRate.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_DiscountRate.TextSize = new System.Drawing.Size(115, 14);
            // 
            // lcItem_DiscountPriceExp1
            // 
            this.lcItem_DiscountPriceExp1.Control = this.edtDiscountPriceExp1;
            this.lcItem_DiscountPriceExp1.Location = new System.Drawing.Point(0, 123);
            this.lcItem_DiscountPriceExp1.Name = "lcItem_DiscountPriceExp1";
            this.lcItem_DiscountPriceExp1.OptionsTableLayoutItem.RowIndex = 3;
            this.lcItem_DiscountPriceExp1.Size = new System.Drawing.Size(442, 41);
            this.lcItem_DiscountPriceExp1.Text = "折扣前价格1计算公式";
            this.lcItem_DiscountPriceExp1.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_DiscountPriceExp1.TextSize = new System.Drawing.Size(115, 14);
            // 
            // lcItem_DiscountPriceExp2
            // 
            this.lcItem_DiscountPriceExp2.Control = this.edtDiscountPriceExp2;
            this.lcItem_DiscountPriceExp2.Location = new System.Drawing.Point(0, 164);
            this.lcItem_DiscountPriceExp2.Name = "lcItem_DiscountPriceExp2";
            this.lcItem_DiscountPriceExp2.OptionsTableLayoutItem.RowIndex = 4;
            this.lcItem_DiscountPriceExp2.Size = new System.Drawing.Size(442, 41);
            this.lcItem_DiscountPriceExp2.Text = "折扣前价格2计算公式";
            this.lcItem_DiscountPriceExp2.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_DiscountPriceExp2.TextSize = new System.Drawing.Size(115, 14);
            // 
            // MarketingDiscountDtlDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 465);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "MarketingDiscountDtlDialog";
            this.Text = "MarketingDiscountDtlDialog";
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtRuleTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiscountRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDiscountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPriorityLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbQuoteType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiscountPriceExp1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiscountPriceExp2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RuleTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_DiscountType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_QuoteType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_PriorityLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_DiscountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_DiscountPriceExp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_DiscountPriceExp2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit edtRuleTitle;
        private DevExpress.XtraEditors.SpinEdit edtDiscountRate;
        private DevExpress.XtraEditors.ComboBoxEdit cbDiscountType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_RuleTitle;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_DiscountType;
        private DevExpress.XtraEditors.SpinEdit edtAmount;
        private DevExpress.XtraEditors.SpinEdit edtPriorityLevel;
        private DevExpress.XtraEditors.MemoEdit edtRemark;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbQuoteType;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_QuoteType;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_Remark;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_PriorityLevel;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_Amount;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_DiscountRate;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_DiscountPriceExp1;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_DiscountPriceExp2;
        private DevExpress.XtraEditors.ButtonEdit edtDiscountPriceExp1;
        private DevExpress.XtraEditors.ButtonEdit edtDiscountPriceExp2;
    }
}
