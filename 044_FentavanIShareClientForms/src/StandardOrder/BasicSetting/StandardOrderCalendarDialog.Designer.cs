namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    partial class StandardOrderCalendarDialog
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
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.DTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DayNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DWTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FYTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsWeekdayCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.MTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MonthNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.QTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.YTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MorningTimePeriodStartTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.MorningTimePeriodEndTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.AfternoonTimePeriodStartTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.AfternoonTimePeriodEndTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.EveningTimePeriodStartTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.EveningTimePeriodEndTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForD = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDayName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFY = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMonthName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForW = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDW = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForM = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForQ = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForY = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMorningTimePeriodStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAfternoonTimePeriodStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEveningTimePeriodStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMorningTimePeriodEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAfternoonTimePeriodEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEveningTimePeriodEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForIsWeekday = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DayNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DWTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FYTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsWeekdayCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorningTimePeriodStartTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorningTimePeriodEndTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfternoonTimePeriodStartTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfternoonTimePeriodEndTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EveningTimePeriodStartTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EveningTimePeriodEndTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDayName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMonthName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMorningTimePeriodStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAfternoonTimePeriodStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEveningTimePeriodStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMorningTimePeriodEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAfternoonTimePeriodEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEveningTimePeriodEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsWeekday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.DTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.DayNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DWTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FYTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsWeekdayCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.MTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MonthNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.QTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WTextEdit);
            this.dataLayoutControl1.Controls.Add(this.YTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MorningTimePeriodStartTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.MorningTimePeriodEndTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.AfternoonTimePeriodStartTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.AfternoonTimePeriodEndTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.EveningTimePeriodStartTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.EveningTimePeriodEndTimeSpanEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(907, 90, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(846, 404);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // DTextEdit
            // 
            this.DTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "D", true));
            this.DTextEdit.Location = new System.Drawing.Point(12, 29);
            this.DTextEdit.Name = "DTextEdit";
            this.DTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DTextEdit.Properties.Mask.EditMask = "N0";
            this.DTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DTextEdit.Size = new System.Drawing.Size(415, 20);
            this.DTextEdit.StyleController = this.dataLayoutControl1;
            this.DTextEdit.TabIndex = 4;
            // 
            // DateDateEdit
            // 
            this.DateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Date", true));
            this.DateDateEdit.EditValue = null;
            this.DateDateEdit.Location = new System.Drawing.Point(441, 29);
            this.DateDateEdit.Name = "DateDateEdit";
            this.DateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateDateEdit.Size = new System.Drawing.Size(393, 20);
            this.DateDateEdit.StyleController = this.dataLayoutControl1;
            this.DateDateEdit.TabIndex = 5;
            // 
            // DayNameTextEdit
            // 
            this.DayNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DayName", true));
            this.DayNameTextEdit.Location = new System.Drawing.Point(12, 70);
            this.DayNameTextEdit.Name = "DayNameTextEdit";
            this.DayNameTextEdit.Size = new System.Drawing.Size(415, 20);
            this.DayNameTextEdit.StyleController = this.dataLayoutControl1;
            this.DayNameTextEdit.TabIndex = 6;
            // 
            // DWTextEdit
            // 
            this.DWTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DW", true));
            this.DWTextEdit.Location = new System.Drawing.Point(441, 70);
            this.DWTextEdit.Name = "DWTextEdit";
            this.DWTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DWTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DWTextEdit.Properties.Mask.EditMask = "N0";
            this.DWTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DWTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DWTextEdit.Size = new System.Drawing.Size(393, 20);
            this.DWTextEdit.StyleController = this.dataLayoutControl1;
            this.DWTextEdit.TabIndex = 7;
            // 
            // FYTextEdit
            // 
            this.FYTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FY", true));
            this.FYTextEdit.Location = new System.Drawing.Point(12, 111);
            this.FYTextEdit.Name = "FYTextEdit";
            this.FYTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.FYTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FYTextEdit.Properties.Mask.EditMask = "N0";
            this.FYTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.FYTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.FYTextEdit.Size = new System.Drawing.Size(415, 20);
            this.FYTextEdit.StyleController = this.dataLayoutControl1;
            this.FYTextEdit.TabIndex = 8;
            // 
            // IsWeekdayCheckEdit
            // 
            this.IsWeekdayCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsWeekday", true));
            this.IsWeekdayCheckEdit.Location = new System.Drawing.Point(171, 340);
            this.IsWeekdayCheckEdit.Name = "IsWeekdayCheckEdit";
            this.IsWeekdayCheckEdit.Properties.Caption = "";
            this.IsWeekdayCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsWeekdayCheckEdit.Size = new System.Drawing.Size(256, 18);
            this.IsWeekdayCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsWeekdayCheckEdit.TabIndex = 10;
            // 
            // MTextEdit
            // 
            this.MTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "M", true));
            this.MTextEdit.Location = new System.Drawing.Point(441, 111);
            this.MTextEdit.Name = "MTextEdit";
            this.MTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MTextEdit.Properties.Mask.EditMask = "N0";
            this.MTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MTextEdit.Size = new System.Drawing.Size(393, 20);
            this.MTextEdit.StyleController = this.dataLayoutControl1;
            this.MTextEdit.TabIndex = 11;
            // 
            // MonthNameTextEdit
            // 
            this.MonthNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MonthName", true));
            this.MonthNameTextEdit.Location = new System.Drawing.Point(12, 152);
            this.MonthNameTextEdit.Name = "MonthNameTextEdit";
            this.MonthNameTextEdit.Size = new System.Drawing.Size(415, 20);
            this.MonthNameTextEdit.StyleController = this.dataLayoutControl1;
            this.MonthNameTextEdit.TabIndex = 12;
            // 
            // QTextEdit
            // 
            this.QTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Q", true));
            this.QTextEdit.Location = new System.Drawing.Point(441, 152);
            this.QTextEdit.Name = "QTextEdit";
            this.QTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.QTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.QTextEdit.Properties.Mask.EditMask = "N0";
            this.QTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.QTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.QTextEdit.Size = new System.Drawing.Size(393, 20);
            this.QTextEdit.StyleController = this.dataLayoutControl1;
            this.QTextEdit.TabIndex = 13;
            // 
            // WTextEdit
            // 
            this.WTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "W", true));
            this.WTextEdit.Location = new System.Drawing.Point(12, 193);
            this.WTextEdit.Name = "WTextEdit";
            this.WTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.WTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WTextEdit.Properties.Mask.EditMask = "N0";
            this.WTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.WTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.WTextEdit.Size = new System.Drawing.Size(415, 20);
            this.WTextEdit.StyleController = this.dataLayoutControl1;
            this.WTextEdit.TabIndex = 14;
            // 
            // YTextEdit
            // 
            this.YTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Y", true));
            this.YTextEdit.Location = new System.Drawing.Point(441, 193);
            this.YTextEdit.Name = "YTextEdit";
            this.YTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.YTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.YTextEdit.Properties.Mask.EditMask = "N0";
            this.YTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.YTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.YTextEdit.Size = new System.Drawing.Size(393, 20);
            this.YTextEdit.StyleController = this.dataLayoutControl1;
            this.YTextEdit.TabIndex = 15;
            // 
            // MorningTimePeriodStartTimeSpanEdit
            // 
            this.MorningTimePeriodStartTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MorningTimePeriodStart", true));
            this.MorningTimePeriodStartTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.MorningTimePeriodStartTimeSpanEdit.Location = new System.Drawing.Point(12, 234);
            this.MorningTimePeriodStartTimeSpanEdit.Name = "MorningTimePeriodStartTimeSpanEdit";
            this.MorningTimePeriodStartTimeSpanEdit.Properties.AllowEditDays = false;
            this.MorningTimePeriodStartTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.MorningTimePeriodStartTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MorningTimePeriodStartTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.MorningTimePeriodStartTimeSpanEdit.Properties.Mask.EditMask = "";
            this.MorningTimePeriodStartTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.MorningTimePeriodStartTimeSpanEdit.Size = new System.Drawing.Size(415, 20);
            this.MorningTimePeriodStartTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.MorningTimePeriodStartTimeSpanEdit.TabIndex = 16;
            // 
            // MorningTimePeriodEndTimeSpanEdit
            // 
            this.MorningTimePeriodEndTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MorningTimePeriodEnd", true));
            this.MorningTimePeriodEndTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.MorningTimePeriodEndTimeSpanEdit.Location = new System.Drawing.Point(441, 234);
            this.MorningTimePeriodEndTimeSpanEdit.Name = "MorningTimePeriodEndTimeSpanEdit";
            this.MorningTimePeriodEndTimeSpanEdit.Properties.AllowEditDays = false;
            this.MorningTimePeriodEndTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.MorningTimePeriodEndTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MorningTimePeriodEndTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.MorningTimePeriodEndTimeSpanEdit.Properties.Mask.EditMask = "";
            this.MorningTimePeriodEndTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.MorningTimePeriodEndTimeSpanEdit.Size = new System.Drawing.Size(393, 20);
            this.MorningTimePeriodEndTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.MorningTimePeriodEndTimeSpanEdit.TabIndex = 17;
            // 
            // AfternoonTimePeriodStartTimeSpanEdit
            // 
            this.AfternoonTimePeriodStartTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AfternoonTimePeriodStart", true));
            this.AfternoonTimePeriodStartTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.AfternoonTimePeriodStartTimeSpanEdit.Location = new System.Drawing.Point(12, 275);
            this.AfternoonTimePeriodStartTimeSpanEdit.Name = "AfternoonTimePeriodStartTimeSpanEdit";
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.AllowEditDays = false;
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.Mask.EditMask = "";
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.AfternoonTimePeriodStartTimeSpanEdit.Size = new System.Drawing.Size(415, 20);
            this.AfternoonTimePeriodStartTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.AfternoonTimePeriodStartTimeSpanEdit.TabIndex = 18;
            // 
            // AfternoonTimePeriodEndTimeSpanEdit
            // 
            this.AfternoonTimePeriodEndTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AfternoonTimePeriodEnd", true));
            this.AfternoonTimePeriodEndTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.AfternoonTimePeriodEndTimeSpanEdit.Location = new System.Drawing.Point(441, 275);
            this.AfternoonTimePeriodEndTimeSpanEdit.Name = "AfternoonTimePeriodEndTimeSpanEdit";
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.AllowEditDays = false;
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.Mask.EditMask = "";
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.AfternoonTimePeriodEndTimeSpanEdit.Size = new System.Drawing.Size(393, 20);
            this.AfternoonTimePeriodEndTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.AfternoonTimePeriodEndTimeSpanEdit.TabIndex = 19;
            // 
            // EveningTimePeriodStartTimeSpanEdit
            // 
            this.EveningTimePeriodStartTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EveningTimePeriodStart", true));
            this.EveningTimePeriodStartTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.EveningTimePeriodStartTimeSpanEdit.Location = new System.Drawing.Point(12, 316);
            this.EveningTimePeriodStartTimeSpanEdit.Name = "EveningTimePeriodStartTimeSpanEdit";
            this.EveningTimePeriodStartTimeSpanEdit.Properties.AllowEditDays = false;
            this.EveningTimePeriodStartTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.EveningTimePeriodStartTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EveningTimePeriodStartTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.EveningTimePeriodStartTimeSpanEdit.Properties.Mask.EditMask = "";
            this.EveningTimePeriodStartTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.EveningTimePeriodStartTimeSpanEdit.Size = new System.Drawing.Size(415, 20);
            this.EveningTimePeriodStartTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.EveningTimePeriodStartTimeSpanEdit.TabIndex = 20;
            // 
            // EveningTimePeriodEndTimeSpanEdit
            // 
            this.EveningTimePeriodEndTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EveningTimePeriodEnd", true));
            this.EveningTimePeriodEndTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.EveningTimePeriodEndTimeSpanEdit.Location = new System.Drawing.Point(441, 316);
            this.EveningTimePeriodEndTimeSpanEdit.Name = "EveningTimePeriodEndTimeSpanEdit";
            this.EveningTimePeriodEndTimeSpanEdit.Properties.AllowEditDays = false;
            this.EveningTimePeriodEndTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.EveningTimePeriodEndTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EveningTimePeriodEndTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.EveningTimePeriodEndTimeSpanEdit.Properties.Mask.EditMask = "";
            this.EveningTimePeriodEndTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.EveningTimePeriodEndTimeSpanEdit.Size = new System.Drawing.Size(393, 20);
            this.EveningTimePeriodEndTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.EveningTimePeriodEndTimeSpanEdit.TabIndex = 21;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(846, 404);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForD,
            this.ItemForDayName,
            this.ItemForFY,
            this.ItemForMonthName,
            this.ItemForW,
            this.ItemForDate,
            this.ItemForDW,
            this.ItemForM,
            this.ItemForQ,
            this.ItemForY,
            this.ItemForMorningTimePeriodStart,
            this.ItemForAfternoonTimePeriodStart,
            this.ItemForEveningTimePeriodStart,
            this.ItemForMorningTimePeriodEnd,
            this.ItemForAfternoonTimePeriodEnd,
            this.ItemForEveningTimePeriodEnd,
            this.emptySpaceItem1,
            this.ItemForIsWeekday,
            this.simpleSeparator1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(826, 384);
            // 
            // ItemForD
            // 
            this.ItemForD.Control = this.DTextEdit;
            this.ItemForD.Location = new System.Drawing.Point(0, 0);
            this.ItemForD.Name = "ItemForD";
            this.ItemForD.Size = new System.Drawing.Size(419, 41);
            this.ItemForD.Text = "D";
            this.ItemForD.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForD.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForDayName
            // 
            this.ItemForDayName.Control = this.DayNameTextEdit;
            this.ItemForDayName.Location = new System.Drawing.Point(0, 41);
            this.ItemForDayName.Name = "ItemForDayName";
            this.ItemForDayName.Size = new System.Drawing.Size(419, 41);
            this.ItemForDayName.Text = "Day Name";
            this.ItemForDayName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDayName.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForFY
            // 
            this.ItemForFY.Control = this.FYTextEdit;
            this.ItemForFY.Location = new System.Drawing.Point(0, 82);
            this.ItemForFY.Name = "ItemForFY";
            this.ItemForFY.Size = new System.Drawing.Size(419, 41);
            this.ItemForFY.Text = "FY";
            this.ItemForFY.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFY.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForMonthName
            // 
            this.ItemForMonthName.Control = this.MonthNameTextEdit;
            this.ItemForMonthName.Location = new System.Drawing.Point(0, 123);
            this.ItemForMonthName.Name = "ItemForMonthName";
            this.ItemForMonthName.Size = new System.Drawing.Size(419, 41);
            this.ItemForMonthName.Text = "Month Name";
            this.ItemForMonthName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMonthName.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForW
            // 
            this.ItemForW.Control = this.WTextEdit;
            this.ItemForW.Location = new System.Drawing.Point(0, 164);
            this.ItemForW.Name = "ItemForW";
            this.ItemForW.Size = new System.Drawing.Size(419, 41);
            this.ItemForW.Text = "W";
            this.ItemForW.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForW.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForDate
            // 
            this.ItemForDate.Control = this.DateDateEdit;
            this.ItemForDate.Location = new System.Drawing.Point(429, 0);
            this.ItemForDate.Name = "ItemForDate";
            this.ItemForDate.Size = new System.Drawing.Size(397, 41);
            this.ItemForDate.Text = "Date";
            this.ItemForDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDate.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForDW
            // 
            this.ItemForDW.Control = this.DWTextEdit;
            this.ItemForDW.Location = new System.Drawing.Point(429, 41);
            this.ItemForDW.Name = "ItemForDW";
            this.ItemForDW.Size = new System.Drawing.Size(397, 41);
            this.ItemForDW.Text = "DW";
            this.ItemForDW.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDW.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForM
            // 
            this.ItemForM.Control = this.MTextEdit;
            this.ItemForM.Location = new System.Drawing.Point(429, 82);
            this.ItemForM.Name = "ItemForM";
            this.ItemForM.Size = new System.Drawing.Size(397, 41);
            this.ItemForM.Text = "M";
            this.ItemForM.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForM.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForQ
            // 
            this.ItemForQ.Control = this.QTextEdit;
            this.ItemForQ.Location = new System.Drawing.Point(429, 123);
            this.ItemForQ.Name = "ItemForQ";
            this.ItemForQ.Size = new System.Drawing.Size(397, 41);
            this.ItemForQ.Text = "Q";
            this.ItemForQ.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForQ.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForY
            // 
            this.ItemForY.Control = this.YTextEdit;
            this.ItemForY.Location = new System.Drawing.Point(429, 164);
            this.ItemForY.Name = "ItemForY";
            this.ItemForY.Size = new System.Drawing.Size(397, 41);
            this.ItemForY.Text = "Y";
            this.ItemForY.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForY.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForMorningTimePeriodStart
            // 
            this.ItemForMorningTimePeriodStart.Control = this.MorningTimePeriodStartTimeSpanEdit;
            this.ItemForMorningTimePeriodStart.Location = new System.Drawing.Point(0, 205);
            this.ItemForMorningTimePeriodStart.Name = "ItemForMorningTimePeriodStart";
            this.ItemForMorningTimePeriodStart.Size = new System.Drawing.Size(419, 41);
            this.ItemForMorningTimePeriodStart.Text = "Morning Time Period Start";
            this.ItemForMorningTimePeriodStart.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMorningTimePeriodStart.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForAfternoonTimePeriodStart
            // 
            this.ItemForAfternoonTimePeriodStart.Control = this.AfternoonTimePeriodStartTimeSpanEdit;
            this.ItemForAfternoonTimePeriodStart.Location = new System.Drawing.Point(0, 246);
            this.ItemForAfternoonTimePeriodStart.Name = "ItemForAfternoonTimePeriodStart";
            this.ItemForAfternoonTimePeriodStart.Size = new System.Drawing.Size(419, 41);
            this.ItemForAfternoonTimePeriodStart.Text = "Afternoon Time Period Start";
            this.ItemForAfternoonTimePeriodStart.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAfternoonTimePeriodStart.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForEveningTimePeriodStart
            // 
            this.ItemForEveningTimePeriodStart.Control = this.EveningTimePeriodStartTimeSpanEdit;
            this.ItemForEveningTimePeriodStart.Location = new System.Drawing.Point(0, 287);
            this.ItemForEveningTimePeriodStart.Name = "ItemForEveningTimePeriodStart";
            this.ItemForEveningTimePeriodStart.Size = new System.Drawing.Size(419, 41);
            this.ItemForEveningTimePeriodStart.Text = "Evening Time Period Start";
            this.ItemForEveningTimePeriodStart.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEveningTimePeriodStart.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForMorningTimePeriodEnd
            // 
            this.ItemForMorningTimePeriodEnd.Control = this.MorningTimePeriodEndTimeSpanEdit;
            this.ItemForMorningTimePeriodEnd.Location = new System.Drawing.Point(429, 205);
            this.ItemForMorningTimePeriodEnd.Name = "ItemForMorningTimePeriodEnd";
            this.ItemForMorningTimePeriodEnd.Size = new System.Drawing.Size(397, 41);
            this.ItemForMorningTimePeriodEnd.Text = "Morning Time Period End";
            this.ItemForMorningTimePeriodEnd.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMorningTimePeriodEnd.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForAfternoonTimePeriodEnd
            // 
            this.ItemForAfternoonTimePeriodEnd.Control = this.AfternoonTimePeriodEndTimeSpanEdit;
            this.ItemForAfternoonTimePeriodEnd.Location = new System.Drawing.Point(429, 246);
            this.ItemForAfternoonTimePeriodEnd.Name = "ItemForAfternoonTimePeriodEnd";
            this.ItemForAfternoonTimePeriodEnd.Size = new System.Drawing.Size(397, 41);
            this.ItemForAfternoonTimePeriodEnd.Text = "Afternoon Time Period End";
            this.ItemForAfternoonTimePeriodEnd.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAfternoonTimePeriodEnd.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForEveningTimePeriodEnd
            // 
            this.ItemForEveningTimePeriodEnd.Control = this.EveningTimePeriodEndTimeSpanEdit;
            this.ItemForEveningTimePeriodEnd.Location = new System.Drawing.Point(429, 287);
            this.ItemForEveningTimePeriodEnd.Name = "ItemForEveningTimePeriodEnd";
            this.ItemForEveningTimePeriodEnd.Size = new System.Drawing.Size(397, 97);
            this.ItemForEveningTimePeriodEnd.Text = "Evening Time Period End";
            this.ItemForEveningTimePeriodEnd.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEveningTimePeriodEnd.TextSize = new System.Drawing.Size(156, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(419, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 384);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsWeekday
            // 
            this.ItemForIsWeekday.Control = this.IsWeekdayCheckEdit;
            this.ItemForIsWeekday.Location = new System.Drawing.Point(0, 328);
            this.ItemForIsWeekday.Name = "ItemForIsWeekday";
            this.ItemForIsWeekday.Size = new System.Drawing.Size(419, 22);
            this.ItemForIsWeekday.Text = "Is Weekday";
            this.ItemForIsWeekday.TextSize = new System.Drawing.Size(156, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 350);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(419, 1);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 351);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(419, 33);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(771, 420);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 10;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(685, 420);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 9;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels.StandardOrderCalendarViewModel);
            // 
            // StandardOrderCalendarDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 456);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "StandardOrderCalendarDialog";
            this.Text = "StandardOrderCalendarDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DayNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DWTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FYTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsWeekdayCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorningTimePeriodStartTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorningTimePeriodEndTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfternoonTimePeriodStartTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfternoonTimePeriodEndTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EveningTimePeriodStartTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EveningTimePeriodEndTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDayName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMonthName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMorningTimePeriodStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAfternoonTimePeriodStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEveningTimePeriodStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMorningTimePeriodEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAfternoonTimePeriodEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEveningTimePeriodEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsWeekday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.TextEdit DTextEdit;
        private DevExpress.XtraEditors.DateEdit DateDateEdit;
        private DevExpress.XtraEditors.TextEdit DayNameTextEdit;
        private DevExpress.XtraEditors.TextEdit DWTextEdit;
        private DevExpress.XtraEditors.TextEdit FYTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsWeekdayCheckEdit;
        private DevExpress.XtraEditors.TextEdit MTextEdit;
        private DevExpress.XtraEditors.TextEdit MonthNameTextEdit;
        private DevExpress.XtraEditors.TextEdit QTextEdit;
        private DevExpress.XtraEditors.TextEdit WTextEdit;
        private DevExpress.XtraEditors.TextEdit YTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForD;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDayName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFY;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMonthName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForW;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDW;
        private DevExpress.XtraLayout.LayoutControlItem ItemForM;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQ;
        private DevExpress.XtraLayout.LayoutControlItem ItemForY;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsWeekday;
        private DevExpress.XtraEditors.TimeSpanEdit MorningTimePeriodStartTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit MorningTimePeriodEndTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit AfternoonTimePeriodStartTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit AfternoonTimePeriodEndTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit EveningTimePeriodStartTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit EveningTimePeriodEndTimeSpanEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMorningTimePeriodStart;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAfternoonTimePeriodStart;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEveningTimePeriodStart;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMorningTimePeriodEnd;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAfternoonTimePeriodEnd;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEveningTimePeriodEnd;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
