namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class OptimizeEngineAllocationSettingView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSeting = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.CsvUploadPath = new DevExpress.XtraEditors.ButtonEdit();
            this.SawUploadPath = new DevExpress.XtraEditors.ButtonEdit();
            this.CsvBdxZipUploadPath = new DevExpress.XtraEditors.ButtonEdit();
            this.SawZipUploadPath = new DevExpress.XtraEditors.ButtonEdit();
            this.PollingSecond = new DevExpress.XtraEditors.SpinEdit();
            this.AllocationNumberPrefix = new DevExpress.XtraEditors.TextEdit();
            this.AssignStartingNumber = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabOptimizePathSetting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabCsvUploadPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabSawUploadPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabSawZipUploadPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabCsvBdxZipUploadPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LabPollingSetting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabPollingSecond = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroupAllocationSetting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabAllocationNumberPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabAssignStartingNumber = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CsvUploadPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawUploadPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvBdxZipUploadPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawZipUploadPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PollingSecond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllocationNumberPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssignStartingNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabOptimizePathSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCsvUploadPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSawUploadPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSawZipUploadPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCsvBdxZipUploadPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabPollingSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabPollingSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupAllocationSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabAllocationNumberPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabAssignStartingNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnSeting});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 13;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(948, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSeting
            // 
            this.btnSeting.Caption = "Save";
            this.btnSeting.Id = 12;
            this.btnSeting.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnSeting.ImageOptions.ImageUri.Uri = "Save";
            this.btnSeting.Name = "btnSeting";
            this.btnSeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPackageSeting_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSeting);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.CsvUploadPath);
            this.dataLayoutControl1.Controls.Add(this.SawUploadPath);
            this.dataLayoutControl1.Controls.Add(this.CsvBdxZipUploadPath);
            this.dataLayoutControl1.Controls.Add(this.SawZipUploadPath);
            this.dataLayoutControl1.Controls.Add(this.PollingSecond);
            this.dataLayoutControl1.Controls.Add(this.AllocationNumberPrefix);
            this.dataLayoutControl1.Controls.Add(this.AssignStartingNumber);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2916, 415, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(948, 628);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // CsvUploadPath
            // 
            this.CsvUploadPath.Location = new System.Drawing.Point(14, 52);
            this.CsvUploadPath.MenuManager = this.ribbonControl1;
            this.CsvUploadPath.Name = "CsvUploadPath";
            this.CsvUploadPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CsvUploadPath.Size = new System.Drawing.Size(352, 20);
            this.CsvUploadPath.StyleController = this.dataLayoutControl1;
            this.CsvUploadPath.TabIndex = 4;
            this.CsvUploadPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CsvUploadPath_ButtonClick);
            // 
            // SawUploadPath
            // 
            this.SawUploadPath.Location = new System.Drawing.Point(14, 134);
            this.SawUploadPath.MenuManager = this.ribbonControl1;
            this.SawUploadPath.Name = "SawUploadPath";
            this.SawUploadPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SawUploadPath.Size = new System.Drawing.Size(352, 20);
            this.SawUploadPath.StyleController = this.dataLayoutControl1;
            this.SawUploadPath.TabIndex = 5;
            this.SawUploadPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SawUploadPath_ButtonClick);
            // 
            // CsvBdxZipUploadPath
            // 
            this.CsvBdxZipUploadPath.Location = new System.Drawing.Point(14, 93);
            this.CsvBdxZipUploadPath.MenuManager = this.ribbonControl1;
            this.CsvBdxZipUploadPath.Name = "CsvBdxZipUploadPath";
            this.CsvBdxZipUploadPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CsvBdxZipUploadPath.Size = new System.Drawing.Size(352, 20);
            this.CsvBdxZipUploadPath.StyleController = this.dataLayoutControl1;
            this.CsvBdxZipUploadPath.TabIndex = 6;
            this.CsvBdxZipUploadPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CsvBdxZipUploadPath_ButtonClick);
            // 
            // SawZipUploadPath
            // 
            this.SawZipUploadPath.Location = new System.Drawing.Point(14, 175);
            this.SawZipUploadPath.MenuManager = this.ribbonControl1;
            this.SawZipUploadPath.Name = "SawZipUploadPath";
            this.SawZipUploadPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SawZipUploadPath.Size = new System.Drawing.Size(352, 20);
            this.SawZipUploadPath.StyleController = this.dataLayoutControl1;
            this.SawZipUploadPath.TabIndex = 7;
            this.SawZipUploadPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SawZipUploadPath_ButtonClick);
            // 
            // PollingSecond
            // 
            this.PollingSecond.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PollingSecond.Location = new System.Drawing.Point(14, 261);
            this.PollingSecond.MenuManager = this.ribbonControl1;
            this.PollingSecond.Name = "PollingSecond";
            this.PollingSecond.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PollingSecond.Size = new System.Drawing.Size(352, 20);
            this.PollingSecond.StyleController = this.dataLayoutControl1;
            this.PollingSecond.TabIndex = 8;
            // 
            // AllocationNumberPrefix
            // 
            this.AllocationNumberPrefix.Location = new System.Drawing.Point(14, 347);
            this.AllocationNumberPrefix.MenuManager = this.ribbonControl1;
            this.AllocationNumberPrefix.Name = "AllocationNumberPrefix";
            this.AllocationNumberPrefix.Size = new System.Drawing.Size(352, 20);
            this.AllocationNumberPrefix.StyleController = this.dataLayoutControl1;
            this.AllocationNumberPrefix.TabIndex = 9;
            // 
            // AssignStartingNumber
            // 
            this.AssignStartingNumber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AssignStartingNumber.Location = new System.Drawing.Point(14, 388);
            this.AssignStartingNumber.MenuManager = this.ribbonControl1;
            this.AssignStartingNumber.Name = "AssignStartingNumber";
            this.AssignStartingNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AssignStartingNumber.Size = new System.Drawing.Size(352, 20);
            this.AssignStartingNumber.StyleController = this.dataLayoutControl1;
            this.AssignStartingNumber.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabOptimizePathSetting,
            this.emptySpaceItem3,
            this.emptySpaceItem2,
            this.LabPollingSetting,
            this.GroupAllocationSetting});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(948, 628);
            this.Root.TextVisible = false;
            // 
            // LabOptimizePathSetting
            // 
            this.LabOptimizePathSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabCsvUploadPath,
            this.LabSawUploadPath,
            this.LabSawZipUploadPath,
            this.LabCsvBdxZipUploadPath});
            this.LabOptimizePathSetting.Location = new System.Drawing.Point(0, 0);
            this.LabOptimizePathSetting.Name = "LabOptimizePathSetting";
            this.LabOptimizePathSetting.Size = new System.Drawing.Size(380, 209);
            // 
            // LabCsvUploadPath
            // 
            this.LabCsvUploadPath.Control = this.CsvUploadPath;
            this.LabCsvUploadPath.Location = new System.Drawing.Point(0, 0);
            this.LabCsvUploadPath.Name = "LabCsvUploadPath";
            this.LabCsvUploadPath.Size = new System.Drawing.Size(356, 41);
            this.LabCsvUploadPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabCsvUploadPath.TextSize = new System.Drawing.Size(144, 14);
            // 
            // LabSawUploadPath
            // 
            this.LabSawUploadPath.Control = this.SawUploadPath;
            this.LabSawUploadPath.Location = new System.Drawing.Point(0, 82);
            this.LabSawUploadPath.Name = "LabSawUploadPath";
            this.LabSawUploadPath.Size = new System.Drawing.Size(356, 41);
            this.LabSawUploadPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSawUploadPath.TextSize = new System.Drawing.Size(144, 14);
            // 
            // LabSawZipUploadPath
            // 
            this.LabSawZipUploadPath.Control = this.SawZipUploadPath;
            this.LabSawZipUploadPath.Location = new System.Drawing.Point(0, 123);
            this.LabSawZipUploadPath.Name = "LabSawZipUploadPath";
            this.LabSawZipUploadPath.Size = new System.Drawing.Size(356, 41);
            this.LabSawZipUploadPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSawZipUploadPath.TextSize = new System.Drawing.Size(144, 14);
            // 
            // LabCsvBdxZipUploadPath
            // 
            this.LabCsvBdxZipUploadPath.Control = this.CsvBdxZipUploadPath;
            this.LabCsvBdxZipUploadPath.Location = new System.Drawing.Point(0, 41);
            this.LabCsvBdxZipUploadPath.Name = "LabCsvBdxZipUploadPath";
            this.LabCsvBdxZipUploadPath.Size = new System.Drawing.Size(356, 41);
            this.LabCsvBdxZipUploadPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabCsvBdxZipUploadPath.TextSize = new System.Drawing.Size(144, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 422);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(948, 206);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(380, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(568, 422);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LabPollingSetting
            // 
            this.LabPollingSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabPollingSecond});
            this.LabPollingSetting.Location = new System.Drawing.Point(0, 209);
            this.LabPollingSetting.Name = "LabPollingSetting";
            this.LabPollingSetting.Size = new System.Drawing.Size(380, 86);
            // 
            // LabPollingSecond
            // 
            this.LabPollingSecond.Control = this.PollingSecond;
            this.LabPollingSecond.Location = new System.Drawing.Point(0, 0);
            this.LabPollingSecond.Name = "LabPollingSecond";
            this.LabPollingSecond.Size = new System.Drawing.Size(356, 41);
            this.LabPollingSecond.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabPollingSecond.TextSize = new System.Drawing.Size(144, 14);
            // 
            // GroupAllocationSetting
            // 
            this.GroupAllocationSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabAllocationNumberPrefix,
            this.LabAssignStartingNumber});
            this.GroupAllocationSetting.Location = new System.Drawing.Point(0, 295);
            this.GroupAllocationSetting.Name = "GroupAllocationSetting";
            this.GroupAllocationSetting.Size = new System.Drawing.Size(380, 127);
            // 
            // LabAllocationNumberPrefix
            // 
            this.LabAllocationNumberPrefix.Control = this.AllocationNumberPrefix;
            this.LabAllocationNumberPrefix.Location = new System.Drawing.Point(0, 0);
            this.LabAllocationNumberPrefix.Name = "LabAllocationNumberPrefix";
            this.LabAllocationNumberPrefix.Size = new System.Drawing.Size(356, 41);
            this.LabAllocationNumberPrefix.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabAllocationNumberPrefix.TextSize = new System.Drawing.Size(144, 14);
            // 
            // LabAssignStartingNumber
            // 
            this.LabAssignStartingNumber.Control = this.AssignStartingNumber;
            this.LabAssignStartingNumber.Location = new System.Drawing.Point(0, 41);
            this.LabAssignStartingNumber.Name = "LabAssignStartingNumber";
            this.LabAssignStartingNumber.Size = new System.Drawing.Size(356, 41);
            this.LabAssignStartingNumber.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabAssignStartingNumber.TextSize = new System.Drawing.Size(144, 14);
            // 
            // OptimizeEngineAllocationSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "OptimizeEngineAllocationSettingView";
            this.Size = new System.Drawing.Size(948, 659);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CsvUploadPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawUploadPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvBdxZipUploadPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawZipUploadPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PollingSecond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllocationNumberPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssignStartingNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabOptimizePathSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCsvUploadPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSawUploadPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSawZipUploadPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCsvBdxZipUploadPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabPollingSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabPollingSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupAllocationSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabAllocationNumberPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabAssignStartingNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnSeting;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ButtonEdit CsvUploadPath;
        private DevExpress.XtraEditors.ButtonEdit SawUploadPath;
        private DevExpress.XtraEditors.ButtonEdit CsvBdxZipUploadPath;
        private DevExpress.XtraEditors.ButtonEdit SawZipUploadPath;
        private DevExpress.XtraLayout.LayoutControlGroup LabOptimizePathSetting;
        private DevExpress.XtraLayout.LayoutControlItem LabCsvUploadPath;
        private DevExpress.XtraLayout.LayoutControlItem LabSawUploadPath;
        private DevExpress.XtraLayout.LayoutControlItem LabCsvBdxZipUploadPath;
        private DevExpress.XtraLayout.LayoutControlItem LabSawZipUploadPath;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SpinEdit PollingSecond;
        private DevExpress.XtraLayout.LayoutControlGroup LabPollingSetting;
        private DevExpress.XtraLayout.LayoutControlItem LabPollingSecond;
        private DevExpress.XtraEditors.TextEdit AllocationNumberPrefix;
        private DevExpress.XtraEditors.SpinEdit AssignStartingNumber;
        private DevExpress.XtraLayout.LayoutControlGroup GroupAllocationSetting;
        private DevExpress.XtraLayout.LayoutControlItem LabAllocationNumberPrefix;
        private DevExpress.XtraLayout.LayoutControlItem LabAssignStartingNumber;
    }
}
