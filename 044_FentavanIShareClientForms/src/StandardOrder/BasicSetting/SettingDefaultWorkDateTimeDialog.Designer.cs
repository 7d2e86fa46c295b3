namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    partial class SettingDefaultWorkDateTimeDialog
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.DayNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.MorningTimePeriodStartTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.MorningTimePeriodEndTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.AfternoonTimePeriodStartTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.AfternoonTimePeriodEndTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.EveningTimePeriodStartTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.EveningTimePeriodEndTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.ModuleNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForDayName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMorningTimePeriodStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAfternoonTimePeriodStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEveningTimePeriodStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMorningTimePeriodEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAfternoonTimePeriodEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEveningTimePeriodEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForModuleName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DayNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorningTimePeriodStartTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorningTimePeriodEndTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfternoonTimePeriodStartTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfternoonTimePeriodEndTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EveningTimePeriodStartTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EveningTimePeriodEndTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModuleNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDayName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMorningTimePeriodStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAfternoonTimePeriodStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEveningTimePeriodStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMorningTimePeriodEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAfternoonTimePeriodEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEveningTimePeriodEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForModuleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.DayNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.MorningTimePeriodStartTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.MorningTimePeriodEndTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.AfternoonTimePeriodStartTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.AfternoonTimePeriodEndTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.EveningTimePeriodStartTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.EveningTimePeriodEndTimeSpanEdit);
            this.dataLayoutControl1.Controls.Add(this.ModuleNameTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDayName,
            this.ItemForDate});
            this.dataLayoutControl1.Location = new System.Drawing.Point(23, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(700, 198);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // DayNameTextEdit
            // 
            this.DayNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DayName", true));
            this.DayNameTextEdit.Location = new System.Drawing.Point(360, 29);
            this.DayNameTextEdit.Name = "DayNameTextEdit";
            this.DayNameTextEdit.Size = new System.Drawing.Size(328, 20);
            this.DayNameTextEdit.StyleController = this.dataLayoutControl1;
            this.DayNameTextEdit.TabIndex = 5;
            // 
            // DateDateEdit
            // 
            this.DateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Date", true));
            this.DateDateEdit.EditValue = null;
            this.DateDateEdit.Location = new System.Drawing.Point(12, 29);
            this.DateDateEdit.Name = "DateDateEdit";
            this.DateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateDateEdit.Size = new System.Drawing.Size(334, 20);
            this.DateDateEdit.StyleController = this.dataLayoutControl1;
            this.DateDateEdit.TabIndex = 6;
            // 
            // MorningTimePeriodStartTimeSpanEdit
            // 
            this.MorningTimePeriodStartTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MorningTimePeriodStart", true));
            this.MorningTimePeriodStartTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.MorningTimePeriodStartTimeSpanEdit.Location = new System.Drawing.Point(12, 84);
            this.MorningTimePeriodStartTimeSpanEdit.Name = "MorningTimePeriodStartTimeSpanEdit";
            this.MorningTimePeriodStartTimeSpanEdit.Properties.AllowEditDays = false;
            this.MorningTimePeriodStartTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.MorningTimePeriodStartTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MorningTimePeriodStartTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.MorningTimePeriodStartTimeSpanEdit.Properties.Mask.EditMask = "";
            this.MorningTimePeriodStartTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.MorningTimePeriodStartTimeSpanEdit.Size = new System.Drawing.Size(344, 20);
            this.MorningTimePeriodStartTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.MorningTimePeriodStartTimeSpanEdit.TabIndex = 13;
            // 
            // MorningTimePeriodEndTimeSpanEdit
            // 
            this.MorningTimePeriodEndTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MorningTimePeriodEnd", true));
            this.MorningTimePeriodEndTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.MorningTimePeriodEndTimeSpanEdit.Location = new System.Drawing.Point(370, 84);
            this.MorningTimePeriodEndTimeSpanEdit.Name = "MorningTimePeriodEndTimeSpanEdit";
            this.MorningTimePeriodEndTimeSpanEdit.Properties.AllowEditDays = false;
            this.MorningTimePeriodEndTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.MorningTimePeriodEndTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MorningTimePeriodEndTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.MorningTimePeriodEndTimeSpanEdit.Properties.Mask.EditMask = "";
            this.MorningTimePeriodEndTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.MorningTimePeriodEndTimeSpanEdit.Size = new System.Drawing.Size(318, 20);
            this.MorningTimePeriodEndTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.MorningTimePeriodEndTimeSpanEdit.TabIndex = 14;
            // 
            // AfternoonTimePeriodStartTimeSpanEdit
            // 
            this.AfternoonTimePeriodStartTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AfternoonTimePeriodStart", true));
            this.AfternoonTimePeriodStartTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.AfternoonTimePeriodStartTimeSpanEdit.Location = new System.Drawing.Point(12, 125);
            this.AfternoonTimePeriodStartTimeSpanEdit.Name = "AfternoonTimePeriodStartTimeSpanEdit";
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.AllowEditDays = false;
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.Mask.EditMask = "";
            this.AfternoonTimePeriodStartTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.AfternoonTimePeriodStartTimeSpanEdit.Size = new System.Drawing.Size(344, 20);
            this.AfternoonTimePeriodStartTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.AfternoonTimePeriodStartTimeSpanEdit.TabIndex = 15;
            // 
            // AfternoonTimePeriodEndTimeSpanEdit
            // 
            this.AfternoonTimePeriodEndTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AfternoonTimePeriodEnd", true));
            this.AfternoonTimePeriodEndTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.AfternoonTimePeriodEndTimeSpanEdit.Location = new System.Drawing.Point(370, 125);
            this.AfternoonTimePeriodEndTimeSpanEdit.Name = "AfternoonTimePeriodEndTimeSpanEdit";
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.AllowEditDays = false;
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.Mask.EditMask = "";
            this.AfternoonTimePeriodEndTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.AfternoonTimePeriodEndTimeSpanEdit.Size = new System.Drawing.Size(318, 20);
            this.AfternoonTimePeriodEndTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.AfternoonTimePeriodEndTimeSpanEdit.TabIndex = 16;
            // 
            // EveningTimePeriodStartTimeSpanEdit
            // 
            this.EveningTimePeriodStartTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EveningTimePeriodStart", true));
            this.EveningTimePeriodStartTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.EveningTimePeriodStartTimeSpanEdit.Location = new System.Drawing.Point(12, 166);
            this.EveningTimePeriodStartTimeSpanEdit.Name = "EveningTimePeriodStartTimeSpanEdit";
            this.EveningTimePeriodStartTimeSpanEdit.Properties.AllowEditDays = false;
            this.EveningTimePeriodStartTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.EveningTimePeriodStartTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EveningTimePeriodStartTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.EveningTimePeriodStartTimeSpanEdit.Properties.Mask.EditMask = "";
            this.EveningTimePeriodStartTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.EveningTimePeriodStartTimeSpanEdit.Size = new System.Drawing.Size(344, 20);
            this.EveningTimePeriodStartTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.EveningTimePeriodStartTimeSpanEdit.TabIndex = 17;
            // 
            // EveningTimePeriodEndTimeSpanEdit
            // 
            this.EveningTimePeriodEndTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EveningTimePeriodEnd", true));
            this.EveningTimePeriodEndTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.EveningTimePeriodEndTimeSpanEdit.Location = new System.Drawing.Point(370, 166);
            this.EveningTimePeriodEndTimeSpanEdit.Name = "EveningTimePeriodEndTimeSpanEdit";
            this.EveningTimePeriodEndTimeSpanEdit.Properties.AllowEditDays = false;
            this.EveningTimePeriodEndTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.EveningTimePeriodEndTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EveningTimePeriodEndTimeSpanEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.EveningTimePeriodEndTimeSpanEdit.Properties.Mask.EditMask = "";
            this.EveningTimePeriodEndTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.EveningTimePeriodEndTimeSpanEdit.Size = new System.Drawing.Size(318, 20);
            this.EveningTimePeriodEndTimeSpanEdit.StyleController = this.dataLayoutControl1;
            this.EveningTimePeriodEndTimeSpanEdit.TabIndex = 18;
            // 
            // ModuleNameTextEdit
            // 
            this.ModuleNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ModuleName", true));
            this.ModuleNameTextEdit.Location = new System.Drawing.Point(12, 43);
            this.ModuleNameTextEdit.Name = "ModuleNameTextEdit";
            this.ModuleNameTextEdit.Size = new System.Drawing.Size(344, 20);
            this.ModuleNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ModuleNameTextEdit.TabIndex = 19;
            // 
            // ItemForDayName
            // 
            this.ItemForDayName.Control = this.DayNameTextEdit;
            this.ItemForDayName.Location = new System.Drawing.Point(348, 0);
            this.ItemForDayName.Name = "ItemForDayName";
            this.ItemForDayName.Size = new System.Drawing.Size(332, 41);
            this.ItemForDayName.Text = "Day Name";
            this.ItemForDayName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDayName.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForDate
            // 
            this.ItemForDate.Control = this.DateDateEdit;
            this.ItemForDate.Location = new System.Drawing.Point(0, 0);
            this.ItemForDate.Name = "ItemForDate";
            this.ItemForDate.Size = new System.Drawing.Size(338, 41);
            this.ItemForDate.Text = "Date";
            this.ItemForDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDate.TextSize = new System.Drawing.Size(156, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(700, 198);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMorningTimePeriodStart,
            this.ItemForAfternoonTimePeriodStart,
            this.ItemForEveningTimePeriodStart,
            this.ItemForMorningTimePeriodEnd,
            this.ItemForAfternoonTimePeriodEnd,
            this.ItemForEveningTimePeriodEnd,
            this.ItemForModuleName,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(680, 178);
            // 
            // ItemForMorningTimePeriodStart
            // 
            this.ItemForMorningTimePeriodStart.Control = this.MorningTimePeriodStartTimeSpanEdit;
            this.ItemForMorningTimePeriodStart.Location = new System.Drawing.Point(0, 55);
            this.ItemForMorningTimePeriodStart.Name = "ItemForMorningTimePeriodStart";
            this.ItemForMorningTimePeriodStart.Size = new System.Drawing.Size(348, 41);
            this.ItemForMorningTimePeriodStart.Text = "Morning Time Period Start";
            this.ItemForMorningTimePeriodStart.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMorningTimePeriodStart.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForAfternoonTimePeriodStart
            // 
            this.ItemForAfternoonTimePeriodStart.Control = this.AfternoonTimePeriodStartTimeSpanEdit;
            this.ItemForAfternoonTimePeriodStart.Location = new System.Drawing.Point(0, 96);
            this.ItemForAfternoonTimePeriodStart.Name = "ItemForAfternoonTimePeriodStart";
            this.ItemForAfternoonTimePeriodStart.Size = new System.Drawing.Size(348, 41);
            this.ItemForAfternoonTimePeriodStart.Text = "Afternoon Time Period Start";
            this.ItemForAfternoonTimePeriodStart.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAfternoonTimePeriodStart.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForEveningTimePeriodStart
            // 
            this.ItemForEveningTimePeriodStart.Control = this.EveningTimePeriodStartTimeSpanEdit;
            this.ItemForEveningTimePeriodStart.Location = new System.Drawing.Point(0, 137);
            this.ItemForEveningTimePeriodStart.Name = "ItemForEveningTimePeriodStart";
            this.ItemForEveningTimePeriodStart.Size = new System.Drawing.Size(348, 41);
            this.ItemForEveningTimePeriodStart.Text = "Evening Time Period Start";
            this.ItemForEveningTimePeriodStart.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEveningTimePeriodStart.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForMorningTimePeriodEnd
            // 
            this.ItemForMorningTimePeriodEnd.Control = this.MorningTimePeriodEndTimeSpanEdit;
            this.ItemForMorningTimePeriodEnd.Location = new System.Drawing.Point(358, 55);
            this.ItemForMorningTimePeriodEnd.Name = "ItemForMorningTimePeriodEnd";
            this.ItemForMorningTimePeriodEnd.Size = new System.Drawing.Size(322, 41);
            this.ItemForMorningTimePeriodEnd.Text = "Morning Time Period End";
            this.ItemForMorningTimePeriodEnd.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMorningTimePeriodEnd.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForAfternoonTimePeriodEnd
            // 
            this.ItemForAfternoonTimePeriodEnd.Control = this.AfternoonTimePeriodEndTimeSpanEdit;
            this.ItemForAfternoonTimePeriodEnd.Location = new System.Drawing.Point(358, 96);
            this.ItemForAfternoonTimePeriodEnd.Name = "ItemForAfternoonTimePeriodEnd";
            this.ItemForAfternoonTimePeriodEnd.Size = new System.Drawing.Size(322, 41);
            this.ItemForAfternoonTimePeriodEnd.Text = "Afternoon Time Period End";
            this.ItemForAfternoonTimePeriodEnd.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAfternoonTimePeriodEnd.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForEveningTimePeriodEnd
            // 
            this.ItemForEveningTimePeriodEnd.Control = this.EveningTimePeriodEndTimeSpanEdit;
            this.ItemForEveningTimePeriodEnd.Location = new System.Drawing.Point(358, 137);
            this.ItemForEveningTimePeriodEnd.Name = "ItemForEveningTimePeriodEnd";
            this.ItemForEveningTimePeriodEnd.Size = new System.Drawing.Size(322, 41);
            this.ItemForEveningTimePeriodEnd.Text = "Evening Time Period End";
            this.ItemForEveningTimePeriodEnd.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEveningTimePeriodEnd.TextSize = new System.Drawing.Size(156, 14);
            // 
            // ItemForModuleName
            // 
            this.ItemForModuleName.Control = this.ModuleNameTextEdit;
            this.ItemForModuleName.Location = new System.Drawing.Point(0, 14);
            this.ItemForModuleName.Name = "ItemForModuleName";
            this.ItemForModuleName.Size = new System.Drawing.Size(348, 41);
            this.ItemForModuleName.Text = "Module Name";
            this.ItemForModuleName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForModuleName.TextSize = new System.Drawing.Size(156, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(358, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(322, 55);
            this.emptySpaceItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(348, 14);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(348, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 178);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(636, 227);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 10;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(550, 227);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 9;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels.DefaultWorkDateTimeViewModel);
            // 
            // SettingDefaultWorkDateTimeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 262);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "SettingDefaultWorkDateTimeDialog";
            this.Text = "SettingDefaultWorkDateTimeDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DayNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorningTimePeriodStartTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorningTimePeriodEndTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfternoonTimePeriodStartTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfternoonTimePeriodEndTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EveningTimePeriodStartTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EveningTimePeriodEndTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModuleNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDayName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMorningTimePeriodStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAfternoonTimePeriodStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEveningTimePeriodStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMorningTimePeriodEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAfternoonTimePeriodEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEveningTimePeriodEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForModuleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit DayNameTextEdit;
        private DevExpress.XtraEditors.DateEdit DateDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDayName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMorningTimePeriodStart;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAfternoonTimePeriodStart;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEveningTimePeriodStart;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMorningTimePeriodEnd;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAfternoonTimePeriodEnd;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEveningTimePeriodEnd;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TimeSpanEdit MorningTimePeriodStartTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit MorningTimePeriodEndTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit AfternoonTimePeriodStartTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit AfternoonTimePeriodEndTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit EveningTimePeriodStartTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit EveningTimePeriodEndTimeSpanEdit;
        private DevExpress.XtraEditors.TextEdit ModuleNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForModuleName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
