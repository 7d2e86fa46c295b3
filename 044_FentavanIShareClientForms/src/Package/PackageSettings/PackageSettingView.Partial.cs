/*
 * Sets positions, sizes and control bindings for layout items on the package, allocation and
 * assembly settings tabs, and hooks up the allocation Save button and several event handlers.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.PackageSettings
{
    public partial class PackageSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Only assigns properties, so every referenced field must already hold an instance before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(285, 112);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(10, 27);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(295, 28);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(1, 27);
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(295, 56);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(1, 27);
            this.simpleSeparator13.AllowHotTrack = false;
            this.simpleSeparator13.Location = new System.Drawing.Point(295, 84);
            this.simpleSeparator13.Name = "simpleSeparator13";
            this.simpleSeparator13.Size = new System.Drawing.Size(1, 27);
            this.simpleSeparator18.AllowHotTrack = false;
            this.simpleSeparator18.Location = new System.Drawing.Point(295, 112);
            this.simpleSeparator18.Name = "simpleSeparator18";
            this.simpleSeparator18.Size = new System.Drawing.Size(1, 27);
            this.LabIsReOrder.Control = this.IsReOrder;
            this.LabIsReOrder.Location = new System.Drawing.Point(296, 0);
            this.LabIsReOrder.Name = "LabIsReOrder";
            this.LabIsReOrder.Size = new System.Drawing.Size(285, 27);
            this.LabIsReOrder.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsReOrder.TextSize = new System.Drawing.Size(235, 14);
            this.emptySpaceItem24.AllowHotTrack = false;
            this.emptySpaceItem24.Location = new System.Drawing.Point(285, 0);
            this.emptySpaceItem24.Name = "emptySpaceItem24";
            this.emptySpaceItem24.Size = new System.Drawing.Size(10, 27);
            this.emptySpaceItem24.TextSize = new System.Drawing.Size(0, 0);
            this.LabIsVerifyMixedPackagingChk.Control = this.IsVerifyMixedPackagingChk;
            this.LabIsVerifyMixedPackagingChk.Location = new System.Drawing.Point(296, 140);
            this.LabIsVerifyMixedPackagingChk.Name = "LabIsVerifyMixedPackagingChk";
            this.LabIsVerifyMixedPackagingChk.Size = new System.Drawing.Size(285, 27);
            this.LabIsVerifyMixedPackagingChk.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsVerifyMixedPackagingChk.TextSize = new System.Drawing.Size(235, 14);
            this.simpleSeparator21.AllowHotTrack = false;
            this.simpleSeparator21.Location = new System.Drawing.Point(295, 0);
            this.simpleSeparator21.Name = "simpleSeparator21";
            this.simpleSeparator21.Size = new System.Drawing.Size(1, 27);
            this.emptySpaceItem25.AllowHotTrack = false;
            this.emptySpaceItem25.Location = new System.Drawing.Point(285, 140);
            this.emptySpaceItem25.Name = "emptySpaceItem25";
            this.emptySpaceItem25.Size = new System.Drawing.Size(10, 27);
            this.emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
            this.simpleSeparator25.AllowHotTrack = false;
            this.simpleSeparator25.Location = new System.Drawing.Point(295, 140);
            this.simpleSeparator25.Name = "simpleSeparator25";
            this.simpleSeparator25.Size = new System.Drawing.Size(1, 27);
            this.comProductionSolutionForWjPackage.Control = this.CBProductionSolutionForWjPackage;
            this.comProductionSolutionForWjPackage.Location = new System.Drawing.Point(0, 291);
            this.comProductionSolutionForWjPackage.Name = "comProductionSolutionForWjPackage";
            this.comProductionSolutionForWjPackage.Size = new System.Drawing.Size(581, 41);
            this.comProductionSolutionForWjPackage.Text = "ProductionSolutionForWjPackage";
            this.comProductionSolutionForWjPackage.TextLocation = DevExpress.Utils.Locations.Left;
            this.comProductionSolutionForWjPackage.TextSize = new System.Drawing.Size(235, 14);
            this.emptySpaceItem27.AllowHotTrack = false;
            this.emptySpaceItem27.Location = new System.Drawing.Point(0, 373);
            this.emptySpaceItem27.Name = "emptySpaceItem27";
            this.emptySpaceItem27.Size = new System.Drawing.Size(581, 60);
            this.emptySpaceItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.Control = this.MaxWeight;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 332);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(581, 41);
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(235, 14);
            this.LabIsAssemblyByPackageCode.Control = this.IsAssemblyByPackageCodeValue;
            this.LabIsAssemblyByPackageCode.Location = new System.Drawing.Point(296, 168);
            this.LabIsAssemblyByPackageCode.Name = "LabIsAssemblyByPackageCode";
            this.LabIsAssemblyByPackageCode.Size = new System.Drawing.Size(285, 27);
            this.LabIsAssemblyByPackageCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsAssemblyByPackageCode.TextSize = new System.Drawing.Size(235, 14);
            this.LabIsAllowScanningOptimizeUpi.Control = this.IsAllowScanningOptimizeUpi;
            this.LabIsAllowScanningOptimizeUpi.Location = new System.Drawing.Point(0, 196);
            this.LabIsAllowScanningOptimizeUpi.Name = "LabIsAllowScanningOptimizeUpi";
            this.LabIsAllowScanningOptimizeUpi.Size = new System.Drawing.Size(285, 27);
            this.LabIsAllowScanningOptimizeUpi.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsAllowScanningOptimizeUpi.TextSize = new System.Drawing.Size(235, 14);
            this.simpleSeparator22.AllowHotTrack = false;
            this.simpleSeparator22.Location = new System.Drawing.Point(0, 249);
            this.simpleSeparator22.Name = "simpleSeparator22";
            this.simpleSeparator22.Size = new System.Drawing.Size(581, 1);
            this.LabchkIsHasConsignment.Control = this.chkIsHasConsignment;
            this.LabchkIsHasConsignment.Location = new System.Drawing.Point(0, 168);
            this.LabchkIsHasConsignment.Name = "LabchkIsHasConsignment";
            this.LabchkIsHasConsignment.Size = new System.Drawing.Size(285, 27);
            this.LabchkIsHasConsignment.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabchkIsHasConsignment.TextSize = new System.Drawing.Size(235, 14);
            this.simpleSeparator19.AllowHotTrack = false;
            this.simpleSeparator19.Location = new System.Drawing.Point(0, 195);
            this.simpleSeparator19.Name = "simpleSeparator19";
            this.simpleSeparator19.Size = new System.Drawing.Size(581, 1);
            this.emptySpaceItem28.AllowHotTrack = false;
            this.emptySpaceItem28.Location = new System.Drawing.Point(285, 168);
            this.emptySpaceItem28.Name = "emptySpaceItem28";
            this.emptySpaceItem28.Size = new System.Drawing.Size(10, 27);
            this.emptySpaceItem28.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem32.AllowHotTrack = false;
            this.emptySpaceItem32.Location = new System.Drawing.Point(285, 196);
            this.emptySpaceItem32.Name = "emptySpaceItem32";
            this.emptySpaceItem32.Size = new System.Drawing.Size(10, 53);
            this.emptySpaceItem32.TextSize = new System.Drawing.Size(0, 0);
            this.simpleSeparator34.AllowHotTrack = false;
            this.simpleSeparator34.Location = new System.Drawing.Point(295, 196);
            this.simpleSeparator34.Name = "simpleSeparator34";
            this.simpleSeparator34.Size = new System.Drawing.Size(1, 53);
            this.simpleSeparator33.AllowHotTrack = false;
            this.simpleSeparator33.Location = new System.Drawing.Point(295, 168);
            this.simpleSeparator33.Name = "simpleSeparator33";
            this.simpleSeparator33.Size = new System.Drawing.Size(1, 27);
            this.LabIsDisplayCabinetNumber.Control = this.IsDisplayCabinetNumber;
            this.LabIsDisplayCabinetNumber.Location = new System.Drawing.Point(296, 196);
            this.LabIsDisplayCabinetNumber.Name = "LabIsDisplayCabinetNumber";
            this.LabIsDisplayCabinetNumber.Size = new System.Drawing.Size(285, 27);
            this.LabIsDisplayCabinetNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsDisplayCabinetNumber.TextSize = new System.Drawing.Size(235, 14);
            this.LabIsMergeSameHardwareName.Control = this.IsMergeSameHardwareName;
            this.LabIsMergeSameHardwareName.Location = new System.Drawing.Point(0, 224);
            this.LabIsMergeSameHardwareName.Name = "LabIsMergeSameHardwareName";
            this.LabIsMergeSameHardwareName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.LabIsMergeSameHardwareName.Size = new System.Drawing.Size(285, 25);
            this.LabIsMergeSameHardwareName.TextSize = new System.Drawing.Size(235, 14);
            this.simpleSeparator35.AllowHotTrack = false;
            this.simpleSeparator35.Location = new System.Drawing.Point(0, 223);
            this.simpleSeparator35.Name = "simpleSeparator35";
            this.simpleSeparator35.Size = new System.Drawing.Size(285, 1);
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(296, 224);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(285, 25);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            this.simpleSeparator36.AllowHotTrack = false;
            this.simpleSeparator36.Location = new System.Drawing.Point(296, 223);
            this.simpleSeparator36.Name = "simpleSeparator36";
            this.simpleSeparator36.Size = new System.Drawing.Size(285, 1);
            //
            // PackagePAMachineText
            //
            this.PackagePAMachineText.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPackageClientMachine,
            this.itemPackageMachineWorkGroup});
            this.PackagePAMachineText.Location = new System.Drawing.Point(1192, 0);
            this.PackagePAMachineText.Name = "PackagePAMachineText";
            this.PackagePAMachineText.Size = new System.Drawing.Size(301, 127);
            //
            // itemPackageClientMachine
            //
            this.itemPackageClientMachine.Control = PackageClientMachine;
            this.itemPackageClientMachine.Location = new System.Drawing.Point(0, 0);
            this.itemPackageClientMachine.Name = "itemPackageClientMachine";
            this.itemPackageClientMachine.Size = new System.Drawing.Size(277, 41);
            this.itemPackageClientMachine.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemPackageClientMachine.TextSize = new System.Drawing.Size(235, 14);
            //
            // itemPackageMachineWorkGroup
            //
            this.itemPackageMachineWorkGroup.Control = PackageMachineWorkGroup;
            this.itemPackageMachineWorkGroup.Location = new System.Drawing.Point(0, 41);
            this.itemPackageMachineWorkGroup.Name = "itemPackageMachineWorkGroup";
            this.itemPackageMachineWorkGroup.Size = new System.Drawing.Size(277, 41);
            this.itemPackageMachineWorkGroup.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemPackageMachineWorkGroup.TextSize = new System.Drawing.Size(235, 14);
            //
            // PackageScanGun
            //
            this.PackageScanGun.CustomizationFormText = "PackageScanGun";
            this.PackageScanGun.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPackagePortText,
            this.itemPackageBaudText,
            this.emptySpaceItem11,
            this.ChkIsCaptureSymbol});
            this.PackageScanGun.Location = new System.Drawing.Point(1192, 127);
            this.PackageScanGun.Name = "PackageScanGun";
            this.PackageScanGun.Size = new System.Drawing.Size(301, 164);
            //
            // itemPackagePortText
            //
            this.itemPackagePortText.Control = this.PackagePortText;
            this.itemPackagePortText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPackagePortText.CustomizationFormText = "itemPackagePortText";
            this.itemPackagePortText.Location = new System.Drawing.Point(0, 0);
            this.itemPackagePortText.Name = "itemPackagePortText";
            this.itemPackagePortText.Size = new System.Drawing.Size(277, 41);
            this.itemPackagePortText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemPackagePortText.TextSize = new System.Drawing.Size(235, 14);
            //
            // itemPackageBaudText
            //
            this.itemPackageBaudText.Control = this.PackageBaudText;
            this.itemPackageBaudText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPackageBaudText.CustomizationFormText = "itemPackageBaudText";
            this.itemPackageBaudText.Location = new System.Drawing.Point(0, 41);
            this.itemPackageBaudText.Name = "itemPackageBaudText";
            this.itemPackageBaudText.Size = new System.Drawing.Size(277, 41);
            this.itemPackageBaudText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemPackageBaudText.TextSize = new System.Drawing.Size(235, 14);
            //
            // emptySpaceItem11
            //
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 109);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(277, 10);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            //
            // ChkIsCaptureSymbol
            //
            this.ChkIsCaptureSymbol.Control = this.IsCaptureSymbol;
            this.ChkIsCaptureSymbol.Location = new System.Drawing.Point(0, 82);
            this.ChkIsCaptureSymbol.Name = "ChkIsCaptureSymbol";
            this.ChkIsCaptureSymbol.Size = new System.Drawing.Size(277, 27);
            this.ChkIsCaptureSymbol.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ChkIsCaptureSymbol.TextSize = new System.Drawing.Size(235, 14);
            //
            // PackageProductionSolutionConfigText
            //
            this.PackageProductionSolutionConfigText.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.PackageProductionSolutionConfigText.Location = new System.Drawing.Point(1192, 456);
            this.PackageProductionSolutionConfigText.Name = "PackageProductionSolutionConfigText";
            this.PackageProductionSolutionConfigText.Size = new System.Drawing.Size(301, 179);
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.ckPackageProductionSolutionConfig;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(277, 134);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            //
            // emptySpaceItem22
            //
            this.emptySpaceItem22.AllowHotTrack = false;
            this.emptySpaceItem22.Location = new System.Drawing.Point(1182, 0);
            this.emptySpaceItem22.Name = "emptySpaceItem22";
            this.emptySpaceItem22.Size = new System.Drawing.Size(10, 635);
            this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
            //
            // PackagingAllocationSettings
            //
            this.PackagingAllocationSettings.Controls.Add(this.layoutControl2);
            this.PackagingAllocationSettings.Controls.Add(this.ribbonControl2);
            this.PackagingAllocationSettings.Name = "PackagingAllocationSettings";
            this.PackagingAllocationSettings.Size = new System.Drawing.Size(1513, 686);
            this.PackagingAllocationSettings.Text = "PackagingAllocationSettings";
            //
            // layoutControl2
            //
            this.layoutControl2.Controls.Add(this.CSVRouting);
            this.layoutControl2.Controls.Add(this.DistributionLableReportSelect);
            this.layoutControl2.Controls.Add(this.DistributionCSVReportSelect);
            this.layoutControl2.Controls.Add(this.DistributionLabelPrinter);
            this.layoutControl2.Controls.Add(this.DistributionDownLableReportSelect);
            this.layoutControl2.Controls.Add(this.CabinetLengthField);
            this.layoutControl2.Controls.Add(this.CabinetWidthField);
            this.layoutControl2.Controls.Add(this.CabinetThkField);
            this.layoutControl2.Controls.Add(this.IsBasedOnCabinet);
            this.layoutControl2.Controls.Add(this.ckAssignCreationSolutionConfig);
            this.layoutControl2.Controls.Add(this.IsRemoveNotDeleted);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 31);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 256, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1513, 655);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            //
            // CSVRouting
            //
            this.CSVRouting.Location = new System.Drawing.Point(24, 226);
            this.CSVRouting.Name = "CSVRouting";
            this.CSVRouting.Size = new System.Drawing.Size(279, 20);
            this.CSVRouting.StyleController = this.layoutControl2;
            this.CSVRouting.TabIndex = 39;
            this.CSVRouting.DoubleClick += new System.EventHandler(this.DistributionCSVReportRouting_Click);
            //
            // DistributionLableReportSelect
            //
            this.DistributionLableReportSelect.Location = new System.Drawing.Point(24, 62);
            this.DistributionLableReportSelect.Name = "DistributionLableReportSelect";
            this.DistributionLableReportSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DistributionLableReportSelect.Properties.NullText = "";
            this.DistributionLableReportSelect.Size = new System.Drawing.Size(279, 20);
            this.DistributionLableReportSelect.StyleController = this.layoutControl2;
            this.DistributionLableReportSelect.TabIndex = 38;
            //
            // DistributionCSVReportSelect
            //
            this.DistributionCSVReportSelect.Location = new System.Drawing.Point(24, 185);
            this.DistributionCSVReportSelect.Name = "DistributionCSVReportSelect";
            this.DistributionCSVReportSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DistributionCSVReportSelect.Properties.NullText = "";
            this.DistributionCSVReportSelect.Size = new System.Drawing.Size(279, 20);
            this.DistributionCSVReportSelect.StyleController = this.layoutControl2;
            this.DistributionCSVReportSelect.TabIndex = 38;
            //
            // DistributionLabelPrinter
            //
            this.DistributionLabelPrinter.Location = new System.Drawing.Point(24, 144);
            this.DistributionLabelPrinter.Name = "DistributionLabelPrinter";
            this.DistributionLabelPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DistributionLabelPrinter.Properties.NullText = "";
            this.DistributionLabelPrinter.Properties.PopupSizeable = false;
            this.DistributionLabelPrinter.Size = new System.Drawing.Size(279, 20);
            this.DistributionLabelPrinter.StyleController = this.layoutControl2;
            this.DistributionLabelPrinter.TabIndex = 8;
            //
            // DistributionDownLableReportSelect
            //
            this.DistributionDownLableReportSelect.Location = new System.Drawing.Point(24, 103);
            this.DistributionDownLableReportSelect.Name = "DistributionDownLableReportSelect";
            this.DistributionDownLableReportSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DistributionDownLableReportSelect.Properties.NullText = "";
            this.DistributionDownLableReportSelect.Size = new System.Drawing.Size(279, 20);
            this.DistributionDownLableReportSelect.StyleController = this.layoutControl2;
            this.DistributionDownLableReportSelect.TabIndex = 38;
            //
            // CabinetLengthField
            //
            this.CabinetLengthField.Location = new System.Drawing.Point(331, 62);
            this.CabinetLengthField.MenuManager = this.ribbonControl1;
            this.CabinetLengthField.Name = "CabinetLengthField";
            this.CabinetLengthField.Size = new System.Drawing.Size(276, 20);
            this.CabinetLengthField.StyleController = this.layoutControl2;
            this.CabinetLengthField.TabIndex = 40;
            //
            // CabinetWidthField
            //
            this.CabinetWidthField.Location = new System.Drawing.Point(331, 103);
            this.CabinetWidthField.MenuManager = this.ribbonControl1;
            this.CabinetWidthField.Name = "CabinetWidthField";
            this.CabinetWidthField.Size = new System.Drawing.Size(276, 20);
            this.CabinetWidthField.StyleController = this.layoutControl2;
            this.CabinetWidthField.TabIndex = 41;
            //
            // CabinetThkField
            //
            this.CabinetThkField.Location = new System.Drawing.Point(331, 144);
            this.CabinetThkField.MenuManager = this.ribbonControl1;
            this.CabinetThkField.Name = "CabinetThkField";
            this.CabinetThkField.Size = new System.Drawing.Size(276, 20);
            this.CabinetThkField.StyleController = this.layoutControl2;
            this.CabinetThkField.TabIndex = 42;
            //
            // IsBasedOnCabinet
            //
            this.IsBasedOnCabinet.Location = new System.Drawing.Point(496, 168);
            this.IsBasedOnCabinet.MenuManager = this.ribbonControl1;
            this.IsBasedOnCabinet.Name = "IsBasedOnCabinet";
            this.IsBasedOnCabinet.Properties.Caption = "";
            this.IsBasedOnCabinet.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsBasedOnCabinet.Size = new System.Drawing.Size(111, 18);
            this.IsBasedOnCabinet.StyleController = this.layoutControl2;
            this.IsBasedOnCabinet.TabIndex = 43;
            //
            // ckAssignCreationSolutionConfig
            //
            this.ckAssignCreationSolutionConfig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ckAssignCreationSolutionConfig.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "(Select All)")});
            this.ckAssignCreationSolutionConfig.Location = new System.Drawing.Point(24, 295);
            this.ckAssignCreationSolutionConfig.Name = "ckAssignCreationSolutionConfig";
            this.ckAssignCreationSolutionConfig.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ckAssignCreationSolutionConfig.Size = new System.Drawing.Size(279, 314);
            this.ckAssignCreationSolutionConfig.StyleController = this.layoutControl2;
            this.ckAssignCreationSolutionConfig.TabIndex = 24;
            this.ckAssignCreationSolutionConfig.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(ckAssignCreationSolutionConfig_ItemCheck);
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CartonMachineSetting,
            this.emptySpaceItem2,
            this.emptySpaceItem12,
            this.OptimizationPackageSettingGroup,
            this.emptySpaceItem29,
            this.AssignCreationSolutionConfigGroup});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1513, 655);
            this.layoutControlGroup1.TextVisible = false;
            //
            // CartonMachineSetting
            //
            this.CartonMachineSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.DistributionCSVReportRouting,
            this.DistributionLableReport,
            this.DistributionCSVReport,
            this.DistributionLabelPrinterText,
            this.DistributionDownLableReport});
            this.CartonMachineSetting.Location = new System.Drawing.Point(0, 0);
            this.CartonMachineSetting.Name = "CartonMachineSetting";
            this.CartonMachineSetting.Size = new System.Drawing.Size(307, 250);
            //
            // DistributionCSVReportRouting
            //
            this.DistributionCSVReportRouting.Control = this.CSVRouting;
            this.DistributionCSVReportRouting.Location = new System.Drawing.Point(0, 164);
            this.DistributionCSVReportRouting.Name = "DistributionCSVReportRouting";
            this.DistributionCSVReportRouting.Size = new System.Drawing.Size(283, 41);
            this.DistributionCSVReportRouting.TextLocation = DevExpress.Utils.Locations.Left;
            this.DistributionCSVReportRouting.TextSize = new System.Drawing.Size(162, 14);
            //
            // DistributionLableReport
            //
            this.DistributionLableReport.Control = this.DistributionLableReportSelect;
            this.DistributionLableReport.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DistributionLableReport.CustomizationFormText = "itemInBoundDetailedTemplateText";
            this.DistributionLableReport.Location = new System.Drawing.Point(0, 0);
            this.DistributionLableReport.Name = "DistributionLableReport";
            this.DistributionLableReport.Size = new System.Drawing.Size(283, 41);
            this.DistributionLableReport.TextLocation = DevExpress.Utils.Locations.Left;
            this.DistributionLableReport.TextSize = new System.Drawing.Size(162, 14);
            //
            // DistributionCSVReport
            //
            this.DistributionCSVReport.Control = this.DistributionCSVReportSelect;
            this.DistributionCSVReport.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DistributionCSVReport.CustomizationFormText = "itemInBoundDetailedTemplateText";
            this.DistributionCSVReport.Location = new System.Drawing.Point(0, 123);
            this.DistributionCSVReport.Name = "DistributionCSVReport";
            this.DistributionCSVReport.Size = new System.Drawing.Size(283, 41);
            this.DistributionCSVReport.TextLocation = DevExpress.Utils.Locations.Left;
            this.DistributionCSVReport.TextSize = new System.Drawing.Size(162, 14);
            //
            // DistributionLabelPrinterText
            //
            this.DistributionLabelPrinterText.Control = this.DistributionLabelPrinter;
            this.DistributionLabelPrinterText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DistributionLabelPrinterText.CustomizationFormText = "itemPackageLabelPrinterText";
            this.DistributionLabelPrinterText.Location = new System.Drawing.Point(0, 82);
            this.DistributionLabelPrinterText.Name = "DistributionLabelPrinterText";
            this.DistributionLabelPrinterText.Size = new System.Drawing.Size(283, 41);
            this.DistributionLabelPrinterText.TextLocation = DevExpress.Utils.Locations.Left;
            this.DistributionLabelPrinterText.TextSize = new System.Drawing.Size(162, 14);
            //
            // DistributionDownLableReport
            //
            this.DistributionDownLableReport.Control = this.DistributionDownLableReportSelect;
            this.DistributionDownLableReport.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DistributionDownLableReport.CustomizationFormText = "DistributionDownLableReportSelect";
            this.DistributionDownLableReport.Location = new System.Drawing.Point(0, 41);
            this.DistributionDownLableReport.Name = "DistributionDownLableReport";
            this.DistributionDownLableReport.Size = new System.Drawing.Size(283, 41);
            this.DistributionDownLableReport.TextLocation = DevExpress.Utils.Locations.Left;
            this.DistributionDownLableReport.TextSize = new System.Drawing.Size(162, 14);
            //
            // emptySpaceItem2
            //
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 613);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1493, 22);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            //
            // emptySpaceItem12
            //
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(307, 223);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(1186, 390);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            //
            // OptimizationPackageSettingGroup
            //
            this.OptimizationPackageSettingGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCabinetLengthField,
            this.ItemForCabinetWidthField,
            this.ItemForCabinetThkField,
            this.LabIsBasedOnCabinet,
            this.simpleSeparator29,
            this.LabIsRemoveNotDeleted});
            this.OptimizationPackageSettingGroup.Location = new System.Drawing.Point(307, 0);
            this.OptimizationPackageSettingGroup.Name = "OptimizationPackageSettingGroup";
            this.OptimizationPackageSettingGroup.Size = new System.Drawing.Size(304, 223);
            //
            // ItemForCabinetLengthField
            //
            this.ItemForCabinetLengthField.Control = this.CabinetLengthField;
            this.ItemForCabinetLengthField.Location = new System.Drawing.Point(0, 0);
            this.ItemForCabinetLengthField.Name = "ItemForCabinetLengthField";
            this.ItemForCabinetLengthField.Size = new System.Drawing.Size(280, 41);
            this.ItemForCabinetLengthField.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCabinetLengthField.TextSize = new System.Drawing.Size(162, 14);
            //
            // ItemForCabinetWidthField
            //
            this.ItemForCabinetWidthField.Control = this.CabinetWidthField;
            this.ItemForCabinetWidthField.Location = new System.Drawing.Point(0, 41);
            this.ItemForCabinetWidthField.Name = "ItemForCabinetWidthField";
            this.ItemForCabinetWidthField.Size = new System.Drawing.Size(280, 41);
            this.ItemForCabinetWidthField.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCabinetWidthField.TextSize = new System.Drawing.Size(162, 14);
            //
            // ItemForCabinetThkField
            //
            this.ItemForCabinetThkField.Control = this.CabinetThkField;
            this.ItemForCabinetThkField.Location = new System.Drawing.Point(0, 82);
            this.ItemForCabinetThkField.Name = "ItemForCabinetThkField";
            this.ItemForCabinetThkField.Size = new System.Drawing.Size(280, 41);
            this.ItemForCabinetThkField.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCabinetThkField.TextSize = new System.Drawing.Size(162, 14);
            //
            // LabIsBasedOnCabinet
            //
            this.LabIsBasedOnCabinet.Control = this.IsBasedOnCabinet;
            this.LabIsBasedOnCabinet.Location = new System.Drawing.Point(0, 123);
            this.LabIsBasedOnCabinet.Name = "LabIsBasedOnCabinet";
            this.LabIsBasedOnCabinet.Size = new System.Drawing.Size(280, 27);
            this.LabIsBasedOnCabinet.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsBasedOnCabinet.TextSize = new System.Drawing.Size(162, 14);
            this.LabIsBasedOnCabinet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // simpleSeparator29
            //
            this.simpleSeparator29.AllowHotTrack = false;
            this.simpleSeparator29.Location = new System.Drawing.Point(0, 177);
            this.simpleSeparator29.Name = "simpleSeparator29";
            this.simpleSeparator29.Size = new System.Drawing.Size(280, 1);
            //
            // emptySpaceItem29
            //
            this.emptySpaceItem29.AllowHotTrack = false;
            this.emptySpaceItem29.Location = new System.Drawing.Point(611, 0);
            this.emptySpaceItem29.Name = "emptySpaceItem29";
            this.emptySpaceItem29.Size = new System.Drawing.Size(882, 223);
            this.emptySpaceItem29.TextSize = new System.Drawing.Size(0, 0);
            //
            // AssignCreationSolutionConfigGroup
            //
            this.AssignCreationSolutionConfigGroup.CustomizationFormText = "PackageProductionSolutionConfigText";
            this.AssignCreationSolutionConfigGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.AssignCreationSolutionConfigGroup.Location = new System.Drawing.Point(0, 250);
            this.AssignCreationSolutionConfigGroup.Name = "AssignCreationSolutionConfigGroup";
            this.AssignCreationSolutionConfigGroup.Size = new System.Drawing.Size(307, 363);
            this.AssignCreationSolutionConfigGroup.Text = "AssignCreationSolutionConfig";
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.ckAssignCreationSolutionConfig;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(283, 318);
            this.layoutControlItem1.Text = "layoutControlItem2";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            //
            // ribbonControl2
            //
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnAllocationPackageSeting});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 13;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl2.Size = new System.Drawing.Size(1513, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            //
            // btnAllocationPackageSeting
            //
            this.btnAllocationPackageSeting.Caption = "Save";
            this.btnAllocationPackageSeting.Id = 12;
            this.btnAllocationPackageSeting.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnAllocationPackageSeting.ImageOptions.ImageUri.Uri = "Save";
            this.btnAllocationPackageSeting.Name = "btnAllocationPackageSeting";
            this.btnAllocationPackageSeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllocationPackageSeting_ItemClick);
            //
            // ribbonPage1
            //
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            //
            // ribbonPageGroup1
            //
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAllocationPackageSeting);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            //
            // AssmblySettings
            //
            this.AssmblySettings.Controls.Add(this.layoutControl3);
            this.AssmblySettings.Controls.Add(this.ribbonControl3);
            this.AssmblySettings.Name = "AssmblySettings";
            this.AssmblySettings.Size = new System.Drawing.Size(1513, 686);
            this.AssmblySettings.Text = "AssmblySettings";
            //
            // layoutControl3
            //
            this.layoutControl3.Controls.Add(this.lueProductAssemblyMachine);
            this.layoutControl3.Controls.Add(this.lueCabinetAssemblyMachine);
            this.layoutControl3.Controls.Add(this.lueComponentAssemblyMachine);
            this.layoutControl3.Controls.Add(this.ProductAssemblyWorkGroup);
            this.layoutControl3.Controls.Add(this.CabinetAssemblyWorkGroup);
            this.layoutControl3.Controls.Add(this.ComponentAssemblyWorkGroup);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 31);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(818, 375, 650, 400);
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(1513, 655);
            this.layoutControl3.TabIndex = 2;
            this.layoutControl3.Text = "layoutControl3";
            //
            // lueProductAssemblyMachine
            //
            this.lueProductAssemblyMachine.Location = new System.Drawing.Point(24, 62);
            this.lueProductAssemblyMachine.Name = "lueProductAssemblyMachine";
            this.lueProductAssemblyMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueProductAssemblyMachine.Properties.NullText = "";
            this.lueProductAssemblyMachine.Properties.PopupSizeable = false;
            this.lueProductAssemblyMachine.Size = new System.Drawing.Size(231, 20);
            this.lueProductAssemblyMachine.StyleController = this.layoutControl3;
            this.lueProductAssemblyMachine.TabIndex = 14;
            //
            // lueCabinetAssemblyMachine
            //
            this.lueCabinetAssemblyMachine.Location = new System.Drawing.Point(24, 103);
            this.lueCabinetAssemblyMachine.Name = "lueCabinetAssemblyMachine";
            this.lueCabinetAssemblyMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCabinetAssemblyMachine.Properties.NullText = "";
            this.lueCabinetAssemblyMachine.Properties.PopupSizeable = false;
            this.lueCabinetAssemblyMachine.Size = new System.Drawing.Size(231, 20);
            this.lueCabinetAssemblyMachine.StyleController = this.layoutControl3;
            this.lueCabinetAssemblyMachine.TabIndex = 14;
            //
            // lueComponentAssemblyMachine
            //
            this.lueComponentAssemblyMachine.Location = new System.Drawing.Point(24, 144);
            this.lueComponentAssemblyMachine.Name = "lueComponentAssemblyMachine";
            this.lueComponentAssemblyMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueComponentAssemblyMachine.Properties.NullText = "";
            this.lueComponentAssemblyMachine.Properties.PopupSizeable = false;
            this.lueComponentAssemblyMachine.Size = new System.Drawing.Size(231, 20);
            this.lueComponentAssemblyMachine.StyleController = this.layoutControl3;
            this.lueComponentAssemblyMachine.TabIndex = 14;
            //
            // ProductAssemblyWorkGroup
            //
            this.ProductAssemblyWorkGroup.Location = new System.Drawing.Point(283, 62);
            this.ProductAssemblyWorkGroup.Name = "ProductAssemblyWorkGroup";
            this.ProductAssemblyWorkGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProductAssemblyWorkGroup.Properties.NullText = "";
            this.ProductAssemblyWorkGroup.Properties.PopupSizeable = false;
            this.ProductAssemblyWorkGroup.Size = new System.Drawing.Size(245, 20);
            this.ProductAssemblyWorkGroup.StyleController = this.layoutControl3;
            this.ProductAssemblyWorkGroup.TabIndex = 15;
            //
            // CabinetAssemblyWorkGroup
            //
            this.CabinetAssemblyWorkGroup.Location = new System.Drawing.Point(283, 103);
            this.CabinetAssemblyWorkGroup.Name = "CabinetAssemblyWorkGroup";
            this.CabinetAssemblyWorkGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CabinetAssemblyWorkGroup.Properties.NullText = "";
            this.CabinetAssemblyWorkGroup.Properties.PopupSizeable = false;
            this.CabinetAssemblyWorkGroup.Size = new System.Drawing.Size(245, 20);
            this.CabinetAssemblyWorkGroup.StyleController = this.layoutControl3;
            this.CabinetAssemblyWorkGroup.TabIndex = 15;
            //
            // ComponentAssemblyWorkGroup
            //
            this.ComponentAssemblyWorkGroup.Location = new System.Drawing.Point(283, 144);
            this.ComponentAssemblyWorkGroup.Name = "ComponentAssemblyWorkGroup";
            this.ComponentAssemblyWorkGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComponentAssemblyWorkGroup.Properties.NullText = "";
            this.ComponentAssemblyWorkGroup.Properties.PopupSizeable = false;
            this.ComponentAssemblyWorkGroup.Size = new System.Drawing.Size(245, 20);
            this.ComponentAssemblyWorkGroup.StyleController = this.layoutControl3;
            this.ComponentAssemblyWorkGroup.TabIndex = 15;
            //
            // layoutControlGroup3
            //
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
        }
    }
}
