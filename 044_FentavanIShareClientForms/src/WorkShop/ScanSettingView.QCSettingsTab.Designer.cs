using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class ScanSettingView : XtraUserControl
    {
        private void InitializeComponentPart4()
        {
            // 
            // itemCUSupplementaryReport
            // 
            this.itemCUSupplementaryReport.Control = this.CUSupplementaryReport;
            this.itemCUSupplementaryReport.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemCUSupplementaryReport.CustomizationFormText = "CUSupplementaryReport";
            this.itemCUSupplementaryReport.Location = new System.Drawing.Point(0, 82);
            this.itemCUSupplementaryReport.Name = "itemCUSupplementaryReport";
            this.itemCUSupplementaryReport.Size = new System.Drawing.Size(338, 41);
            this.itemCUSupplementaryReport.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCUSupplementaryReport.TextSize = new System.Drawing.Size(180, 14);
            // 
            // LabIsAutoCUPrinterReport
            // 
            this.LabIsAutoCUPrinterReport.Control = this.IsAutoCUPrinterReport;
            this.LabIsAutoCUPrinterReport.Location = new System.Drawing.Point(0, 164);
            this.LabIsAutoCUPrinterReport.Name = "LabIsAutoCUPrinterReport";
            this.LabIsAutoCUPrinterReport.Size = new System.Drawing.Size(338, 27);
            this.LabIsAutoCUPrinterReport.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsAutoCUPrinterReport.TextSize = new System.Drawing.Size(180, 14);
            // 
            // LabCUIsScanSwitchWorkOrder
            // 
            this.LabCUIsScanSwitchWorkOrder.Control = this.CUIsScanSwitchWorkOrder;
            this.LabCUIsScanSwitchWorkOrder.Location = new System.Drawing.Point(0, 192);
            this.LabCUIsScanSwitchWorkOrder.Name = "LabCUIsScanSwitchWorkOrder";
            this.LabCUIsScanSwitchWorkOrder.Size = new System.Drawing.Size(338, 27);
            this.LabCUIsScanSwitchWorkOrder.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabCUIsScanSwitchWorkOrder.TextSize = new System.Drawing.Size(180, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 191);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(338, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 219);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(338, 1);
            // 
            // CUScanGun
            // 
            this.CUScanGun.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCUSetingPortText,
            this.itemCUSetingBaudText});
            this.CUScanGun.Location = new System.Drawing.Point(0, 265);
            this.CUScanGun.Name = "CUScanGun";
            this.CUScanGun.Size = new System.Drawing.Size(362, 127);
            // 
            // itemCUSetingPortText
            // 
            this.itemCUSetingPortText.Control = this.CUSetingPortText;
            this.itemCUSetingPortText.Location = new System.Drawing.Point(0, 0);
            this.itemCUSetingPortText.Name = "itemCUSetingPortText";
            this.itemCUSetingPortText.Size = new System.Drawing.Size(338, 41);
            this.itemCUSetingPortText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCUSetingPortText.TextSize = new System.Drawing.Size(180, 14);
            // 
            // itemCUSetingBaudText
            // 
            this.itemCUSetingBaudText.Control = this.CUSetingBaudText;
            this.itemCUSetingBaudText.Location = new System.Drawing.Point(0, 41);
            this.itemCUSetingBaudText.Name = "itemCUSetingBaudText";
            this.itemCUSetingBaudText.Size = new System.Drawing.Size(338, 41);
            this.itemCUSetingBaudText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCUSetingBaudText.TextSize = new System.Drawing.Size(180, 14);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 588);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(362, 11);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(362, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(822, 599);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CUSetWorkGroup
            // 
            this.CUSetWorkGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCUSetingMachineWorkGroup,
            this.emptySpaceItem1});
            this.CUSetWorkGroup.Location = new System.Drawing.Point(0, 392);
            this.CUSetWorkGroup.Name = "CUSetWorkGroup";
            this.CUSetWorkGroup.Size = new System.Drawing.Size(362, 196);
            // 
            // itemCUSetingMachineWorkGroup
            // 
            this.itemCUSetingMachineWorkGroup.Control = this.CUSetingMachineWorkGroup;
            this.itemCUSetingMachineWorkGroup.Location = new System.Drawing.Point(0, 0);
            this.itemCUSetingMachineWorkGroup.Name = "itemCUSetingMachineWorkGroup";
            this.itemCUSetingMachineWorkGroup.Size = new System.Drawing.Size(338, 41);
            this.itemCUSetingMachineWorkGroup.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCUSetingMachineWorkGroup.TextSize = new System.Drawing.Size(180, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 41);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(338, 110);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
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
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.OfficeUniversal;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl1.Size = new System.Drawing.Size(1204, 31);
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
            // xtr
            // 
            this.xtr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtr.Location = new System.Drawing.Point(0, 0);
            this.xtr.Name = "xtr";
            this.xtr.SelectedTabPage = this.xtraTabPageCUSeting;
            this.xtr.Size = new System.Drawing.Size(1206, 674);
            this.xtr.TabIndex = 0;
            this.xtr.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCUSeting,
            this.xtraTabPageCISeting,
            this.xtraTabPageQCSeting,
            this.xtraTabPageOrtherSeting,
            this.xtraTabCustomScanVoice,
            this.xtraTabPage1});
            // 
            // xtraTabPageQCSeting
            // 
            this.xtraTabPageQCSeting.Controls.Add(this.layoutControl3);
            this.xtraTabPageQCSeting.Controls.Add(this.ribbonControl3);
            this.xtraTabPageQCSeting.Name = "xtraTabPageQCSeting";
            this.xtraTabPageQCSeting.Size = new System.Drawing.Size(1204, 650);
            this.xtraTabPageQCSeting.Text = "质检设置";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.QCSetingClientMachine1);
            this.layoutControl3.Controls.Add(this.QCSetingPrinter1);
            this.layoutControl3.Controls.Add(this.QCIsScanSwitchWorkOrder1);
            this.layoutControl3.Controls.Add(this.QCSetingMachineWorkGroup1);
            this.layoutControl3.Controls.Add(this.QCSetingSupplementarylabeltemplateText2);
            this.layoutControl3.Controls.Add(this.QCSetingSortingcompletiontemplateText2);
            this.layoutControl3.Controls.Add(this.QCSetingPlatelisttemplateText2);
            this.layoutControl3.Controls.Add(this.QCSetingSortlisttemplateText1);
            this.layoutControl3.Controls.Add(this.QCSetingAutomaticprintingofordersortingcompletionlabelText1);
            this.layoutControl3.Controls.Add(this.chkIsPXM1);
            this.layoutControl3.Controls.Add(this.chkWccGrainNonRotationSize1);
            this.layoutControl3.Controls.Add(this.HolebitmapUrl1);
            this.layoutControl3.Controls.Add(this.Rotation1);
            this.layoutControl3.Controls.Add(this.StandardMachineName1);
            this.layoutControl3.Controls.Add(this.QCSetingPortText1);
            this.layoutControl3.Controls.Add(this.QCSetingBaudText1);
            this.layoutControl3.Controls.Add(this.SwitchingWithoutPrompting);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 31);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(569, 393, 650, 400);
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(1204, 619);
            this.layoutControl3.TabIndex = 2;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // QCSetingClientMachine1
            // 
            this.QCSetingClientMachine1.Location = new System.Drawing.Point(24, 64);
            this.QCSetingClientMachine1.Name = "QCSetingClientMachine1";
            this.QCSetingClientMachine1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QCSetingClientMachine1.Properties.NullText = "";
            this.QCSetingClientMachine1.Properties.PopupSizeable = false;
            this.QCSetingClientMachine1.Size = new System.Drawing.Size(295, 20);
            this.QCSetingClientMachine1.StyleController = this.layoutControl3;
            this.QCSetingClientMachine1.TabIndex = 4;
            // 
            // QCSetingPrinter1
            // 
            this.QCSetingPrinter1.Location = new System.Drawing.Point(333, 64);
            this.QCSetingPrinter1.Name = "QCSetingPrinter1";
            this.QCSetingPrinter1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QCSetingPrinter1.Properties.NullText = "";
            this.QCSetingPrinter1.Properties.PopupSizeable = false;
            this.QCSetingPrinter1.Size = new System.Drawing.Size(281, 20);
            this.QCSetingPrinter1.StyleController = this.layoutControl3;
            this.QCSetingPrinter1.TabIndex = 5;
            // 
            // QCIsScanSwitchWorkOrder1
            // 
            this.QCIsScanSwitchWorkOrder1.Location = new System.Drawing.Point(203, 88);
            this.QCIsScanSwitchWorkOrder1.Name = "QCIsScanSwitchWorkOrder1";
            this.QCIsScanSwitchWorkOrder1.Properties.Caption = "";
            this.QCIsScanSwitchWorkOrder1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QCIsScanSwitchWorkOrder1.Size = new System.Drawing.Size(116, 18);
            this.QCIsScanSwitchWorkOrder1.StyleController = this.layoutControl3;
            this.QCIsScanSwitchWorkOrder1.TabIndex = 26;
            // 
            // QCSetingMachineWorkGroup1
            // 
            this.QCSetingMachineWorkGroup1.Location = new System.Drawing.Point(652, 62);
            this.QCSetingMachineWorkGroup1.Name = "QCSetingMachineWorkGroup1";
            this.QCSetingMachineWorkGroup1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QCSetingMachineWorkGroup1.Properties.NullText = "";
            this.QCSetingMachineWorkGroup1.Properties.PopupSizeable = false;
            this.QCSetingMachineWorkGroup1.Size = new System.Drawing.Size(351, 20);
            this.QCSetingMachineWorkGroup1.StyleController = this.layoutControl3;
            this.QCSetingMachineWorkGroup1.TabIndex = 22;
            // 
            // QCSetingSupplementarylabeltemplateText2
            // 
            this.QCSetingSupplementarylabeltemplateText2.Location = new System.Drawing.Point(24, 178);
            this.QCSetingSupplementarylabeltemplateText2.Name = "QCSetingSupplementarylabeltemplateText2";
            this.QCSetingSupplementarylabeltemplateText2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QCSetingSupplementarylabeltemplateText2.Properties.NullText = "";
            this.QCSetingSupplementarylabeltemplateText2.Properties.PopupSizeable = false;
            this.QCSetingSupplementarylabeltemplateText2.Size = new System.Drawing.Size(295, 20);
            this.QCSetingSupplementarylabeltemplateText2.StyleController = this.layoutControl3;
            this.QCSetingSupplementarylabeltemplateText2.TabIndex = 8;
            // 
            // QCSetingSortingcompletiontemplateText2
            // 
            this.QCSetingSortingcompletiontemplateText2.Location = new System.Drawing.Point(333, 178);
            this.QCSetingSortingcompletiontemplateText2.Name = "QCSetingSortingcompletiontemplateText2";
            this.QCSetingSortingcompletiontemplateText2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QCSetingSortingcompletiontemplateText2.Properties.NullText = "";
            this.QCSetingSortingcompletiontemplateText2.Properties.PopupSizeable = false;
            this.QCSetingSortingcompletiontemplateText2.Size = new System.Drawing.Size(281, 20);
            this.QCSetingSortingcompletiontemplateText2.StyleController = this.layoutControl3;
            this.QCSetingSortingcompletiontemplateText2.TabIndex = 9;
            // 
            // QCSetingPlatelisttemplateText2
            // 
            this.QCSetingPlatelisttemplateText2.Location = new System.Drawing.Point(24, 219);
            this.QCSetingPlatelisttemplateText2.Name = "QCSetingPlatelisttemplateText2";
            this.QCSetingPlatelisttemplateText2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QCSetingPlatelisttemplateText2.Properties.NullText = "";
            this.QCSetingPlatelisttemplateText2.Properties.PopupSizeable = false;
            this.QCSetingPlatelisttemplateText2.Size = new System.Drawing.Size(295, 20);
            this.QCSetingPlatelisttemplateText2.StyleController = this.layoutControl3;
            this.QCSetingPlatelisttemplateText2.TabIndex = 10;
            // 
            // QCSetingSortlisttemplateText1
            // 
            this.QCSetingSortlisttemplateText1.Location = new System.Drawing.Point(333, 219);
            this.QCSetingSortlisttemplateText1.Name = "QCSetingSortlisttemplateText1";
            this.QCSetingSortlisttemplateText1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QCSetingSortlisttemplateText1.Properties.NullText = "";
            this.QCSetingSortlisttemplateText1.Properties.PopupSizeable = false;
            this.QCSetingSortlisttemplateText1.Size = new System.Drawing.Size(281, 20);
            this.QCSetingSortlisttemplateText1.StyleController = this.layoutControl3;
            this.QCSetingSortlisttemplateText1.TabIndex = 11;
            // 
            // QCSetingAutomaticprintingofordersortingcompletionlabelText1
            // 
            this.QCSetingAutomaticprintingofordersortingcompletionlabelText1.Location = new System.Drawing.Point(985, 131);
            this.QCSetingAutomaticprintingofordersortingcompletionlabelText1.Name = "QCSetingAutomaticprintingofordersortingcompletionlabelText1";
            this.QCSetingAutomaticprintingofordersortingcompletionlabelText1.Properties.Caption = "";
            this.QCSetingAutomaticprintingofordersortingcompletionlabelText1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QCSetingAutomaticprintingofordersortingcompletionlabelText1.Size = new System.Drawing.Size(18, 18);
            this.QCSetingAutomaticprintingofordersortingcompletionlabelText1.StyleController = this.layoutControl3;
            this.QCSetingAutomaticprintingofordersortingcompletionlabelText1.TabIndex = 16;
            // 
            // chkIsPXM1
            // 
            this.chkIsPXM1.Location = new System.Drawing.Point(278, 288);
            this.chkIsPXM1.Name = "chkIsPXM1";
            this.chkIsPXM1.Properties.Caption = "";
            this.chkIsPXM1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkIsPXM1.Size = new System.Drawing.Size(43, 18);
            this.chkIsPXM1.StyleController = this.layoutControl3;
            this.chkIsPXM1.TabIndex = 46;
            // 
            // chkWccGrainNonRotationSize1
            // 
            this.chkWccGrainNonRotationSize1.Location = new System.Drawing.Point(589, 288);
            this.chkWccGrainNonRotationSize1.Name = "chkWccGrainNonRotationSize1";
            this.chkWccGrainNonRotationSize1.Properties.Caption = "";
            this.chkWccGrainNonRotationSize1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkWccGrainNonRotationSize1.Size = new System.Drawing.Size(25, 18);
            this.chkWccGrainNonRotationSize1.StyleController = this.layoutControl3;
            this.chkWccGrainNonRotationSize1.TabIndex = 45;
            // 
            // HolebitmapUrl1
            // 
            this.HolebitmapUrl1.Location = new System.Drawing.Point(24, 333);
            this.HolebitmapUrl1.Name = "HolebitmapUrl1";
            this.HolebitmapUrl1.Size = new System.Drawing.Size(297, 20);
            this.HolebitmapUrl1.StyleController = this.layoutControl3;
            this.HolebitmapUrl1.TabIndex = 44;
            // 
            // Rotation1
            // 
            this.Rotation1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Rotation1.Location = new System.Drawing.Point(335, 333);
            this.Rotation1.Name = "Rotation1";
            this.Rotation1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Rotation1.Size = new System.Drawing.Size(279, 20);
            this.Rotation1.StyleController = this.layoutControl3;
            this.Rotation1.TabIndex = 41;
            // 
            // StandardMachineName1
            // 
            this.StandardMachineName1.Location = new System.Drawing.Point(24, 374);
            this.StandardMachineName1.Name = "StandardMachineName1";
            this.StandardMachineName1.Size = new System.Drawing.Size(297, 20);
            this.StandardMachineName1.StyleController = this.layoutControl3;
            this.StandardMachineName1.TabIndex = 35;
            // 
            // QCSetingPortText1
            // 
            this.QCSetingPortText1.Location = new System.Drawing.Point(652, 221);
            this.QCSetingPortText1.Name = "QCSetingPortText1";
            this.QCSetingPortText1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QCSetingPortText1.Properties.NullText = "";
            this.QCSetingPortText1.Properties.PopupSizeable = false;
            this.QCSetingPortText1.Size = new System.Drawing.Size(351, 20);
            this.QCSetingPortText1.StyleController = this.layoutControl3;
            this.QCSetingPortText1.TabIndex = 6;
            // 
            // QCSetingBaudText1
            // 
            this.QCSetingBaudText1.Location = new System.Drawing.Point(652, 262);
            this.QCSetingBaudText1.Name = "QCSetingBaudText1";
            this.QCSetingBaudText1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QCSetingBaudText1.Properties.NullText = "";
            this.QCSetingBaudText1.Properties.PopupSizeable = false;
            this.QCSetingBaudText1.Size = new System.Drawing.Size(351, 20);
            this.QCSetingBaudText1.StyleController = this.layoutControl3;
            this.QCSetingBaudText1.TabIndex = 7;
            // 
            // SwitchingWithoutPrompting
            // 
            this.SwitchingWithoutPrompting.Location = new System.Drawing.Point(511, 88);
            this.SwitchingWithoutPrompting.MenuManager = this.ribbonControl6;
            this.SwitchingWithoutPrompting.Name = "SwitchingWithoutPrompting";
            this.SwitchingWithoutPrompting.Properties.Caption = "";
            this.SwitchingWithoutPrompting.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SwitchingWithoutPrompting.Size = new System.Drawing.Size(103, 18);
            this.SwitchingWithoutPrompting.StyleController = this.layoutControl3;
            this.SwitchingWithoutPrompting.TabIndex = 47;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.QCSetWorkGroup,
            this.QCOrderSortscansettingsText1,
            this.layoutControlGroup6,
            this.HoleGroup,
            this.QCScanGun,
            this.emptySpaceItem20,
            this.emptySpaceItem21,
            this.QCWorkShopScanSeting});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1204, 619);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 398);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1184, 201);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // QCSetWorkGroup
            // 
            this.QCSetWorkGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20});
            this.QCSetWorkGroup.Location = new System.Drawing.Point(628, 0);
            this.QCSetWorkGroup.Name = "QCSetWorkGroup";
            this.QCSetWorkGroup.Size = new System.Drawing.Size(379, 86);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.QCSetingMachineWorkGroup1;
            this.layoutControlItem20.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem20.CustomizationFormText = "itemCISetingMachineWorkGroup";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(355, 41);
            this.layoutControlItem20.Text = "itemCISetingMachineWorkGroup";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(251, 14);
            // 
            // QCOrderSortscansettingsText1
            // 
            this.QCOrderSortscansettingsText1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.QCOrdersortscantemplateText,
            this.layoutControlItem23,
            this.QCOrderSortscansettingsText,
            this.layoutControlItem24,
            this.emptySpaceItem17});
            this.QCOrderSortscansettingsText1.Location = new System.Drawing.Point(0, 116);
            this.QCOrderSortscansettingsText1.Name = "QCOrderSortscansettingsText1";
            this.QCOrderSortscansettingsText1.Size = new System.Drawing.Size(618, 127);
            // 
            // QCOrdersortscantemplateText
            // 
            this.QCOrdersortscantemplateText.Control = this.QCSetingSupplementarylabeltemplateText2;
            this.QCOrdersortscantemplateText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.QCOrdersortscantemplateText.CustomizationFormText = "itemCISetingSupplementarylabeltemplateText";
            this.QCOrdersortscantemplateText.Location = new System.Drawing.Point(0, 0);
            this.QCOrdersortscantemplateText.Name = "QCOrdersortscantemplateText";
            this.QCOrdersortscantemplateText.Size = new System.Drawing.Size(299, 41);
            this.QCOrdersortscantemplateText.Text = "itemCISetingSupplementarylabeltemplateText";
            this.QCOrdersortscantemplateText.TextLocation = DevExpress.Utils.Locations.Top;
            this.QCOrdersortscantemplateText.TextSize = new System.Drawing.Size(251, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.QCSetingPlatelisttemplateText2;
            this.layoutControlItem23.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem23.CustomizationFormText = "itemCISetingPlatelisttemplateText";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(299, 41);
            this.layoutControlItem23.Text = "itemCISetingPlatelisttemplateText";
            this.layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(251, 14);
            // 
            // QCOrderSortscansettingsText
            // 
            this.QCOrderSortscansettingsText.Control = this.QCSetingSortingcompletiontemplateText2;
            this.QCOrderSortscansettingsText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.QCOrderSortscansettingsText.CustomizationFormText = "itemCISetingSortingcompletiontemplateText";
            this.QCOrderSortscansettingsText.Location = new System.Drawing.Point(309, 0);
            this.QCOrderSortscansettingsText.Name = "QCOrderSortscansettingsText";
            this.QCOrderSortscansettingsText.Size = new System.Drawing.Size(285, 41);
            this.QCOrderSortscansettingsText.Text = "itemCISetingSortingcompletiontemplateText";
            this.QCOrderSortscansettingsText.TextLocation = DevExpress.Utils.Locations.Top;
            this.QCOrderSortscansettingsText.TextSize = new System.Drawing.Size(251, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.QCSetingSortlisttemplateText1;
            this.layoutControlItem24.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem24.CustomizationFormText = "itemCISetingSortlisttemplateText";
            this.layoutControlItem24.Location = new System.Drawing.Point(309, 41);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(285, 41);
            this.layoutControlItem24.Text = "itemCISetingSortlisttemplateText";
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(251, 14);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(299, 0);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(10, 82);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabQCSetingAutomaticprintingofordersortingcompletionlabelText1,
            this.simpleSeparator9});
            this.layoutControlGroup6.Location = new System.Drawing.Point(628, 86);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(379, 73);
            // 
            // LabQCSetingAutomaticprintingofordersortingcompletionlabelText1
            // 
            this.LabQCSetingAutomaticprintingofordersortingcompletionlabelText1.Control = this.QCSetingAutomaticprintingofordersortingcompletionlabelText1;
            this.LabQCSetingAutomaticprintingofordersortingcompletionlabelText1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabQCSetingAutomaticprintingofordersortingcompletionlabelText1.CustomizationFormText = "layoutControlItem31";
            this.LabQCSetingAutomaticprintingofordersortingcompletionlabelText1.Location = new System.Drawing.Point(0, 0);
            this.LabQCSetingAutomaticprintingofordersortingcompletionlabelText1.Name = "LabQCSetingAutomaticprintingofordersortingcompletionlabelText1";
            this.LabQCSetingAutomaticprintingofordersortingcompletionlabelText1.Size = new System.Drawing.Size(355, 27);
            this.LabQCSetingAutomaticprintingofordersortingcompletionlabelText1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabQCSetingAutomaticprintingofordersortingcompletionlabelText1.Text = "LabQCSetingAutomaticprintingofordersortingcompletionlabel";
            this.LabQCSetingAutomaticprintingofordersortingcompletionlabelText1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LabQCSetingAutomaticprintingofordersortingcompletionlabelText1.TextSize = new System.Drawing.Size(328, 14);
            this.LabQCSetingAutomaticprintingofordersortingcompletionlabelText1.TextToControlDistance = 5;
            // 
            // simpleSeparator9
            // 
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(355, 1);
            // 
            // HoleGroup
            // 
            this.HoleGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabchkIsPXM1,
            this.layoutControlItem28,
            this.layoutControlItem30,
            this.LabchkWccGrainNonRotationSize1,
            this.RotationTxt,
            this.emptySpaceItem18,
            this.emptySpaceItem19,
            this.simpleSeparator7,
            this.simpleSeparator8});
            this.HoleGroup.Location = new System.Drawing.Point(0, 243);
            this.HoleGroup.Name = "HoleGroup";
            this.HoleGroup.Size = new System.Drawing.Size(618, 155);
            // 
            // LabchkIsPXM1
            // 
            this.LabchkIsPXM1.Control = this.chkIsPXM1;
            this.LabchkIsPXM1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabchkIsPXM1.CustomizationFormText = "layoutControlItem13";
            this.LabchkIsPXM1.Location = new System.Drawing.Point(0, 0);
            this.LabchkIsPXM1.Name = "LabchkIsPXM1";
            this.LabchkIsPXM1.Size = new System.Drawing.Size(301, 27);
            this.LabchkIsPXM1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabchkIsPXM1.Text = "layoutLabchkIsPXM1";
            this.LabchkIsPXM1.TextSize = new System.Drawing.Size(251, 14);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.HolebitmapUrl1;
            this.layoutControlItem28.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(301, 41);
            this.layoutControlItem28.Text = "layoutControlItem17";
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(251, 14);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.StandardMachineName1;
            this.layoutControlItem30.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(301, 41);
            this.layoutControlItem30.Text = "layoutControlItem10";
            this.layoutControlItem30.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(251, 14);
            // 
            // LabchkWccGrainNonRotationSize1
            // 
            this.LabchkWccGrainNonRotationSize1.Control = this.chkWccGrainNonRotationSize1;
            this.LabchkWccGrainNonRotationSize1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabchkWccGrainNonRotationSize1.CustomizationFormText = "layoutControlItem11";
            this.LabchkWccGrainNonRotationSize1.Location = new System.Drawing.Point(311, 0);
            this.LabchkWccGrainNonRotationSize1.Name = "LabchkWccGrainNonRotationSize1";
            this.LabchkWccGrainNonRotationSize1.Size = new System.Drawing.Size(283, 27);
            this.LabchkWccGrainNonRotationSize1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabchkWccGrainNonRotationSize1.Text = "LabchkWccGrainNonRotationSize";
            this.LabchkWccGrainNonRotationSize1.TextSize = new System.Drawing.Size(251, 14);
            // 
            // RotationTxt
            // 
            this.RotationTxt.Control = this.Rotation1;
            this.RotationTxt.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.RotationTxt.CustomizationFormText = "layoutControlItem15";
            this.RotationTxt.Location = new System.Drawing.Point(311, 28);
            this.RotationTxt.Name = "RotationTxt";
            this.RotationTxt.Size = new System.Drawing.Size(283, 41);
            this.RotationTxt.Text = "layoutControlItem15";
            this.RotationTxt.TextLocation = DevExpress.Utils.Locations.Top;
            this.RotationTxt.TextSize = new System.Drawing.Size(251, 14);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(311, 69);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(283, 41);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(301, 0);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(10, 110);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(301, 1);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(311, 27);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(283, 1);
            // 
            // QCScanGun
            // 
            this.QCScanGun.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.emptySpaceItem4});
            this.QCScanGun.Location = new System.Drawing.Point(628, 159);
            this.QCScanGun.Name = "QCScanGun";
            this.QCScanGun.Size = new System.Drawing.Size(379, 239);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.QCSetingPortText1;
            this.layoutControlItem33.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem33.CustomizationFormText = "itemCISetingPortText";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(355, 41);
            this.layoutControlItem33.Text = "itemCISetingPortText";
            this.layoutControlItem33.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(251, 14);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.QCSetingBaudText1;
            this.layoutControlItem34.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem34.CustomizationFormText = "itemCISetingBaudText";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(355, 41);
            this.layoutControlItem34.Text = "itemCISetingBaudText";
            this.layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(251, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 82);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(355, 112);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.Location = new System.Drawing.Point(1007, 0);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(177, 398);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.Location = new System.Drawing.Point(618, 0);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(10, 398);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // QCWorkShopScanSeting
            // 
            this.QCWorkShopScanSeting.CustomizationFormText = "CIWorkShopScanSeting";
            this.QCWorkShopScanSeting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.LabQCIsScanSwitchWorkOrder1,
            this.layoutControlItem16,
            this.emptySpaceItem10,
            this.simpleSeparator10,
            this.LabSwitchingWithoutPrompting,
            this.simpleSeparator19});
            this.QCWorkShopScanSeting.Location = new System.Drawing.Point(0, 0);
            this.QCWorkShopScanSeting.Name = "QCWorkShopScanSeting";
            this.QCWorkShopScanSeting.Size = new System.Drawing.Size(618, 116);
            this.QCWorkShopScanSeting.Text = "CIWorkShopScanSeting";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.QCSetingClientMachine1;
            this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem14.CustomizationFormText = "itemCISetingClientMachine";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(299, 43);
            this.layoutControlItem14.Text = "itemCISetingClientMachine";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(144, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // LabQCIsScanSwitchWorkOrder1
            // 
            this.LabQCIsScanSwitchWorkOrder1.Control = this.QCIsScanSwitchWorkOrder1;
            this.LabQCIsScanSwitchWorkOrder1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabQCIsScanSwitchWorkOrder1.CustomizationFormText = "layoutControlItem5";
            this.LabQCIsScanSwitchWorkOrder1.Location = new System.Drawing.Point(0, 43);
            this.LabQCIsScanSwitchWorkOrder1.Name = "LabQCIsScanSwitchWorkOrder1";
            this.LabQCIsScanSwitchWorkOrder1.Size = new System.Drawing.Size(299, 27);
            this.LabQCIsScanSwitchWorkOrder1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabQCIsScanSwitchWorkOrder1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LabQCIsScanSwitchWorkOrder1.TextSize = new System.Drawing.Size(174, 14);
            this.LabQCIsScanSwitchWorkOrder1.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.QCSetingPrinter1;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem16.CustomizationFormText = "itemCISetingPrinter";
            this.layoutControlItem16.Location = new System.Drawing.Point(309, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(285, 43);
            this.layoutControlItem16.Text = "itemCISetingPrinter";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(106, 14);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(299, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(10, 71);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(0, 70);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(299, 1);
        }
    }
}
