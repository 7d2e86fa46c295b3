namespace Fentavan.iShare.Client.Forms.Marketing.MarketingRebate
{
    partial class MarketingRebateDialog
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
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            this.panel1 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnSelDealer = new DevExpress.XtraEditors.SimpleButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMapMarketing = new DevExpress.XtraEditors.LabelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnSelMapMarketing = new DevExpress.XtraEditors.SimpleButton();
            this.filterEdtMapExp = new DevExpress.DataAccess.UI.FilterEditorControl();
            this.edtMarketingName = new DevExpress.XtraEditors.TextEdit();
            this.edtOrderSource = new DevExpress.XtraEditors.TextEdit();
            this.cbRebateSrcType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbRebateTimeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtPriorityIndex = new DevExpress.XtraEditors.SpinEdit();
            this.edtStartTime = new DevExpress.XtraEditors.DateEdit();
            this.edtEndTime = new DevExpress.XtraEditors.DateEdit();
            this.cbUpperLimitType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbRebateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtRebateValue = new DevExpress.XtraEditors.SpinEdit();
            this.chkIsEnable = new DevExpress.XtraEditors.CheckEdit();
            this.cbOrderLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcItem_RebateSrcType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_StartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_EndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_OrderSource = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_RebateTimeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_PriorityIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_UpperLimitType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_RebateType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_RebateValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_MarketingName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_IsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_MapExp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_MapMarketing = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_MarketingRebateSupplier = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_OrderLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMarketingName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrderSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRebateSrcType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRebateTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPriorityIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUpperLimitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRebateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRebateValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOrderLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RebateSrcType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_StartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_EndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_OrderSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RebateTimeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_PriorityIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_UpperLimitType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RebateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RebateValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_MarketingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_IsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_MapExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_MapMarketing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_MarketingRebateSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_OrderLevel)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.layoutControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(856, 508);
            this.panel1.TabIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panel6);
            this.layoutControl1.Controls.Add(this.panel3);
            this.layoutControl1.Controls.Add(this.filterEdtMapExp);
            this.layoutControl1.Controls.Add(this.edtMarketingName);
            this.layoutControl1.Controls.Add(this.edtOrderSource);
            this.layoutControl1.Controls.Add(this.cbRebateSrcType);
            this.layoutControl1.Controls.Add(this.cbRebateTimeType);
            this.layoutControl1.Controls.Add(this.edtPriorityIndex);
            this.layoutControl1.Controls.Add(this.edtStartTime);
            this.layoutControl1.Controls.Add(this.edtEndTime);
            this.layoutControl1.Controls.Add(this.cbUpperLimitType);
            this.layoutControl1.Controls.Add(this.cbRebateType);
            this.layoutControl1.Controls.Add(this.edtRebateValue);
            this.layoutControl1.Controls.Add(this.chkIsEnable);
            this.layoutControl1.Controls.Add(this.cbOrderLevel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(856, 508);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl2";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnSelDealer);
            this.panel6.Location = new System.Drawing.Point(430, 234);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(414, 20);
            this.panel6.TabIndex = 17;
            // 
            // btnSelDealer
            // 
            this.btnSelDealer.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSelDealer.Location = new System.Drawing.Point(348, 0);
            this.btnSelDealer.Name = "btnSelDealer";
            this.btnSelDealer.Size = new System.Drawing.Size(66, 20);
            this.btnSelDealer.TabIndex = 0;
            this.btnSelDealer.Text = "请选择";
            this.btnSelDealer.Click += new System.EventHandler(this.btnSelDealer_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMapMarketing);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Location = new System.Drawing.Point(430, 111);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(414, 20);
            this.panel3.TabIndex = 16;
            // 
            // lblMapMarketing
            // 
            this.lblMapMarketing.AllowHtmlString = true;
            this.lblMapMarketing.Location = new System.Drawing.Point(0, 3);
            this.lblMapMarketing.Name = "lblMapMarketing";
            this.lblMapMarketing.Size = new System.Drawing.Size(72, 14);
            this.lblMapMarketing.TabIndex = 1;
            this.lblMapMarketing.Text = "叠加活动内容";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnSelMapMarketing);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(348, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(66, 20);
            this.panel4.TabIndex = 0;
            // 
            // btnSelMapMarketing
            // 
            this.btnSelMapMarketing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelMapMarketing.Location = new System.Drawing.Point(0, 0);
            this.btnSelMapMarketing.Name = "btnSelMapMarketing";
            this.btnSelMapMarketing.Size = new System.Drawing.Size(66, 20);
            this.btnSelMapMarketing.TabIndex = 0;
            this.btnSelMapMarketing.Text = "请选择";
            this.btnSelMapMarketing.Click += new System.EventHandler(this.btnSelMapMarketing_Click);
            // 
            // filterEdtMapExp
            // 
            this.filterEdtMapExp.ActiveView = DevExpress.XtraFilterEditor.FilterEditorActiveView.Visual;
            this.filterEdtMapExp.AppearanceEmptyValueColor = System.Drawing.Color.Empty;
            this.filterEdtMapExp.AppearanceFieldNameColor = System.Drawing.Color.Empty;
            this.filterEdtMapExp.AppearanceGroupOperatorColor = System.Drawing.Color.Empty;
            this.filterEdtMapExp.AppearanceOperatorColor = System.Drawing.Color.Empty;
            this.filterEdtMapExp.AppearanceValueColor = System.Drawing.Color.Empty;
            this.filterEdtMapExp.Location = new System.Drawing.Point(12, 316);
            this.filterEdtMapExp.Name = "filterEdtMapExp";
            this.filterEdtMapExp.Size = new System.Drawing.Size(832, 158);
            this.filterEdtMapExp.TabIndex = 15;
            this.filterEdtMapExp.Text = "filterEditorControl1";
            this.filterEdtMapExp.UseMenuForOperandsAndOperators = false;
            // 
            // edtMarketingName
            // 
            this.edtMarketingName.Location = new System.Drawing.Point(12, 29);
            this.edtMarketingName.Name = "edtMarketingName";
            this.edtMarketingName.Size = new System.Drawing.Size(414, 20);
            this.edtMarketingName.StyleController = this.layoutControl1;
            this.edtMarketingName.TabIndex = 4;
            // 
            // edtOrderSource
            // 
            this.edtOrderSource.Location = new System.Drawing.Point(430, 29);
            this.edtOrderSource.Name = "edtOrderSource";
            this.edtOrderSource.Size = new System.Drawing.Size(414, 20);
            this.edtOrderSource.StyleController = this.layoutControl1;
            this.edtOrderSource.TabIndex = 5;
            // 
            // cbRebateSrcType
            // 
            this.cbRebateSrcType.Location = new System.Drawing.Point(12, 152);
            this.cbRebateSrcType.Name = "cbRebateSrcType";
            this.cbRebateSrcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRebateSrcType.Size = new System.Drawing.Size(414, 20);
            this.cbRebateSrcType.StyleController = this.layoutControl1;
            this.cbRebateSrcType.TabIndex = 6;
            // 
            // cbRebateTimeType
            // 
            this.cbRebateTimeType.Location = new System.Drawing.Point(430, 152);
            this.cbRebateTimeType.Name = "cbRebateTimeType";
            this.cbRebateTimeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRebateTimeType.Size = new System.Drawing.Size(414, 20);
            this.cbRebateTimeType.StyleController = this.layoutControl1;
            this.cbRebateTimeType.TabIndex = 7;
            // 
            // edtPriorityIndex
            // 
            this.edtPriorityIndex.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPriorityIndex.Location = new System.Drawing.Point(12, 111);
            this.edtPriorityIndex.Name = "edtPriorityIndex";
            this.edtPriorityIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPriorityIndex.Properties.IsFloatValue = false;
            this.edtPriorityIndex.Properties.Mask.EditMask = "N00";
            this.edtPriorityIndex.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.edtPriorityIndex.Size = new System.Drawing.Size(414, 20);
            this.edtPriorityIndex.StyleController = this.layoutControl1;
            this.edtPriorityIndex.TabIndex = 8;
            // 
            // edtStartTime
            // 
            this.edtStartTime.EditValue = null;
            this.edtStartTime.Location = new System.Drawing.Point(12, 193);
            this.edtStartTime.Name = "edtStartTime";
            this.edtStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtStartTime.Size = new System.Drawing.Size(414, 20);
            this.edtStartTime.StyleController = this.layoutControl1;
            this.edtStartTime.TabIndex = 9;
            // 
            // edtEndTime
            // 
            this.edtEndTime.EditValue = null;
            this.edtEndTime.Location = new System.Drawing.Point(430, 193);
            this.edtEndTime.Name = "edtEndTime";
            this.edtEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEndTime.Size = new System.Drawing.Size(414, 20);
            this.edtEndTime.StyleController = this.layoutControl1;
            this.edtEndTime.TabIndex = 10;
            // 
            // cbUpperLimitType
            // 
            this.cbUpperLimitType.Location = new System.Drawing.Point(12, 234);
            this.cbUpperLimitType.Name = "cbUpperLimitType";
            this.cbUpperLimitType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUpperLimitType.Size = new System.Drawing.Size(414, 20);
            this.cbUpperLimitType.StyleController = this.layoutControl1;
            this.cbUpperLimitType.TabIndex = 11;
            this.cbUpperLimitType.SelectedIndexChanged += new System.EventHandler(this.cbUpperLimitType_SelectedIndexChanged);
            // 
            // cbRebateType
            // 
            this.cbRebateType.Location = new System.Drawing.Point(12, 275);
            this.cbRebateType.Name = "cbRebateType";
            this.cbRebateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRebateType.Size = new System.Drawing.Size(414, 20);
            this.cbRebateType.StyleController = this.layoutControl1;
            this.cbRebateType.TabIndex = 12;
            // 
            // edtRebateValue
            // 
            this.edtRebateValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtRebateValue.Location = new System.Drawing.Point(430, 275);
            this.edtRebateValue.Name = "edtRebateValue";
            this.edtRebateValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtRebateValue.Properties.IsFloatValue = false;
            this.edtRebateValue.Properties.Mask.EditMask = "N00";
            this.edtRebateValue.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.edtRebateValue.Size = new System.Drawing.Size(414, 20);
            this.edtRebateValue.StyleController = this.layoutControl1;
            this.edtRebateValue.TabIndex = 13;
            // 
            // chkIsEnable
            // 
            this.chkIsEnable.Location = new System.Drawing.Point(121, 478);
            this.chkIsEnable.Name = "chkIsEnable";
            this.chkIsEnable.Properties.Caption = "";
            this.chkIsEnable.Size = new System.Drawing.Size(305, 18);
            this.chkIsEnable.StyleController = this.layoutControl1;
            this.chkIsEnable.TabIndex = 14;
            // 
            // cbOrderLevel
            // 
            this.cbOrderLevel.Location = new System.Drawing.Point(12, 70);
            this.cbOrderLevel.Name = "cbOrderLevel";
            this.cbOrderLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOrderLevel.Size = new System.Drawing.Size(414, 20);
            this.cbOrderLevel.StyleController = this.layoutControl1;
            this.cbOrderLevel.TabIndex = 18;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcItem_RebateSrcType,
            this.lcItem_StartTime,
            this.lcItem_EndTime,
            this.lcItem_OrderSource,
            this.lcItem_RebateTimeType,
            this.lcItem_PriorityIndex,
            this.lcItem_UpperLimitType,
            this.lcItem_RebateType,
            this.lcItem_RebateValue,
            this.lcItem_MarketingName,
            this.lcItem_IsEnable,
            this.lcItem_MapExp,
            this.lcItem_MapMarketing,
            this.lcItem_MarketingRebateSupplier,
            this.lcItem_OrderLevel});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 50D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 50D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2});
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
            rowDefinition8.Height = 179D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition9.Height = 22D;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(856, 508);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcItem_RebateSrcType
            // 
            this.lcItem_RebateSrcType.Control = this.cbRebateSrcType;
            this.lcItem_RebateSrcType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_RebateSrcType.CustomizationFormText = "返利方式";
            this.lcItem_RebateSrcType.Location = new System.Drawing.Point(0, 123);
            this.lcItem_RebateSrcType.Name = "lcItem_RebateSrcType";
            this.lcItem_RebateSrcType.OptionsTableLayoutItem.RowIndex = 3;
            this.lcItem_RebateSrcType.Size = new System.Drawing.Size(418, 41);
            this.lcItem_RebateSrcType.Text = "返利方式";
            this.lcItem_RebateSrcType.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_RebateSrcType.TextSize = new System.Drawing.Size(106, 14);
            // 
            // lcItem_StartTime
            // 
            this.lcItem_StartTime.Control = this.edtStartTime;
            this.lcItem_StartTime.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_StartTime.CustomizationFormText = "活动开始日期";
            this.lcItem_StartTime.Location = new System.Drawing.Point(0, 164);
            this.lcItem_StartTime.Name = "lcItem_StartTime";
            this.lcItem_StartTime.OptionsTableLayoutItem.RowIndex = 4;
            this.lcItem_StartTime.Size = new System.Drawing.Size(418, 41);
            this.lcItem_StartTime.Text = "活动开始日期";
            this.lcItem_StartTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_StartTime.TextSize = new System.Drawing.Size(106, 14);
            // 
            // lcItem_EndTime
            // 
            this.lcItem_EndTime.Control = this.edtEndTime;
            this.lcItem_EndTime.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_EndTime.CustomizationFormText = "活动结束日期";
            this.lcItem_EndTime.Location = new System.Drawing.Point(418, 164);
            this.lcItem_EndTime.Name = "lcItem_EndTime";
            this.lcItem_EndTime.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lcItem_EndTime.OptionsTableLayoutItem.RowIndex = 4;
            this.lcItem_EndTime.Size = new System.Drawing.Size(418, 41);
            this.lcItem_EndTime.Text = "活动结束日期";
            this.lcItem_EndTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_EndTime.TextSize = new System.Drawing.Size(106, 14);
            // 
            // lcItem_OrderSource
            // 
            this.lcItem_OrderSource.Control = this.edtOrderSource;
            this.lcItem_OrderSource.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_OrderSource.CustomizationFormText = "订单来源";
            this.lcItem_OrderSource.Location = new System.Drawing.Point(418, 0);
            this.lcItem_OrderSource.Name = "lcItem_OrderSource";
            this.lcItem_OrderSource.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lcItem_OrderSource.Size = new System.Drawing.Size(418, 41);
            this.lcItem_OrderSource.Text = "订单来源";
            this.lcItem_OrderSource.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_OrderSource.TextSize = new System.Drawing.Size(106, 14);
            // 
            // lcItem_RebateTimeType
            // 
            this.lcItem_RebateTimeType.Control = this.cbRebateTimeType;
            this.lcItem_RebateTimeType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_RebateTimeType.CustomizationFormText = "lcItem_RebateTimeType";
            this.lcItem_RebateTimeType.Location = new System.Drawing.Point(418, 123);
            this.lcItem_RebateTimeType.Name = "lcItem_RebateTimeType";
            this.lcItem_RebateTimeType.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lcItem_RebateTimeType.OptionsTableLayoutItem.RowIndex = 3;
            this.lcItem_RebateTimeType.Size = new System.Drawing.Size(418, 41);
            this.lcItem_RebateTimeType.Text = " ";
            this.lcItem_RebateTimeType.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_RebateTimeType.TextSize = new System.Drawing.Size(106, 14);
            // 
            // lcItem_PriorityIndex
            // 
            this.lcItem_PriorityIndex.Control = this.edtPriorityIndex;
            this.lcItem_PriorityIndex.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_PriorityIndex.CustomizationFormText = "优先级";
            this.lcItem_PriorityIndex.Location = new System.Drawing.Point(0, 82);
            this.lcItem_PriorityIndex.Name = "lcItem_PriorityIndex";
            this.lcItem_PriorityIndex.OptionsTableLayoutItem.RowIndex = 2;
            this.lcItem_PriorityIndex.Size = new System.Drawing.Size(418, 41);
            this.lcItem_PriorityIndex.Text = "优先级";
            this.lcItem_PriorityIndex.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_PriorityIndex.TextSize = new System.Drawing.Size(106, 14);
            // 
            // lcItem_UpperLimitType
            // 
            this.lcItem_UpperLimitType.Control = this.cbUpperLimitType;
            this.lcItem_UpperLimitType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_UpperLimitType.CustomizationFormText = "返利上限类型";
            this.lcItem_UpperLimitType.Location = new System.Drawing.Point(0, 205);
            this.lcItem_UpperLimitType.Name = "lcItem_UpperLimitType";
            this.lcItem_UpperLimitType.OptionsTableLayoutItem.RowIndex = 5;
            this.lcItem_UpperLimitType.Size = new System.Drawing.Size(418, 41);
            this.lcItem_UpperLimitType.Text = "返利上限类型";
            this.lcItem_UpperLimitType.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_UpperLimitType.TextSize = new System.Drawing.Size(106, 14);
            // 
            // lcItem_RebateType
            // 
            this.lcItem_RebateType.Control = this.cbRebateType;
            this.lcItem_RebateType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_RebateType.CustomizationFormText = "返利上限(小于等于)";
            this.lcItem_RebateType.Location = new System.Drawing.Point(0, 246);
            this.lcItem_RebateType.Name = "lcItem_RebateType";
            this.lcItem_RebateType.OptionsTableLayoutItem.RowIndex = 6;
            this.lcItem_RebateType.Size = new System.Drawing.Size(418, 41);
            this.lcItem_RebateType.Text = "返利上限(小于等于)";
            this.lcItem_RebateType.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_RebateType.TextSize = new System.Drawing.Size(106, 14);
            // 
            // lcItem_RebateValue
            // 
            this.lcItem_RebateValue.Control = this.edtRebateValue;
            this.lcItem_RebateValue.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_RebateValue.CustomizationFormText = "lcItem_RebateValue";
            this.lcItem_RebateValue.Location = new System.Drawing.Point(418, 246);
            this.lcItem_RebateValue.Name = "lcItem_RebateValue";
            this.lcItem_RebateValue.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lcItem_RebateValue.OptionsTableLayoutItem.RowIndex = 6;
            this.lcItem_RebateValue.Size = new System.Drawing.Size(418, 41);
            this.lcItem_RebateValue.Text = " ";
            this.lcItem_RebateValue.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_RebateValue.TextSize = new System.Drawing.Size(106, 14);
            // 
            // lcItem_MarketingName
            // 
            this.lcItem_MarketingName.Control = this.edtMarketingName;
            this.lcItem_MarketingName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_MarketingName.CustomizationFormText = "活动名称";
            this.lcItem_MarketingName.Location = new System.Drawing.Point(0, 0);
            this.lcItem_MarketingName.Name = "lcItem_MarketingName";
            this.lcItem_MarketingName.Size = new System.Drawing.Size(418, 41);
            this.lcItem_MarketingName.Text = "活动名称";
            this.lcItem_MarketingName.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_MarketingName.TextSize = new System.Drawing.Size(106, 14);
            // 
            // lcItem_IsEnable
            // 
            this.lcItem_IsEnable.Control = this.chkIsEnable;
            this.lcItem_IsEnable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_IsEnable.CustomizationFormText = "是否启用";
            this.lcItem_IsEnable.Location = new System.Drawing.Point(0, 466);
            this.lcItem_IsEnable.Name = "lcItem_IsEnable";
            this.lcItem_IsEnable.OptionsTableLayoutItem.RowIndex = 8;
            this.lcItem_IsEnable.Size = new System.Drawing.Size(418, 22);
            this.lcItem_IsEnable.Text = "是否启用";
            this.lcItem_IsEnable.TextLocation = DevExpress.Utils.Locations.Left;
            this.lcItem_IsEnable.TextSize = new System.Drawing.Size(106, 14);
            // 
            // lcItem_MapExp
            // 
            this.lcItem_MapExp.Control = this.filterEdtMapExp;
            this.lcItem_MapExp.Location = new System.Drawing.Point(0, 287);
            this.lcItem_MapExp.Name = "lcItem_MapExp";
            this.lcItem_MapExp.OptionsTableLayoutItem.ColumnSpan = 2;
            this.lcItem_MapExp.OptionsTableLayoutItem.RowIndex = 7;
            this.lcItem_MapExp.Size = new System.Drawing.Size(836, 179);
            this.lcItem_MapExp.Text = "匹配条件";
            this.lcItem_MapExp.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_MapExp.TextSize = new System.Drawing.Size(106, 14);
            // 
            // lcItem_MapMarketing
            // 
            this.lcItem_MapMarketing.Control = this.panel3;
            this.lcItem_MapMarketing.Location = new System.Drawing.Point(418, 82);
            this.lcItem_MapMarketing.Name = "lcItem_MapMarketing";
            this.lcItem_MapMarketing.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lcItem_MapMarketing.OptionsTableLayoutItem.RowIndex = 2;
            this.lcItem_MapMarketing.Size = new System.Drawing.Size(418, 41);
            this.lcItem_MapMarketing.Text = "叠加活动";
            this.lcItem_MapMarketing.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_MapMarketing.TextSize = new System.Drawing.Size(106, 14);
            // 
            // lcItem_MarketingRebateSupplier
            // 
            this.lcItem_MarketingRebateSupplier.Control = this.panel6;
            this.lcItem_MarketingRebateSupplier.Location = new System.Drawing.Point(418, 205);
            this.lcItem_MarketingRebateSupplier.Name = "lcItem_MarketingRebateSupplier";
            this.lcItem_MarketingRebateSupplier.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lcItem_MarketingRebateSupplier.OptionsTableLayoutItem.RowIndex = 5;
            this.lcItem_MarketingRebateSupplier.Size = new System.Drawing.Size(418, 41);
            this.lcItem_MarketingRebateSupplier.Text = "绑定经销商";
            this.lcItem_MarketingRebateSupplier.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_MarketingRebateSupplier.TextSize = new System.Drawing.Size(106, 14);
            // 
            // lcItem_OrderLevel
            // 
            this.lcItem_OrderLevel.Control = this.cbOrderLevel;
            this.lcItem_OrderLevel.Location = new System.Drawing.Point(0, 41);
            this.lcItem_OrderLevel.Name = "lcItem_OrderLevel";
            this.lcItem_OrderLevel.OptionsTableLayoutItem.RowIndex = 1;
            this.lcItem_OrderLevel.Size = new System.Drawing.Size(418, 41);
            this.lcItem_OrderLevel.Text = "订单层级";
            this.lcItem_OrderLevel.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_OrderLevel.TextSize = new System.Drawing.Size(106, 14);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 508);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(856, 42);
            this.panel2.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnSave);
            this.panel5.Controls.Add(this.btnCancel);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(649, 0);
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
            // MarketingRebateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 550);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "MarketingRebateDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MarketingRebateDialog";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtMarketingName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrderSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRebateSrcType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRebateTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPriorityIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUpperLimitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRebateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRebateValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOrderLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RebateSrcType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_StartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_EndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_OrderSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RebateTimeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_PriorityIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_UpperLimitType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RebateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RebateValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_MarketingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_IsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_MapExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_MapMarketing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_MarketingRebateSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_OrderLevel)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit edtMarketingName;
        private DevExpress.XtraEditors.TextEdit edtOrderSource;
        private DevExpress.XtraEditors.ComboBoxEdit cbRebateSrcType;
        private DevExpress.XtraEditors.ComboBoxEdit cbRebateTimeType;
        private DevExpress.XtraEditors.SpinEdit edtPriorityIndex;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_RebateSrcType;
        private DevExpress.XtraEditors.DateEdit edtStartTime;
        private DevExpress.XtraEditors.DateEdit edtEndTime;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_StartTime;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_EndTime;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_OrderSource;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_RebateTimeType;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_PriorityIndex;
        private DevExpress.XtraEditors.ComboBoxEdit cbUpperLimitType;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_UpperLimitType;
        private DevExpress.XtraEditors.ComboBoxEdit cbRebateType;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_RebateType;
        private DevExpress.XtraEditors.SpinEdit edtRebateValue;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_RebateValue;
        private DevExpress.XtraEditors.CheckEdit chkIsEnable;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_MarketingName;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_IsEnable;
        private DevExpress.DataAccess.UI.FilterEditorControl filterEdtMapExp;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_MapExp;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_MapMarketing;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.SimpleButton btnSelMapMarketing;
        private DevExpress.XtraEditors.LabelControl lblMapMarketing;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_MarketingRebateSupplier;
        private DevExpress.XtraEditors.SimpleButton btnSelDealer;
        private DevExpress.XtraEditors.ComboBoxEdit cbOrderLevel;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_OrderLevel;
    }
}
