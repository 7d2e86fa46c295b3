using Fentavan.iShare.Client.Forms.BasicSetup.ViewModels;

namespace Fentavan.iShare.Client.Forms.BasicSetup.Calendar
{
    partial class CalendarDialog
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
            Forms.BasicSetup.ViewModels.CalendarViewModel _data = new Forms.BasicSetup.ViewModels.CalendarViewModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.DateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsWeekdayCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForIsWeekday = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsHolidayCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForIsHoliday = new DevExpress.XtraLayout.LayoutControlItem();
            this.YTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForY = new DevExpress.XtraLayout.LayoutControlItem();
            this.FYTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForFY = new DevExpress.XtraLayout.LayoutControlItem();
            this.QTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForQ = new DevExpress.XtraLayout.LayoutControlItem();
            this.MTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForM = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForD = new DevExpress.XtraLayout.LayoutControlItem();
            this.DWTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForDW = new DevExpress.XtraLayout.LayoutControlItem();
            this.WTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForW = new DevExpress.XtraLayout.LayoutControlItem();
            this.MonthNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForMonthName = new DevExpress.XtraLayout.LayoutControlItem();
            this.DayNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForDayName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsWeekdayCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsWeekday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsHolidayCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsHoliday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FYTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DWTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMonthName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DayNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDayName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.DateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.IsWeekdayCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsHolidayCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.YTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FYTextEdit);
            this.dataLayoutControl1.Controls.Add(this.QTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DWTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MonthNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DayNameTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(22, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(704, 269);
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
            this.Root.Size = new System.Drawing.Size(704, 269);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDate,
            this.ItemForFY,
            this.ItemForM,
            this.ItemForMonthName,
            this.ItemForY,
            this.ItemForQ,
            this.ItemForDW,
            this.ItemForD,
            this.ItemForW,
            this.ItemForDayName,
            this.ItemForIsWeekday,
            this.ItemForIsHoliday,
            this.emptySpaceItem1,
            this.simpleSeparator1,
            this.emptySpaceItem2,
            this.simpleSeparator2,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(684, 249);
            // 
            // DateDateEdit
            // 
            this.DateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Date", true));
            this.DateDateEdit.EditValue = null;
            this.DateDateEdit.Location = new System.Drawing.Point(12, 29);
            this.DateDateEdit.Name = "DateDateEdit";
            this.DateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateDateEdit.Size = new System.Drawing.Size(337, 20);
            this.DateDateEdit.StyleController = this.dataLayoutControl1;
            this.DateDateEdit.TabIndex = 4;
            // 
            // ItemForDate
            // 
            this.ItemForDate.Control = this.DateDateEdit;
            this.ItemForDate.Location = new System.Drawing.Point(0, 0);
            this.ItemForDate.Name = "ItemForDate";
            this.ItemForDate.Size = new System.Drawing.Size(341, 41);
            this.ItemForDate.Text = "Date";
            this.ItemForDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDate.TextSize = new System.Drawing.Size(70, 14);
            // 
            // IsWeekdayCheckEdit
            // 
            this.IsWeekdayCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsWeekday", true));
            this.IsWeekdayCheckEdit.Location = new System.Drawing.Point(85, 217);
            this.IsWeekdayCheckEdit.Name = "IsWeekdayCheckEdit";
            this.IsWeekdayCheckEdit.Properties.Caption = "";
            this.IsWeekdayCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsWeekdayCheckEdit.Size = new System.Drawing.Size(264, 18);
            this.IsWeekdayCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsWeekdayCheckEdit.TabIndex = 5;
            // 
            // ItemForIsWeekday
            // 
            this.ItemForIsWeekday.Control = this.IsWeekdayCheckEdit;
            this.ItemForIsWeekday.Location = new System.Drawing.Point(0, 205);
            this.ItemForIsWeekday.Name = "ItemForIsWeekday";
            this.ItemForIsWeekday.Size = new System.Drawing.Size(341, 22);
            this.ItemForIsWeekday.Text = "Is Weekday";
            this.ItemForIsWeekday.TextSize = new System.Drawing.Size(70, 14);
            // 
            // IsHolidayCheckEdit
            // 
            this.IsHolidayCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsHoliday", true));
            this.IsHolidayCheckEdit.Location = new System.Drawing.Point(436, 217);
            this.IsHolidayCheckEdit.Name = "IsHolidayCheckEdit";
            this.IsHolidayCheckEdit.Properties.Caption = "";
            this.IsHolidayCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsHolidayCheckEdit.Size = new System.Drawing.Size(256, 18);
            this.IsHolidayCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsHolidayCheckEdit.TabIndex = 6;
            // 
            // ItemForIsHoliday
            // 
            this.ItemForIsHoliday.Control = this.IsHolidayCheckEdit;
            this.ItemForIsHoliday.Location = new System.Drawing.Point(351, 205);
            this.ItemForIsHoliday.Name = "ItemForIsHoliday";
            this.ItemForIsHoliday.Size = new System.Drawing.Size(333, 22);
            this.ItemForIsHoliday.Text = "Is Holiday";
            this.ItemForIsHoliday.TextSize = new System.Drawing.Size(70, 14);
            // 
            // YTextEdit
            // 
            this.YTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Y", true));
            this.YTextEdit.Location = new System.Drawing.Point(363, 29);
            this.YTextEdit.Name = "YTextEdit";
            this.YTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.YTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.YTextEdit.Properties.Mask.EditMask = "N0";
            this.YTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.YTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.YTextEdit.Size = new System.Drawing.Size(329, 20);
            this.YTextEdit.StyleController = this.dataLayoutControl1;
            this.YTextEdit.TabIndex = 7;
            // 
            // ItemForY
            // 
            this.ItemForY.Control = this.YTextEdit;
            this.ItemForY.Location = new System.Drawing.Point(351, 0);
            this.ItemForY.Name = "ItemForY";
            this.ItemForY.Size = new System.Drawing.Size(333, 41);
            this.ItemForY.Text = "Y";
            this.ItemForY.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForY.TextSize = new System.Drawing.Size(70, 14);
            // 
            // FYTextEdit
            // 
            this.FYTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FY", true));
            this.FYTextEdit.Location = new System.Drawing.Point(12, 70);
            this.FYTextEdit.Name = "FYTextEdit";
            this.FYTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.FYTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FYTextEdit.Properties.Mask.EditMask = "N0";
            this.FYTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.FYTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.FYTextEdit.Size = new System.Drawing.Size(337, 20);
            this.FYTextEdit.StyleController = this.dataLayoutControl1;
            this.FYTextEdit.TabIndex = 8;
            // 
            // ItemForFY
            // 
            this.ItemForFY.Control = this.FYTextEdit;
            this.ItemForFY.Location = new System.Drawing.Point(0, 41);
            this.ItemForFY.Name = "ItemForFY";
            this.ItemForFY.Size = new System.Drawing.Size(341, 41);
            this.ItemForFY.Text = "FY";
            this.ItemForFY.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFY.TextSize = new System.Drawing.Size(70, 14);
            // 
            // QTextEdit
            // 
            this.QTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Q", true));
            this.QTextEdit.Location = new System.Drawing.Point(363, 70);
            this.QTextEdit.Name = "QTextEdit";
            this.QTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.QTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.QTextEdit.Properties.Mask.EditMask = "N0";
            this.QTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.QTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.QTextEdit.Size = new System.Drawing.Size(329, 20);
            this.QTextEdit.StyleController = this.dataLayoutControl1;
            this.QTextEdit.TabIndex = 9;
            // 
            // ItemForQ
            // 
            this.ItemForQ.Control = this.QTextEdit;
            this.ItemForQ.Location = new System.Drawing.Point(351, 41);
            this.ItemForQ.Name = "ItemForQ";
            this.ItemForQ.Size = new System.Drawing.Size(333, 41);
            this.ItemForQ.Text = "Q";
            this.ItemForQ.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForQ.TextSize = new System.Drawing.Size(70, 14);
            // 
            // MTextEdit
            // 
            this.MTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "M", true));
            this.MTextEdit.Location = new System.Drawing.Point(12, 111);
            this.MTextEdit.Name = "MTextEdit";
            this.MTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MTextEdit.Properties.Mask.EditMask = "N0";
            this.MTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MTextEdit.Size = new System.Drawing.Size(337, 20);
            this.MTextEdit.StyleController = this.dataLayoutControl1;
            this.MTextEdit.TabIndex = 10;
            // 
            // ItemForM
            // 
            this.ItemForM.Control = this.MTextEdit;
            this.ItemForM.Location = new System.Drawing.Point(0, 82);
            this.ItemForM.Name = "ItemForM";
            this.ItemForM.Size = new System.Drawing.Size(341, 41);
            this.ItemForM.Text = "M";
            this.ItemForM.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForM.TextSize = new System.Drawing.Size(70, 14);
            // 
            // DTextEdit
            // 
            this.DTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "D", true));
            this.DTextEdit.Location = new System.Drawing.Point(363, 111);
            this.DTextEdit.Name = "DTextEdit";
            this.DTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DTextEdit.Properties.Mask.EditMask = "N0";
            this.DTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DTextEdit.Size = new System.Drawing.Size(329, 20);
            this.DTextEdit.StyleController = this.dataLayoutControl1;
            this.DTextEdit.TabIndex = 11;
            // 
            // ItemForD
            // 
            this.ItemForD.Control = this.DTextEdit;
            this.ItemForD.Location = new System.Drawing.Point(351, 82);
            this.ItemForD.Name = "ItemForD";
            this.ItemForD.Size = new System.Drawing.Size(333, 41);
            this.ItemForD.Text = "D";
            this.ItemForD.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForD.TextSize = new System.Drawing.Size(70, 14);
            // 
            // DWTextEdit
            // 
            this.DWTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DW", true));
            this.DWTextEdit.Location = new System.Drawing.Point(12, 152);
            this.DWTextEdit.Name = "DWTextEdit";
            this.DWTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DWTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DWTextEdit.Properties.Mask.EditMask = "N0";
            this.DWTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DWTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DWTextEdit.Size = new System.Drawing.Size(337, 20);
            this.DWTextEdit.StyleController = this.dataLayoutControl1;
            this.DWTextEdit.TabIndex = 12;
            // 
            // ItemForDW
            // 
            this.ItemForDW.Control = this.DWTextEdit;
            this.ItemForDW.Location = new System.Drawing.Point(0, 123);
            this.ItemForDW.Name = "ItemForDW";
            this.ItemForDW.Size = new System.Drawing.Size(341, 41);
            this.ItemForDW.Text = "DW";
            this.ItemForDW.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDW.TextSize = new System.Drawing.Size(70, 14);
            // 
            // WTextEdit
            // 
            this.WTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "W", true));
            this.WTextEdit.Location = new System.Drawing.Point(363, 152);
            this.WTextEdit.Name = "WTextEdit";
            this.WTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.WTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WTextEdit.Properties.Mask.EditMask = "N0";
            this.WTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.WTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.WTextEdit.Size = new System.Drawing.Size(329, 20);
            this.WTextEdit.StyleController = this.dataLayoutControl1;
            this.WTextEdit.TabIndex = 13;
            // 
            // ItemForW
            // 
            this.ItemForW.Control = this.WTextEdit;
            this.ItemForW.Location = new System.Drawing.Point(351, 123);
            this.ItemForW.Name = "ItemForW";
            this.ItemForW.Size = new System.Drawing.Size(333, 41);
            this.ItemForW.Text = "W";
            this.ItemForW.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForW.TextSize = new System.Drawing.Size(70, 14);
            // 
            // MonthNameTextEdit
            // 
            this.MonthNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MonthName", true));
            this.MonthNameTextEdit.Location = new System.Drawing.Point(12, 193);
            this.MonthNameTextEdit.Name = "MonthNameTextEdit";
            this.MonthNameTextEdit.Size = new System.Drawing.Size(337, 20);
            this.MonthNameTextEdit.StyleController = this.dataLayoutControl1;
            this.MonthNameTextEdit.TabIndex = 14;
            // 
            // ItemForMonthName
            // 
            this.ItemForMonthName.Control = this.MonthNameTextEdit;
            this.ItemForMonthName.Location = new System.Drawing.Point(0, 164);
            this.ItemForMonthName.Name = "ItemForMonthName";
            this.ItemForMonthName.Size = new System.Drawing.Size(341, 41);
            this.ItemForMonthName.Text = "Month Name";
            this.ItemForMonthName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMonthName.TextSize = new System.Drawing.Size(70, 14);
            // 
            // DayNameTextEdit
            // 
            this.DayNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DayName", true));
            this.DayNameTextEdit.Location = new System.Drawing.Point(363, 193);
            this.DayNameTextEdit.Name = "DayNameTextEdit";
            this.DayNameTextEdit.Size = new System.Drawing.Size(329, 20);
            this.DayNameTextEdit.StyleController = this.dataLayoutControl1;
            this.DayNameTextEdit.TabIndex = 15;
            // 
            // ItemForDayName
            // 
            this.ItemForDayName.Control = this.DayNameTextEdit;
            this.ItemForDayName.Location = new System.Drawing.Point(351, 164);
            this.ItemForDayName.Name = "ItemForDayName";
            this.ItemForDayName.Size = new System.Drawing.Size(333, 41);
            this.ItemForDayName.Text = "Day Name";
            this.ItemForDayName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDayName.TextSize = new System.Drawing.Size(70, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(341, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 249);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 227);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(341, 1);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 228);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(341, 21);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(351, 227);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(333, 1);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(351, 228);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(333, 21);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(639, 279);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 4;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(553, 279);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // bindingSource1
            // 
            _data.D = ((int)(0));
            _data.Date = null;
            _data.DayName = null;
            _data.DW = ((int)(0));
            _data.FY = ((int)(0));
            _data.Id = new System.Guid("00000000-0000-0000-0000-000000000000");
            _data.IsHoliday = false;
            _data.IsWeekday = false;
            _data.M = ((int)(0));
            _data.MonthName = null;
            _data.Q = ((int)(0));
            _data.W = ((int)(0));
            _data.Y = ((int)(0));
            this.bindingSource1.DataSource = _data;
            this.bindingSource1.Position = 0;
            // 
            // CalendarDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 317);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "CalendarDialog";
            this.Text = "CalendarDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsWeekdayCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsWeekday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsHolidayCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsHoliday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FYTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DWTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMonthName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DayNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDayName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.DateEdit DateDateEdit;
        private DevExpress.XtraEditors.CheckEdit IsWeekdayCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsHolidayCheckEdit;
        private DevExpress.XtraEditors.TextEdit YTextEdit;
        private DevExpress.XtraEditors.TextEdit FYTextEdit;
        private DevExpress.XtraEditors.TextEdit QTextEdit;
        private DevExpress.XtraEditors.TextEdit MTextEdit;
        private DevExpress.XtraEditors.TextEdit DTextEdit;
        private DevExpress.XtraEditors.TextEdit DWTextEdit;
        private DevExpress.XtraEditors.TextEdit WTextEdit;
        private DevExpress.XtraEditors.TextEdit MonthNameTextEdit;
        private DevExpress.XtraEditors.TextEdit DayNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFY;
        private DevExpress.XtraLayout.LayoutControlItem ItemForM;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMonthName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForY;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQ;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDW;
        private DevExpress.XtraLayout.LayoutControlItem ItemForD;
        private DevExpress.XtraLayout.LayoutControlItem ItemForW;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDayName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsWeekday;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsHoliday;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
    }
}
