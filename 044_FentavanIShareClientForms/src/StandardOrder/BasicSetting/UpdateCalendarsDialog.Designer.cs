namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting {
    partial class UpdateCalendarsDialog {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if( disposing && (components != null) ) {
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.IsWeekdayCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.IsDWeek1CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsDWeek2CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsDWeek3CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsDWeek4CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsDWeek5CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsDWeek6CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsDWeek7CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.YearLookUpEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.MonthNameLookUpEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.MorningTimePeriodStartTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.MorningTimePeriodEndTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.AfternoonTimePeriodStartTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.AfternoonTimePeriodEndTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.EveningTimePeriodStartTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.EveningTimePeriodEndTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.StartTimeDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.EndTimeDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ModuleNameComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDWeek1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDWeek7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDWeek2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDWeek3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDWeek4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDWeek6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDWeek5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMonthName = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator9 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator10 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForMorningTimePeriodStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAfternoonTimePeriodStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEveningTimePeriodStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMorningTimePeriodEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAfternoonTimePeriodEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEveningTimePeriodEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForModuleName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForIsWeekday = new DevExpress.XtraLayout.LayoutControlItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IsWeekdayCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDWeek1CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDWeek2CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDWeek3CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDWeek4CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDWeek5CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDWeek6CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDWeek7CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthNameLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorningTimePeriodStartTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorningTimePeriodEndTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfternoonTimePeriodStartTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfternoonTimePeriodEndTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EveningTimePeriodStartTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EveningTimePeriodEndTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModuleNameComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDWeek1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDWeek7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDWeek2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDWeek3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDWeek4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDWeek6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDWeek5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMonthName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMorningTimePeriodStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAfternoonTimePeriodStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEveningTimePeriodStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMorningTimePeriodEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAfternoonTimePeriodEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEveningTimePeriodEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForModuleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsWeekday)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.IsWeekdayCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDWeek1CheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDWeek2CheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDWeek3CheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDWeek4CheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDWeek5CheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDWeek6CheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDWeek7CheckEdit);
            this.dataLayoutControl1.Controls.Add(this.YearLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.MonthNameLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.MorningTimePeriodStartTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.MorningTimePeriodEndTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.AfternoonTimePeriodStartTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.AfternoonTimePeriodEndTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.EveningTimePeriodStartTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.EveningTimePeriodEndTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.StartTimeDateEdit);
            this.dataLayoutControl1.Controls.Add(this.EndTimeDateEdit);
            this.dataLayoutControl1.Controls.Add(this.ModuleNameComboBoxEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIsWeekday});
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(861, 163, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(764, 361);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // IsWeekdayCheckEdit
            // 
            this.IsWeekdayCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsWeekday", true));
            this.IsWeekdayCheckEdit.EditValue = true;
            this.IsWeekdayCheckEdit.Location = new System.Drawing.Point(419, 182);
            this.IsWeekdayCheckEdit.Name = "IsWeekdayCheckEdit";
            this.IsWeekdayCheckEdit.Properties.Caption = "";
            this.IsWeekdayCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsWeekdayCheckEdit.Size = new System.Drawing.Size(333, 18);
            this.IsWeekdayCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsWeekdayCheckEdit.TabIndex = 7;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels.UpdateCalendarsViewModel);
            // 
            // IsDWeek1CheckEdit
            // 
            this.IsDWeek1CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsDWeek1", true));
            this.IsDWeek1CheckEdit.Location = new System.Drawing.Point(171, 136);
            this.IsDWeek1CheckEdit.Name = "IsDWeek1CheckEdit";
            this.IsDWeek1CheckEdit.Properties.Caption = "";
            this.IsDWeek1CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDWeek1CheckEdit.Size = new System.Drawing.Size(85, 18);
            this.IsDWeek1CheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDWeek1CheckEdit.TabIndex = 9;
            // 
            // IsDWeek2CheckEdit
            // 
            this.IsDWeek2CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsDWeek2", true));
            this.IsDWeek2CheckEdit.Location = new System.Drawing.Point(419, 136);
            this.IsDWeek2CheckEdit.Name = "IsDWeek2CheckEdit";
            this.IsDWeek2CheckEdit.Properties.Caption = "";
            this.IsDWeek2CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDWeek2CheckEdit.Size = new System.Drawing.Size(85, 18);
            this.IsDWeek2CheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDWeek2CheckEdit.TabIndex = 10;
            // 
            // IsDWeek3CheckEdit
            // 
            this.IsDWeek3CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsDWeek3", true));
            this.IsDWeek3CheckEdit.Location = new System.Drawing.Point(667, 136);
            this.IsDWeek3CheckEdit.Name = "IsDWeek3CheckEdit";
            this.IsDWeek3CheckEdit.Properties.Caption = "";
            this.IsDWeek3CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDWeek3CheckEdit.Size = new System.Drawing.Size(85, 18);
            this.IsDWeek3CheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDWeek3CheckEdit.TabIndex = 11;
            // 
            // IsDWeek4CheckEdit
            // 
            this.IsDWeek4CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsDWeek4", true));
            this.IsDWeek4CheckEdit.Location = new System.Drawing.Point(171, 159);
            this.IsDWeek4CheckEdit.Name = "IsDWeek4CheckEdit";
            this.IsDWeek4CheckEdit.Properties.Caption = "";
            this.IsDWeek4CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDWeek4CheckEdit.Size = new System.Drawing.Size(85, 18);
            this.IsDWeek4CheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDWeek4CheckEdit.TabIndex = 12;
            // 
            // IsDWeek5CheckEdit
            // 
            this.IsDWeek5CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsDWeek5", true));
            this.IsDWeek5CheckEdit.Location = new System.Drawing.Point(419, 159);
            this.IsDWeek5CheckEdit.Name = "IsDWeek5CheckEdit";
            this.IsDWeek5CheckEdit.Properties.Caption = "";
            this.IsDWeek5CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDWeek5CheckEdit.Size = new System.Drawing.Size(85, 18);
            this.IsDWeek5CheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDWeek5CheckEdit.TabIndex = 13;
            // 
            // IsDWeek6CheckEdit
            // 
            this.IsDWeek6CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsDWeek6", true));
            this.IsDWeek6CheckEdit.Location = new System.Drawing.Point(667, 159);
            this.IsDWeek6CheckEdit.Name = "IsDWeek6CheckEdit";
            this.IsDWeek6CheckEdit.Properties.Caption = "";
            this.IsDWeek6CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDWeek6CheckEdit.Size = new System.Drawing.Size(85, 18);
            this.IsDWeek6CheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDWeek6CheckEdit.TabIndex = 14;
            // 
            // IsDWeek7CheckEdit
            // 
            this.IsDWeek7CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsDWeek7", true));
            this.IsDWeek7CheckEdit.Location = new System.Drawing.Point(171, 182);
            this.IsDWeek7CheckEdit.Name = "IsDWeek7CheckEdit";
            this.IsDWeek7CheckEdit.Properties.Caption = "";
            this.IsDWeek7CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDWeek7CheckEdit.Size = new System.Drawing.Size(581, 18);
            this.IsDWeek7CheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDWeek7CheckEdit.TabIndex = 15;
            // 
            // YearLookUpEdit
            // 
            this.YearLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Year", true));
            this.YearLookUpEdit.Location = new System.Drawing.Point(12, 29);
            this.YearLookUpEdit.Name = "YearLookUpEdit";
            this.YearLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.YearLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.YearLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YearLookUpEdit.Properties.PopupSizeable = true;
            this.YearLookUpEdit.Size = new System.Drawing.Size(352, 20);
            this.YearLookUpEdit.StyleController = this.dataLayoutControl1;
            this.YearLookUpEdit.TabIndex = 4;
            // 
            // MonthNameLookUpEdit
            // 
            this.MonthNameLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MonthName", true));
            this.MonthNameLookUpEdit.Location = new System.Drawing.Point(382, 29);
            this.MonthNameLookUpEdit.Name = "MonthNameLookUpEdit";
            this.MonthNameLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MonthNameLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MonthNameLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MonthNameLookUpEdit.Properties.PopupSizeable = true;
            this.MonthNameLookUpEdit.Size = new System.Drawing.Size(370, 20);
            this.MonthNameLookUpEdit.StyleController = this.dataLayoutControl1;
            this.MonthNameLookUpEdit.TabIndex = 5;
            // 
            // MorningTimePeriodStartTimeSpanEdit
            // 
            this.MorningTimePeriodStartTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MorningTimePeriodStart", true));
            this.MorningTimePeriodStartTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.MorningTimePeriodStartTimeSpanEdit.Location = new System.Drawing.Point(12, 222);
            this.MorningTimePeriodStartTimeSpanEdit.Name = "MorningTimePeriodStartTimeSpanEdit";
            this.MorningTimePeriodStartTimeSpanEdit.Properties.AllowEditDays = false;
            this.MorningTimePeriodStartTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.MorningTimePeriodStartTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MorningTimePeriodStartTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.MorningTimePeriodStartTimeSpanEdit.Properties.Mask.EditMask = "";
            this.MorningTimePeriodStartTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.MorningTimePeriodStartTimeSpanEdit.Size = new System.Drawing.Size(356, 20);
            this.MorningTimePeriodStartTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.MorningTimePeriodStartTimeSpanEdit.TabIndex = 22;
            // 
            // MorningTimePeriodEndTimeSpanEdit
            // 
            this.MorningTimePeriodEndTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MorningTimePeriodEnd", true));
            this.MorningTimePeriodEndTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.MorningTimePeriodEndTimeSpanEdit.Location = new System.Drawing.Point(386, 222);
            this.MorningTimePeriodEndTimeSpanEdit.Name = "MorningTimePeriodEndTimeSpanEdit";
            this.MorningTimePeriodEndTimeSpanEdit.Properties.AllowEditDays = false;
            this.MorningTimePeriodEndTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.MorningTimePeriodEndTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MorningTimePeriodEndTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.MorningTimePeriodEndTimeSpanEdit.Properties.Mask.EditMask = "";
            this.MorningTimePeriodEndTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.MorningTimePeriodEndTimeSpanEdit.Size = new System.Drawing.Size(366, 20);
            this.MorningTimePeriodEndTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.MorningTimePeriodEndTimeSpanEdit.TabIndex = 23;
            // 
            // AfternoonTimePeriodStartTimeSpanEdit
            // 
            this.AfternoonTimePeriodStartTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AfternoonTimePeriodStart", true));
            this.AfternoonTimePeriodStartTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.AfternoonTimePeriodStartTimeSpanEdit.Location = new System.Drawing.Point(12, 263);
            this.AfternoonTimePeriodStartTimeSpanEdit.Name = "AfternoonTimePeriodStartTimeSpanEdit";
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.AllowEditDays = false;
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.Mask.EditMask = "";
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.AfternoonTimePeriodStartTimeSpanEdit.Size = new System.Drawing.Size(356, 20);
            this.AfternoonTimePeriodStartTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.AfternoonTimePeriodStartTimeSpanEdit.TabIndex = 24;
            // 
            // AfternoonTimePeriodEndTimeSpanEdit
            // 
            this.AfternoonTimePeriodEndTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AfternoonTimePeriodEnd", true));
            this.AfternoonTimePeriodEndTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.AfternoonTimePeriodEndTimeSpanEdit.Location = new System.Drawing.Point(386, 263);
            this.AfternoonTimePeriodEndTimeSpanEdit.Name = "AfternoonTimePeriodEndTimeSpanEdit";
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.AllowEditDays = false;
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.Mask.EditMask = "";
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.AfternoonTimePeriodEndTimeSpanEdit.Size = new System.Drawing.Size(366, 20);
            this.AfternoonTimePeriodEndTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.AfternoonTimePeriodEndTimeSpanEdit.TabIndex = 25;
            // 
            // EveningTimePeriodStartTimeSpanEdit
            // 
            this.EveningTimePeriodStartTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EveningTimePeriodStart", true));
            this.EveningTimePeriodStartTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.EveningTimePeriodStartTimeSpanEdit.Location = new System.Drawing.Point(12, 304);
            this.EveningTimePeriodStartTimeSpanEdit.Name = "EveningTimePeriodStartTimeSpanEdit";
            this.EveningTimePeriodStartTimeSpanEdit.Properties.AllowEditDays = false;
            this.EveningTimePeriodStartTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.EveningTimePeriodStartTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EveningTimePeriodStartTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.EveningTimePeriodStartTimeSpanEdit.Properties.Mask.EditMask = "";
            this.EveningTimePeriodStartTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.EveningTimePeriodStartTimeSpanEdit.Size = new System.Drawing.Size(356, 20);
            this.EveningTimePeriodStartTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.EveningTimePeriodStartTimeSpanEdit.TabIndex = 26;
            // 
            // EveningTimePeriodEndTimeSpanEdit
            // 
            this.EveningTimePeriodEndTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EveningTimePeriodEnd", true));
            this.EveningTimePeriodEndTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.EveningTimePeriodEndTimeSpanEdit.Location = new System.Drawing.Point(386, 304);
            this.EveningTimePeriodEndTimeSpanEdit.Name = "EveningTimePeriodEndTimeSpanEdit";
            this.EveningTimePeriodEndTimeSpanEdit.Properties.AllowEditDays = false;
            this.EveningTimePeriodEndTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.EveningTimePeriodEndTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EveningTimePeriodEndTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.EveningTimePeriodEndTimeSpanEdit.Properties.Mask.EditMask = "";
            this.EveningTimePeriodEndTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.EveningTimePeriodEndTimeSpanEdit.Size = new System.Drawing.Size(366, 20);
            this.EveningTimePeriodEndTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.EveningTimePeriodEndTimeSpanEdit.TabIndex = 27;
            // 
            // StartTimeDateEdit
            // 
            this.StartTimeDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "StartTime", true));
            this.StartTimeDateEdit.EditValue = null;
            this.StartTimeDateEdit.Location = new System.Drawing.Point(12, 70);
            this.StartTimeDateEdit.Name = "StartTimeDateEdit";
            this.StartTimeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartTimeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartTimeDateEdit.Size = new System.Drawing.Size(352, 20);
            this.StartTimeDateEdit.StyleController = this.dataLayoutControl1;
            this.StartTimeDateEdit.TabIndex = 28;
            // 
            // EndTimeDateEdit
            // 
            this.EndTimeDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EndTime", true));
            this.EndTimeDateEdit.EditValue = null;
            this.EndTimeDateEdit.Location = new System.Drawing.Point(382, 70);
            this.EndTimeDateEdit.Name = "EndTimeDateEdit";
            this.EndTimeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndTimeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndTimeDateEdit.Size = new System.Drawing.Size(370, 20);
            this.EndTimeDateEdit.StyleController = this.dataLayoutControl1;
            this.EndTimeDateEdit.TabIndex = 29;
            // 
            // ModuleNameComboBoxEdit
            // 
            this.ModuleNameComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ModuleName", true));
            this.ModuleNameComboBoxEdit.Location = new System.Drawing.Point(12, 111);
            this.ModuleNameComboBoxEdit.Name = "ModuleNameComboBoxEdit";
            this.ModuleNameComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ModuleNameComboBoxEdit.Size = new System.Drawing.Size(352, 20);
            this.ModuleNameComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.ModuleNameComboBoxEdit.TabIndex = 30;
            this.ModuleNameComboBoxEdit.SelectedValueChanged += new System.EventHandler(this.ModuleNameComboBoxEdit_SelectedValueChanged);
            this.ModuleNameComboBoxEdit.EditValueChanged += new System.EventHandler(this.ModuleNameComboBoxEdit_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(764, 361);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForYear,
            this.ItemForIsDWeek1,
            this.ItemForIsDWeek7,
            this.ItemForIsDWeek2,
            this.ItemForIsDWeek3,
            this.ItemForIsDWeek4,
            this.ItemForIsDWeek6,
            this.ItemForIsDWeek5,
            this.ItemForMonthName,
            this.simpleSeparator3,
            this.simpleSeparator4,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.simpleSeparator7,
            this.simpleSeparator8,
            this.simpleSeparator9,
            this.simpleSeparator10,
            this.ItemForMorningTimePeriodStart,
            this.ItemForAfternoonTimePeriodStart,
            this.ItemForEveningTimePeriodStart,
            this.ItemForMorningTimePeriodEnd,
            this.ItemForAfternoonTimePeriodEnd,
            this.ItemForEveningTimePeriodEnd,
            this.emptySpaceItem2,
            this.ItemForStartTime,
            this.ItemForEndTime,
            this.ItemForModuleName,
            this.emptySpaceItem3,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(744, 341);
            // 
            // ItemForYear
            // 
            this.ItemForYear.Control = this.YearLookUpEdit;
            this.ItemForYear.Location = new System.Drawing.Point(0, 0);
            this.ItemForYear.Name = "ItemForYear";
            this.ItemForYear.Size = new System.Drawing.Size(356, 41);
            this.ItemForYear.Text = "Year";
            this.ItemForYear.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForYear.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForIsDWeek1
            // 
            this.ItemForIsDWeek1.Control = this.IsDWeek1CheckEdit;
            this.ItemForIsDWeek1.Location = new System.Drawing.Point(0, 124);
            this.ItemForIsDWeek1.Name = "ItemForIsDWeek1";
            this.ItemForIsDWeek1.Size = new System.Drawing.Size(248, 22);
            this.ItemForIsDWeek1.Text = "Is DWeek1";
            this.ItemForIsDWeek1.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForIsDWeek7
            // 
            this.ItemForIsDWeek7.Control = this.IsDWeek7CheckEdit;
            this.ItemForIsDWeek7.Location = new System.Drawing.Point(0, 170);
            this.ItemForIsDWeek7.Name = "ItemForIsDWeek7";
            this.ItemForIsDWeek7.Size = new System.Drawing.Size(744, 22);
            this.ItemForIsDWeek7.Text = "Is DWeek7";
            this.ItemForIsDWeek7.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForIsDWeek2
            // 
            this.ItemForIsDWeek2.Control = this.IsDWeek2CheckEdit;
            this.ItemForIsDWeek2.Location = new System.Drawing.Point(248, 124);
            this.ItemForIsDWeek2.Name = "ItemForIsDWeek2";
            this.ItemForIsDWeek2.Size = new System.Drawing.Size(248, 22);
            this.ItemForIsDWeek2.Text = "Is DWeek2";
            this.ItemForIsDWeek2.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForIsDWeek3
            // 
            this.ItemForIsDWeek3.Control = this.IsDWeek3CheckEdit;
            this.ItemForIsDWeek3.Location = new System.Drawing.Point(496, 124);
            this.ItemForIsDWeek3.Name = "ItemForIsDWeek3";
            this.ItemForIsDWeek3.Size = new System.Drawing.Size(248, 22);
            this.ItemForIsDWeek3.Text = "Is DWeek3";
            this.ItemForIsDWeek3.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForIsDWeek4
            // 
            this.ItemForIsDWeek4.Control = this.IsDWeek4CheckEdit;
            this.ItemForIsDWeek4.Location = new System.Drawing.Point(0, 147);
            this.ItemForIsDWeek4.Name = "ItemForIsDWeek4";
            this.ItemForIsDWeek4.Size = new System.Drawing.Size(248, 22);
            this.ItemForIsDWeek4.Text = "Is DWeek4";
            this.ItemForIsDWeek4.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForIsDWeek6
            // 
            this.ItemForIsDWeek6.Control = this.IsDWeek6CheckEdit;
            this.ItemForIsDWeek6.Location = new System.Drawing.Point(496, 147);
            this.ItemForIsDWeek6.Name = "ItemForIsDWeek6";
            this.ItemForIsDWeek6.Size = new System.Drawing.Size(248, 22);
            this.ItemForIsDWeek6.Text = "Is DWeek6";
            this.ItemForIsDWeek6.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForIsDWeek5
            // 
            this.ItemForIsDWeek5.Control = this.IsDWeek5CheckEdit;
            this.ItemForIsDWeek5.Location = new System.Drawing.Point(248, 147);
            this.ItemForIsDWeek5.Name = "ItemForIsDWeek5";
            this.ItemForIsDWeek5.Size = new System.Drawing.Size(248, 22);
            this.ItemForIsDWeek5.Text = "Is DWeek5";
            this.ItemForIsDWeek5.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForMonthName
            // 
            this.ItemForMonthName.Control = this.MonthNameLookUpEdit;
            this.ItemForMonthName.Location = new System.Drawing.Point(370, 0);
            this.ItemForMonthName.Name = "ItemForMonthName";
            this.ItemForMonthName.Size = new System.Drawing.Size(374, 41);
            this.ItemForMonthName.Text = "Month Name";
            this.ItemForMonthName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMonthName.TextSize = new System.Drawing.Size(156, 14);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 123);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(744, 1);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 146);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(248, 1);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(248, 146);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(247, 1);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(495, 146);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(249, 1);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 169);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(248, 1);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(248, 169);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(247, 1);
            // 
            // simpleSeparator9
            // 
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(495, 169);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(249, 1);
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(0, 192);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(744, 1);
            // 
            // ItemForMorningTimePeriodStart
            // 
            this.ItemForMorningTimePeriodStart.Control = this.MorningTimePeriodStartTimeSpanEdit;
            this.ItemForMorningTimePeriodStart.Location = new System.Drawing.Point(0, 193);
            this.ItemForMorningTimePeriodStart.Name = "ItemForMorningTimePeriodStart";
            this.ItemForMorningTimePeriodStart.Size = new System.Drawing.Size(360, 41);
            this.ItemForMorningTimePeriodStart.Text = "Morning Time Period Start";
            this.ItemForMorningTimePeriodStart.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMorningTimePeriodStart.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForAfternoonTimePeriodStart
            // 
            this.ItemForAfternoonTimePeriodStart.Control = this.AfternoonTimePeriodStartTimeSpanEdit;
            this.ItemForAfternoonTimePeriodStart.Location = new System.Drawing.Point(0, 234);
            this.ItemForAfternoonTimePeriodStart.Name = "ItemForAfternoonTimePeriodStart";
            this.ItemForAfternoonTimePeriodStart.Size = new System.Drawing.Size(360, 41);
            this.ItemForAfternoonTimePeriodStart.Text = "Afternoon Time Period Start";
            this.ItemForAfternoonTimePeriodStart.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAfternoonTimePeriodStart.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForEveningTimePeriodStart
            // 
            this.ItemForEveningTimePeriodStart.Control = this.EveningTimePeriodStartTimeSpanEdit;
            this.ItemForEveningTimePeriodStart.Location = new System.Drawing.Point(0, 275);
            this.ItemForEveningTimePeriodStart.Name = "ItemForEveningTimePeriodStart";
            this.ItemForEveningTimePeriodStart.Size = new System.Drawing.Size(360, 66);
            this.ItemForEveningTimePeriodStart.Text = "Evening Time Period Start";
            this.ItemForEveningTimePeriodStart.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEveningTimePeriodStart.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForMorningTimePeriodEnd
            // 
            this.ItemForMorningTimePeriodEnd.Control = this.MorningTimePeriodEndTimeSpanEdit;
            this.ItemForMorningTimePeriodEnd.Location = new System.Drawing.Point(374, 193);
            this.ItemForMorningTimePeriodEnd.Name = "ItemForMorningTimePeriodEnd";
            this.ItemForMorningTimePeriodEnd.Size = new System.Drawing.Size(370, 41);
            this.ItemForMorningTimePeriodEnd.Text = "Morning Time Period End";
            this.ItemForMorningTimePeriodEnd.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMorningTimePeriodEnd.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForAfternoonTimePeriodEnd
            // 
            this.ItemForAfternoonTimePeriodEnd.Control = this.AfternoonTimePeriodEndTimeSpanEdit;
            this.ItemForAfternoonTimePeriodEnd.Location = new System.Drawing.Point(374, 234);
            this.ItemForAfternoonTimePeriodEnd.Name = "ItemForAfternoonTimePeriodEnd";
            this.ItemForAfternoonTimePeriodEnd.Size = new System.Drawing.Size(370, 41);
            this.ItemForAfternoonTimePeriodEnd.Text = "Afternoon Time Period End";
            this.ItemForAfternoonTimePeriodEnd.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAfternoonTimePeriodEnd.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForEveningTimePeriodEnd
            // 
            this.ItemForEveningTimePeriodEnd.Control = this.EveningTimePeriodEndTimeSpanEdit;
            this.ItemForEveningTimePeriodEnd.Location = new System.Drawing.Point(374, 275);
            this.ItemForEveningTimePeriodEnd.Name = "ItemForEveningTimePeriodEnd";
            this.ItemForEveningTimePeriodEnd.Size = new System.Drawing.Size(370, 66);
            this.ItemForEveningTimePeriodEnd.Text = "Evening Time Period End";
            this.ItemForEveningTimePeriodEnd.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEveningTimePeriodEnd.TextSize = new System.Drawing.Size(156, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(360, 193);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(14, 148);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForStartTime
            // 
            this.ItemForStartTime.Control = this.StartTimeDateEdit;
            this.ItemForStartTime.Location = new System.Drawing.Point(0, 41);
            this.ItemForStartTime.Name = "ItemForStartTime";
            this.ItemForStartTime.Size = new System.Drawing.Size(356, 41);
            this.ItemForStartTime.Text = "Start Time";
            this.ItemForStartTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStartTime.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForEndTime
            // 
            this.ItemForEndTime.Control = this.EndTimeDateEdit;
            this.ItemForEndTime.Location = new System.Drawing.Point(370, 41);
            this.ItemForEndTime.Name = "ItemForEndTime";
            this.ItemForEndTime.Size = new System.Drawing.Size(374, 41);
            this.ItemForEndTime.Text = "End Time";
            this.ItemForEndTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEndTime.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForModuleName
            // 
            this.ItemForModuleName.Control = this.ModuleNameComboBoxEdit;
            this.ItemForModuleName.Location = new System.Drawing.Point(0, 82);
            this.ItemForModuleName.Name = "ItemForModuleName";
            this.ItemForModuleName.Size = new System.Drawing.Size(356, 41);
            this.ItemForModuleName.Text = "Module Name";
            this.ItemForModuleName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForModuleName.TextSize = new System.Drawing.Size(156, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(370, 82);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(374, 41);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(356, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(14, 123);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsWeekday
            // 
            this.ItemForIsWeekday.Control = this.IsWeekdayCheckEdit;
            this.ItemForIsWeekday.Location = new System.Drawing.Point(248, 170);
            this.ItemForIsWeekday.Name = "ItemForIsWeekday";
            this.ItemForIsWeekday.Size = new System.Drawing.Size(496, 22);
            this.ItemForIsWeekday.Text = "IsWeekday";
            this.ItemForIsWeekday.TextSize = new System.Drawing.Size(156, 14);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(689, 379);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 10;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(603, 379);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 9;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // UpdateCalendarsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 421);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "UpdateCalendarsDialog";
            this.Text = "UpdateCalendarsDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IsWeekdayCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDWeek1CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDWeek2CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDWeek3CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDWeek4CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDWeek5CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDWeek6CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDWeek7CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthNameLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorningTimePeriodStartTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorningTimePeriodEndTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfternoonTimePeriodStartTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfternoonTimePeriodEndTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EveningTimePeriodStartTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EveningTimePeriodEndTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModuleNameComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDWeek1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDWeek7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDWeek2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDWeek3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDWeek4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDWeek6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDWeek5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMonthName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMorningTimePeriodStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAfternoonTimePeriodStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEveningTimePeriodStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMorningTimePeriodEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAfternoonTimePeriodEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEveningTimePeriodEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForModuleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsWeekday)).EndInit();
            this.ResumeLayout(false);

            }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.CheckEdit IsWeekdayCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForYear;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMonthName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsWeekday;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDWeek;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDWeek1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDWeek2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDWeek3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDWeek4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDWeek5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDWeek6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDWeek7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator9;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        public DevExpress.XtraEditors.CheckEdit IsDWeek1CheckEdit;
        public DevExpress.XtraEditors.CheckEdit IsDWeek2CheckEdit;
        public DevExpress.XtraEditors.CheckEdit IsDWeek3CheckEdit;
        public DevExpress.XtraEditors.CheckEdit IsDWeek4CheckEdit;
        public DevExpress.XtraEditors.CheckEdit IsDWeek5CheckEdit;
        public DevExpress.XtraEditors.CheckEdit IsDWeek6CheckEdit;
        public DevExpress.XtraEditors.CheckEdit IsDWeek7CheckEdit;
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
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        public DevExpress.XtraLayout.LayoutControlItem ItemForStartTime;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEndTime;
        public DevExpress.XtraEditors.DateEdit StartTimeDateEdit;
        public DevExpress.XtraEditors.DateEdit EndTimeDateEdit;
        public DevExpress.XtraEditors.ComboBoxEdit MonthNameLookUpEdit;
        public DevExpress.XtraEditors.ComboBoxEdit YearLookUpEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        public DevExpress.XtraLayout.LayoutControlItem ItemForModuleName;
        public DevExpress.XtraEditors.ComboBoxEdit ModuleNameComboBoxEdit;
    }
}
