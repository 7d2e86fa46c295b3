namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderCUScanSetting
{
    partial class ProjectOrderScanSettingView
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
            this.xtraTabPageOrtherSeting = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.OrtherSetingOperationSequenceLimit = new DevExpress.XtraEditors.CheckEdit();
            this.IsMordPartsScanSetting = new DevExpress.XtraEditors.CheckEdit();
            this.IsProhibitScanningAndRepairingParts = new DevExpress.XtraEditors.CheckEdit();
            this.ribbonControl6 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnOrtherSeting = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.IsDefaultMaterialOpening = new DevExpress.XtraEditors.CheckEdit();
            this.IsCheckFactory = new DevExpress.XtraEditors.CheckEdit();
            this.IsCheckRepairingParts = new DevExpress.XtraEditors.CheckEdit();
            this.IsAPPRecordCurrentPerson = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup30 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.OrtherOPSeting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layOrtherSetingOperationSequenceLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layIsAPPRecordCurrentPerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator9 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator10 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.MorePartsScanSetting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layIsMordPartsScanSetting = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator12 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.RepairingPartsSetting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layIsDefaultMaterialOpening = new DevExpress.XtraLayout.LayoutControlItem();
            this.layIsProhibitScanningAndRepairingParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layIsCheckRepairingParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layIsCheckFactory = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.xtraTabPageCUSeting = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.CUSetingMachineWorkGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.CUSetingPrinter = new DevExpress.XtraEditors.LookUpEdit();
            this.CUSetingPrinterReport = new DevExpress.XtraEditors.LookUpEdit();
            this.CUSetingClientMachine = new DevExpress.XtraEditors.LookUpEdit();
            this.CUSetingPortText = new DevExpress.XtraEditors.LookUpEdit();
            this.CUSetingBaudText = new DevExpress.XtraEditors.LookUpEdit();
            this.CUIsScanSwitchWorkOrder = new DevExpress.XtraEditors.CheckEdit();
            this.CUSupplementaryReport = new DevExpress.XtraEditors.LookUpEdit();
            this.IsAutoCUPrinterReport = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CUWorkShopScanSeting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCUSetingClientMachine = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCUSupplementaryReport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCUSetingPrinterReport = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCUSetingPrinter = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.CUSetWorkGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCUSetingMachineWorkGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.CUScanGun = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCUSetingPortText = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCUSetingBaudText = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnCUSeting = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.IsCustomReplenishmentPlanNo = new DevExpress.XtraEditors.CheckEdit();
            this.IsCustomReplenishmentPlanNoText = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.xtraTabPageOrtherSeting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrtherSetingOperationSequenceLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMordPartsScanSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsProhibitScanningAndRepairingParts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefaultMaterialOpening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckFactory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckRepairingParts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAPPRecordCurrentPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrtherOPSeting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layOrtherSetingOperationSequenceLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsAPPRecordCurrentPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorePartsScanSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsMordPartsScanSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepairingPartsSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsDefaultMaterialOpening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsProhibitScanningAndRepairingParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsCheckRepairingParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsCheckFactory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            this.xtraTabPageCUSeting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingMachineWorkGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingPrinterReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingClientMachine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingPortText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingBaudText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUIsScanSwitchWorkOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSupplementaryReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAutoCUPrinterReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUWorkShopScanSeting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingClientMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSupplementaryReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingPrinterReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetWorkGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingMachineWorkGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUScanGun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingPortText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingBaudText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IsCustomReplenishmentPlanNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCustomReplenishmentPlanNoText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabPageOrtherSeting
            // 
            this.xtraTabPageOrtherSeting.Controls.Add(this.layoutControl6);
            this.xtraTabPageOrtherSeting.Controls.Add(this.ribbonControl6);
            this.xtraTabPageOrtherSeting.Name = "xtraTabPageOrtherSeting";
            this.xtraTabPageOrtherSeting.Size = new System.Drawing.Size(1030, 650);
            this.xtraTabPageOrtherSeting.Text = "其他设置";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.OrtherSetingOperationSequenceLimit);
            this.layoutControl6.Controls.Add(this.IsMordPartsScanSetting);
            this.layoutControl6.Controls.Add(this.IsProhibitScanningAndRepairingParts);
            this.layoutControl6.Controls.Add(this.IsDefaultMaterialOpening);
            this.layoutControl6.Controls.Add(this.IsCheckFactory);
            this.layoutControl6.Controls.Add(this.IsCheckRepairingParts);
            this.layoutControl6.Controls.Add(this.IsAPPRecordCurrentPerson);
            this.layoutControl6.Controls.Add(this.IsCustomReplenishmentPlanNo);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 31);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 383, 650, 400);
            this.layoutControl6.Root = this.layoutControlGroup30;
            this.layoutControl6.Size = new System.Drawing.Size(1030, 619);
            this.layoutControl6.TabIndex = 1;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // OrtherSetingOperationSequenceLimit
            // 
            this.OrtherSetingOperationSequenceLimit.Location = new System.Drawing.Point(719, 41);
            this.OrtherSetingOperationSequenceLimit.Name = "OrtherSetingOperationSequenceLimit";
            this.OrtherSetingOperationSequenceLimit.Properties.Caption = "";
            this.OrtherSetingOperationSequenceLimit.Size = new System.Drawing.Size(40, 18);
            this.OrtherSetingOperationSequenceLimit.StyleController = this.layoutControl6;
            this.OrtherSetingOperationSequenceLimit.TabIndex = 4;
            // 
            // IsMordPartsScanSetting
            // 
            this.IsMordPartsScanSetting.Location = new System.Drawing.Point(719, 115);
            this.IsMordPartsScanSetting.Name = "IsMordPartsScanSetting";
            this.IsMordPartsScanSetting.Properties.Caption = "";
            this.IsMordPartsScanSetting.Size = new System.Drawing.Size(41, 18);
            this.IsMordPartsScanSetting.StyleController = this.layoutControl6;
            this.IsMordPartsScanSetting.TabIndex = 5;
            // 
            // IsProhibitScanningAndRepairingParts
            // 
            this.IsProhibitScanningAndRepairingParts.Location = new System.Drawing.Point(225, 41);
            this.IsProhibitScanningAndRepairingParts.MenuManager = this.ribbonControl6;
            this.IsProhibitScanningAndRepairingParts.Name = "IsProhibitScanningAndRepairingParts";
            this.IsProhibitScanningAndRepairingParts.Properties.Caption = "";
            this.IsProhibitScanningAndRepairingParts.Size = new System.Drawing.Size(18, 18);
            this.IsProhibitScanningAndRepairingParts.StyleController = this.layoutControl6;
            this.IsProhibitScanningAndRepairingParts.TabIndex = 6;
            // 
            // ribbonControl6
            // 
            this.ribbonControl6.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl6.ExpandCollapseItem.Id = 0;
            this.ribbonControl6.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl6.ExpandCollapseItem,
            this.ribbonControl6.SearchEditItem,
            this.btnOrtherSeting});
            this.ribbonControl6.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl6.MaxItemId = 2;
            this.ribbonControl6.Name = "ribbonControl6";
            this.ribbonControl6.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage6});
            this.ribbonControl6.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl6.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl6.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl6.Size = new System.Drawing.Size(1030, 31);
            // 
            // btnOrtherSeting
            // 
            this.btnOrtherSeting.Caption = "Save";
            this.btnOrtherSeting.Id = 1;
            this.btnOrtherSeting.ImageOptions.ImageUri.Uri = "Save";
            this.btnOrtherSeting.Name = "btnOrtherSeting";
            this.btnOrtherSeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrtherSeting_ItemClick);
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6});
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "ribbonPage6";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnOrtherSeting);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "ribbonPageGroup6";
            // 
            // IsDefaultMaterialOpening
            // 
            this.IsDefaultMaterialOpening.Location = new System.Drawing.Point(225, 70);
            this.IsDefaultMaterialOpening.Name = "IsDefaultMaterialOpening";
            this.IsDefaultMaterialOpening.Properties.Caption = "";
            this.IsDefaultMaterialOpening.Size = new System.Drawing.Size(18, 18);
            this.IsDefaultMaterialOpening.StyleController = this.layoutControl6;
            this.IsDefaultMaterialOpening.TabIndex = 6;
            // 
            // IsCheckFactory
            // 
            this.IsCheckFactory.Location = new System.Drawing.Point(465, 70);
            this.IsCheckFactory.Name = "IsCheckFactory";
            this.IsCheckFactory.Properties.Caption = "";
            this.IsCheckFactory.Size = new System.Drawing.Size(18, 18);
            this.IsCheckFactory.StyleController = this.layoutControl6;
            this.IsCheckFactory.TabIndex = 6;
            // 
            // IsCheckRepairingParts
            // 
            this.IsCheckRepairingParts.Location = new System.Drawing.Point(465, 41);
            this.IsCheckRepairingParts.Name = "IsCheckRepairingParts";
            this.IsCheckRepairingParts.Properties.Caption = "";
            this.IsCheckRepairingParts.Size = new System.Drawing.Size(18, 18);
            this.IsCheckRepairingParts.StyleController = this.layoutControl6;
            this.IsCheckRepairingParts.TabIndex = 6;
            // 
            // IsAPPRecordCurrentPerson
            // 
            this.IsAPPRecordCurrentPerson.Location = new System.Drawing.Point(981, 41);
            this.IsAPPRecordCurrentPerson.Name = "IsAPPRecordCurrentPerson";
            this.IsAPPRecordCurrentPerson.Properties.Caption = "";
            this.IsAPPRecordCurrentPerson.Size = new System.Drawing.Size(32, 18);
            this.IsAPPRecordCurrentPerson.StyleController = this.layoutControl6;
            this.IsAPPRecordCurrentPerson.TabIndex = 5;
            // 
            // layoutControlGroup30
            // 
            this.layoutControlGroup30.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup30.GroupBordersVisible = false;
            this.layoutControlGroup30.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.OrtherOPSeting,
            this.MorePartsScanSetting,
            this.emptySpaceItem9,
            this.RepairingPartsSetting});
            this.layoutControlGroup30.Name = "Root";
            this.layoutControlGroup30.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup30.Size = new System.Drawing.Size(1030, 619);
            this.layoutControlGroup30.TextVisible = false;
            // 
            // OrtherOPSeting
            // 
            this.OrtherOPSeting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layOrtherSetingOperationSequenceLimit,
            this.layIsAPPRecordCurrentPerson,
            this.simpleSeparator9,
            this.simpleSeparator10,
            this.emptySpaceItem10});
            this.OrtherOPSeting.Location = new System.Drawing.Point(494, 0);
            this.OrtherOPSeting.Name = "OrtherOPSeting";
            this.OrtherOPSeting.Size = new System.Drawing.Size(530, 74);
            // 
            // layOrtherSetingOperationSequenceLimit
            // 
            this.layOrtherSetingOperationSequenceLimit.Control = this.OrtherSetingOperationSequenceLimit;
            this.layOrtherSetingOperationSequenceLimit.Location = new System.Drawing.Point(0, 0);
            this.layOrtherSetingOperationSequenceLimit.Name = "layOrtherSetingOperationSequenceLimit";
            this.layOrtherSetingOperationSequenceLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layOrtherSetingOperationSequenceLimit.Size = new System.Drawing.Size(252, 28);
            this.layOrtherSetingOperationSequenceLimit.Text = "OrtherSetingOperationSequenceLimit";
            this.layOrtherSetingOperationSequenceLimit.TextSize = new System.Drawing.Size(205, 14);
            // 
            // layIsAPPRecordCurrentPerson
            // 
            this.layIsAPPRecordCurrentPerson.Control = this.IsAPPRecordCurrentPerson;
            this.layIsAPPRecordCurrentPerson.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layIsAPPRecordCurrentPerson.CustomizationFormText = "layoutControlItem55";
            this.layIsAPPRecordCurrentPerson.Location = new System.Drawing.Point(262, 0);
            this.layIsAPPRecordCurrentPerson.Name = "layIsAPPRecordCurrentPerson";
            this.layIsAPPRecordCurrentPerson.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layIsAPPRecordCurrentPerson.Size = new System.Drawing.Size(244, 28);
            this.layIsAPPRecordCurrentPerson.Text = "IsAPPRecordCurrentPerson";
            this.layIsAPPRecordCurrentPerson.TextSize = new System.Drawing.Size(205, 14);
            // 
            // simpleSeparator9
            // 
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(0, 28);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(252, 1);
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(262, 28);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(244, 1);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(252, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(10, 29);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MorePartsScanSetting
            // 
            this.MorePartsScanSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layIsMordPartsScanSetting,
            this.emptySpaceItem2,
            this.simpleSeparator12});
            this.MorePartsScanSetting.Location = new System.Drawing.Point(494, 74);
            this.MorePartsScanSetting.Name = "MorePartsScanSetting";
            this.MorePartsScanSetting.Size = new System.Drawing.Size(530, 74);
            // 
            // layIsMordPartsScanSetting
            // 
            this.layIsMordPartsScanSetting.Control = this.IsMordPartsScanSetting;
            this.layIsMordPartsScanSetting.Location = new System.Drawing.Point(0, 0);
            this.layIsMordPartsScanSetting.Name = "layIsMordPartsScanSetting";
            this.layIsMordPartsScanSetting.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layIsMordPartsScanSetting.Size = new System.Drawing.Size(253, 28);
            this.layIsMordPartsScanSetting.Text = "IsMordPartsScanSetting";
            this.layIsMordPartsScanSetting.TextSize = new System.Drawing.Size(205, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(253, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(253, 29);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator12
            // 
            this.simpleSeparator12.AllowHotTrack = false;
            this.simpleSeparator12.Location = new System.Drawing.Point(0, 28);
            this.simpleSeparator12.Name = "simpleSeparator12";
            this.simpleSeparator12.Size = new System.Drawing.Size(253, 1);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 148);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(1024, 465);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // RepairingPartsSetting
            // 
            this.RepairingPartsSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layIsDefaultMaterialOpening,
            this.layIsProhibitScanningAndRepairingParts,
            this.layIsCheckRepairingParts,
            this.layIsCheckFactory,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.IsCustomReplenishmentPlanNoText,
            this.emptySpaceItem1,
            this.simpleSeparator7});
            this.RepairingPartsSetting.Location = new System.Drawing.Point(0, 0);
            this.RepairingPartsSetting.Name = "RepairingPartsSetting";
            this.RepairingPartsSetting.Size = new System.Drawing.Size(494, 148);
            // 
            // layIsDefaultMaterialOpening
            // 
            this.layIsDefaultMaterialOpening.Control = this.IsDefaultMaterialOpening;
            this.layIsDefaultMaterialOpening.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layIsDefaultMaterialOpening.CustomizationFormText = "layoutControlItem2";
            this.layIsDefaultMaterialOpening.Location = new System.Drawing.Point(0, 29);
            this.layIsDefaultMaterialOpening.Name = "layIsDefaultMaterialOpening";
            this.layIsDefaultMaterialOpening.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layIsDefaultMaterialOpening.Size = new System.Drawing.Size(230, 28);
            this.layIsDefaultMaterialOpening.Text = "IsDefaultMaterialOpening";
            this.layIsDefaultMaterialOpening.TextSize = new System.Drawing.Size(205, 14);
            // 
            // layIsProhibitScanningAndRepairingParts
            // 
            this.layIsProhibitScanningAndRepairingParts.Control = this.IsProhibitScanningAndRepairingParts;
            this.layIsProhibitScanningAndRepairingParts.Location = new System.Drawing.Point(0, 0);
            this.layIsProhibitScanningAndRepairingParts.Name = "layIsProhibitScanningAndRepairingParts";
            this.layIsProhibitScanningAndRepairingParts.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layIsProhibitScanningAndRepairingParts.Size = new System.Drawing.Size(230, 28);
            this.layIsProhibitScanningAndRepairingParts.Text = "IsProhibitScanningAndRepairingParts";
            this.layIsProhibitScanningAndRepairingParts.TextSize = new System.Drawing.Size(205, 14);
            // 
            // layIsCheckRepairingParts
            // 
            this.layIsCheckRepairingParts.Control = this.IsCheckRepairingParts;
            this.layIsCheckRepairingParts.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layIsCheckRepairingParts.CustomizationFormText = "layoutControlItem2";
            this.layIsCheckRepairingParts.Location = new System.Drawing.Point(240, 0);
            this.layIsCheckRepairingParts.Name = "layIsCheckRepairingParts";
            this.layIsCheckRepairingParts.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layIsCheckRepairingParts.Size = new System.Drawing.Size(230, 28);
            this.layIsCheckRepairingParts.Text = "IsCheckRepairingParts";
            this.layIsCheckRepairingParts.TextSize = new System.Drawing.Size(205, 14);
            // 
            // layIsCheckFactory
            // 
            this.layIsCheckFactory.Control = this.IsCheckFactory;
            this.layIsCheckFactory.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layIsCheckFactory.CustomizationFormText = "layoutControlItem2";
            this.layIsCheckFactory.Location = new System.Drawing.Point(240, 29);
            this.layIsCheckFactory.Name = "layIsCheckFactory";
            this.layIsCheckFactory.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layIsCheckFactory.Size = new System.Drawing.Size(230, 28);
            this.layIsCheckFactory.Text = "IsCheckFactory";
            this.layIsCheckFactory.TextSize = new System.Drawing.Size(205, 14);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 28);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(230, 1);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(240, 28);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(230, 1);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(240, 58);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(230, 45);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(230, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 103);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 57);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(230, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(240, 57);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(230, 1);
            // 
            // xtraTabPageCUSeting
            // 
            this.xtraTabPageCUSeting.Controls.Add(this.layoutControl1);
            this.xtraTabPageCUSeting.Controls.Add(this.ribbonControl1);
            this.xtraTabPageCUSeting.Name = "xtraTabPageCUSeting";
            this.xtraTabPageCUSeting.Size = new System.Drawing.Size(1030, 650);
            this.xtraTabPageCUSeting.Text = "工序设置";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.CUSetingMachineWorkGroup);
            this.layoutControl1.Controls.Add(this.CUSetingPrinter);
            this.layoutControl1.Controls.Add(this.CUSetingPrinterReport);
            this.layoutControl1.Controls.Add(this.CUSetingClientMachine);
            this.layoutControl1.Controls.Add(this.CUSetingPortText);
            this.layoutControl1.Controls.Add(this.CUSetingBaudText);
            this.layoutControl1.Controls.Add(this.CUIsScanSwitchWorkOrder);
            this.layoutControl1.Controls.Add(this.CUSupplementaryReport);
            this.layoutControl1.Controls.Add(this.IsAutoCUPrinterReport);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 31);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(562, 486, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1030, 619);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // CUSetingMachineWorkGroup
            // 
            this.CUSetingMachineWorkGroup.Location = new System.Drawing.Point(637, 57);
            this.CUSetingMachineWorkGroup.Name = "CUSetingMachineWorkGroup";
            this.CUSetingMachineWorkGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CUSetingMachineWorkGroup.Properties.NullText = "";
            this.CUSetingMachineWorkGroup.Properties.PopupSizeable = false;
            this.CUSetingMachineWorkGroup.Size = new System.Drawing.Size(376, 20);
            this.CUSetingMachineWorkGroup.StyleController = this.layoutControl1;
            this.CUSetingMachineWorkGroup.TabIndex = 9;
            // 
            // CUSetingPrinter
            // 
            this.CUSetingPrinter.Location = new System.Drawing.Point(320, 96);
            this.CUSetingPrinter.Name = "CUSetingPrinter";
            this.CUSetingPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CUSetingPrinter.Properties.NullText = "";
            this.CUSetingPrinter.Properties.PopupSizeable = false;
            this.CUSetingPrinter.Size = new System.Drawing.Size(289, 20);
            this.CUSetingPrinter.StyleController = this.layoutControl1;
            this.CUSetingPrinter.TabIndex = 6;
            // 
            // CUSetingPrinterReport
            // 
            this.CUSetingPrinterReport.Location = new System.Drawing.Point(320, 55);
            this.CUSetingPrinterReport.Name = "CUSetingPrinterReport";
            this.CUSetingPrinterReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CUSetingPrinterReport.Properties.NullText = "";
            this.CUSetingPrinterReport.Properties.PopupSizeable = false;
            this.CUSetingPrinterReport.Size = new System.Drawing.Size(289, 20);
            this.CUSetingPrinterReport.StyleController = this.layoutControl1;
            this.CUSetingPrinterReport.TabIndex = 5;
            // 
            // CUSetingClientMachine
            // 
            this.CUSetingClientMachine.Location = new System.Drawing.Point(17, 55);
            this.CUSetingClientMachine.Name = "CUSetingClientMachine";
            this.CUSetingClientMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CUSetingClientMachine.Properties.NullText = "";
            this.CUSetingClientMachine.Properties.ShowHeader = false;
            this.CUSetingClientMachine.Size = new System.Drawing.Size(289, 20);
            this.CUSetingClientMachine.StyleController = this.layoutControl1;
            this.CUSetingClientMachine.TabIndex = 4;
            // 
            // CUSetingPortText
            // 
            this.CUSetingPortText.Location = new System.Drawing.Point(637, 143);
            this.CUSetingPortText.Name = "CUSetingPortText";
            this.CUSetingPortText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CUSetingPortText.Properties.ImmediatePopup = true;
            this.CUSetingPortText.Properties.NullText = "";
            this.CUSetingPortText.Properties.PopupSizeable = false;
            this.CUSetingPortText.Size = new System.Drawing.Size(376, 20);
            this.CUSetingPortText.StyleController = this.layoutControl1;
            this.CUSetingPortText.TabIndex = 7;
            // 
            // CUSetingBaudText
            // 
            this.CUSetingBaudText.Location = new System.Drawing.Point(637, 184);
            this.CUSetingBaudText.Name = "CUSetingBaudText";
            this.CUSetingBaudText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CUSetingBaudText.Properties.NullText = "";
            this.CUSetingBaudText.Properties.PopupSizeable = false;
            this.CUSetingBaudText.Size = new System.Drawing.Size(376, 20);
            this.CUSetingBaudText.StyleController = this.layoutControl1;
            this.CUSetingBaudText.TabIndex = 8;
            // 
            // CUIsScanSwitchWorkOrder
            // 
            this.CUIsScanSwitchWorkOrder.Location = new System.Drawing.Point(481, 123);
            this.CUIsScanSwitchWorkOrder.Name = "CUIsScanSwitchWorkOrder";
            this.CUIsScanSwitchWorkOrder.Properties.Caption = "";
            this.CUIsScanSwitchWorkOrder.Size = new System.Drawing.Size(128, 18);
            this.CUIsScanSwitchWorkOrder.StyleController = this.layoutControl1;
            this.CUIsScanSwitchWorkOrder.TabIndex = 10;
            // 
            // CUSupplementaryReport
            // 
            this.CUSupplementaryReport.Location = new System.Drawing.Point(17, 96);
            this.CUSupplementaryReport.Name = "CUSupplementaryReport";
            this.CUSupplementaryReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CUSupplementaryReport.Properties.NullText = "";
            this.CUSupplementaryReport.Properties.PopupSizeable = false;
            this.CUSupplementaryReport.Size = new System.Drawing.Size(289, 20);
            this.CUSupplementaryReport.StyleController = this.layoutControl1;
            this.CUSupplementaryReport.TabIndex = 5;
            // 
            // IsAutoCUPrinterReport
            // 
            this.IsAutoCUPrinterReport.Location = new System.Drawing.Point(178, 123);
            this.IsAutoCUPrinterReport.Name = "IsAutoCUPrinterReport";
            this.IsAutoCUPrinterReport.Properties.Caption = "";
            this.IsAutoCUPrinterReport.Size = new System.Drawing.Size(128, 18);
            this.IsAutoCUPrinterReport.StyleController = this.layoutControl1;
            this.IsAutoCUPrinterReport.TabIndex = 11;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CUWorkShopScanSeting,
            this.CUSetWorkGroup,
            this.emptySpaceItem8,
            this.CUScanGun});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new System.Drawing.Size(1030, 619);
            this.Root.TextVisible = false;
            // 
            // CUWorkShopScanSeting
            // 
            this.CUWorkShopScanSeting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCUSetingClientMachine,
            this.layoutControlItem1,
            this.itemCUSupplementaryReport,
            this.layoutControlItem6,
            this.itemCUSetingPrinterReport,
            this.itemCUSetingPrinter,
            this.simpleSeparator3,
            this.simpleSeparator4,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem11});
            this.CUWorkShopScanSeting.Location = new System.Drawing.Point(0, 0);
            this.CUWorkShopScanSeting.Name = "CUWorkShopScanSeting";
            this.CUWorkShopScanSeting.Size = new System.Drawing.Size(620, 215);
            // 
            // itemCUSetingClientMachine
            // 
            this.itemCUSetingClientMachine.Control = this.CUSetingClientMachine;
            this.itemCUSetingClientMachine.Location = new System.Drawing.Point(0, 0);
            this.itemCUSetingClientMachine.Name = "itemCUSetingClientMachine";
            this.itemCUSetingClientMachine.Size = new System.Drawing.Size(293, 41);
            this.itemCUSetingClientMachine.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCUSetingClientMachine.TextSize = new System.Drawing.Size(158, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.CUIsScanSwitchWorkOrder;
            this.layoutControlItem1.Location = new System.Drawing.Point(303, 82);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(293, 28);
            this.layoutControlItem1.Text = "CUIsScanSwitchWorkOrder";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(158, 14);
            // 
            // itemCUSupplementaryReport
            // 
            this.itemCUSupplementaryReport.Control = this.CUSupplementaryReport;
            this.itemCUSupplementaryReport.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemCUSupplementaryReport.CustomizationFormText = "CUSupplementaryReport";
            this.itemCUSupplementaryReport.Location = new System.Drawing.Point(0, 41);
            this.itemCUSupplementaryReport.Name = "itemCUSupplementaryReport";
            this.itemCUSupplementaryReport.Size = new System.Drawing.Size(293, 41);
            this.itemCUSupplementaryReport.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCUSupplementaryReport.TextSize = new System.Drawing.Size(158, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.IsAutoCUPrinterReport;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layoutControlItem6.Size = new System.Drawing.Size(293, 28);
            this.layoutControlItem6.Text = "IsAutoCUPrinterReport";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(158, 14);
            // 
            // itemCUSetingPrinterReport
            // 
            this.itemCUSetingPrinterReport.Control = this.CUSetingPrinterReport;
            this.itemCUSetingPrinterReport.Location = new System.Drawing.Point(303, 0);
            this.itemCUSetingPrinterReport.Name = "itemCUSetingPrinterReport";
            this.itemCUSetingPrinterReport.Size = new System.Drawing.Size(293, 41);
            this.itemCUSetingPrinterReport.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCUSetingPrinterReport.TextSize = new System.Drawing.Size(158, 14);
            // 
            // itemCUSetingPrinter
            // 
            this.itemCUSetingPrinter.Control = this.CUSetingPrinter;
            this.itemCUSetingPrinter.Location = new System.Drawing.Point(303, 41);
            this.itemCUSetingPrinter.Name = "itemCUSetingPrinter";
            this.itemCUSetingPrinter.Size = new System.Drawing.Size(293, 41);
            this.itemCUSetingPrinter.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCUSetingPrinter.TextSize = new System.Drawing.Size(158, 14);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 110);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(293, 1);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(303, 110);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(293, 1);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 111);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(293, 59);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(303, 111);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(293, 59);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(293, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(10, 170);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CUSetWorkGroup
            // 
            this.CUSetWorkGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCUSetingMachineWorkGroup});
            this.CUSetWorkGroup.Location = new System.Drawing.Point(620, 0);
            this.CUSetWorkGroup.Name = "CUSetWorkGroup";
            this.CUSetWorkGroup.Size = new System.Drawing.Size(404, 88);
            // 
            // itemCUSetingMachineWorkGroup
            // 
            this.itemCUSetingMachineWorkGroup.Control = this.CUSetingMachineWorkGroup;
            this.itemCUSetingMachineWorkGroup.Location = new System.Drawing.Point(0, 0);
            this.itemCUSetingMachineWorkGroup.Name = "itemCUSetingMachineWorkGroup";
            this.itemCUSetingMachineWorkGroup.Size = new System.Drawing.Size(380, 43);
            this.itemCUSetingMachineWorkGroup.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemCUSetingMachineWorkGroup.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCUSetingMachineWorkGroup.TextSize = new System.Drawing.Size(180, 14);
            this.itemCUSetingMachineWorkGroup.TextToControlDistance = 5;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 215);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(1024, 398);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CUScanGun
            // 
            this.CUScanGun.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCUSetingPortText,
            this.itemCUSetingBaudText});
            this.CUScanGun.Location = new System.Drawing.Point(620, 88);
            this.CUScanGun.Name = "CUScanGun";
            this.CUScanGun.Size = new System.Drawing.Size(404, 127);
            // 
            // itemCUSetingPortText
            // 
            this.itemCUSetingPortText.Control = this.CUSetingPortText;
            this.itemCUSetingPortText.Location = new System.Drawing.Point(0, 0);
            this.itemCUSetingPortText.Name = "itemCUSetingPortText";
            this.itemCUSetingPortText.Size = new System.Drawing.Size(380, 41);
            this.itemCUSetingPortText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCUSetingPortText.TextSize = new System.Drawing.Size(158, 14);
            // 
            // itemCUSetingBaudText
            // 
            this.itemCUSetingBaudText.Control = this.CUSetingBaudText;
            this.itemCUSetingBaudText.Location = new System.Drawing.Point(0, 41);
            this.itemCUSetingBaudText.Name = "itemCUSetingBaudText";
            this.itemCUSetingBaudText.Size = new System.Drawing.Size(380, 41);
            this.itemCUSetingBaudText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCUSetingBaudText.TextSize = new System.Drawing.Size(158, 14);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnCUSeting});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 3;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1});
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1030, 31);
            // 
            // btnCUSeting
            // 
            this.btnCUSeting.Caption = "Save";
            this.btnCUSeting.Id = 2;
            this.btnCUSeting.ImageOptions.ImageUri.Uri = "Save";
            this.btnCUSeting.Name = "btnCUSeting";
            this.btnCUSeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCUSeting_ItemClick);
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Text = "ribbonPageCategory1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCUSeting);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageCUSeting;
            this.xtraTabControl1.Size = new System.Drawing.Size(1032, 674);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCUSeting,
            this.xtraTabPageOrtherSeting});
            // 
            // IsCustomReplenishmentPlanNo
            // 
            this.IsCustomReplenishmentPlanNo.Location = new System.Drawing.Point(225, 96);
            this.IsCustomReplenishmentPlanNo.MenuManager = this.ribbonControl6;
            this.IsCustomReplenishmentPlanNo.Name = "IsCustomReplenishmentPlanNo";
            this.IsCustomReplenishmentPlanNo.Properties.Caption = "";
            this.IsCustomReplenishmentPlanNo.Size = new System.Drawing.Size(18, 18);
            this.IsCustomReplenishmentPlanNo.StyleController = this.layoutControl6;
            this.IsCustomReplenishmentPlanNo.TabIndex = 7;
            // 
            // IsCustomReplenishmentPlanNoText
            // 
            this.IsCustomReplenishmentPlanNoText.Control = this.IsCustomReplenishmentPlanNo;
            this.IsCustomReplenishmentPlanNoText.Location = new System.Drawing.Point(0, 58);
            this.IsCustomReplenishmentPlanNoText.Name = "IsCustomReplenishmentPlanNoText";
            this.IsCustomReplenishmentPlanNoText.Size = new System.Drawing.Size(230, 22);
            this.IsCustomReplenishmentPlanNoText.TextLocation = DevExpress.Utils.Locations.Left;
            this.IsCustomReplenishmentPlanNoText.TextSize = new System.Drawing.Size(205, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 81);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(230, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 80);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(230, 1);
            // 
            // ProjectOrderScanSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ProjectOrderScanSettingView";
            this.Size = new System.Drawing.Size(1032, 674);
            this.Load += new System.EventHandler(this.ProjectOrderScanSettingView_Load);
            this.xtraTabPageOrtherSeting.ResumeLayout(false);
            this.xtraTabPageOrtherSeting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OrtherSetingOperationSequenceLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMordPartsScanSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsProhibitScanningAndRepairingParts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefaultMaterialOpening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckFactory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckRepairingParts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAPPRecordCurrentPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrtherOPSeting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layOrtherSetingOperationSequenceLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsAPPRecordCurrentPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorePartsScanSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsMordPartsScanSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepairingPartsSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsDefaultMaterialOpening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsProhibitScanningAndRepairingParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsCheckRepairingParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsCheckFactory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            this.xtraTabPageCUSeting.ResumeLayout(false);
            this.xtraTabPageCUSeting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingMachineWorkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingPrinterReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingClientMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingPortText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingBaudText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUIsScanSwitchWorkOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSupplementaryReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAutoCUPrinterReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUWorkShopScanSeting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingClientMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSupplementaryReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingPrinterReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingMachineWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUScanGun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingPortText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingBaudText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IsCustomReplenishmentPlanNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCustomReplenishmentPlanNoText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabPage xtraTabPageOrtherSeting;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.CheckEdit OrtherSetingOperationSequenceLimit;
        private DevExpress.XtraEditors.CheckEdit IsMordPartsScanSetting;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlGroup OrtherOPSeting;
        private DevExpress.XtraLayout.LayoutControlItem layOrtherSetingOperationSequenceLimit;
        private DevExpress.XtraLayout.LayoutControlGroup MorePartsScanSetting;
        private DevExpress.XtraLayout.LayoutControlItem layIsMordPartsScanSetting;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl6;
        private DevExpress.XtraBars.BarButtonItem btnOrtherSeting;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCUSeting;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit CUSetingMachineWorkGroup;
        private DevExpress.XtraEditors.LookUpEdit CUSetingPrinter;
        private DevExpress.XtraEditors.LookUpEdit CUSetingPrinterReport;
        private DevExpress.XtraEditors.LookUpEdit CUSetingClientMachine;
        private DevExpress.XtraEditors.LookUpEdit CUSetingPortText;
        private DevExpress.XtraEditors.LookUpEdit CUSetingBaudText;
        private DevExpress.XtraEditors.CheckEdit CUIsScanSwitchWorkOrder;
        private DevExpress.XtraEditors.LookUpEdit CUSupplementaryReport;
        private DevExpress.XtraEditors.CheckEdit IsAutoCUPrinterReport;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup CUWorkShopScanSeting;
        private DevExpress.XtraLayout.LayoutControlItem itemCUSetingClientMachine;
        private DevExpress.XtraLayout.LayoutControlItem itemCUSetingPrinterReport;
        private DevExpress.XtraLayout.LayoutControlItem itemCUSetingPrinter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemCUSupplementaryReport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup CUScanGun;
        private DevExpress.XtraLayout.LayoutControlItem itemCUSetingPortText;
        private DevExpress.XtraLayout.LayoutControlItem itemCUSetingBaudText;
        private DevExpress.XtraLayout.LayoutControlGroup CUSetWorkGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemCUSetingMachineWorkGroup;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnCUSeting;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.CheckEdit IsProhibitScanningAndRepairingParts;
        private DevExpress.XtraLayout.LayoutControlItem layIsProhibitScanningAndRepairingParts;
        private DevExpress.XtraEditors.CheckEdit IsDefaultMaterialOpening;
        private DevExpress.XtraEditors.CheckEdit IsCheckFactory;
        private DevExpress.XtraEditors.CheckEdit IsCheckRepairingParts;
        private DevExpress.XtraLayout.LayoutControlGroup RepairingPartsSetting;
        private DevExpress.XtraLayout.LayoutControlItem layIsCheckRepairingParts;
        private DevExpress.XtraLayout.LayoutControlItem layIsDefaultMaterialOpening;
        private DevExpress.XtraLayout.LayoutControlItem layIsCheckFactory;
        private DevExpress.XtraEditors.CheckEdit IsAPPRecordCurrentPerson;
        private DevExpress.XtraLayout.LayoutControlItem layIsAPPRecordCurrentPerson;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator9;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator12;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraEditors.CheckEdit IsCustomReplenishmentPlanNo;
        private DevExpress.XtraLayout.LayoutControlItem IsCustomReplenishmentPlanNoText;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
    }
}
