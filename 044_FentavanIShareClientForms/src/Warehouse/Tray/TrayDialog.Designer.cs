namespace Fentavan.iShare.Client.Forms.Warehouse.Tray
{
    partial class TrayDialog
    {
        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource_Tray;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.TextEdit TrayNameTextEdit;
        private DevExpress.XtraEditors.TextEdit TrayCodeTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTrayName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTrayCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraEditors.ImageComboBoxEdit TrayTypeimageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTrayType;
        private DevExpress.XtraEditors.CheckEdit IsOccupy;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsOccupy;
        private DevExpress.XtraEditors.SpinEdit Width;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWidth;
        private DevExpress.XtraEditors.SpinEdit High;
        private DevExpress.XtraEditors.SpinEdit Depth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHigh;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepth;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.TrayNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource_Tray = new System.Windows.Forms.BindingSource(this.components);
            this.TrayCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TrayTypeimageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.IsOccupy = new DevExpress.XtraEditors.CheckEdit();
            this.Width = new DevExpress.XtraEditors.SpinEdit();
            this.High = new DevExpress.XtraEditors.SpinEdit();
            this.Depth = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForTrayName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTrayType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsOccupy = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTrayCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHigh = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDepth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrayNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Tray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrayCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrayTypeimageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsOccupy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Width.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.High.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Depth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTrayName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTrayType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsOccupy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTrayCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.TrayNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TrayCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.TrayTypeimageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.IsOccupy);
            this.dataLayoutControl1.Controls.Add(this.Width);
            this.dataLayoutControl1.Controls.Add(this.High);
            this.dataLayoutControl1.Controls.Add(this.Depth);
            this.dataLayoutControl1.DataSource = this.bindingSource_Tray;
            this.dataLayoutControl1.Location = new System.Drawing.Point(17, 19);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2396, 644, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1024, 278);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // TrayNameTextEdit
            // 
            this.TrayNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Tray, "TrayName", true));
            this.TrayNameTextEdit.Location = new System.Drawing.Point(12, 37);
            this.TrayNameTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TrayNameTextEdit.Name = "TrayNameTextEdit";
            this.TrayNameTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.TrayNameTextEdit.Size = new System.Drawing.Size(496, 30);
            this.TrayNameTextEdit.StyleController = this.dataLayoutControl1;
            this.TrayNameTextEdit.TabIndex = 4;
            // 
            // bindingSource_Tray
            // 
            this.bindingSource_Tray.DataSource = typeof(Fentavan.iShare.Client.Forms.Warehouse.Tray.ViewModels.TrayViewModel);
            // 
            // TrayCodeTextEdit
            // 
            this.TrayCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Tray, "TrayCode", true));
            this.TrayCodeTextEdit.Location = new System.Drawing.Point(526, 37);
            this.TrayCodeTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TrayCodeTextEdit.Name = "TrayCodeTextEdit";
            this.TrayCodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.TrayCodeTextEdit.Size = new System.Drawing.Size(486, 30);
            this.TrayCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.TrayCodeTextEdit.TabIndex = 5;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Tray, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(615, 189);
            this.IsEnableCheckEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(397, 27);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 6;
            // 
            // TrayTypeimageComboBoxEdit
            // 
            this.TrayTypeimageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Tray, "TrayType", true));
            this.TrayTypeimageComboBoxEdit.Location = new System.Drawing.Point(12, 96);
            this.TrayTypeimageComboBoxEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TrayTypeimageComboBoxEdit.Name = "TrayTypeimageComboBoxEdit";
            this.TrayTypeimageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrayTypeimageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("CI", Fentavan.Warehouse.Tray.TrayType.CI, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Package", Fentavan.Warehouse.Tray.TrayType.Package, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("InBound", Fentavan.Warehouse.Tray.TrayType.InBound, 3)});
            this.TrayTypeimageComboBoxEdit.Size = new System.Drawing.Size(496, 30);
            this.TrayTypeimageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.TrayTypeimageComboBoxEdit.TabIndex = 7;
            this.TrayTypeimageComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.TrayTypeimageComboBoxEdit_SelectedIndexChanged);
            // 
            // IsOccupy
            // 
            this.IsOccupy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Tray, "IsOccupy", true));
            this.IsOccupy.Enabled = false;
            this.IsOccupy.Location = new System.Drawing.Point(101, 189);
            this.IsOccupy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.IsOccupy.Name = "IsOccupy";
            this.IsOccupy.Properties.Caption = "";
            this.IsOccupy.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsOccupy.Size = new System.Drawing.Size(407, 27);
            this.IsOccupy.StyleController = this.dataLayoutControl1;
            this.IsOccupy.TabIndex = 8;
            // 
            // Width
            // 
            this.Width.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Tray, "Width", true));
            this.Width.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Width.Location = new System.Drawing.Point(526, 96);
            this.Width.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Width.Name = "Width";
            this.Width.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Width.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Width.Size = new System.Drawing.Size(486, 30);
            this.Width.StyleController = this.dataLayoutControl1;
            this.Width.TabIndex = 9;
            // 
            // High
            // 
            this.High.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Tray, "High", true));
            this.High.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.High.Location = new System.Drawing.Point(12, 155);
            this.High.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.High.Name = "High";
            this.High.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.High.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.High.Size = new System.Drawing.Size(496, 30);
            this.High.StyleController = this.dataLayoutControl1;
            this.High.TabIndex = 9;
            // 
            // Depth
            // 
            this.Depth.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Tray, "Depth", true));
            this.Depth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Depth.Location = new System.Drawing.Point(526, 155);
            this.Depth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Depth.Name = "Depth";
            this.Depth.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Depth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Depth.Size = new System.Drawing.Size(486, 30);
            this.Depth.StyleController = this.dataLayoutControl1;
            this.Depth.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1024, 278);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTrayName,
            this.ItemForTrayType,
            this.ItemForIsOccupy,
            this.ItemForTrayCode,
            this.ItemForWidth,
            this.ItemForHigh,
            this.ItemForDepth,
            this.ItemForIsEnable,
            this.emptySpaceItem1,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1004, 258);
            // 
            // ItemForTrayName
            // 
            this.ItemForTrayName.Control = this.TrayNameTextEdit;
            this.ItemForTrayName.Location = new System.Drawing.Point(0, 0);
            this.ItemForTrayName.Name = "ItemForTrayName";
            this.ItemForTrayName.Size = new System.Drawing.Size(500, 59);
            this.ItemForTrayName.Text = "Tray Name";
            this.ItemForTrayName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTrayName.TextSize = new System.Drawing.Size(86, 22);
            // 
            // ItemForTrayType
            // 
            this.ItemForTrayType.Control = this.TrayTypeimageComboBoxEdit;
            this.ItemForTrayType.Location = new System.Drawing.Point(0, 59);
            this.ItemForTrayType.Name = "ItemForTrayType";
            this.ItemForTrayType.Size = new System.Drawing.Size(500, 59);
            this.ItemForTrayType.Text = "TrayType";
            this.ItemForTrayType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTrayType.TextSize = new System.Drawing.Size(86, 22);
            // 
            // ItemForIsOccupy
            // 
            this.ItemForIsOccupy.Control = this.IsOccupy;
            this.ItemForIsOccupy.Location = new System.Drawing.Point(0, 177);
            this.ItemForIsOccupy.Name = "ItemForIsOccupy";
            this.ItemForIsOccupy.Size = new System.Drawing.Size(500, 31);
            this.ItemForIsOccupy.Text = "Is Occupy";
            this.ItemForIsOccupy.TextSize = new System.Drawing.Size(86, 22);
            // 
            // ItemForTrayCode
            // 
            this.ItemForTrayCode.Control = this.TrayCodeTextEdit;
            this.ItemForTrayCode.Location = new System.Drawing.Point(514, 0);
            this.ItemForTrayCode.Name = "ItemForTrayCode";
            this.ItemForTrayCode.Size = new System.Drawing.Size(490, 59);
            this.ItemForTrayCode.Text = "Tray Code";
            this.ItemForTrayCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTrayCode.TextSize = new System.Drawing.Size(86, 22);
            // 
            // ItemForWidth
            // 
            this.ItemForWidth.Control = this.Width;
            this.ItemForWidth.Location = new System.Drawing.Point(514, 59);
            this.ItemForWidth.Name = "ItemForWidth";
            this.ItemForWidth.Size = new System.Drawing.Size(490, 59);
            this.ItemForWidth.Text = "Width";
            this.ItemForWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWidth.TextSize = new System.Drawing.Size(86, 22);
            // 
            // ItemForHigh
            // 
            this.ItemForHigh.Control = this.High;
            this.ItemForHigh.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForHigh.CustomizationFormText = "layoutControlItem1";
            this.ItemForHigh.Location = new System.Drawing.Point(0, 118);
            this.ItemForHigh.Name = "ItemForHigh";
            this.ItemForHigh.Size = new System.Drawing.Size(500, 59);
            this.ItemForHigh.Text = "High";
            this.ItemForHigh.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForHigh.TextSize = new System.Drawing.Size(86, 22);
            // 
            // ItemForDepth
            // 
            this.ItemForDepth.Control = this.Depth;
            this.ItemForDepth.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForDepth.CustomizationFormText = "layoutControlItem1";
            this.ItemForDepth.Location = new System.Drawing.Point(514, 118);
            this.ItemForDepth.Name = "ItemForDepth";
            this.ItemForDepth.Size = new System.Drawing.Size(490, 59);
            this.ItemForDepth.Text = "Depth";
            this.ItemForDepth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDepth.TextSize = new System.Drawing.Size(86, 22);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(514, 177);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(490, 31);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(86, 22);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(500, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(14, 258);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 208);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(500, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(514, 208);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(490, 1);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 209);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(500, 49);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(514, 209);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(490, 49);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(700, 306);
            this.Save.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(126, 41);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(903, 306);
            this.Close.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(121, 41);
            this.Close.TabIndex = 2;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // TrayDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 368);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "TrayDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TrayNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Tray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrayCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrayTypeimageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsOccupy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Width.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.High.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Depth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTrayName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTrayType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsOccupy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTrayCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
