namespace Fentavan.iShare.Client.Forms.WorkShop
{
    partial class ScanSettingView
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanSettingView));
            this.CISetingSupplementarylabeltemplateText.Name = "CISetingSupplementarylabeltemplateText";
            this.CISetingSupplementarylabeltemplateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CISetingSupplementarylabeltemplateText.Properties.NullText = "";
            this.CISetingSupplementarylabeltemplateText.Properties.PopupSizeable = false;
            this.CISetingSupplementarylabeltemplateText.Size = new System.Drawing.Size(251, 20);
            this.CISetingSupplementarylabeltemplateText.StyleController = this.layoutControl4;
            this.CISetingSupplementarylabeltemplateText.TabIndex = 8;
            this.CISetingSortingcompletiontemplateText.Location = new System.Drawing.Point(289, 223);
            this.CISetingSortingcompletiontemplateText.Name = "CISetingSortingcompletiontemplateText";
            this.CISetingSortingcompletiontemplateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CISetingSortingcompletiontemplateText.Properties.NullText = "";
            this.CISetingSortingcompletiontemplateText.Properties.PopupSizeable = false;
            this.CISetingSortingcompletiontemplateText.Size = new System.Drawing.Size(244, 20);
            this.CISetingSortingcompletiontemplateText.StyleController = this.layoutControl4;
            this.CISetingSortingcompletiontemplateText.TabIndex = 9;
            this.CISetingPlatelisttemplateText.Location = new System.Drawing.Point(24, 266);
            this.CISetingPlatelisttemplateText.Name = "CISetingPlatelisttemplateText";
            this.CISetingPlatelisttemplateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CISetingPlatelisttemplateText.Properties.NullText = "";
            this.CISetingPlatelisttemplateText.Properties.PopupSizeable = false;
            this.CISetingPlatelisttemplateText.Size = new System.Drawing.Size(251, 20);
            this.CISetingPlatelisttemplateText.StyleController = this.layoutControl4;
            this.CISetingPlatelisttemplateText.TabIndex = 10;
            this.CISetingSortlisttemplateText.Location = new System.Drawing.Point(289, 266);
            this.CISetingSortlisttemplateText.Name = "CISetingSortlisttemplateText";
            this.CISetingSortlisttemplateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CISetingSortlisttemplateText.Properties.NullText = "";
            this.CISetingSortlisttemplateText.Properties.PopupSizeable = false;
            this.CISetingSortlisttemplateText.Size = new System.Drawing.Size(244, 20);
            this.CISetingSortlisttemplateText.StyleController = this.layoutControl4;
            this.CISetingSortlisttemplateText.TabIndex = 11;
            this.CISetingSupplementarylabeltemplateText1.Location = new System.Drawing.Point(561, 148);
            this.CISetingSupplementarylabeltemplateText1.Name = "CISetingSupplementarylabeltemplateText1";
            this.CISetingSupplementarylabeltemplateText1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CISetingSupplementarylabeltemplateText1.Properties.NullText = "";
            this.CISetingSupplementarylabeltemplateText1.Properties.PopupSizeable = false;
            this.CISetingSupplementarylabeltemplateText1.Size = new System.Drawing.Size(279, 20);
            this.CISetingSupplementarylabeltemplateText1.StyleController = this.layoutControl4;
            this.CISetingSupplementarylabeltemplateText1.TabIndex = 12;
            this.CISetingSortingcompletiontemplateText1.Location = new System.Drawing.Point(561, 189);
            this.CISetingSortingcompletiontemplateText1.Name = "CISetingSortingcompletiontemplateText1";
            this.CISetingSortingcompletiontemplateText1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CISetingSortingcompletiontemplateText1.Properties.NullText = "";
            this.CISetingSortingcompletiontemplateText1.Properties.PopupSizeable = false;
            this.CISetingSortingcompletiontemplateText1.Size = new System.Drawing.Size(279, 20);
            this.CISetingSortingcompletiontemplateText1.StyleController = this.layoutControl4;
            this.CISetingSortingcompletiontemplateText1.TabIndex = 13;
            this.CISetingPlatelisttemplateText1.Location = new System.Drawing.Point(561, 230);
            this.CISetingPlatelisttemplateText1.Name = "CISetingPlatelisttemplateText1";
            this.CISetingPlatelisttemplateText1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CISetingPlatelisttemplateText1.Properties.NullText = "";
            this.CISetingPlatelisttemplateText1.Properties.PopupSizeable = false;
            this.CISetingPlatelisttemplateText1.Size = new System.Drawing.Size(279, 20);
            this.CISetingPlatelisttemplateText1.StyleController = this.layoutControl4;
            this.CISetingPlatelisttemplateText1.TabIndex = 14;
            this.CISetingMachineWorkGroup.Location = new System.Drawing.Point(561, 62);
            this.CISetingMachineWorkGroup.Name = "CISetingMachineWorkGroup";
            this.CISetingMachineWorkGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CISetingMachineWorkGroup.Properties.NullText = "";
            this.CISetingMachineWorkGroup.Properties.PopupSizeable = false;
            this.CISetingMachineWorkGroup.Size = new System.Drawing.Size(279, 20);
            this.CISetingMachineWorkGroup.StyleController = this.layoutControl4;
            this.CISetingMachineWorkGroup.TabIndex = 22;
            this.CIIsScanSwitchWorkOrder.Location = new System.Drawing.Point(219, 131);
            this.CIIsScanSwitchWorkOrder.Name = "CIIsScanSwitchWorkOrder";
            this.CIIsScanSwitchWorkOrder.Properties.Caption = "";
            this.CIIsScanSwitchWorkOrder.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CIIsScanSwitchWorkOrder.Size = new System.Drawing.Size(72, 18);
            this.CIIsScanSwitchWorkOrder.StyleController = this.layoutControl4;
            this.CIIsScanSwitchWorkOrder.TabIndex = 26;
            this.itemCISetingCIType.Location = new System.Drawing.Point(24, 107);
            this.itemCISetingCIType.Name = "itemCISetingCIType";
            this.itemCISetingCIType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.itemCISetingCIType.Properties.NullText = "";
            this.itemCISetingCIType.Properties.PopupSizeable = false;
            this.itemCISetingCIType.Size = new System.Drawing.Size(267, 20);
            this.itemCISetingCIType.StyleController = this.layoutControl4;
            this.itemCISetingCIType.TabIndex = 4;
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CIWorkShopScanSeting,
            this.CIOrdersortscantemplateText,
            this.CISetWorkGroup,
            this.CIBatchsortscantemplateText,
            this.CIScanGun,
            this.CISortingProductionSolutionConfigText,
            this.CIOrderSortscansettingsText,
            this.CIBatchSortscansettingsText,
            this.emptySpaceItem14,
            this.emptySpaceItem15});
            this.layoutControlGroup12.Name = "Root";
            this.layoutControlGroup12.Size = new System.Drawing.Size(1204, 619);
            this.layoutControlGroup12.TextVisible = false;
            this.CIWorkShopScanSeting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCISetingClientMachine,
            this.itemCISetingCITypeText,
            this.LableLabCIIsScanSwitchWorkOrder,
            this.itemCISetingPrinter,
            this.emptySpaceItem3,
            this.emptySpaceItem9,
            this.simpleSeparator6});
            this.CIWorkShopScanSeting.Location = new System.Drawing.Point(0, 0);
            this.CIWorkShopScanSeting.Name = "CIWorkShopScanSeting";
            this.CIWorkShopScanSeting.Size = new System.Drawing.Size(537, 159);
            this.itemCISetingClientMachine.Control = this.CISetingClientMachine;
            this.itemCISetingClientMachine.Location = new System.Drawing.Point(0, 0);
            this.itemCISetingClientMachine.Name = "itemCISetingClientMachine";
            this.itemCISetingClientMachine.Size = new System.Drawing.Size(271, 43);
            this.itemCISetingClientMachine.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemCISetingClientMachine.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCISetingClientMachine.TextSize = new System.Drawing.Size(144, 14);
            this.itemCISetingClientMachine.TextToControlDistance = 5;
            this.itemCISetingCITypeText.Control = this.itemCISetingCIType;
            this.itemCISetingCITypeText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemCISetingCITypeText.CustomizationFormText = "itemCISetingClientMachine";
            this.itemCISetingCITypeText.Location = new System.Drawing.Point(0, 43);
            this.itemCISetingCITypeText.Name = "itemCISetingCITypeText";
            this.itemCISetingCITypeText.Size = new System.Drawing.Size(271, 43);
            this.itemCISetingCITypeText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemCISetingCITypeText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCISetingCITypeText.TextSize = new System.Drawing.Size(135, 14);
            this.itemCISetingCITypeText.TextToControlDistance = 5;
            this.LableLabCIIsScanSwitchWorkOrder.Control = this.CIIsScanSwitchWorkOrder;
            this.LableLabCIIsScanSwitchWorkOrder.Location = new System.Drawing.Point(0, 86);
            this.LableLabCIIsScanSwitchWorkOrder.Name = "LableLabCIIsScanSwitchWorkOrder";
            this.LableLabCIIsScanSwitchWorkOrder.Size = new System.Drawing.Size(271, 27);
            this.LableLabCIIsScanSwitchWorkOrder.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LableLabCIIsScanSwitchWorkOrder.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.LableLabCIIsScanSwitchWorkOrder.TextSize = new System.Drawing.Size(190, 14);
            this.LableLabCIIsScanSwitchWorkOrder.TextToControlDistance = 5;
            this.itemCISetingPrinter.Control = this.CISetingPrinter;
            this.itemCISetingPrinter.Location = new System.Drawing.Point(281, 0);
            this.itemCISetingPrinter.Name = "itemCISetingPrinter";
            this.itemCISetingPrinter.Size = new System.Drawing.Size(232, 43);
            this.itemCISetingPrinter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemCISetingPrinter.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCISetingPrinter.TextSize = new System.Drawing.Size(106, 14);
            this.itemCISetingPrinter.TextToControlDistance = 5;
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(281, 43);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(232, 71);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(271, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(10, 114);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 113);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(271, 1);
            this.CIOrdersortscantemplateText.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCISetingSupplementarylabeltemplateText,
            this.itemCISetingPlatelisttemplateText,
            this.itemCISetingSortingcompletiontemplateText,
            this.itemCISetingSortlisttemplateText,
            this.emptySpaceItem12});
            this.CIOrdersortscantemplateText.Location = new System.Drawing.Point(0, 159);
            this.CIOrdersortscantemplateText.Name = "CIOrdersortscantemplateText";
            this.CIOrdersortscantemplateText.Size = new System.Drawing.Size(537, 131);
            this.itemCISetingSupplementarylabeltemplateText.Control = this.CISetingSupplementarylabeltemplateText;
            this.itemCISetingSupplementarylabeltemplateText.Location = new System.Drawing.Point(0, 0);
            this.itemCISetingSupplementarylabeltemplateText.Name = "itemCISetingSupplementarylabeltemplateText";
            this.itemCISetingSupplementarylabeltemplateText.Size = new System.Drawing.Size(255, 43);
            this.itemCISetingSupplementarylabeltemplateText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemCISetingSupplementarylabeltemplateText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCISetingSupplementarylabeltemplateText.TextSize = new System.Drawing.Size(251, 14);
            this.itemCISetingSupplementarylabeltemplateText.TextToControlDistance = 5;
            this.itemCISetingPlatelisttemplateText.Control = this.CISetingPlatelisttemplateText;
            this.itemCISetingPlatelisttemplateText.Location = new System.Drawing.Point(0, 43);
            this.itemCISetingPlatelisttemplateText.Name = "itemCISetingPlatelisttemplateText";
            this.itemCISetingPlatelisttemplateText.Size = new System.Drawing.Size(255, 43);
            this.itemCISetingPlatelisttemplateText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemCISetingPlatelisttemplateText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCISetingPlatelisttemplateText.TextSize = new System.Drawing.Size(186, 14);
            this.itemCISetingPlatelisttemplateText.TextToControlDistance = 5;
            this.itemCISetingSortingcompletiontemplateText.Control = this.CISetingSortingcompletiontemplateText;
            this.itemCISetingSortingcompletiontemplateText.Location = new System.Drawing.Point(265, 0);
            this.itemCISetingSortingcompletiontemplateText.Name = "itemCISetingSortingcompletiontemplateText";
            this.itemCISetingSortingcompletiontemplateText.Size = new System.Drawing.Size(248, 43);
            this.itemCISetingSortingcompletiontemplateText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemCISetingSortingcompletiontemplateText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCISetingSortingcompletiontemplateText.TextSize = new System.Drawing.Size(244, 14);
            this.itemCISetingSortingcompletiontemplateText.TextToControlDistance = 5;
            this.itemCISetingSortlisttemplateText.Control = this.CISetingSortlisttemplateText;
            this.itemCISetingSortlisttemplateText.Location = new System.Drawing.Point(265, 43);
            this.itemCISetingSortlisttemplateText.Name = "itemCISetingSortlisttemplateText";
            this.itemCISetingSortlisttemplateText.Size = new System.Drawing.Size(248, 43);
            this.itemCISetingSortlisttemplateText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemCISetingSortlisttemplateText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCISetingSortlisttemplateText.TextSize = new System.Drawing.Size(182, 14);
            this.itemCISetingSortlisttemplateText.TextToControlDistance = 5;
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(255, 0);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(10, 86);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            this.CISetWorkGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCISetingMachineWorkGroup});
            this.CISetWorkGroup.Location = new System.Drawing.Point(537, 0);
            this.CISetWorkGroup.Name = "CISetWorkGroup";
            this.CISetWorkGroup.Size = new System.Drawing.Size(307, 86);
            this.itemCISetingMachineWorkGroup.Control = this.CISetingMachineWorkGroup;
            this.itemCISetingMachineWorkGroup.Location = new System.Drawing.Point(0, 0);
            this.itemCISetingMachineWorkGroup.Name = "itemCISetingMachineWorkGroup";
            this.itemCISetingMachineWorkGroup.Size = new System.Drawing.Size(283, 41);
            this.itemCISetingMachineWorkGroup.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCISetingMachineWorkGroup.TextSize = new System.Drawing.Size(258, 14);
            this.CIBatchsortscantemplateText.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCISetingSupplementarylabeltemplateText1,
            this.itemCISetingSortingcompletiontemplateText1,
            this.itemCISetingPlatelisttemplateText1});
            this.CIBatchsortscantemplateText.Location = new System.Drawing.Point(537, 86);
            this.CIBatchsortscantemplateText.Name = "CIBatchsortscantemplateText";
            this.CIBatchsortscantemplateText.Size = new System.Drawing.Size(307, 168);
            this.itemCISetingSupplementarylabeltemplateText1.Control = this.CISetingSupplementarylabeltemplateText1;
            this.itemCISetingSupplementarylabeltemplateText1.Location = new System.Drawing.Point(0, 0);
            this.itemCISetingSupplementarylabeltemplateText1.Name = "itemCISetingSupplementarylabeltemplateText1";
            this.itemCISetingSupplementarylabeltemplateText1.Size = new System.Drawing.Size(283, 41);
            this.itemCISetingSupplementarylabeltemplateText1.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCISetingSupplementarylabeltemplateText1.TextSize = new System.Drawing.Size(258, 14);
            this.itemCISetingSortingcompletiontemplateText1.Control = this.CISetingSortingcompletiontemplateText1;
            this.itemCISetingSortingcompletiontemplateText1.Location = new System.Drawing.Point(0, 41);
            this.itemCISetingSortingcompletiontemplateText1.Name = "itemCISetingSortingcompletiontemplateText1";
            this.itemCISetingSortingcompletiontemplateText1.Size = new System.Drawing.Size(283, 41);
            this.itemCISetingSortingcompletiontemplateText1.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCISetingSortingcompletiontemplateText1.TextSize = new System.Drawing.Size(258, 14);
            this.itemCISetingPlatelisttemplateText1.Control = this.CISetingPlatelisttemplateText1;
            this.itemCISetingPlatelisttemplateText1.Location = new System.Drawing.Point(0, 82);
            this.itemCISetingPlatelisttemplateText1.Name = "itemCISetingPlatelisttemplateText1";
            this.itemCISetingPlatelisttemplateText1.Size = new System.Drawing.Size(283, 41);
            this.itemCISetingPlatelisttemplateText1.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCISetingPlatelisttemplateText1.TextSize = new System.Drawing.Size(258, 14);
            this.CIScanGun.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCISetingPortText,
            this.itemCISetingBaudText,
            this.emptySpaceItem24});
            this.CIScanGun.Location = new System.Drawing.Point(0, 363);
            this.CIScanGun.Name = "CIScanGun";
            this.CIScanGun.Size = new System.Drawing.Size(537, 236);
            this.itemCISetingPortText.Control = this.CISetingPortText;
            this.itemCISetingPortText.Location = new System.Drawing.Point(0, 0);
            this.itemCISetingPortText.Name = "itemCISetingPortText";
            this.itemCISetingPortText.Size = new System.Drawing.Size(256, 191);
            this.itemCISetingPortText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemCISetingPortText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCISetingPortText.TextSize = new System.Drawing.Size(119, 14);
            this.itemCISetingPortText.TextToControlDistance = 5;
            this.itemCISetingBaudText.Control = this.CISetingBaudText;
            this.itemCISetingBaudText.Location = new System.Drawing.Point(266, 0);
            this.itemCISetingBaudText.Name = "itemCISetingBaudText";
            this.itemCISetingBaudText.Size = new System.Drawing.Size(247, 191);
            this.itemCISetingBaudText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemCISetingBaudText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCISetingBaudText.TextSize = new System.Drawing.Size(123, 14);
            this.itemCISetingBaudText.TextToControlDistance = 5;
            this.emptySpaceItem24.AllowHotTrack = false;
            this.emptySpaceItem24.Location = new System.Drawing.Point(256, 0);
            this.emptySpaceItem24.Name = "emptySpaceItem24";
            this.emptySpaceItem24.Size = new System.Drawing.Size(10, 191);
            this.emptySpaceItem24.TextSize = new System.Drawing.Size(0, 0);
            this.CISortingProductionSolutionConfigText.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.CISortingProductionSolutionConfigText.Location = new System.Drawing.Point(537, 327);
            this.CISortingProductionSolutionConfigText.Name = "CISortingProductionSolutionConfigText";
            this.CISortingProductionSolutionConfigText.Size = new System.Drawing.Size(307, 272);
            this.CISortingProductionSolutionConfigText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem2.Control = this.ckCISortingProductionSolutionConfig;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(283, 227);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.CIOrderSortscansettingsText.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabCISetingAutomaticprintingofordersortingcompletionlabelText,
            this.emptySpaceItem13,
            this.simpleSeparator3});
            this.CIOrderSortscansettingsText.Location = new System.Drawing.Point(0, 290);
            this.CIOrderSortscansettingsText.Name = "CIOrderSortscansettingsText";
            this.CIOrderSortscansettingsText.Size = new System.Drawing.Size(537, 73);
            this.LabCISetingAutomaticprintingofordersortingcompletionlabelText.Control = this.CISetingAutomaticprintingofordersortingcompletionlabelText;
            this.LabCISetingAutomaticprintingofordersortingcompletionlabelText.Location = new System.Drawing.Point(0, 0);
            this.LabCISetingAutomaticprintingofordersortingcompletionlabelText.Name = "LabCISetingAutomaticprintingofordersortingcompletionlabelText";
            this.LabCISetingAutomaticprintingofordersortingcompletionlabelText.Size = new System.Drawing.Size(271, 27);
            this.LabCISetingAutomaticprintingofordersortingcompletionlabelText.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabCISetingAutomaticprintingofordersortingcompletionlabelText.Text = " LabCISetingAutomaticprintingo";
            this.LabCISetingAutomaticprintingofordersortingcompletionlabelText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.LabCISetingAutomaticprintingofordersortingcompletionlabelText.TextSize = new System.Drawing.Size(173, 14);
            this.LabCISetingAutomaticprintingofordersortingcompletionlabelText.TextToControlDistance = 5;
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(271, 0);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(242, 28);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(271, 1);
            this.CIBatchSortscansettingsText.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabCISetingAutomaticprintingofbatchsortcompletionlabelsText,
            this.simpleSeparator5});
            this.CIBatchSortscansettingsText.Location = new System.Drawing.Point(537, 254);
            this.CIBatchSortscansettingsText.Name = "CIBatchSortscansettingsText";
            this.CIBatchSortscansettingsText.Size = new System.Drawing.Size(307, 73);
            this.LabCISetingAutomaticprintingofbatchsortcompletionlabelsText.Control = this.CISetingAutomaticprintingofbatchsortcompletionlabelsText;
            this.LabCISetingAutomaticprintingofbatchsortcompletionlabelsText.Location = new System.Drawing.Point(0, 0);
            this.LabCISetingAutomaticprintingofbatchsortcompletionlabelsText.Name = "LabCISetingAutomaticprintingofbatchsortcompletionlabelsText";
            this.LabCISetingAutomaticprintingofbatchsortcompletionlabelsText.Size = new System.Drawing.Size(283, 27);
            this.LabCISetingAutomaticprintingofbatchsortcompletionlabelsText.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabCISetingAutomaticprintingofbatchsortcompletionlabelsText.Text = " ";
            this.LabCISetingAutomaticprintingofbatchsortcompletionlabelsText.TextSize = new System.Drawing.Size(258, 14);
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(283, 1);
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(854, 0);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(330, 599);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(844, 0);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(10, 599);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ribbonControl4
            // 
            this.ribbonControl4.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl4.ExpandCollapseItem.Id = 0;
            this.ribbonControl4.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl4.ExpandCollapseItem,
            this.ribbonControl4.SearchEditItem,
            this.btnCISeting});
            this.ribbonControl4.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl4.MaxItemId = 2;
            this.ribbonControl4.Name = "ribbonControl4";
            this.ribbonControl4.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage4});
            this.ribbonControl4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl4.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl4.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl4.Size = new System.Drawing.Size(1204, 31);
            // 
            // btnCISeting
            // 
            this.btnCISeting.Caption = "Save";
            this.btnCISeting.Id = 1;
            this.btnCISeting.ImageOptions.ImageUri.Uri = "Save";
            this.btnCISeting.Name = "btnCISeting";
            this.btnCISeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCISeting_ItemClick);
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "ribbonPage4";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCISeting);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.barButtonItem1,
            this.btnUpload,
            this.btnDownload});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 4;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl2.Size = new System.Drawing.Size(1204, 31);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Save";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.ImageOptions.ImageUri.Uri = "Save";
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnUpload
            // 
            this.btnUpload.Caption = "upload";
            this.btnUpload.Id = 2;
            this.btnUpload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUpload.ImageOptions.SvgImage")));
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpload_ItemClick);
            // 
            // btnDownload
            // 
            this.btnDownload.Caption = "download";
            this.btnDownload.Id = 3;
            this.btnDownload.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDownload.ImageOptions.Image")));
            this.btnDownload.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDownload.ImageOptions.LargeImage")));
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownload_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage6";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnUpload);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDownload);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup6";
            // 
            // xtraTabPageCUSeting
            // 
            this.xtraTabPageCUSeting.Controls.Add(this.layoutControl1);
            this.xtraTabPageCUSeting.Controls.Add(this.ribbonControl1);
            this.xtraTabPageCUSeting.Name = "xtraTabPageCUSeting";
            this.xtraTabPageCUSeting.Size = new System.Drawing.Size(1204, 650);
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
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(678, 10, 888, 979);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1204, 619);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // CUSetingMachineWorkGroup
            // 
            this.CUSetingMachineWorkGroup.Location = new System.Drawing.Point(24, 454);
            this.CUSetingMachineWorkGroup.Name = "CUSetingMachineWorkGroup";
            this.CUSetingMachineWorkGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CUSetingMachineWorkGroup.Properties.NullText = "";
            this.CUSetingMachineWorkGroup.Properties.PopupSizeable = false;
            this.CUSetingMachineWorkGroup.Size = new System.Drawing.Size(334, 20);
            this.CUSetingMachineWorkGroup.StyleController = this.layoutControl1;
            this.CUSetingMachineWorkGroup.TabIndex = 9;
            // 
            // CUSetingPrinter
            // 
            this.CUSetingPrinter.Location = new System.Drawing.Point(24, 185);
            this.CUSetingPrinter.Name = "CUSetingPrinter";
            this.CUSetingPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CUSetingPrinter.Properties.NullText = "";
            this.CUSetingPrinter.Properties.PopupSizeable = false;
            this.CUSetingPrinter.Size = new System.Drawing.Size(334, 20);
            this.CUSetingPrinter.StyleController = this.layoutControl1;
            this.CUSetingPrinter.TabIndex = 6;
            // 
            // CUSetingPrinterReport
            // 
            this.CUSetingPrinterReport.Location = new System.Drawing.Point(24, 103);
            this.CUSetingPrinterReport.Name = "CUSetingPrinterReport";
            this.CUSetingPrinterReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CUSetingPrinterReport.Properties.NullText = "";
            this.CUSetingPrinterReport.Properties.PopupSizeable = false;
            this.CUSetingPrinterReport.Size = new System.Drawing.Size(334, 20);
            this.CUSetingPrinterReport.StyleController = this.layoutControl1;
            this.CUSetingPrinterReport.TabIndex = 5;
            // 
            // CUSetingClientMachine
            // 
            this.CUSetingClientMachine.Location = new System.Drawing.Point(24, 62);
            this.CUSetingClientMachine.Name = "CUSetingClientMachine";
            this.CUSetingClientMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CUSetingClientMachine.Properties.NullText = "";
            this.CUSetingClientMachine.Properties.ShowHeader = false;
            this.CUSetingClientMachine.Size = new System.Drawing.Size(334, 20);
            this.CUSetingClientMachine.StyleController = this.layoutControl1;
            this.CUSetingClientMachine.TabIndex = 4;
            // 
            // CUSetingPortText
            // 
            this.CUSetingPortText.Location = new System.Drawing.Point(24, 327);
            this.CUSetingPortText.Name = "CUSetingPortText";
            this.CUSetingPortText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CUSetingPortText.Properties.ImmediatePopup = true;
            this.CUSetingPortText.Properties.NullText = "";
            this.CUSetingPortText.Properties.PopupSizeable = false;
            this.CUSetingPortText.Size = new System.Drawing.Size(334, 20);
            this.CUSetingPortText.StyleController = this.layoutControl1;
            this.CUSetingPortText.TabIndex = 7;
            // 
            // CUSetingBaudText
            // 
            this.CUSetingBaudText.Location = new System.Drawing.Point(24, 368);
            this.CUSetingBaudText.Name = "CUSetingBaudText";
            this.CUSetingBaudText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CUSetingBaudText.Properties.NullText = "";
            this.CUSetingBaudText.Properties.PopupSizeable = false;
            this.CUSetingBaudText.Size = new System.Drawing.Size(334, 20);
            this.CUSetingBaudText.StyleController = this.layoutControl1;
            this.CUSetingBaudText.TabIndex = 8;
            // 
            // CUIsScanSwitchWorkOrder
            // 
            this.CUIsScanSwitchWorkOrder.Location = new System.Drawing.Point(207, 237);
            this.CUIsScanSwitchWorkOrder.Name = "CUIsScanSwitchWorkOrder";
            this.CUIsScanSwitchWorkOrder.Properties.Caption = "";
            this.CUIsScanSwitchWorkOrder.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUIsScanSwitchWorkOrder.Size = new System.Drawing.Size(151, 18);
            this.CUIsScanSwitchWorkOrder.StyleController = this.layoutControl1;
            this.CUIsScanSwitchWorkOrder.TabIndex = 10;
            // 
            // CUSupplementaryReport
            // 
            this.CUSupplementaryReport.Location = new System.Drawing.Point(24, 144);
            this.CUSupplementaryReport.Name = "CUSupplementaryReport";
            this.CUSupplementaryReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CUSupplementaryReport.Properties.NullText = "";
            this.CUSupplementaryReport.Properties.PopupSizeable = false;
            this.CUSupplementaryReport.Size = new System.Drawing.Size(334, 20);
            this.CUSupplementaryReport.StyleController = this.layoutControl1;
            this.CUSupplementaryReport.TabIndex = 5;
            // 
            // IsAutoCUPrinterReport
            // 
            this.IsAutoCUPrinterReport.Location = new System.Drawing.Point(207, 209);
            this.IsAutoCUPrinterReport.Name = "IsAutoCUPrinterReport";
            this.IsAutoCUPrinterReport.Properties.Caption = "";
            this.IsAutoCUPrinterReport.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsAutoCUPrinterReport.Size = new System.Drawing.Size(151, 18);
            this.IsAutoCUPrinterReport.StyleController = this.layoutControl1;
            this.IsAutoCUPrinterReport.TabIndex = 11;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CUWorkShopScanSeting,
            this.CUScanGun,
            this.emptySpaceItem8,
            this.emptySpaceItem7,
            this.CUSetWorkGroup});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1204, 619);
            this.Root.TextVisible = false;
            // 
            // CUWorkShopScanSeting
            // 
            this.CUWorkShopScanSeting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCUSetingClientMachine,
            this.itemCUSetingPrinterReport,
            this.itemCUSetingPrinter,
            this.itemCUSupplementaryReport,
            this.LabIsAutoCUPrinterReport,
            this.LabCUIsScanSwitchWorkOrder,
            this.simpleSeparator1,
            this.simpleSeparator2});
            this.CUWorkShopScanSeting.Location = new System.Drawing.Point(0, 0);
            this.CUWorkShopScanSeting.Name = "CUWorkShopScanSeting";
            this.CUWorkShopScanSeting.Size = new System.Drawing.Size(362, 265);
            this.itemCUSetingClientMachine.Control = this.CUSetingClientMachine;
            this.itemCUSetingClientMachine.Location = new System.Drawing.Point(0, 0);
            this.itemCUSetingClientMachine.Name = "itemCUSetingClientMachine";
            this.itemCUSetingClientMachine.Size = new System.Drawing.Size(338, 41);
            this.itemCUSetingClientMachine.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCUSetingClientMachine.TextSize = new System.Drawing.Size(180, 14);
            this.itemCUSetingPrinterReport.Control = this.CUSetingPrinterReport;
            this.itemCUSetingPrinterReport.Location = new System.Drawing.Point(0, 41);
            this.itemCUSetingPrinterReport.Name = "itemCUSetingPrinterReport";
            this.itemCUSetingPrinterReport.Size = new System.Drawing.Size(338, 41);
            this.itemCUSetingPrinterReport.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCUSetingPrinterReport.TextSize = new System.Drawing.Size(180, 14);
            this.itemCUSetingPrinter.Control = this.CUSetingPrinter;
            this.itemCUSetingPrinter.Location = new System.Drawing.Point(0, 123);
            this.itemCUSetingPrinter.Name = "itemCUSetingPrinter";
            this.itemCUSetingPrinter.Size = new System.Drawing.Size(338, 41);
            this.itemCUSetingPrinter.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCUSetingPrinter.TextSize = new System.Drawing.Size(180, 14);
        }
    }
}
