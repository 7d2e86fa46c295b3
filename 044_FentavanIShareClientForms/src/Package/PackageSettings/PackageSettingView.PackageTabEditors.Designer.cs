using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.ViewInfo;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.PackageSettings
{
    public partial class PackageSettingView : XtraUserControl, ITransientDependency
    {
        private void InitializeComponentPart2()
        {
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.PackagingSchemePrinterText);
            this.layoutControl5.Controls.Add(this.PackagingSchemeTemplateText);
            this.layoutControl5.Controls.Add(this.PackagingSchemeAutoPrintListText);
            this.layoutControl5.Controls.Add(this.IsSynchronizeProductionStatus);
            this.layoutControl5.Controls.Add(this.chkIsHasConsignment);
            this.layoutControl5.Controls.Add(this.CBProductionSolutionForWjPackage);
            this.layoutControl5.Controls.Add(this.IsAssemblyByPackageCodeValue);
            this.layoutControl5.Controls.Add(this.IsAccordingThePlanPrint);
            this.layoutControl5.Controls.Add(this.IsAllowScanningOptimizeUpi);
            this.layoutControl5.Controls.Add(this.IsCaptureSymbol);
            this.layoutControl5.Controls.Add(this.IsDisplayCabinetNumber);
            this.layoutControl5.Controls.Add(this.IsMergeSameHardwareName);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 31);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(880, 355, 889, 400);
            this.layoutControl5.Root = this.layoutControlGroup21;
            this.layoutControl5.Size = new System.Drawing.Size(1513, 655);
            this.layoutControl5.TabIndex = 4;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // InBoundScanReport
            // 
            this.InBoundScanReport.Location = new System.Drawing.Point(926, 390);
            this.InBoundScanReport.MenuManager = this.ribbonControl1;
            this.InBoundScanReport.Name = "InBoundScanReport";
            this.InBoundScanReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.InBoundScanReport.Properties.NullText = "";
            this.InBoundScanReport.Size = new System.Drawing.Size(252, 20);
            this.InBoundScanReport.StyleController = this.layoutControl5;
            this.InBoundScanReport.TabIndex = 52;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnPackageSeting});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 13;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1513, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnPackageSeting
            // 
            this.btnPackageSeting.Caption = "Save";
            this.btnPackageSeting.Id = 12;
            this.btnPackageSeting.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnPackageSeting.ImageOptions.ImageUri.Uri = "Save";
            this.btnPackageSeting.Name = "btnPackageSeting";
            this.btnPackageSeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPackageSeting_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnPackageSeting);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // IsShowAllocationChart
            // 
            this.IsShowAllocationChart.Location = new System.Drawing.Point(558, 314);
            this.IsShowAllocationChart.Name = "IsShowAllocationChart";
            this.IsShowAllocationChart.Properties.Caption = "";
            this.IsShowAllocationChart.Size = new System.Drawing.Size(43, 18);
            this.IsShowAllocationChart.StyleController = this.layoutControl5;
            this.IsShowAllocationChart.TabIndex = 49;
            // 
            // IsAutoPrintCarton
            // 
            this.IsAutoPrintCarton.Location = new System.Drawing.Point(558, 101);
            this.IsAutoPrintCarton.MenuManager = this.ribbonControl1;
            this.IsAutoPrintCarton.Name = "IsAutoPrintCarton";
            this.IsAutoPrintCarton.Properties.Caption = "";
            this.IsAutoPrintCarton.Size = new System.Drawing.Size(43, 18);
            this.IsAutoPrintCarton.StyleController = this.layoutControl5;
            this.IsAutoPrintCarton.TabIndex = 45;
            // 
            // StandardMachineName
            // 
            this.StandardMachineName.Location = new System.Drawing.Point(926, 527);
            this.StandardMachineName.MenuManager = this.ribbonControl1;
            this.StandardMachineName.Name = "StandardMachineName";
            this.StandardMachineName.Size = new System.Drawing.Size(252, 20);
            this.StandardMachineName.StyleController = this.layoutControl5;
            this.StandardMachineName.TabIndex = 44;
            // 
            // chkIsPXM
            // 
            this.chkIsPXM.Location = new System.Drawing.Point(877, 469);
            this.chkIsPXM.Name = "chkIsPXM";
            this.chkIsPXM.Properties.Caption = "";
            this.chkIsPXM.Size = new System.Drawing.Size(35, 18);
            this.chkIsPXM.StyleController = this.layoutControl5;
            this.chkIsPXM.TabIndex = 43;
            // 
            // PackageInBoundListPrinterText
            // 
            this.PackageInBoundListPrinterText.Location = new System.Drawing.Point(926, 185);
            this.PackageInBoundListPrinterText.MenuManager = this.ribbonControl1;
            this.PackageInBoundListPrinterText.Name = "PackageInBoundListPrinterText";
            this.PackageInBoundListPrinterText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageInBoundListPrinterText.Properties.NullText = "";
            this.PackageInBoundListPrinterText.Size = new System.Drawing.Size(252, 20);
            this.PackageInBoundListPrinterText.StyleController = this.layoutControl5;
            this.PackageInBoundListPrinterText.TabIndex = 39;
            // 
            // InBoundDetailedTemplateText
            // 
            this.InBoundDetailedTemplateText.Location = new System.Drawing.Point(639, 185);
            this.InBoundDetailedTemplateText.MenuManager = this.ribbonControl1;
            this.InBoundDetailedTemplateText.Name = "InBoundDetailedTemplateText";
            this.InBoundDetailedTemplateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.InBoundDetailedTemplateText.Properties.NullText = "";
            this.InBoundDetailedTemplateText.Size = new System.Drawing.Size(273, 20);
            this.InBoundDetailedTemplateText.StyleController = this.layoutControl5;
            this.InBoundDetailedTemplateText.TabIndex = 38;
            // 
            // HolebitmapUrl
            // 
            this.HolebitmapUrl.Location = new System.Drawing.Point(926, 486);
            this.HolebitmapUrl.MenuManager = this.ribbonControl1;
            this.HolebitmapUrl.Name = "HolebitmapUrl";
            this.HolebitmapUrl.Size = new System.Drawing.Size(252, 20);
            this.HolebitmapUrl.StyleController = this.layoutControl5;
            this.HolebitmapUrl.TabIndex = 35;
            // 
            // CISetingOrdersortcancelpackagescanverificationText
            // 
            this.CISetingOrdersortcancelpackagescanverificationText.Location = new System.Drawing.Point(262, 202);
            this.CISetingOrdersortcancelpackagescanverificationText.Name = "CISetingOrdersortcancelpackagescanverificationText";
            this.CISetingOrdersortcancelpackagescanverificationText.Properties.Caption = "";
            this.CISetingOrdersortcancelpackagescanverificationText.Size = new System.Drawing.Size(43, 18);
            this.CISetingOrdersortcancelpackagescanverificationText.StyleController = this.layoutControl5;
            this.CISetingOrdersortcancelpackagescanverificationText.TabIndex = 26;
            // 
            // ckPackageProductionSolutionConfig
            // 
            this.ckPackageProductionSolutionConfig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ckPackageProductionSolutionConfig.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[]{
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "(Select All)")});
            this.ckPackageProductionSolutionConfig.Location = new System.Drawing.Point(1216, 501);
            this.ckPackageProductionSolutionConfig.Name = "ckPackageProductionSolutionConfig";
            this.ckPackageProductionSolutionConfig.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ckPackageProductionSolutionConfig.Size = new System.Drawing.Size(273, 130);
            this.ckPackageProductionSolutionConfig.StyleController = this.layoutControl5;
            this.ckPackageProductionSolutionConfig.TabIndex = 24;
            this.ckPackageProductionSolutionConfig.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.ckPackageProductionSolutionConfig_ItemCheck);
            // 
            // PackageAutoPrintLabelText
            // 
            this.PackageAutoPrintLabelText.Location = new System.Drawing.Point(262, 45);
            this.PackageAutoPrintLabelText.Name = "PackageAutoPrintLabelText";
            this.PackageAutoPrintLabelText.Properties.Caption = "";
            this.PackageAutoPrintLabelText.Size = new System.Drawing.Size(43, 18);
            this.PackageAutoPrintLabelText.StyleController = this.layoutControl5;
            this.PackageAutoPrintLabelText.TabIndex = 4;
            // 
            // PackageAutoPrintListText
            // 
            this.PackageAutoPrintListText.Location = new System.Drawing.Point(558, 45);
            this.PackageAutoPrintListText.Name = "PackageAutoPrintListText";
            this.PackageAutoPrintListText.Properties.Caption = "";
            this.PackageAutoPrintListText.Size = new System.Drawing.Size(43, 18);
            this.PackageAutoPrintListText.StyleController = this.layoutControl5;
            this.PackageAutoPrintListText.TabIndex = 17;
            // 
            // PackageAutoPrintSolutionListText
            // 
            this.PackageAutoPrintSolutionListText.Location = new System.Drawing.Point(558, 73);
            this.PackageAutoPrintSolutionListText.Name = "PackageAutoPrintSolutionListText";
            this.PackageAutoPrintSolutionListText.Properties.Caption = "";
            this.PackageAutoPrintSolutionListText.Size = new System.Drawing.Size(43, 18);
            this.PackageAutoPrintSolutionListText.StyleController = this.layoutControl5;
            this.PackageAutoPrintSolutionListText.TabIndex = 18;
            // 
            // PackageTagTemplateText
            // 
            this.PackageTagTemplateText.Location = new System.Drawing.Point(639, 62);
            this.PackageTagTemplateText.Name = "PackageTagTemplateText";
            this.PackageTagTemplateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageTagTemplateText.Properties.NullText = "";
            this.PackageTagTemplateText.Properties.PopupSizeable = false;
            this.PackageTagTemplateText.Size = new System.Drawing.Size(273, 20);
            this.PackageTagTemplateText.StyleController = this.layoutControl5;
            this.PackageTagTemplateText.TabIndex = 5;
            // 
            // PackageDetailedTemplateText
            // 
            this.PackageDetailedTemplateText.Location = new System.Drawing.Point(639, 103);
            this.PackageDetailedTemplateText.Name = "PackageDetailedTemplateText";
            this.PackageDetailedTemplateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageDetailedTemplateText.Properties.NullText = "";
            this.PackageDetailedTemplateText.Properties.PopupSizeable = false;
            this.PackageDetailedTemplateText.Size = new System.Drawing.Size(273, 20);
            this.PackageDetailedTemplateText.StyleController = this.layoutControl5;
            this.PackageDetailedTemplateText.TabIndex = 6;
            // 
            // PackageSchemeDetailedTemplateText
            // 
            this.PackageSchemeDetailedTemplateText.Location = new System.Drawing.Point(639, 349);
            this.PackageSchemeDetailedTemplateText.Name = "PackageSchemeDetailedTemplateText";
            this.PackageSchemeDetailedTemplateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageSchemeDetailedTemplateText.Properties.NullText = "";
            this.PackageSchemeDetailedTemplateText.Properties.PopupSizeable = false;
            this.PackageSchemeDetailedTemplateText.Size = new System.Drawing.Size(273, 20);
            this.PackageSchemeDetailedTemplateText.StyleController = this.layoutControl5;
            this.PackageSchemeDetailedTemplateText.TabIndex = 7;
            // 
            // PackageLabelPrinterText
            // 
            this.PackageLabelPrinterText.Location = new System.Drawing.Point(926, 62);
            this.PackageLabelPrinterText.Name = "PackageLabelPrinterText";
            this.PackageLabelPrinterText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageLabelPrinterText.Properties.NullText = "";
            this.PackageLabelPrinterText.Properties.PopupSizeable = false;
            this.PackageLabelPrinterText.Size = new System.Drawing.Size(252, 20);
            this.PackageLabelPrinterText.StyleController = this.layoutControl5;
            this.PackageLabelPrinterText.TabIndex = 8;
            // 
            // PackageListPrinterText
            // 
            this.PackageListPrinterText.Location = new System.Drawing.Point(926, 103);
            this.PackageListPrinterText.Name = "PackageListPrinterText";
            this.PackageListPrinterText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageListPrinterText.Properties.NullText = "";
            this.PackageListPrinterText.Properties.PopupSizeable = false;
            this.PackageListPrinterText.Size = new System.Drawing.Size(252, 20);
            this.PackageListPrinterText.StyleController = this.layoutControl5;
            this.PackageListPrinterText.TabIndex = 9;
            // 
            // PackageSolutionListPrinterText
            // 
            this.PackageSolutionListPrinterText.Location = new System.Drawing.Point(926, 349);
            this.PackageSolutionListPrinterText.Name = "PackageSolutionListPrinterText";
            this.PackageSolutionListPrinterText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageSolutionListPrinterText.Properties.NullText = "";
            this.PackageSolutionListPrinterText.Properties.PopupSizeable = false;
            this.PackageSolutionListPrinterText.Size = new System.Drawing.Size(252, 20);
            this.PackageSolutionListPrinterText.StyleController = this.layoutControl5;
            this.PackageSolutionListPrinterText.TabIndex = 10;
            // 
            // PackageClientMachine
            // 
            this.PackageClientMachine.Location = new System.Drawing.Point(1216, 62);
            this.PackageClientMachine.Name = "PackageClientMachine";
            this.PackageClientMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageClientMachine.Properties.NullText = "";
            this.PackageClientMachine.Properties.PopupSizeable = false;
            this.PackageClientMachine.Size = new System.Drawing.Size(273, 20);
            this.PackageClientMachine.StyleController = this.layoutControl5;
            this.PackageClientMachine.TabIndex = 14;
            // 
            // PackageMachineWorkGroup
            // 
            this.PackageMachineWorkGroup.Location = new System.Drawing.Point(1216, 103);
            this.PackageMachineWorkGroup.Name = "PackageMachineWorkGroup";
            this.PackageMachineWorkGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageMachineWorkGroup.Properties.NullText = "";
            this.PackageMachineWorkGroup.Properties.PopupSizeable = false;
            this.PackageMachineWorkGroup.Size = new System.Drawing.Size(273, 20);
            this.PackageMachineWorkGroup.StyleController = this.layoutControl5;
            this.PackageMachineWorkGroup.TabIndex = 15;
            // 
            // ScanSwitch
            // 
            this.ScanSwitch.Location = new System.Drawing.Point(558, 230);
            this.ScanSwitch.MenuManager = this.ribbonControl1;
            this.ScanSwitch.Name = "ScanSwitch";
            this.ScanSwitch.Properties.Caption = "";
            this.ScanSwitch.Size = new System.Drawing.Size(43, 18);
            this.ScanSwitch.StyleController = this.layoutControl5;
            this.ScanSwitch.TabIndex = 25;
            // 
            // PackageAllPackageRevocationPackageText
            // 
            this.PackageAllPackageRevocationPackageText.Location = new System.Drawing.Point(262, 230);
            this.PackageAllPackageRevocationPackageText.MenuManager = this.ribbonControl1;
            this.PackageAllPackageRevocationPackageText.Name = "PackageAllPackageRevocationPackageText";
            this.PackageAllPackageRevocationPackageText.Properties.Caption = "";
            this.PackageAllPackageRevocationPackageText.Size = new System.Drawing.Size(43, 18);
            this.PackageAllPackageRevocationPackageText.StyleController = this.layoutControl5;
            this.PackageAllPackageRevocationPackageText.TabIndex = 27;
            // 
            // IsRfidForPackage
            // 
            this.IsRfidForPackage.Location = new System.Drawing.Point(1454, 336);
            this.IsRfidForPackage.MenuManager = this.ribbonControl1;
            this.IsRfidForPackage.Name = "IsRfidForPackage";
            this.IsRfidForPackage.Properties.Caption = "";
            this.IsRfidForPackage.Size = new System.Drawing.Size(35, 18);
            this.IsRfidForPackage.StyleController = this.layoutControl5;
            this.IsRfidForPackage.TabIndex = 28;
            // 
            // BtwUrlTxt
            // 
            this.BtwUrlTxt.Location = new System.Drawing.Point(1216, 381);
            this.BtwUrlTxt.MenuManager = this.ribbonControl1;
            this.BtwUrlTxt.Name = "BtwUrlTxt";
            this.BtwUrlTxt.Properties.ReadOnly = true;
            this.BtwUrlTxt.Size = new System.Drawing.Size(273, 20);
            this.BtwUrlTxt.StyleController = this.layoutControl5;
            this.BtwUrlTxt.TabIndex = 29;
            this.BtwUrlTxt.DoubleClick += new System.EventHandler(this.BtwUrlBtn_Click);
            // 
            // BtwDatabaseUrl
            // 
            this.BtwDatabaseUrl.Location = new System.Drawing.Point(1216, 422);
            this.BtwDatabaseUrl.MenuManager = this.ribbonControl1;
            this.BtwDatabaseUrl.Name = "BtwDatabaseUrl";
            this.BtwDatabaseUrl.Properties.ReadOnly = true;
            this.BtwDatabaseUrl.Size = new System.Drawing.Size(273, 20);
            this.BtwDatabaseUrl.StyleController = this.layoutControl5;
            this.BtwDatabaseUrl.TabIndex = 33;
            this.BtwDatabaseUrl.DoubleClick += new System.EventHandler(this.BtwDatabaseUrlBtn_Click);
            // 
            // IsHolebitmapText
            // 
            this.IsHolebitmapText.Location = new System.Drawing.Point(877, 497);
            this.IsHolebitmapText.Name = "IsHolebitmapText";
            this.IsHolebitmapText.Properties.Caption = "";
            this.IsHolebitmapText.Size = new System.Drawing.Size(35, 18);
            this.IsHolebitmapText.StyleController = this.layoutControl5;
            this.IsHolebitmapText.TabIndex = 27;
            // 
            // PackageAutoPrintInBoundListText
            // 
            this.PackageAutoPrintInBoundListText.Location = new System.Drawing.Point(262, 101);
            this.PackageAutoPrintInBoundListText.MenuManager = this.ribbonControl1;
            this.PackageAutoPrintInBoundListText.Name = "PackageAutoPrintInBoundListText";
            this.PackageAutoPrintInBoundListText.Properties.Caption = "";
            this.PackageAutoPrintInBoundListText.Size = new System.Drawing.Size(43, 18);
            this.PackageAutoPrintInBoundListText.StyleController = this.layoutControl5;
            this.PackageAutoPrintInBoundListText.TabIndex = 37;
            // 
            // PackagePortText
            // 
            this.PackagePortText.Location = new System.Drawing.Point(1216, 189);
            this.PackagePortText.Name = "PackagePortText";
            this.PackagePortText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackagePortText.Properties.NullText = "";
            this.PackagePortText.Properties.PopupSizeable = false;
            this.PackagePortText.Size = new System.Drawing.Size(273, 20);
            this.PackagePortText.StyleController = this.layoutControl5;
            this.PackagePortText.TabIndex = 12;
            // 
            // PackageBaudText
            // 
            this.PackageBaudText.Location = new System.Drawing.Point(1216, 230);
            this.PackageBaudText.Name = "PackageBaudText";
            this.PackageBaudText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageBaudText.Properties.NullText = "";
            this.PackageBaudText.Properties.PopupSizeable = false;
            this.PackageBaudText.Size = new System.Drawing.Size(273, 20);
            this.PackageBaudText.StyleController = this.layoutControl5;
            this.PackageBaudText.TabIndex = 13;
            // 
            // MaxWeight
            // 
            this.MaxWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MaxWeight.Location = new System.Drawing.Point(24, 551);
            this.MaxWeight.MenuManager = this.ribbonControl1;
            this.MaxWeight.Name = "MaxWeight";
            this.MaxWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MaxWeight.Size = new System.Drawing.Size(577, 20);
            this.MaxWeight.StyleController = this.layoutControl5;
            this.MaxWeight.TabIndex = 41;
            // 
            // CartonMachineReport
            // 
            this.CartonMachineReport.Location = new System.Drawing.Point(639, 226);
            this.CartonMachineReport.Name = "CartonMachineReport";
            this.CartonMachineReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CartonMachineReport.Properties.NullText = "";
            this.CartonMachineReport.Size = new System.Drawing.Size(273, 20);
            this.CartonMachineReport.StyleController = this.layoutControl5;
            this.CartonMachineReport.TabIndex = 38;
            // 
            // CartonMachineReportRouting
            // 
            this.CartonMachineReportRouting.Location = new System.Drawing.Point(926, 226);
            this.CartonMachineReportRouting.Name = "CartonMachineReportRouting";
            this.CartonMachineReportRouting.Properties.ReadOnly = true;
            this.CartonMachineReportRouting.Size = new System.Drawing.Size(252, 20);
            this.CartonMachineReportRouting.StyleController = this.layoutControl5;
            this.CartonMachineReportRouting.TabIndex = 33;
            this.CartonMachineReportRouting.DoubleClick += new System.EventHandler(this.CartonRoutingSelect_Click);
            // 
            // OutsourcingPackingText
            // 
            this.OutsourcingPackingText.Location = new System.Drawing.Point(639, 390);
            this.OutsourcingPackingText.MenuManager = this.ribbonControl1;
            this.OutsourcingPackingText.Name = "OutsourcingPackingText";
            this.OutsourcingPackingText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OutsourcingPackingText.Properties.NullText = "";
            this.OutsourcingPackingText.Properties.PopupSizeable = false;
            this.OutsourcingPackingText.Size = new System.Drawing.Size(273, 20);
            this.OutsourcingPackingText.StyleController = this.layoutControl5;
            this.OutsourcingPackingText.TabIndex = 48;
            // 
            // MissingPartLabelReport
            // 
            this.MissingPartLabelReport.Location = new System.Drawing.Point(639, 267);
            this.MissingPartLabelReport.Name = "MissingPartLabelReport";
            this.MissingPartLabelReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MissingPartLabelReport.Properties.NullText = "";
            this.MissingPartLabelReport.Properties.PopupSizeable = false;
            this.MissingPartLabelReport.Size = new System.Drawing.Size(273, 20);
            this.MissingPartLabelReport.StyleController = this.layoutControl5;
            this.MissingPartLabelReport.TabIndex = 5;
            // 
            // MissingPartsListReport
            // 
            this.MissingPartsListReport.Location = new System.Drawing.Point(639, 308);
            this.MissingPartsListReport.Name = "MissingPartsListReport";
            this.MissingPartsListReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MissingPartsListReport.Properties.NullText = "";
            this.MissingPartsListReport.Properties.PopupSizeable = false;
            this.MissingPartsListReport.Size = new System.Drawing.Size(273, 20);
            this.MissingPartsListReport.StyleController = this.layoutControl5;
            this.MissingPartsListReport.TabIndex = 5;
            // 
            // MissingPrinter
            // 
            this.MissingPrinter.Location = new System.Drawing.Point(926, 267);
            this.MissingPrinter.Name = "MissingPrinter";
            this.MissingPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MissingPrinter.Properties.NullText = "";
            this.MissingPrinter.Size = new System.Drawing.Size(252, 20);
            this.MissingPrinter.StyleController = this.layoutControl5;
            this.MissingPrinter.TabIndex = 39;
            // 
            // MissingListPrinter
            // 
            this.MissingListPrinter.Location = new System.Drawing.Point(926, 308);
            this.MissingListPrinter.Name = "MissingListPrinter";
            this.MissingListPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MissingListPrinter.Properties.NullText = "";
            this.MissingListPrinter.Size = new System.Drawing.Size(252, 20);
            this.MissingListPrinter.StyleController = this.layoutControl5;
            this.MissingListPrinter.TabIndex = 39;
            // 
            // chkWccGrainNonRotationSize
            // 
            this.chkWccGrainNonRotationSize.Location = new System.Drawing.Point(877, 525);
            this.chkWccGrainNonRotationSize.Name = "chkWccGrainNonRotationSize";
            this.chkWccGrainNonRotationSize.Properties.Caption = "";
            this.chkWccGrainNonRotationSize.Size = new System.Drawing.Size(35, 18);
            this.chkWccGrainNonRotationSize.StyleController = this.layoutControl5;
            this.chkWccGrainNonRotationSize.TabIndex = 43;
            // 
            // Rotation
            // 
            this.Rotation.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Rotation.Location = new System.Drawing.Point(639, 570);
            this.Rotation.Name = "Rotation";
            this.Rotation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Rotation.Size = new System.Drawing.Size(273, 20);
            this.Rotation.StyleController = this.layoutControl5;
            this.Rotation.TabIndex = 41;
            // 
            // RestrictedSameScheme
            // 
            this.RestrictedSameScheme.Location = new System.Drawing.Point(262, 286);
            this.RestrictedSameScheme.MenuManager = this.ribbonControl1;
            this.RestrictedSameScheme.Name = "RestrictedSameScheme";
            this.RestrictedSameScheme.Properties.Caption = "";
            this.RestrictedSameScheme.Size = new System.Drawing.Size(43, 18);
            this.RestrictedSameScheme.StyleController = this.layoutControl5;
            this.RestrictedSameScheme.TabIndex = 54;
            // 
            // IsProhibitMovingToEmpty
            // 
            this.IsProhibitMovingToEmpty.Location = new System.Drawing.Point(558, 286);
            this.IsProhibitMovingToEmpty.MenuManager = this.ribbonControl1;
            this.IsProhibitMovingToEmpty.Name = "IsProhibitMovingToEmpty";
            this.IsProhibitMovingToEmpty.Properties.Caption = "";
            this.IsProhibitMovingToEmpty.Size = new System.Drawing.Size(43, 18);
            this.IsProhibitMovingToEmpty.StyleController = this.layoutControl5;
            this.IsProhibitMovingToEmpty.TabIndex = 55;
            // 
            // IsProhibitScanSwitch
            // 
            this.IsProhibitScanSwitch.Location = new System.Drawing.Point(262, 258);
            this.IsProhibitScanSwitch.MenuManager = this.ribbonControl1;
            this.IsProhibitScanSwitch.Name = "IsProhibitScanSwitch";
            this.IsProhibitScanSwitch.Properties.Caption = "";
            this.IsProhibitScanSwitch.Size = new System.Drawing.Size(43, 18);
            this.IsProhibitScanSwitch.StyleController = this.layoutControl5;
            this.IsProhibitScanSwitch.TabIndex = 56;
            // 
            // IsShowScanned
            // 
            this.IsShowScanned.Location = new System.Drawing.Point(262, 314);
            this.IsShowScanned.MenuManager = this.ribbonControl1;
            this.IsShowScanned.Name = "IsShowScanned";
            this.IsShowScanned.Properties.Caption = "";
            this.IsShowScanned.Size = new System.Drawing.Size(43, 18);
            this.IsShowScanned.StyleController = this.layoutControl5;
            this.IsShowScanned.TabIndex = 57;
            // 
            // ChkIsSwitchOrderFirstTips
            // 
            this.ChkIsSwitchOrderFirstTips.Location = new System.Drawing.Point(558, 258);
            this.ChkIsSwitchOrderFirstTips.MenuManager = this.ribbonControl1;
            this.ChkIsSwitchOrderFirstTips.Name = "ChkIsSwitchOrderFirstTips";
            this.ChkIsSwitchOrderFirstTips.Properties.Caption = "";
            this.ChkIsSwitchOrderFirstTips.Size = new System.Drawing.Size(43, 18);
            this.ChkIsSwitchOrderFirstTips.StyleController = this.layoutControl5;
            this.ChkIsSwitchOrderFirstTips.TabIndex = 58;
            // 
            // IsReOrder
            // 
            this.IsReOrder.Location = new System.Drawing.Point(558, 202);
            this.IsReOrder.MenuManager = this.ribbonControl1;
            this.IsReOrder.Name = "IsReOrder";
            this.IsReOrder.Properties.Caption = "";
            this.IsReOrder.Size = new System.Drawing.Size(43, 18);
            this.IsReOrder.StyleController = this.layoutControl5;
            this.IsReOrder.TabIndex = 59;
            // 
            // GroupNameField
            // 
            this.GroupNameField.Location = new System.Drawing.Point(24, 469);
            this.GroupNameField.MenuManager = this.ribbonControl1;
            this.GroupNameField.Name = "GroupNameField";
            this.GroupNameField.Size = new System.Drawing.Size(577, 20);
            this.GroupNameField.StyleController = this.layoutControl5;
            this.GroupNameField.TabIndex = 60;
            // 
            // IsVerifyMixedPackagingChk
            // 
            this.IsVerifyMixedPackagingChk.Location = new System.Drawing.Point(558, 342);
            this.IsVerifyMixedPackagingChk.MenuManager = this.ribbonControl1;
            this.IsVerifyMixedPackagingChk.Name = "IsVerifyMixedPackagingChk";
            this.IsVerifyMixedPackagingChk.Properties.Caption = "";
            this.IsVerifyMixedPackagingChk.Size = new System.Drawing.Size(43, 18);
            this.IsVerifyMixedPackagingChk.StyleController = this.layoutControl5;
            this.IsVerifyMixedPackagingChk.TabIndex = 61;
            // 
            // PackagingSchemePrinterText
            // 
            this.PackagingSchemePrinterText.Location = new System.Drawing.Point(926, 144);
            this.PackagingSchemePrinterText.Name = "PackagingSchemePrinterText";
            this.PackagingSchemePrinterText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackagingSchemePrinterText.Properties.NullText = "";
            this.PackagingSchemePrinterText.Properties.PopupSizeable = false;
            this.PackagingSchemePrinterText.Size = new System.Drawing.Size(252, 20);
            this.PackagingSchemePrinterText.StyleController = this.layoutControl5;
            this.PackagingSchemePrinterText.TabIndex = 8;
            // 
            // PackagingSchemeTemplateText
            // 
            this.PackagingSchemeTemplateText.Location = new System.Drawing.Point(639, 144);
            this.PackagingSchemeTemplateText.Name = "PackagingSchemeTemplateText";
            this.PackagingSchemeTemplateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackagingSchemeTemplateText.Properties.NullText = "";
            this.PackagingSchemeTemplateText.Properties.PopupSizeable = false;
            this.PackagingSchemeTemplateText.Size = new System.Drawing.Size(273, 20);
            this.PackagingSchemeTemplateText.StyleController = this.layoutControl5;
            this.PackagingSchemeTemplateText.TabIndex = 6;
            // 
            // PackagingSchemeAutoPrintListText
            // 
            this.PackagingSchemeAutoPrintListText.Location = new System.Drawing.Point(262, 73);
            this.PackagingSchemeAutoPrintListText.Name = "PackagingSchemeAutoPrintListText";
            this.PackagingSchemeAutoPrintListText.Properties.Caption = "";
            this.PackagingSchemeAutoPrintListText.Size = new System.Drawing.Size(43, 18);
            this.PackagingSchemeAutoPrintListText.StyleController = this.layoutControl5;
            this.PackagingSchemeAutoPrintListText.TabIndex = 17;
            // 
            // IsSynchronizeProductionStatus
            // 
            this.IsSynchronizeProductionStatus.Location = new System.Drawing.Point(262, 342);
            this.IsSynchronizeProductionStatus.MenuManager = this.ribbonControl1;
            this.IsSynchronizeProductionStatus.Name = "IsSynchronizeProductionStatus";
            this.IsSynchronizeProductionStatus.Properties.Caption = "";
            this.IsSynchronizeProductionStatus.Size = new System.Drawing.Size(43, 18);
            this.IsSynchronizeProductionStatus.StyleController = this.layoutControl5;
            this.IsSynchronizeProductionStatus.TabIndex = 62;
            // 
            // chkIsHasConsignment
            // 
            this.chkIsHasConsignment.Location = new System.Drawing.Point(262, 370);
            this.chkIsHasConsignment.MenuManager = this.ribbonControl1;
            this.chkIsHasConsignment.Name = "chkIsHasConsignment";
            this.chkIsHasConsignment.Properties.Caption = "";
            this.chkIsHasConsignment.Size = new System.Drawing.Size(43, 18);
            this.chkIsHasConsignment.StyleController = this.layoutControl5;
            this.chkIsHasConsignment.TabIndex = 63;
            // 
            // CBProductionSolutionForWjPackage
            // 
            this.CBProductionSolutionForWjPackage.Location = new System.Drawing.Point(24, 510);
            this.CBProductionSolutionForWjPackage.MenuManager = this.ribbonControl1;
            this.CBProductionSolutionForWjPackage.Name = "CBProductionSolutionForWjPackage";
            this.CBProductionSolutionForWjPackage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBProductionSolutionForWjPackage.Size = new System.Drawing.Size(577, 20);
            this.CBProductionSolutionForWjPackage.StyleController = this.layoutControl5;
            this.CBProductionSolutionForWjPackage.TabIndex = 64;
            // 
            // IsAssemblyByPackageCodeValue
            // 
            this.IsAssemblyByPackageCodeValue.Location = new System.Drawing.Point(558, 370);
            this.IsAssemblyByPackageCodeValue.MenuManager = this.ribbonControl1;
            this.IsAssemblyByPackageCodeValue.Name = "IsAssemblyByPackageCodeValue";
            this.IsAssemblyByPackageCodeValue.Properties.Caption = "";
            this.IsAssemblyByPackageCodeValue.Size = new System.Drawing.Size(43, 18);
            this.IsAssemblyByPackageCodeValue.StyleController = this.layoutControl5;
            this.IsAssemblyByPackageCodeValue.TabIndex = 65;
            // 
            // IsAccordingThePlanPrint
            // 
            this.IsAccordingThePlanPrint.Location = new System.Drawing.Point(262, 129);
            this.IsAccordingThePlanPrint.MenuManager = this.ribbonControl1;
            this.IsAccordingThePlanPrint.Name = "IsAccordingThePlanPrint";
            this.IsAccordingThePlanPrint.Properties.Caption = "";
            this.IsAccordingThePlanPrint.Size = new System.Drawing.Size(43, 18);
            this.IsAccordingThePlanPrint.StyleController = this.layoutControl5;
            this.IsAccordingThePlanPrint.TabIndex = 66;
            // 
            // IsAllowScanningOptimizeUpi
            // 
            this.IsAllowScanningOptimizeUpi.Location = new System.Drawing.Point(262, 398);
            this.IsAllowScanningOptimizeUpi.MenuManager = this.ribbonControl1;
            this.IsAllowScanningOptimizeUpi.Name = "IsAllowScanningOptimizeUpi";
            this.IsAllowScanningOptimizeUpi.Properties.Caption = "";
            this.IsAllowScanningOptimizeUpi.Size = new System.Drawing.Size(43, 18);
            this.IsAllowScanningOptimizeUpi.StyleController = this.layoutControl5;
            this.IsAllowScanningOptimizeUpi.TabIndex = 67;
            // 
            // IsCaptureSymbol
            // 
            this.IsCaptureSymbol.Location = new System.Drawing.Point(1454, 254);
            this.IsCaptureSymbol.MenuManager = this.ribbonControl1;
            this.IsCaptureSymbol.Name = "IsCaptureSymbol";
            this.IsCaptureSymbol.Properties.Caption = "";
            this.IsCaptureSymbol.Size = new System.Drawing.Size(35, 18);
            this.IsCaptureSymbol.StyleController = this.layoutControl5;
            this.IsCaptureSymbol.TabIndex = 68;
            // 
            // IsDisplayCabinetNumber
            // 
            this.IsDisplayCabinetNumber.Location = new System.Drawing.Point(558, 398);
            this.IsDisplayCabinetNumber.MenuManager = this.ribbonControl1;
            this.IsDisplayCabinetNumber.Name = "IsDisplayCabinetNumber";
            this.IsDisplayCabinetNumber.Properties.Caption = "";
            this.IsDisplayCabinetNumber.Size = new System.Drawing.Size(43, 18);
            this.IsDisplayCabinetNumber.StyleController = this.layoutControl5;
            this.IsDisplayCabinetNumber.TabIndex = 69;
            // 
            // IsMergeSameHardwareName
            // 
            this.IsMergeSameHardwareName.Location = new System.Drawing.Point(262, 426);
            this.IsMergeSameHardwareName.MenuManager = this.ribbonControl1;
            this.IsMergeSameHardwareName.Name = "IsMergeSameHardwareName";
            this.IsMergeSameHardwareName.Properties.Caption = "";
            this.IsMergeSameHardwareName.Size = new System.Drawing.Size(43, 18);
            this.IsMergeSameHardwareName.StyleController = this.layoutControl5;
            this.IsMergeSameHardwareName.TabIndex = 70;
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup21.GroupBordersVisible = false;
        }
    }

    
}
