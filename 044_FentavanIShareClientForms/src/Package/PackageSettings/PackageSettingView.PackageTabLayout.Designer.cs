#pragma warning disable 1591

namespace Fentavan.iShare.Client.Forms.Package.PackageSettings
{
    partial class PackageSettingView
    {
        private void InitializeComponentPart3()
        {
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.PackageSetAutoPrintGroup)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.PackagePrinterSeting)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.PackageScanHoleSetting)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.RfidSetting)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem9)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.PcakageScanSwitch)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.PackagePAMachineText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.PackageScanGun)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.PackageProductionSolutionConfigText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem22))});
            this.layoutControlGroup21.Name = "Root";
            this.layoutControlGroup21.Size = new System.Drawing.Size(1513, 655);
            this.layoutControlGroup21.TextVisible = false;
            // 
            // PackageSetAutoPrintGroup
            // 
            this.PackageSetAutoPrintGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabPackageAutoPrintLabelText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabPackagingSchemeAutoPrintListText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabPackageAutoPrintInBoundListText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator1)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator3)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabPackageAutoPrintListText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabPackageAutoPrintSolutionListText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabIsAutoPrintCarton)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem17)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem20)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator4)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator2)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForIsAccordingThePlanPrint)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem21)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem30)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator24)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator6)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator30)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem31)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator31)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator5))});
            this.PackageSetAutoPrintGroup.Location = new System.Drawing.Point(0, 0);
            this.PackageSetAutoPrintGroup.Name = "PackageSetAutoPrintGroup";
            this.PackageSetAutoPrintGroup.Size = new System.Drawing.Size(605, 157);
            this.PackageSetAutoPrintGroup.Text = "PackageSetAutoPrint";
            // 
            // LabPackageAutoPrintLabelText
            // 
            this.LabPackageAutoPrintLabelText.Control = this.PackageAutoPrintLabelText;
            this.LabPackageAutoPrintLabelText.Location = new System.Drawing.Point(0, 0);
            this.LabPackageAutoPrintLabelText.Name = "LabPackageAutoPrintLabelText";
            this.LabPackageAutoPrintLabelText.Size = new System.Drawing.Size(285, 27);
            this.LabPackageAutoPrintLabelText.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabPackageAutoPrintLabelText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // LabPackagingSchemeAutoPrintListText
            // 
            this.LabPackagingSchemeAutoPrintListText.Control = this.PackagingSchemeAutoPrintListText;
            this.LabPackagingSchemeAutoPrintListText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabPackagingSchemeAutoPrintListText.CustomizationFormText = "layoutControlItem51";
            this.LabPackagingSchemeAutoPrintListText.Location = new System.Drawing.Point(0, 28);
            this.LabPackagingSchemeAutoPrintListText.Name = "LabPackagingSchemeAutoPrintListText";
            this.LabPackagingSchemeAutoPrintListText.OptionsTableLayoutItem.ColumnIndex = 1;
            this.LabPackagingSchemeAutoPrintListText.OptionsTableLayoutItem.RowIndex = 2;
            this.LabPackagingSchemeAutoPrintListText.Size = new System.Drawing.Size(285, 27);
            this.LabPackagingSchemeAutoPrintListText.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabPackagingSchemeAutoPrintListText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // LabPackageAutoPrintInBoundListText
            // 
            this.LabPackageAutoPrintInBoundListText.Control = this.PackageAutoPrintInBoundListText;
            this.LabPackageAutoPrintInBoundListText.Location = new System.Drawing.Point(0, 56);
            this.LabPackageAutoPrintInBoundListText.Name = "LabPackageAutoPrintInBoundListText";
            this.LabPackageAutoPrintInBoundListText.OptionsTableLayoutItem.RowIndex = 5;
            this.LabPackageAutoPrintInBoundListText.Size = new System.Drawing.Size(285, 27);
            this.LabPackageAutoPrintInBoundListText.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabPackageAutoPrintInBoundListText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 55);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.OptionsTableLayoutItem.RowIndex = 1;
            this.simpleSeparator1.Size = new System.Drawing.Size(581, 1);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.simpleSeparator3.OptionsTableLayoutItem.RowIndex = 4;
            this.simpleSeparator3.Size = new System.Drawing.Size(581, 1);
            // 
            // LabPackageAutoPrintListText
            // 
            this.LabPackageAutoPrintListText.Control = this.PackageAutoPrintListText;
            this.LabPackageAutoPrintListText.Location = new System.Drawing.Point(296, 0);
            this.LabPackageAutoPrintListText.Name = "LabPackageAutoPrintListText";
            this.LabPackageAutoPrintListText.OptionsTableLayoutItem.ColumnIndex = 1;
            this.LabPackageAutoPrintListText.OptionsTableLayoutItem.RowIndex = 1;
            this.LabPackageAutoPrintListText.Size = new System.Drawing.Size(285, 27);
            this.LabPackageAutoPrintListText.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabPackageAutoPrintListText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // LabPackageAutoPrintSolutionListText
            // 
            this.LabPackageAutoPrintSolutionListText.Control = this.PackageAutoPrintSolutionListText;
            this.LabPackageAutoPrintSolutionListText.Location = new System.Drawing.Point(296, 28);
            this.LabPackageAutoPrintSolutionListText.Name = "LabPackageAutoPrintSolutionListText";
            this.LabPackageAutoPrintSolutionListText.OptionsTableLayoutItem.RowIndex = 4;
            this.LabPackageAutoPrintSolutionListText.Size = new System.Drawing.Size(285, 27);
            this.LabPackageAutoPrintSolutionListText.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabPackageAutoPrintSolutionListText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // LabIsAutoPrintCarton
            // 
            this.LabIsAutoPrintCarton.Control = this.IsAutoPrintCarton;
            this.LabIsAutoPrintCarton.Location = new System.Drawing.Point(296, 56);
            this.LabIsAutoPrintCarton.Name = "LabIsAutoPrintCarton";
            this.LabIsAutoPrintCarton.OptionsTableLayoutItem.ColumnIndex = 1;
            this.LabIsAutoPrintCarton.OptionsTableLayoutItem.RowIndex = 6;
            this.LabIsAutoPrintCarton.Size = new System.Drawing.Size(285, 27);
            this.LabIsAutoPrintCarton.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsAutoPrintCarton.TextSize = new System.Drawing.Size(235, 14);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(285, 0);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(10, 27);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.Location = new System.Drawing.Point(285, 28);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(10, 27);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(295, 0);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(1, 27);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(295, 28);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(1, 27);
            // 
            // ItemForIsAccordingThePlanPrint
            // 
            this.ItemForIsAccordingThePlanPrint.Control = this.IsAccordingThePlanPrint;
            this.ItemForIsAccordingThePlanPrint.Location = new System.Drawing.Point(0, 84);
            this.ItemForIsAccordingThePlanPrint.Name = "ItemForIsAccordingThePlanPrint";
            this.ItemForIsAccordingThePlanPrint.Size = new System.Drawing.Size(285, 27);
            this.ItemForIsAccordingThePlanPrint.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsAccordingThePlanPrint.TextSize = new System.Drawing.Size(235, 14);
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.Location = new System.Drawing.Point(285, 56);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(10, 27);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem30
            // 
            this.emptySpaceItem30.AllowHotTrack = false;
            this.emptySpaceItem30.Location = new System.Drawing.Point(285, 84);
            this.emptySpaceItem30.Name = "emptySpaceItem30";
            this.emptySpaceItem30.Size = new System.Drawing.Size(10, 27);
            this.emptySpaceItem30.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator24
            // 
            this.simpleSeparator24.AllowHotTrack = false;
            this.simpleSeparator24.Location = new System.Drawing.Point(0, 83);
            this.simpleSeparator24.Name = "simpleSeparator24";
            this.simpleSeparator24.Size = new System.Drawing.Size(296, 1);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(295, 56);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.OptionsTableLayoutItem.RowIndex = 7;
            this.simpleSeparator6.Size = new System.Drawing.Size(1, 27);
            // 
            // simpleSeparator30
            // 
            this.simpleSeparator30.AllowHotTrack = false;
            this.simpleSeparator30.Location = new System.Drawing.Point(295, 84);
            this.simpleSeparator30.Name = "simpleSeparator30";
            this.simpleSeparator30.Size = new System.Drawing.Size(1, 27);
            // 
            // emptySpaceItem31
            // 
            this.emptySpaceItem31.AllowHotTrack = false;
            this.emptySpaceItem31.Location = new System.Drawing.Point(296, 84);
            this.emptySpaceItem31.Name = "emptySpaceItem31";
            this.emptySpaceItem31.Size = new System.Drawing.Size(285, 28);
            this.emptySpaceItem31.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator31
            // 
            this.simpleSeparator31.AllowHotTrack = false;
            this.simpleSeparator31.Location = new System.Drawing.Point(296, 83);
            this.simpleSeparator31.Name = "simpleSeparator31";
            this.simpleSeparator31.Size = new System.Drawing.Size(285, 1);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 111);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.OptionsTableLayoutItem.RowIndex = 6;
            this.simpleSeparator5.Size = new System.Drawing.Size(296, 1);
            // 
            // PackagePrinterSeting
            // 
            this.PackagePrinterSeting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.itemPackageTagTemplateText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.itemPackageLabelPrinterText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.itemPackageDetailedTemplateText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.itemPackageListPrinterText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.itemPackagingSchemeTemplateText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.itemPackagingSchemePrinterText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.itemInBoundDetailedTemplateText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.itemPackageInBoundListPrinterText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.CartonMachineReportText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.CartonRoutingSelect)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.MissingPartLabelReportText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.itemMissingPrinterText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.MissingPartsListReportText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.itemPackageSchemeDetailedTemplateText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.itemPackageSolutionListPrinterText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.itemOutsourcingPackingTemplateText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.InBoundScanReportText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.itemMissingListPrinterText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem13)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem5))});
            this.PackagePrinterSeting.Location = new System.Drawing.Point(615, 0);
            this.PackagePrinterSeting.Name = "PackagePrinterSeting";
            this.PackagePrinterSeting.Size = new System.Drawing.Size(567, 424);
            // 
            // itemPackageTagTemplateText
            // 
            this.itemPackageTagTemplateText.Control = this.PackageTagTemplateText;
            this.itemPackageTagTemplateText.Location = new System.Drawing.Point(0, 0);
            this.itemPackageTagTemplateText.Name = "itemPackageTagTemplateText";
            this.itemPackageTagTemplateText.Size = new System.Drawing.Size(277, 41);
            this.itemPackageTagTemplateText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemPackageTagTemplateText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemPackageLabelPrinterText
            // 
            this.itemPackageLabelPrinterText.Control = this.PackageLabelPrinterText;
            this.itemPackageLabelPrinterText.Location = new System.Drawing.Point(287, 0);
            this.itemPackageLabelPrinterText.Name = "itemPackageLabelPrinterText";
            this.itemPackageLabelPrinterText.Size = new System.Drawing.Size(256, 41);
            this.itemPackageLabelPrinterText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemPackageLabelPrinterText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemPackageDetailedTemplateText
            // 
            this.itemPackageDetailedTemplateText.Control = this.PackageDetailedTemplateText;
            this.itemPackageDetailedTemplateText.Location = new System.Drawing.Point(0, 41);
            this.itemPackageDetailedTemplateText.Name = "itemPackageDetailedTemplateText";
            this.itemPackageDetailedTemplateText.Size = new System.Drawing.Size(277, 41);
            this.itemPackageDetailedTemplateText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemPackageDetailedTemplateText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemPackageListPrinterText
            // 
            this.itemPackageListPrinterText.Control = this.PackageListPrinterText;
            this.itemPackageListPrinterText.Location = new System.Drawing.Point(287, 41);
            this.itemPackageListPrinterText.Name = "itemPackageListPrinterText";
            this.itemPackageListPrinterText.Size = new System.Drawing.Size(256, 41);
            this.itemPackageListPrinterText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemPackageListPrinterText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemPackagingSchemeTemplateText
            // 
            this.itemPackagingSchemeTemplateText.Control = this.PackagingSchemeTemplateText;
            this.itemPackagingSchemeTemplateText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPackagingSchemeTemplateText.CustomizationFormText = "itemPackagingSchemeText";
            this.itemPackagingSchemeTemplateText.Location = new System.Drawing.Point(0, 82);
            this.itemPackagingSchemeTemplateText.Name = "itemPackagingSchemeTemplateText";
            this.itemPackagingSchemeTemplateText.Size = new System.Drawing.Size(277, 41);
            this.itemPackagingSchemeTemplateText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemPackagingSchemeTemplateText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemPackagingSchemePrinterText
            // 
            this.itemPackagingSchemePrinterText.Control = this.PackagingSchemePrinterText;
            this.itemPackagingSchemePrinterText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPackagingSchemePrinterText.CustomizationFormText = "itemPackagingSchemePrinterText";
            this.itemPackagingSchemePrinterText.Location = new System.Drawing.Point(287, 82);
            this.itemPackagingSchemePrinterText.Name = "itemPackagingSchemePrinterText";
            this.itemPackagingSchemePrinterText.Size = new System.Drawing.Size(256, 41);
            this.itemPackagingSchemePrinterText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemPackagingSchemePrinterText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemInBoundDetailedTemplateText
            // 
            this.itemInBoundDetailedTemplateText.Control = this.InBoundDetailedTemplateText;
            this.itemInBoundDetailedTemplateText.Location = new System.Drawing.Point(0, 123);
            this.itemInBoundDetailedTemplateText.Name = "itemInBoundDetailedTemplateText";
            this.itemInBoundDetailedTemplateText.Size = new System.Drawing.Size(277, 41);
            this.itemInBoundDetailedTemplateText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemInBoundDetailedTemplateText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemPackageInBoundListPrinterText
            // 
            this.itemPackageInBoundListPrinterText.Control = this.PackageInBoundListPrinterText;
            this.itemPackageInBoundListPrinterText.Location = new System.Drawing.Point(287, 123);
            this.itemPackageInBoundListPrinterText.Name = "itemPackageInBoundListPrinterText";
            this.itemPackageInBoundListPrinterText.Size = new System.Drawing.Size(256, 41);
            this.itemPackageInBoundListPrinterText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemPackageInBoundListPrinterText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // CartonMachineReportText
            // 
            this.CartonMachineReportText.Control = this.CartonMachineReport;
            this.CartonMachineReportText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CartonMachineReportText.CustomizationFormText = "itemInBoundDetailedTemplateText";
            this.CartonMachineReportText.Location = new System.Drawing.Point(0, 164);
            this.CartonMachineReportText.Name = "CartonMachineReportText";
            this.CartonMachineReportText.Size = new System.Drawing.Size(277, 41);
            this.CartonMachineReportText.TextLocation = DevExpress.Utils.Locations.Left;
            this.CartonMachineReportText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // CartonRoutingSelect
            // 
            this.CartonRoutingSelect.Control = this.CartonMachineReportRouting;
            this.CartonRoutingSelect.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CartonRoutingSelect.CustomizationFormText = "layoutControlItem11";
            this.CartonRoutingSelect.Location = new System.Drawing.Point(287, 164);
            this.CartonRoutingSelect.Name = "CartonRoutingSelect";
            this.CartonRoutingSelect.Size = new System.Drawing.Size(256, 41);
            this.CartonRoutingSelect.Text = "layoutControlItem11";
            this.CartonRoutingSelect.TextLocation = DevExpress.Utils.Locations.Left;
            this.CartonRoutingSelect.TextSize = new System.Drawing.Size(235, 14);
            // 
            // MissingPartLabelReportText
            // 
            this.MissingPartLabelReportText.Control = this.MissingPartLabelReport;
            this.MissingPartLabelReportText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.MissingPartLabelReportText.CustomizationFormText = "MissingPartLabelReportText";
            this.MissingPartLabelReportText.Location = new System.Drawing.Point(0, 205);
            this.MissingPartLabelReportText.Name = "MissingPartLabelReportText";
            this.MissingPartLabelReportText.Size = new System.Drawing.Size(277, 41);
            this.MissingPartLabelReportText.Text = "MissingPartLabelReport";
            this.MissingPartLabelReportText.TextLocation = DevExpress.Utils.Locations.Left;
            this.MissingPartLabelReportText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemMissingPrinterText
            // 
            this.itemMissingPrinterText.Control = this.MissingPrinter;
            this.itemMissingPrinterText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemMissingPrinterText.CustomizationFormText = "itemMissingPrinterText";
            this.itemMissingPrinterText.Location = new System.Drawing.Point(287, 205);
            this.itemMissingPrinterText.Name = "itemMissingPrinterText";
            this.itemMissingPrinterText.Size = new System.Drawing.Size(256, 41);
            this.itemMissingPrinterText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemMissingPrinterText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // MissingPartsListReportText
            // 
            this.MissingPartsListReportText.Control = this.MissingPartsListReport;
            this.MissingPartsListReportText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.MissingPartsListReportText.CustomizationFormText = "MissingPartsListReportText";
            this.MissingPartsListReportText.Location = new System.Drawing.Point(0, 246);
            this.MissingPartsListReportText.Name = "MissingPartsListReportText";
            this.MissingPartsListReportText.Size = new System.Drawing.Size(277, 41);
            this.MissingPartsListReportText.Text = "MissingPartsListReport";
            this.MissingPartsListReportText.TextLocation = DevExpress.Utils.Locations.Left;
            this.MissingPartsListReportText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemPackageSchemeDetailedTemplateText
            // 
            this.itemPackageSchemeDetailedTemplateText.Control = this.PackageSchemeDetailedTemplateText;
            this.itemPackageSchemeDetailedTemplateText.Location = new System.Drawing.Point(0, 287);
            this.itemPackageSchemeDetailedTemplateText.Name = "itemPackageSchemeDetailedTemplateText";
            this.itemPackageSchemeDetailedTemplateText.Size = new System.Drawing.Size(277, 41);
            this.itemPackageSchemeDetailedTemplateText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemPackageSchemeDetailedTemplateText.TextSize = new System.Drawing.Size(235, 14);
            this.itemPackageSchemeDetailedTemplateText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemPackageSolutionListPrinterText
            // 
            this.itemPackageSolutionListPrinterText.Control = this.PackageSolutionListPrinterText;
            this.itemPackageSolutionListPrinterText.Location = new System.Drawing.Point(287, 287);
            this.itemPackageSolutionListPrinterText.Name = "itemPackageSolutionListPrinterText";
            this.itemPackageSolutionListPrinterText.Size = new System.Drawing.Size(256, 41);
            this.itemPackageSolutionListPrinterText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemPackageSolutionListPrinterText.TextSize = new System.Drawing.Size(235, 14);
            this.itemPackageSolutionListPrinterText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemOutsourcingPackingTemplateText
            // 
            this.itemOutsourcingPackingTemplateText.Control = this.OutsourcingPackingText;
            this.itemOutsourcingPackingTemplateText.Location = new System.Drawing.Point(0, 328);
            this.itemOutsourcingPackingTemplateText.Name = "itemOutsourcingPackingTemplateText";
            this.itemOutsourcingPackingTemplateText.Size = new System.Drawing.Size(277, 41);
            this.itemOutsourcingPackingTemplateText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemOutsourcingPackingTemplateText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // InBoundScanReportText
            // 
            this.InBoundScanReportText.Control = this.InBoundScanReport;
            this.InBoundScanReportText.Location = new System.Drawing.Point(287, 328);
            this.InBoundScanReportText.Name = "InBoundScanReportText";
            this.InBoundScanReportText.Size = new System.Drawing.Size(256, 41);
            this.InBoundScanReportText.TextLocation = DevExpress.Utils.Locations.Left;
            this.InBoundScanReportText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemMissingListPrinterText
            // 
            this.itemMissingListPrinterText.Control = this.MissingListPrinter;
            this.itemMissingListPrinterText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemMissingListPrinterText.CustomizationFormText = "itemMissingListPrinterText";
            this.itemMissingListPrinterText.Location = new System.Drawing.Point(287, 246);
            this.itemMissingListPrinterText.Name = "itemMissingListPrinterText";
            this.itemMissingListPrinterText.Size = new System.Drawing.Size(256, 41);
            this.itemMissingListPrinterText.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemMissingListPrinterText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(277, 0);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(10, 369);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 369);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(543, 10);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PackageScanHoleSetting
            // 
            this.PackageScanHoleSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.RotationTxt)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabIsHolebitmapText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabchkWccGrainNonRotationSize)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem10)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator14)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator17)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem14)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem8)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabchkIsPXM)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator16))});
            this.PackageScanHoleSetting.Location = new System.Drawing.Point(615, 424);
            this.PackageScanHoleSetting.Name = "PackageScanHoleSetting";
            this.PackageScanHoleSetting.Size = new System.Drawing.Size(567, 211);
            // 
            // RotationTxt
            // 
            this.RotationTxt.Control = this.Rotation;
            this.RotationTxt.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.RotationTxt.CustomizationFormText = "layoutControlItem15";
            this.RotationTxt.Location = new System.Drawing.Point(0, 84);
            this.RotationTxt.Name = "RotationTxt";
            this.RotationTxt.Size = new System.Drawing.Size(277, 41);
            this.RotationTxt.TextLocation = DevExpress.Utils.Locations.Left;
            this.RotationTxt.TextSize = new System.Drawing.Size(235, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.HolebitmapUrl;
            this.layoutControlItem10.Location = new System.Drawing.Point(287, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(256, 41);
            this.layoutControlItem10.Text = "HolebitmapUrl";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(235, 14);
            // 
            // LabIsHolebitmapText
            // 
            this.LabIsHolebitmapText.Control = this.IsHolebitmapText;
            this.LabIsHolebitmapText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabIsHolebitmapText.CustomizationFormText = "layoutControlItem5";
            this.LabIsHolebitmapText.Location = new System.Drawing.Point(0, 28);
            this.LabIsHolebitmapText.Name = "LabIsHolebitmapText";
            this.LabIsHolebitmapText.Size = new System.Drawing.Size(277, 27);
            this.LabIsHolebitmapText.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsHolebitmapText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // LabchkWccGrainNonRotationSize
            // 
            this.LabchkWccGrainNonRotationSize.Control = this.chkWccGrainNonRotationSize;
            this.LabchkWccGrainNonRotationSize.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabchkWccGrainNonRotationSize.CustomizationFormText = "layoutControlItem16";
            this.LabchkWccGrainNonRotationSize.Location = new System.Drawing.Point(0, 56);
            this.LabchkWccGrainNonRotationSize.Name = "LabchkWccGrainNonRotationSize";
            this.LabchkWccGrainNonRotationSize.Size = new System.Drawing.Size(277, 27);
            this.LabchkWccGrainNonRotationSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabchkWccGrainNonRotationSize.TextSize = new System.Drawing.Size(235, 14);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(287, 82);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(256, 43);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator14
            // 
            this.simpleSeparator14.AllowHotTrack = false;
            this.simpleSeparator14.Location = new System.Drawing.Point(0, 55);
            this.simpleSeparator14.Name = "simpleSeparator14";
            this.simpleSeparator14.Size = new System.Drawing.Size(277, 1);
            // 
            // simpleSeparator17
            // 
            this.simpleSeparator17.AllowHotTrack = false;
            this.simpleSeparator17.Location = new System.Drawing.Point(0, 83);
            this.simpleSeparator17.Name = "simpleSeparator17";
            this.simpleSeparator17.Size = new System.Drawing.Size(277, 1);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(277, 0);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(10, 125);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 125);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(543, 41);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.StandardMachineName;
            this.layoutControlItem17.Location = new System.Drawing.Point(287, 41);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(256, 41);
            this.layoutControlItem17.Text = "StandardMachineName";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(235, 14);
            // 
            // LabchkIsPXM
            // 
            this.LabchkIsPXM.Control = this.chkIsPXM;
            this.LabchkIsPXM.Location = new System.Drawing.Point(0, 0);
            this.LabchkIsPXM.Name = "LabchkIsPXM";
            this.LabchkIsPXM.Size = new System.Drawing.Size(277, 27);
            this.LabchkIsPXM.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabchkIsPXM.TextSize = new System.Drawing.Size(235, 14);
            // 
            // simpleSeparator16
            // 
            this.simpleSeparator16.AllowHotTrack = false;
            this.simpleSeparator16.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator16.Name = "simpleSeparator16";
            this.simpleSeparator16.Size = new System.Drawing.Size(277, 1);
            // 
            // RfidSetting
            // 
            this.RfidSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabIsRfidForPackage)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.BtwUrlBtn)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.BtwDatabaseUrlBtn)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator23)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem6))});
            this.RfidSetting.Location = new System.Drawing.Point(1192, 291);
            this.RfidSetting.Name = "RfidSetting";
            this.RfidSetting.Size = new System.Drawing.Size(301, 165);
            // 
            // LabIsRfidForPackage
            // 
            this.LabIsRfidForPackage.Control = this.IsRfidForPackage;
            this.LabIsRfidForPackage.Location = new System.Drawing.Point(0, 0);
            this.LabIsRfidForPackage.Name = "LabIsRfidForPackage";
            this.LabIsRfidForPackage.Size = new System.Drawing.Size(277, 27);
            this.LabIsRfidForPackage.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsRfidForPackage.TextSize = new System.Drawing.Size(235, 14);
            // 
            // BtwUrlBtn
            // 
            this.BtwUrlBtn.Control = this.BtwUrlTxt;
            this.BtwUrlBtn.Location = new System.Drawing.Point(0, 28);
            this.BtwUrlBtn.Name = "BtwUrlBtn";
            this.BtwUrlBtn.Size = new System.Drawing.Size(277, 41);
            this.BtwUrlBtn.TextLocation = DevExpress.Utils.Locations.Left;
            this.BtwUrlBtn.TextSize = new System.Drawing.Size(235, 14);
            // 
            // BtwDatabaseUrlBtn
            // 
            this.BtwDatabaseUrlBtn.Control = this.BtwDatabaseUrl;
            this.BtwDatabaseUrlBtn.Location = new System.Drawing.Point(0, 69);
            this.BtwDatabaseUrlBtn.Name = "BtwDatabaseUrlBtn";
            this.BtwDatabaseUrlBtn.Size = new System.Drawing.Size(277, 41);
            this.BtwDatabaseUrlBtn.TextLocation = DevExpress.Utils.Locations.Left;
            this.BtwDatabaseUrlBtn.TextSize = new System.Drawing.Size(235, 14);
            // 
            // simpleSeparator23
            // 
            this.simpleSeparator23.AllowHotTrack = false;
            this.simpleSeparator23.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator23.Name = "simpleSeparator23";
            this.simpleSeparator23.Size = new System.Drawing.Size(277, 1);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 110);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(277, 10);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(605, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(10, 635);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PcakageScanSwitch
            // 
            this.PcakageScanSwitch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabCISetingOrdersortcancelpackagescanverificationText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabPackageAllPackageRevocationPackageText)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabIsProhibitScanSwitch)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabRestrictedSameScheme)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabIsShowScanned)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.GroupNameFieldTxt)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator7)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator8)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator11)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator12)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator15)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator20)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabScanSwitch)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabChkIsSwitchOrderFirstTips)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabIsProhibitMovingToEmpty)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabIsShowAllocationChart)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem15)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem16)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabIsSynchronizeProductionStatus)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem18)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem19)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator9)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator10)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator13)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator18)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabIsReOrder)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem24)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabIsVerifyMixedPackagingChk)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator21)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem25)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator25)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.comProductionSolutionForWjPackage)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem27)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabIsAssemblyByPackageCode)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabIsAllowScanningOptimizeUpi)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator22)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabchkIsHasConsignment)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator19)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem28)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator34)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator33)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabIsDisplayCabinetNumber)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LabIsMergeSameHardwareName)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator35)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem7)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator36))});
            this.PcakageScanSwitch.Location = new System.Drawing.Point(0, 157);
            this.PcakageScanSwitch.Name = "PcakageScanSwitch";
            this.PcakageScanSwitch.Size = new System.Drawing.Size(605, 478);
            // 
            // LabCISetingOrdersortcancelpackagescanverificationText
            // 
            this.LabCISetingOrdersortcancelpackagescanverificationText.Control = this.CISetingOrdersortcancelpackagescanverificationText;
            this.LabCISetingOrdersortcancelpackagescanverificationText.Location = new System.Drawing.Point(0, 0);
            this.LabCISetingOrdersortcancelpackagescanverificationText.Name = "LabCISetingOrdersortcancelpackagescanverificationText";
            this.LabCISetingOrdersortcancelpackagescanverificationText.Size = new System.Drawing.Size(285, 27);
            this.LabCISetingOrdersortcancelpackagescanverificationText.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabCISetingOrdersortcancelpackagescanverificationText.Text = "LabCIText";
            this.LabCISetingOrdersortcancelpackagescanverificationText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // LabPackageAllPackageRevocationPackageText
            // 
            this.LabPackageAllPackageRevocationPackageText.Control = this.PackageAllPackageRevocationPackageText;
            this.LabPackageAllPackageRevocationPackageText.Location = new System.Drawing.Point(0, 28);
            this.LabPackageAllPackageRevocationPackageText.Name = "LabPackageAllPackageRevocationPackageText";
            this.LabPackageAllPackageRevocationPackageText.Size = new System.Drawing.Size(285, 27);
            this.LabPackageAllPackageRevocationPackageText.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabPackageAllPackageRevocationPackageText.Text = "LabAllPackageRevocation";
            this.LabPackageAllPackageRevocationPackageText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // LabIsProhibitScanSwitch
            // 
            this.LabIsProhibitScanSwitch.Control = this.IsProhibitScanSwitch;
            this.LabIsProhibitScanSwitch.Location = new System.Drawing.Point(0, 56);
            this.LabIsProhibitScanSwitch.Name = "LabIsProhibitScanSwitch";
            this.LabIsProhibitScanSwitch.Size = new System.Drawing.Size(285, 27);
            this.LabIsProhibitScanSwitch.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsProhibitScanSwitch.TextSize = new System.Drawing.Size(235, 14);
            // 
            // LabRestrictedSameScheme
            // 
            this.LabRestrictedSameScheme.Control = this.RestrictedSameScheme;
            this.LabRestrictedSameScheme.Location = new System.Drawing.Point(0, 84);
            this.LabRestrictedSameScheme.Name = "LabRestrictedSameScheme";
            this.LabRestrictedSameScheme.Size = new System.Drawing.Size(285, 27);
            this.LabRestrictedSameScheme.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabRestrictedSameScheme.TextSize = new System.Drawing.Size(235, 14);
            // 
            // LabIsShowScanned
            // 
            this.LabIsShowScanned.Control = this.IsShowScanned;
            this.LabIsShowScanned.Location = new System.Drawing.Point(0, 112);
            this.LabIsShowScanned.Name = "LabIsShowScanned";
            this.LabIsShowScanned.Size = new System.Drawing.Size(285, 27);
            this.LabIsShowScanned.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsShowScanned.TextSize = new System.Drawing.Size(235, 14);
            // 
            // GroupNameFieldTxt
            // 
            this.GroupNameFieldTxt.Control = this.GroupNameField;
            this.GroupNameFieldTxt.CustomizationFormText = "GroupNameField";
            this.GroupNameFieldTxt.Location = new System.Drawing.Point(0, 250);
            this.GroupNameFieldTxt.Name = "GroupNameFieldTxt";
            this.GroupNameFieldTxt.Size = new System.Drawing.Size(581, 41);
            this.GroupNameFieldTxt.Text = "GroupNameField";
            this.GroupNameFieldTxt.TextLocation = DevExpress.Utils.Locations.Left;
            this.GroupNameFieldTxt.TextSize = new System.Drawing.Size(235, 14);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(581, 1);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(0, 55);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(581, 1);
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.Location = new System.Drawing.Point(0, 83);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(581, 1);
            // 
            // simpleSeparator12
            // 
            this.simpleSeparator12.AllowHotTrack = false;
            this.simpleSeparator12.Location = new System.Drawing.Point(0, 111);
            this.simpleSeparator12.Name = "simpleSeparator12";
            this.simpleSeparator12.Size = new System.Drawing.Size(581, 1);
            // 
            // simpleSeparator15
            // 
            this.simpleSeparator15.AllowHotTrack = false;
            this.simpleSeparator15.Location = new System.Drawing.Point(0, 139);
            this.simpleSeparator15.Name = "simpleSeparator15";
            this.simpleSeparator15.Size = new System.Drawing.Size(581, 1);
            // 
            // simpleSeparator20
            // 
            this.simpleSeparator20.AllowHotTrack = false;
            this.simpleSeparator20.Location = new System.Drawing.Point(0, 167);
            this.simpleSeparator20.Name = "simpleSeparator20";
            this.simpleSeparator20.Size = new System.Drawing.Size(581, 1);
            // 
            // LabScanSwitch
            // 
            this.LabScanSwitch.Control = this.ScanSwitch;
            this.LabScanSwitch.Location = new System.Drawing.Point(296, 28);
            this.LabScanSwitch.Name = "LabScanSwitch";
            this.LabScanSwitch.Size = new System.Drawing.Size(285, 27);
            this.LabScanSwitch.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabScanSwitch.TextSize = new System.Drawing.Size(235, 14);
            // 
            // LabChkIsSwitchOrderFirstTips
            // 
            this.LabChkIsSwitchOrderFirstTips.Control = this.ChkIsSwitchOrderFirstTips;
            this.LabChkIsSwitchOrderFirstTips.Location = new System.Drawing.Point(296, 56);
            this.LabChkIsSwitchOrderFirstTips.Name = "LabChkIsSwitchOrderFirstTips";
            this.LabChkIsSwitchOrderFirstTips.Size = new System.Drawing.Size(285, 27);
            this.LabChkIsSwitchOrderFirstTips.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabChkIsSwitchOrderFirstTips.TextSize = new System.Drawing.Size(235, 14);
            // 
            // LabIsProhibitMovingToEmpty
            // 
            this.LabIsProhibitMovingToEmpty.Control = this.IsProhibitMovingToEmpty;
            this.LabIsProhibitMovingToEmpty.Location = new System.Drawing.Point(296, 84);
            this.LabIsProhibitMovingToEmpty.Name = "LabIsProhibitMovingToEmpty";
            this.LabIsProhibitMovingToEmpty.Size = new System.Drawing.Size(285, 27);
            this.LabIsProhibitMovingToEmpty.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsProhibitMovingToEmpty.TextSize = new System.Drawing.Size(235, 14);
            // 
            // LabIsShowAllocationChart
            // 
            this.LabIsShowAllocationChart.Control = this.IsShowAllocationChart;
            this.LabIsShowAllocationChart.Location = new System.Drawing.Point(296, 112);
            this.LabIsShowAllocationChart.Name = "LabIsShowAllocationChart";
            this.LabIsShowAllocationChart.Size = new System.Drawing.Size(285, 27);
            this.LabIsShowAllocationChart.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsShowAllocationChart.TextSize = new System.Drawing.Size(235, 14);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(285, 28);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(10, 27);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(285, 56);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(10, 27);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LabIsSynchronizeProductionStatus
            // 
            this.LabIsSynchronizeProductionStatus.Control = this.IsSynchronizeProductionStatus;
            this.LabIsSynchronizeProductionStatus.Location = new System.Drawing.Point(0, 140);
            this.LabIsSynchronizeProductionStatus.Name = "LabIsSynchronizeProductionStatus";
            this.LabIsSynchronizeProductionStatus.Size = new System.Drawing.Size(285, 27);
            this.LabIsSynchronizeProductionStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsSynchronizeProductionStatus.TextSize = new System.Drawing.Size(235, 14);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(285, 84);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(10, 27);
        }
    }
}
