/*
 * Loads the package settings screen from one server settings record and two local JSON files.
 * InitBind first sets every caption and note through the localizer L. It then awaits the ribbon
 * button service and the save permission, fetches the settings record and the lookup sources
 * (label reports, the PACategory dictionary, package rules, machines and work groups), and builds
 * local lists of COM ports, baud rates and installed printers. Each lookup is bound to its source
 * before its stored value is written to EditValue, so the value can match a row. The three init
 * flags are cleared only at the very end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using Fentavan.Utility.IO;
using Fentavan.Report.StimulsoftReports.Dto;
using Fentavan.Dictionary.DataDictionaryDetails;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.Package.GeneratePackageRuleDetails;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Package.Settings;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.WorkGroups;
using Fentavan.Report.Reports;
using Fentavan.Report.StimulsoftReports;
using Fentavan.iShare.Client.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.MultiTenancy;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.PackageSettings
{
    public partial class PackageSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Because InitBind is async void, no caller can await it. It returns to its caller at the
        /// first awaited service call, when only the captions are set and no data has been loaded.
        /// Each later step runs after the call before it completes, in source order. All
        /// server-side values shown by the controls come from the single packageSettingDto fetched
        /// below, so every control reflects the same read.
        /// </summary>
        private async void InitBind()
        {
            Controls.SetControlsStyle(null, "", "", true);
            // Most labels use the same four-argument call: a caption key, the localizer L, the
            // fixed "注释" string, and the text of a matching "Package::NOTES:" key, which is
            // already looked up at the call site. Plain controls instead receive L[key] directly
            // in Text or Caption. When adding a new setting, follow whichever form its neighbours
            // use, so that its caption and note are resolved the same way.
            LabRestrictedSameScheme.InitImageAndLanguage("Package::IsRestrictedSameScheme", L, "注释", L["Package::NOTES:IsRestrictedSameScheme"]);
            RotationTxt.InitImageAndLanguage("Package::PictureRotation", L, "注释", L["Package::NOTES:PictureRotation"]);
            LabchkWccGrainNonRotationSize.InitImageAndLanguage("Package::WccGrainNonRotationSize", L, "注释", L["Package::NOTES:WccGrainNonRotationSize"]);
            PackageScanGun.Text = L["Package::OMSClient:ScanGun"];
            LabchkIsPXM.InitImageAndLanguage("ProductionScheduling::HolePreview:IsPXM", L, "注释", L["Package::NOTES:HolePreview:IsPXM"]);
            layoutControlItem10.InitImageAndLanguage("Package::BitmapUrl", L, "注释", L["Package::NOTES:BitmapUrl"]);
            layoutControlItem17.InitImageAndLanguage("ProductionScheduling::HolePreview:StandardMachineName", L, "注释", L["Package::NOTES:StandardMachineName"]);

            xtraTabPagePackageSeting.Text = L["Package::OMSClient:PackageSeting"];
            xtraTabPageInOutBoundSeting.Text = L["Package::OMSClient:InOutBoundSeting"];
            PackagingAllocationSettings.Text = L["Package::PackagingAllocationSettings"];
            DistributionLabelPrinterText.InitImageAndLanguage("Package::DistributionLabelPrinterText", L, "注释", L["Package::NOTES:DistributionLabelPrinterText"]);
            LabIsAllowScanningOptimizeUpi.InitImageAndLanguage("Package::IsAllowScanningOptimizeUpi", L, "注释", L["Package::NOTES:IsAllowScanningOptimizeUpi"]);
            btnPackageSeting.Caption = L["iShare::Permission:Save"];
            btnInOutBoundSaveSeting.Caption = L["iShare::Permission:Save"];
            btnAllocationPackageSeting.Caption = L["iShare::Permission:Save"];
            PackagePrinterSeting.Text = L["Package::OMSClient:PrinterSeting"];
            PackageProductionSolutionConfigText.Text = L["Package::OMSClient:ProductionSolutionConfigText"];
            AssignCreationSolutionConfigGroup.Text = L["Package::AssignCreationSolutionConfig"];
            // PackageScanHoleSetting gets its caption here and gets a second caption later in this
            // method. The later assignment is the text the group keeps.
            PackageScanHoleSetting.Text = L["Package::DataScan:PackageScanHoleSetting"];
            PackagePAMachineText.Text = L["Package::OMSClient:PAMachineText"];
            CartonMachineSetting.Text = L["Package::CartonMachineSetting"];
            DistributionLableReport.InitImageAndLanguage("Package::DistributionLableReport", L, "注释", L["Package::NOTES:DistributionLableReport"]);
            DistributionCSVReport.InitImageAndLanguage("Package::DistributionCSVReport", L, "注释", L["Package::NOTES:DistributionCSVReport"]);
            DistributionCSVReportRouting.InitImageAndLanguage("Package::DistributionCSVReportRouting", L, "注释", L["Package::NOTES:DistributionCSVReportRouting"]);

            LabIsProhibitScanSwitch.InitImageAndLanguage("Package::IsProhibitScanSwitch", L, "注释", L["Package::NOTES:IsProhibitScanSwitch"]);
            LabIsShowScanned.InitImageAndLanguage("Package::IsShowScanned", L, "注释", L["Package::NOTES:IsShowScanned"]);
            LabIsReOrder.InitImageAndLanguage("Package::IsReOrder", L, "注释", L["Package::NOTES:IsReOrder"]);
            LabIsShowAllocationChart.InitImageAndLanguage("Package::IsShowAllocationChart", L, "注释", L["Package::NOTES:IsShowAllocationChart"]);
            PackageSetAutoPrintGroup.Text = L["Package::DataScan:PackageSetAutoPrintGroup"];
            RfidSetting.Text = L["Package::DataScan:RfidSetting"];
            LabIsRfidForPackage.InitImageAndLanguage("Package::DataScan:IsRfidForPackage", L, "注释", L["Package::NOTES:IsRfidForPackage"]);
            BtwUrlBtn.Text = L["Package::DataScan:BtwUrl"];
            BtwDatabaseUrlBtn.Text = L["Package::DataScan:BtwDbUrl"];
            LabPackageAutoPrintLabelText.InitImageAndLanguage("Package::OMSClient:AutoPrintLabelText", L, "注释", L["Package::NOTES:AutoPrintLabelText"]);
            LabPackageAutoPrintListText.InitImageAndLanguage("Package::OMSClient:AutoPrintListText", L, "注释", L["Package::NOTES:AutoPrintListText"]);
            LabPackagingSchemeAutoPrintListText.InitImageAndLanguage("Package::OMSClient:AutoPrintPackagingScheme", L, "注释", L["Package::NOTES:AutoPrintPackagingScheme"]);
            LabPackageAutoPrintSolutionListText.InitImageAndLanguage("Package::OMSClient:AutoPrintSolutionListText", L, "注释", L["Package::NOTES:AutoPrintSolutionListText"]);
            LabPackageAutoPrintInBoundListText.InitImageAndLanguage("Package::OMSClient:AutoPrintInBoundListText", L, "注释", L["Package::NOTES:AutoPrintInBoundListText"]);

            itemPackageTagTemplateText.Text = L["Package::OMSClient:TagTemplateText"];
            itemPackageDetailedTemplateText.Text = L["Package::OMSClient:DetailedTemplateText"];
            itemPackagingSchemeTemplateText.Text = L["Package::OMSClient:PackagingSchemeReport"];
            itemPackageSchemeDetailedTemplateText.Text = L["Package::OMSClient:SchemeDetailedTemplateText"];
            itemInBoundDetailedTemplateText.Text = L["Package::OMSClient:InBoundDetailedTemplateText"];
            itemPackageLabelPrinterText.Text = L["Package::OMSClient:LabelPrinterText"];
            itemPackageInBoundListPrinterText.Text = L["Package::OMSClient:PackageInBoundListPrinterText"];
            itemPackageListPrinterText.Text = L["Package::OMSClient:ListPrinterText"];
            itemPackagingSchemePrinterText.Text = L["Package::OMSClient:PackagingSchemePrinter"];
            itemPackageSolutionListPrinterText.Text = L["Package::OMSClient:SolutionListPrinterText"];
            itemPackagePortText.Text = L["Package::OMSClient:PortText"];
            itemPackageBaudText.Text = L["Package::OMSClient:BaudText"];
            itemMissingPrinterText.Text = L["Package::OMSClient:MissingPrinter"];
            itemMissingListPrinterText.Text = L["Package::OMSClient:MissingListPrinter"];
            MissingPartLabelReportText.Text = L["Package::OMSClient:MissingPartLabelReport"];
            MissingPartsListReportText.Text = L["Package::OMSClient:MissingPartsListReport"];
            layoutControlItem15.Text = L["Package::OMSClient:MaxWeight"];
            // This assignment overwrites the caption that PackageScanHoleSetting received earlier
            // in this method. The weight-setting text is therefore what the group displays, and
            // the earlier hole-setting key is not shown.
            PackageScanHoleSetting.Text = L["Package::OMSClient:WeigthSetting"];


            itemPackageClientMachine.Text = L["Package::OMSClient:ClientMachine"];
            itemPackageMachineWorkGroup.Text = L["Package::DataScan:MachineWorkGroup"];
            LabPackageAllPackageRevocationPackageText.InitImageAndLanguage("Package::DataScan:AllPackageRevocationPackageText", L, "注释", L["Package::NOTES:AllPackageRevocationPackageText"]);
            LabIsHolebitmapText.InitImageAndLanguage("Package::DataScan:IsHolebitmap", L, "注释", L["Package::NOTES:IsHolebitmap"]);
            PcakageScanSwitch.Text = L["Package::DataScan:PackageScanSwitch"];
            LabScanSwitch.InitImageAndLanguage("Package::DataScan:ScanSwitch", L, "注释", L["Package::NOTES:ScanSwitch"]);
            LabChkIsSwitchOrderFirstTips.InitImageAndLanguage("Package::DataScan:IsSwitchOrderFirstTips", L, "注释", L["Package::NOTES:IsSwitchOrderFirstTips"]);
            //包出入库默认设置
            PackageInOutBoundsGroup.Text = L["Package::Permission:PackageInOutBounds"];
            itemInBoundModeType.InitImageAndLanguage("Package::InBoundMode", L, "注释", L["Package::NOTES:InBoundMode"]);
            itemOutBoundModeType.InitImageAndLanguage("Package::OutBoundMode", L, "注释", L["Package::NOTES:OutBoundMode"]);
            itemWarehousingCheckType.InitImageAndLanguage("Package::WarehousingCheckType", L, "注释", L["Package::NOTES:WarehousingCheckType"]);
            itemOutboundCheckType.InitImageAndLanguage("Package::OutboundCheckType", L, "注释", L["Package::NOTES:OutboundCheckType"]);
            LabCISetingOrdersortcancelpackagescanverificationText.InitImageAndLanguage("Package::OMSClient:OrdersortcancelpackagescanverificationText", L, "注释", L["Package::NOTES:OrdersortcancelpackagescanverificationText"]);
            LabIsRepeatableWarehousing.InitImageAndLanguage("Package::RepeatableWarehousing", L, "注释", L["Package::NOTES:RepeatableWarehousing"]);
            LabIsSalesOrderPackage.InitImageAndLanguage("Package::SalesOrderPackage", L, "注释", L["Package::NOTES:SalesOrderPackage"]);
            LabIsAutoPrintCarton.InitImageAndLanguage("Package::IsAutoPrintCarton", L, "注释", L["Package::NOTES:IsAutoPrintCarton"]);

            LabIsProhibitMovingToEmpty.InitImageAndLanguage("Package::IsProhibitMovingToEmpty", L, "注释", L["Package::NOTES:IsProhibitMovingToEmpty"]);
            LabIsSynchronizeProductionStatus.InitImageAndLanguage("Package::IsSynchronizeProductionStatus", L, "注释", L["Package::NOTES:IsSynchronizeProductionStatus"]);
            CartonRoutingSelect.Text = L["Package::CartonRoutingSelect"];
            CartonMachineReportText.Text = L["Package::CartonMachineReportText"];
            InBoundScanReportText.Text = L["Package::InBoundScanReportText"];
            TrayInboundOrderConstraint.Text = L["Package::TrayInboundOrderConstraint"];

            InBoundBinModeType.InitImageAndLanguage("Package::InBoundBinModeType", L, "注释", L["Package::NOTES:InBoundBinModeType"]);

            DistributionDownLableReport.InitImageAndLanguage("Package::DistributionDownLableReport", L, "注释", L["Package::NOTES:DistributionDownLableReport"]);

            itemOutsourcingPackingTemplateText.Text = L["Package::OMSClient:OutsourcingPackingTemplateText"];
            ProductAssemblyMachine.InitImageAndLanguage("Package::OMSClient:ProductAssemblyMachine", L, "注释", L["Package::NOTES:ProductAssemblyMachine"]);
            ComponentAssemblyMachine.InitImageAndLanguage("Package::OMSClient:ComponentAssemblyMachine", L, "注释", L["Package::NOTES:ComponentAssemblyMachine"]);
            CabinetAssemblyMachine.InitImageAndLanguage("Package::OMSClient:CabinetAssemblyMachine", L, "注释", L["Package::NOTES:CabinetAssemblyMachine"]);
            itemProductAssemblyWorkGroup.InitImageAndLanguage("Package::OMSClient:ProductAssemblyWorkGroup", L, "注释", L["Package::NOTES:ProductAssemblyWorkGroup"]);
            itemCabinetAssemblyWorkGroup.InitImageAndLanguage("Package::OMSClient:CabinetAssemblyWorkGroup", L, "注释", L["Package::NOTES:CabinetAssemblyWorkGroup"]);
            itemComponentAssemblyWorkGroup.InitImageAndLanguage("Package::OMSClient:ComponentAssemblyWorkGroup", L, "注释", L["Package::NOTES:ComponentAssemblyWorkGroup"]);
            layAssmblySetting.Text = L["Package::OMSClient:AssmblySetting"];

            AssmblySettings.Text = L["Package::OMSClient:AssmblySetting"];
            layAssmblyWorkGroupSetting.Text = L["Package::OMSClient:AssmblyWorkGroupSetting"];
            LabIsVerifyMixedPackagingChk.InitImageAndLanguage("Package::OMSClient:IsVerifyMixedPackagingChk", L, "注释", L["Package::NOTES:IsVerifyMixedPackagingChk"]);
            LabIsAssemblyByPackageCode.Text = L["Package::IsAssemblyByPackageCode"];
            GroupNameFieldTxt.InitImageAndLanguage("Package::OMSClient:GroupNameFieldTxt", L, "注释", L["Package::NOTES:GroupNameFieldTxt"]);
            barSaveAssmblysetting.Caption = L["iShare::Permission:Save"];
            InBoundPackageProductionSolutionConfigText.Text = L["Package::OMSClient:InBoundPackageProductionSolutionConfigText"];
            ShippingAppointmentsGroup.Text = L["Package::Permission:ShippingAppointmentsGroup"];
            LabIsSalesOrderShippingAppointment.InitImageAndLanguage("Package::SalesOrderShippingAppointment", L, "注释", L["Package::NOTES:SalesOrderShippingAppointment"]);
            LabchkIsHasConsignment.InitImageAndLanguage("Package::OMSClient:IsHasConsignment", L, "注释", L["Package::NOTES:IsHasConsignment"]);
            comProductionSolutionForWjPackage.InitImageAndLanguage("Package::OMSClient:ProductionSolutionForWjPackage", L, "注释", L["Package::NOTES:ProductionSolutionForWjPackage"]);
            // The four save buttons already had their Caption set from this same key above. These
            // calls pass only the key and L, with no note text, unlike the label calls that take
            // four arguments.
            btnPackageSeting.InitImageAndLanguage("iShare::Permission:Save", L);
            btnInOutBoundSaveSeting.InitImageAndLanguage("iShare::Permission:Save", L);
            btnAllocationPackageSeting.InitImageAndLanguage("iShare::Permission:Save", L);
            barSaveAssmblysetting.InitImageAndLanguage("iShare::Permission:Save", L);
            OptimizationPackageSettingGroup.Text = L["Package::OptimizationPackageSetting"];
            LabIsBasedOnCabinet.Text = L["Package::IsBasedOnCabinet"];
            ItemForCabinetLengthField.InitImageAndLanguage("Package::CabinetLengthField", L, "注释", L["Package::NOTES:CabinetLengthField"]);
            ItemForCabinetWidthField.InitImageAndLanguage("Package::CabinetWidthField", L, "注释", L["Package::NOTES:CabinetWidthField"]);
            ItemForCabinetThkField.InitImageAndLanguage("Package::CabinetThkField", L, "注释", L["Package::NOTES:CabinetThkField"]);
            // Unlike its neighbours, this note is looked up with the same key as the caption, not
            // a "Package::NOTES:" key. The note text therefore equals the caption text.
            ItemForIsAccordingThePlanPrint.InitImageAndLanguage("Package::IsAccordingThePlanPrint", L, "注释", L["Package::IsAccordingThePlanPrint"]);
            labWarehouseScanSalesOrderShowsStorage.InitImageAndLanguage("Package::WarehouseScanSalesOrderShowsStorage", L, "注释", L["Package::NOTES:WarehouseScanSalesOrderShowsStorage"]);

            //小料托盘入库设置
            itemTrayDataSendTemplateText.Text = L["Package::TrayDataSendTagReport"];
            // The tray data-send printer item, its group and the inbound auto-print item take
            // their captions from plain "Package::" keys without the OMSClient or DataScan
            // segment.
            layoutControlItem4.Text = L["Package::TrayDataSendLabelPrinter"];
            layoutControlGroup4.Text = L["Package::TrayDataSendLabelPrinterSet"];
            layoutControlItem3.Text = L["Package::InboundAutoPrintLabel"];
            ChkIsCaptureSymbol.Text = L["Package::ChkIsCaptureSymbol"];
            LabIsDisplayCabinetNumber.Text = L["Package::IsDisplayCabinetNumber"];
            LabIsMergeSameHardwareName.Text = L["Package::IsMergeSameHardwareName"];
            LabIsRemoveNotDeleted.Text = L["Package::IsRemoveNotDeleted"];
            // layoutControlItem3 receives a caption just above and is then hidden with
            // LayoutVisibility.Never. Its caption therefore has no visible effect unless something
            // later sets Visibility back to a visible value. checkEdit1 is still loaded from
            // InboundAutoPrintLabel near the end of this method.
            layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // This is the first await, so control goes back to the caller here. The four ribbon
            // pages get their custom buttons one after another, and each call finishes before the
            // next page starts.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage3);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage4);
            //权限设置
            btnPackageSeting.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PackageSettings.Save") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            // The same "Package.PackageSettings.Save" policy is queried three times in all, once
            // for each button. A granted policy gives BarItemVisibility.Always and a denied one
            // gives Never. btnInOutBoundSaveSeting is not among these, so this method leaves its
            // visibility unchanged.
            btnAllocationPackageSeting.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PackageSettings.Save") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barSaveAssmblysetting.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PackageSettings.Save") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // This single record supplies every checkbox, lookup, combo and text value below. No
            // try block surrounds this call or the service calls that follow, so a failure in any
            // of them ends the method before the data-bound controls are filled. The captions and
            // ribbon buttons set earlier remain.
            var packageSettingDto = await _packageSettingAppService.GetAsync();
            // The query is limited to at most 999 reports, only enabled ones, and only of type
            // 标签报表. This one list backs every report lookup in the method. A stored template that
            // is disabled, of another type, or beyond the first 999 has no row with its Id to
            // match.
            var allReportData = await _stimulsoftReportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput()
            {
                MaxResultCount = 999,
                ReportSettingType = ReportSettingType.标签报表,
                IsEnabled = true
            });

            // After mapping, one extra row is appended with Id Guid.Empty and an empty Name.
            // Choosing this row in any report lookup makes its EditValue Guid.Empty, not null.
            // Because the row is appended, it comes after all the mapped reports in the data
            // source.
            var reportDatas = _objectMapper.Map<IReadOnlyList<StimulsoftReportDto>, List<ReportModel>>(allReportData.Items);
            reportDatas.Add(new ReportModel()
            {
                Id = Guid.Empty,
                Name = string.Empty,
                ReportSettingType = ReportSettingType.标签报表
            });

            // Each PACategory dictionary entry is used in three ways below. Its Id is matched
            // against the stored configuration ids, its Label becomes the text in the two checked
            // lists, and its Value fills the combo for ProductionSolutionForWjPackage.
            var productionSolutionConfigResult = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("PACategory");
            var productionSolutionConfig = _objectMapper.Map<IReadOnlyList<DataDictionaryDetailDto>, List<Forms.WorkShop.ViewModels.DataDictionaryModel>>(productionSolutionConfigResult);

            // The package rules feed only the assign-creation checked list. Each rule adds one
            // item, with its Id as a string for the value and its RuleCode for the text.
            var resultRule = await _generatePackageRulesAppService.GetGeneratePackageRule();

            // 获取站点
            var Machine = await _machineAppService.GetMachineAsync(new GetMachinesInput());
            // A blank machine row with Guid.Empty, an empty MDCode and an empty TypeName is
            // appended. Every machine lookup below filters on a type code or on TypeName "", so
            // this row passes every filter, and each lookup gets a blank choice alongside its own
            // machines.
            var machineDatas = _objectMapper.Map<List<MachineWithTypeNameDto>, List<MachineModel>>(Machine);
            machineDatas.Add(new MachineModel()
            {
                MDCode = string.Empty,
                Id = Guid.Empty,
                TypeName = string.Empty,
            });
            // The work groups are mapped and a blank row with Id Guid.Empty is appended. All four
            // work group lookups share this one list, so the blank row appears in each of them.
            var workGroupData = await _workgroupAppService.GetListAsync(new GetWorkGroupsInput());
            var workGroupDatas = _objectMapper.Map<IReadOnlyList<WorkGroupDto>, List<WorkGroupModel>>(workGroupData.Items);
            workGroupDatas.Add(new WorkGroupModel()
            {
                WGCode = string.Empty,
                Id = Guid.Empty,
            });

            // The port list holds COM1 to COM16. The loop starts at 1 and stops before 17, so i
            // takes the values 1 through 16, and each entry's Id equals its number: i = 3 gives Id
            // 3 and Port "COM3". COM0 and COM17 are never produced.
            var scanPortDatas = new List<ScanPortSettingModel>();
            for (var i = 1; i < 17; i++)
            {
                var portModel = new ScanPortSettingModel();
                portModel.Id = i;
                portModel.Port = "COM" + i;
                scanPortDatas.Add(portModel);
            }
            // The blank port row, with Id 0, is added after the sixteen numbered ports. The port
            // lookup uses Port as its value, so choosing this row stores an empty string.
            scanPortDatas.Add(new ScanPortSettingModel()
            {
                Id = 0,
                Port = string.Empty
            });

            // The baud list puts its blank row first, unlike the other lists, and then offers four
            // rates as strings. The lookup matches on the Baud string, so a stored Baudrate of
            // "9600" selects a row, while any value outside these four matches nothing.
            var baudSettingDatas = new List<ScanBaudSettingModel>()
            {
                new ScanBaudSettingModel() { Id = 0, Baud = string.Empty },
                new ScanBaudSettingModel() { Id = 1, Baud = "9600" },
                new ScanBaudSettingModel() { Id = 2, Baud = "19200" },
                new ScanBaudSettingModel() { Id = 3, Baud = "38400" },
                new ScanBaudSettingModel() { Id = 4, Baud = "115200" }
            };

            // One row is created for each printer that the system's InstalledPrinters collection
            // lists at this moment, with Ids 0 to Count-1 in the same order. A printer installed
            // after this method runs does not appear until the method runs again.
            var printerSettingDatas = new List<PrinterSettingModel>();
            for (var i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                var printerModel = new PrinterSettingModel();
                printerModel.Id = i;
                printerModel.PrinterName = System.Drawing.Printing.PrinterSettings.InstalledPrinters[i];
                printerSettingDatas.Add(printerModel);
            }

            // The blank printer row uses Id 999, so it cannot collide with the index Ids of up to
            // 999 installed printers. The printer lookups bind PrinterName as their value, so the
            // Id is never stored, and choosing this row gives an empty string. A stored printer
            // name that is not installed on this machine has no matching row.
            printerSettingDatas.Add(new PrinterSettingModel()
            {
                Id = 999,
                PrinterName = string.Empty
            });

            // These checkboxes copy boolean fields straight from the settings record. None of them
            // depends on another, so their order does not matter. Some pairs have different names
            // on the control and on the field, for example chkWccGrainNonRotationSize and
            // WccGrainNonRotationSize.
            RestrictedSameScheme.Checked = packageSettingDto.IsRestrictedSameScheme;
            IsVerifyMixedPackagingChk.Checked = packageSettingDto.IsVerifyMixedPackaging;
            IsAssemblyByPackageCodeValue.Checked = packageSettingDto.IsAssemblyByPackageCode;
            chkIsHasConsignment.Checked = packageSettingDto.IsHasConsignment;
            GroupNameField.Text = packageSettingDto.GroupNameField;
            ScanSwitch.Checked = packageSettingDto.IsScanSwitchOrder;
            ChkIsSwitchOrderFirstTips.Checked = packageSettingDto.IsSwitchOrderFirstTips;
            PackageAutoPrintLabelText.Checked = packageSettingDto.AutoPrintLabel;
            PackageAutoPrintListText.Checked = packageSettingDto.AutoPrintList;
            PackagingSchemeAutoPrintListText.Checked = packageSettingDto.AutoPrintPackagingScheme;
            PackageAutoPrintSolutionListText.Checked = packageSettingDto.AutoPrintSolutionList;
            PackageAutoPrintInBoundListText.Checked = packageSettingDto.AutoPrintInBoundList;
            IsAutoPrintCarton.Checked = packageSettingDto.IsAutoPrintCarton;
            IsCaptureSymbol.Checked = packageSettingDto.IsCaptureSymbol;
            IsAccordingThePlanPrint.Checked = packageSettingDto.IsAccordingThePlanPrint;
            IsProhibitMovingToEmpty.Checked = packageSettingDto.IsProhibitMovingToEmpty;
            IsSynchronizeProductionStatus.Checked = packageSettingDto.IsSynchronizeProductionStatus;
            IsDisplayCabinetNumber.Checked = packageSettingDto.IsDisplayCabinetNumber;
            IsMergeSameHardwareName.Checked = packageSettingDto.IsMergeSameHardwareName;
            IsRemoveNotDeleted.Checked = packageSettingDto.IsRemoveNotDeleted;
            IsProhibitScanSwitch.Checked = packageSettingDto.IsProhibitScanSwitch;
            IsShowScanned.Checked = packageSettingDto.IsShowScanned;
            IsReOrder.Checked = packageSettingDto.IsReOrder;
            IsAllowScanningOptimizeUpi.Checked = packageSettingDto.IsAllowScanningOptimizeUpi;
            chkWccGrainNonRotationSize.Checked = packageSettingDto.WccGrainNonRotationSize;
            // Every report lookup follows the same setup: Name for display, the Guid Id for value,
            // the shared reportDatas source, one Name column, and the header hidden. The stored
            // setting is a string, so it is parsed into a Guid to match the Id type. Guid.Parse
            // throws FormatException for any string that is not in GUID format. The IsNullOrEmpty
            // check only skips parsing when the stored value is null or empty.
            TrayDataSendTemplateText.Properties.DisplayMember = "Name";
            TrayDataSendTemplateText.Properties.ValueMember = "Id";
            TrayDataSendTemplateText.Properties.DataSource = reportDatas;
            TrayDataSendTemplateText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            TrayDataSendTemplateText.Properties.ShowHeader = false;
            // An empty TrayDataSendTagReport leaves the lookup without any EditValue. This differs
            // from a user who chooses the blank row, which gives Guid.Empty.
            if (!string.IsNullOrEmpty(packageSettingDto.TrayDataSendTagReport))
            {
                TrayDataSendTemplateText.EditValue = Guid.Parse(packageSettingDto.TrayDataSendTagReport);
            }
            //包标签模板  packageSettingDto.LabelReport
            PackageTagTemplateText.Properties.DisplayMember = "Name";
            PackageTagTemplateText.Properties.ValueMember = "Id";
            PackageTagTemplateText.Properties.DataSource = reportDatas;
            PackageTagTemplateText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            PackageTagTemplateText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.LabelReport))
            {
                PackageTagTemplateText.EditValue = Guid.Parse(packageSettingDto.LabelReport);
            }

            //缺件打印机              
            MissingPrinter.Properties.DisplayMember = "PrinterName";
            // Printer lookups use PrinterName for both display and value. The stored string is
            // therefore written to EditValue as it is, with no Guid.Parse step, unlike the report
            // lookups.
            MissingPrinter.Properties.ValueMember = "PrinterName";
            MissingPrinter.Properties.DataSource = printerSettingDatas;
            MissingPrinter.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrinterName"));
            MissingPrinter.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.MissingPrinter))
            {
                MissingPrinter.EditValue = packageSettingDto.MissingPrinter;
            }
            //缺件清单打印机
            MissingListPrinter.Properties.DisplayMember = "PrinterName";
            MissingListPrinter.Properties.ValueMember = "PrinterName";
            MissingListPrinter.Properties.DataSource = printerSettingDatas;
            MissingListPrinter.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrinterName"));
            MissingListPrinter.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.MissingListPrinter))
            {
                MissingListPrinter.EditValue = packageSettingDto.MissingListPrinter;
            }

            //缺件标签模板              
            MissingPartLabelReport.Properties.DisplayMember = "Name";
            MissingPartLabelReport.Properties.ValueMember = "Id";
            MissingPartLabelReport.Properties.DataSource = reportDatas;
            MissingPartLabelReport.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            MissingPartLabelReport.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.MissingPartLabelReport))
            {
                MissingPartLabelReport.EditValue = Guid.Parse(packageSettingDto.MissingPartLabelReport);
            }
            //缺件清单模板
            MissingPartsListReport.Properties.DisplayMember = "Name";
            MissingPartsListReport.Properties.ValueMember = "Id";
            MissingPartsListReport.Properties.DataSource = reportDatas;
            MissingPartsListReport.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            MissingPartsListReport.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.MissingPartsListReport))
            {
                MissingPartsListReport.EditValue = Guid.Parse(packageSettingDto.MissingPartsListReport);
            }
            //包出入库委外默认报表
            OutsourcingPackingText.Properties.DisplayMember = "Name";
            OutsourcingPackingText.Properties.ValueMember = "Id";
            OutsourcingPackingText.Properties.DataSource = reportDatas;
            OutsourcingPackingText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            OutsourcingPackingText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.OutsourcingPackingReport))
            {
                // OutsourcingPackingReport is written to this lookup here and again after the
                // in/outbound list template. Both writes parse the same string, so they give the
                // same Guid.
                OutsourcingPackingText.EditValue = Guid.Parse(packageSettingDto.OutsourcingPackingReport);
            }




            //托盘入箱默认报表
            InBoundScanReport.Properties.DisplayMember = "Name";
            // The lookup named InBoundScanReport is loaded from the BinPackingReport field. The
            // control name and the field name differ, so search by the field name when tracing
            // where this value goes.
            InBoundScanReport.Properties.ValueMember = "Id";
            InBoundScanReport.Properties.DataSource = reportDatas;
            InBoundScanReport.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            InBoundScanReport.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.BinPackingReport))
            {
                InBoundScanReport.EditValue = Guid.Parse(packageSettingDto.BinPackingReport);
            }

            //托盘机打报表
            CartonMachineReport.Properties.DisplayMember = "Name";
            CartonMachineReport.Properties.ValueMember = "Id";
            CartonMachineReport.Properties.DataSource = reportDatas;
            CartonMachineReport.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            CartonMachineReport.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.CartonMachineReport))
            {
                CartonMachineReport.EditValue = Guid.Parse(packageSettingDto.CartonMachineReport);
            }



            //包明细模板              
            PackageDetailedTemplateText.Properties.DisplayMember = "Name";
            // PackageDetailedTemplateText is filled from the ListReport field, not from a field
            // with a matching name.
            PackageDetailedTemplateText.Properties.ValueMember = "Id";
            PackageDetailedTemplateText.Properties.DataSource = reportDatas;
            PackageDetailedTemplateText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            PackageDetailedTemplateText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.ListReport))
            {
                PackageDetailedTemplateText.EditValue = Guid.Parse(packageSettingDto.ListReport);
            }
            //方案明细模板
            PackagingSchemeTemplateText.Properties.DisplayMember = "Name";
            PackagingSchemeTemplateText.Properties.ValueMember = "Id";
            PackagingSchemeTemplateText.Properties.DataSource = reportDatas;
            PackagingSchemeTemplateText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            PackagingSchemeTemplateText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.PackagingSchemeReport))
            {
                PackagingSchemeTemplateText.EditValue = Guid.Parse(packageSettingDto.PackagingSchemeReport);
            }
            //方案清单模板              
            PackageSchemeDetailedTemplateText.Properties.DisplayMember = "Name";
            // PackageSchemeDetailedTemplateText reads SolutionListReport, while
            // PackagingSchemeTemplateText just above reads PackagingSchemeReport. These two
            // similar control names map to different fields.
            PackageSchemeDetailedTemplateText.Properties.ValueMember = "Id";
            PackageSchemeDetailedTemplateText.Properties.DataSource = reportDatas;
            PackageSchemeDetailedTemplateText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            PackageSchemeDetailedTemplateText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.SolutionListReport))
            {
                PackageSchemeDetailedTemplateText.EditValue = Guid.Parse(packageSettingDto.SolutionListReport);
            }
            //出入库清单模板
            InBoundDetailedTemplateText.Properties.DisplayMember = "Name";
            InBoundDetailedTemplateText.Properties.ValueMember = "Id";
            InBoundDetailedTemplateText.Properties.DataSource = reportDatas;
            InBoundDetailedTemplateText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            InBoundDetailedTemplateText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.InBoundListReport))
            {
                InBoundDetailedTemplateText.EditValue = Guid.Parse(packageSettingDto.InBoundListReport);
            }
            // This runs after the InBoundListReport assignment. When OutsourcingPackingReport is
            // set, it sets the outsourcing packing template and leaves the in/outbound list template.
            if (!string.IsNullOrEmpty(packageSettingDto.OutsourcingPackingReport))
            {
                // This lookup is unrelated to InBoundDetailedTemplateText. It sets the same parsed
                // Guid that the earlier outsourcing block already assigned.
                OutsourcingPackingText.EditValue = Guid.Parse(packageSettingDto.OutsourcingPackingReport);
            }

            //小料托盘入库设置
            TrayDataSendLabelPrinterText.Properties.DisplayMember = "PrinterName";
            TrayDataSendLabelPrinterText.Properties.ValueMember = "PrinterName";
            TrayDataSendLabelPrinterText.Properties.DataSource = printerSettingDatas;
            TrayDataSendLabelPrinterText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrinterName"));
            TrayDataSendLabelPrinterText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.TrayDataSendLabelPrinter))
            {
                TrayDataSendLabelPrinterText.EditValue = packageSettingDto.TrayDataSendLabelPrinter;
            }

            PackageLabelPrinterText.Properties.DisplayMember = "PrinterName";
            PackageLabelPrinterText.Properties.ValueMember = "PrinterName";
            PackageLabelPrinterText.Properties.DataSource = printerSettingDatas;
            PackageLabelPrinterText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrinterName"));
            PackageLabelPrinterText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.LabelPrinter))
            {
                PackageLabelPrinterText.EditValue = packageSettingDto.LabelPrinter;
            }
            PackageListPrinterText.Properties.DisplayMember = "PrinterName";
            PackageListPrinterText.Properties.ValueMember = "PrinterName";
            PackageListPrinterText.Properties.DataSource = printerSettingDatas;
            PackageListPrinterText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrinterName"));
            PackageListPrinterText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.ListPrinter))
            {
                PackageListPrinterText.EditValue = packageSettingDto.ListPrinter;
            }


            PackagingSchemePrinterText.Properties.DisplayMember = "PrinterName";
            PackagingSchemePrinterText.Properties.ValueMember = "PrinterName";
            PackagingSchemePrinterText.Properties.DataSource = printerSettingDatas;
            PackagingSchemePrinterText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrinterName"));
            PackagingSchemePrinterText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.PackagingSchemePrinter))
            {
                PackagingSchemePrinterText.EditValue = packageSettingDto.PackagingSchemePrinter;
            }

            PackageSolutionListPrinterText.Properties.DisplayMember = "PrinterName";
            PackageSolutionListPrinterText.Properties.ValueMember = "PrinterName";
            PackageSolutionListPrinterText.Properties.DataSource = printerSettingDatas;
            PackageSolutionListPrinterText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrinterName"));
            PackageSolutionListPrinterText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.SolutionListPrinter))
            {
                PackageSolutionListPrinterText.EditValue = packageSettingDto.SolutionListPrinter;
            }
            PackageInBoundListPrinterText.Properties.DisplayMember = "PrinterName";
            PackageInBoundListPrinterText.Properties.ValueMember = "PrinterName";
            // PackageInBoundListPrinterText is loaded from InBoundLabelPrinter. The control is
            // named for a list printer, while the field is named for a label printer.
            PackageInBoundListPrinterText.Properties.DataSource = printerSettingDatas;
            PackageInBoundListPrinterText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrinterName"));
            PackageInBoundListPrinterText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.InBoundLabelPrinter))
            {
                PackageInBoundListPrinterText.EditValue = packageSettingDto.InBoundLabelPrinter;
            }
            //分配标签打印机
            DistributionLabelPrinter.Properties.DisplayMember = "PrinterName";
            DistributionLabelPrinter.Properties.ValueMember = "PrinterName";
            DistributionLabelPrinter.Properties.DataSource = printerSettingDatas;
            DistributionLabelPrinter.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrinterName"));
            DistributionLabelPrinter.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.DistributionLabelPrinter))
            {
                DistributionLabelPrinter.EditValue = packageSettingDto.DistributionLabelPrinter;
            }
            //分配CSV报表
            DistributionCSVReportSelect.Properties.DisplayMember = "Name";
            DistributionCSVReportSelect.Properties.ValueMember = "Id";
            DistributionCSVReportSelect.Properties.DataSource = reportDatas;
            DistributionCSVReportSelect.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            DistributionCSVReportSelect.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.DistributionCSVReport))
            {
                DistributionCSVReportSelect.EditValue = Guid.Parse(packageSettingDto.DistributionCSVReport);
            }
            //分配标签报表
            DistributionLableReportSelect.Properties.DisplayMember = "Name";
            DistributionLableReportSelect.Properties.ValueMember = "Id";
            DistributionLableReportSelect.Properties.DataSource = reportDatas;
            DistributionLableReportSelect.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            DistributionLableReportSelect.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.DistributionLableReport))
            {
                DistributionLableReportSelect.EditValue = Guid.Parse(packageSettingDto.DistributionLableReport);
            }

            //分配标签报表
            DistributionDownLableReportSelect.Properties.DisplayMember = "Name";
            DistributionDownLableReportSelect.Properties.ValueMember = "Id";
            // This second distribution label lookup is filled from CartonDownMachineReport. The
            // comment above it repeats the label of the lookup before it.
            DistributionDownLableReportSelect.Properties.DataSource = reportDatas;
            DistributionDownLableReportSelect.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            DistributionDownLableReportSelect.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.CartonDownMachineReport))
            {
                DistributionDownLableReportSelect.EditValue = Guid.Parse(packageSettingDto.CartonDownMachineReport);
            }




            // ConverstringId turns the stored AssignCreationSolutionConfig into a collection of
            // ids, and each rule's Id is tested against it. Since resultRule?.Count is null when
            // resultRule is null, the condition i < null is false and the loop adds no items. A
            // rule whose Id is in the stored list starts Checked, and every other rule starts
            // Unchecked.
            var assignCreationSolutionConfigList = ConverstringId(packageSettingDto.AssignCreationSolutionConfig);
            for (int i = 0; i < resultRule?.Count; i++)
            {
                CheckState checkstate = (assignCreationSolutionConfigList.Contains(resultRule[i].Id) ? CheckState.Checked : CheckState.Unchecked);
                ckAssignCreationSolutionConfig.Items.Add(resultRule[i].Id.ToString(), resultRule[i].RuleCode, checkstate, true);
            }

            //复选框选择
            if (assignCreationSolutionConfigList.Count > 0 && assignCreationSolutionConfigList.Count == resultRule?.Count)
            {
                ckAssignCreationSolutionConfig.Items[0].CheckState = CheckState.Checked;
            }
            else if (assignCreationSolutionConfigList.Count > 0)
            {
                ckAssignCreationSolutionConfig.Items[0].CheckState = CheckState.Indeterminate;
            }

            var packageProductionSolutionConfigList = ConverstringId(packageSettingDto.ProductionSolutionConfig);
            // Only the WjPackage combo is cleared before filling. Its items are exactly the
            // dictionary Values added in the loop. The two checked lists are filled by appending,
            // with no clearing.
            CBProductionSolutionForWjPackage.Properties.Items.Clear();
            for (int i = 0; i < productionSolutionConfig?.Count; i++)
            {
                CheckState checkstate = (packageProductionSolutionConfigList.Contains(productionSolutionConfig[i].Id) ? CheckState.Checked : CheckState.Unchecked);
                ckPackageProductionSolutionConfig.Items.Add(productionSolutionConfig[i].Id.ToString(), productionSolutionConfig[i].Label, checkstate, true);
                CBProductionSolutionForWjPackage.Properties.Items.Add(productionSolutionConfig[i].Value);
            }
            // Text is assigned after the combo items are filled. The stored
            // ProductionSolutionForWjPackage is shown as text even when it equals none of the
            // dictionary Values.
            CBProductionSolutionForWjPackage.Text = packageSettingDto.ProductionSolutionForWjPackage;

            //复选框选择
            if (packageProductionSolutionConfigList.Count > 0 && packageProductionSolutionConfigList.Count == productionSolutionConfig?.Count)
            {
                // The same count rule is used as for the assign-creation list, but measured
                // against the number of dictionary entries. With four entries, four stored ids set
                // Items[0] to Checked and two stored ids set it to Indeterminate.
                ckPackageProductionSolutionConfig.Items[0].CheckState = CheckState.Checked;
            }
            else if (packageProductionSolutionConfigList.Count > 0)
            {
                ckPackageProductionSolutionConfig.Items[0].CheckState = CheckState.Indeterminate;
            }


            // The inbound list uses the same dictionary entries but is checked against its own
            // stored field, InBoundProductionSolutionConfig. A solution can therefore be checked
            // for packaging and unchecked for inbound.
            var inBoundPackageProductionSolutionConfigList = ConverstringId(packageSettingDto.InBoundProductionSolutionConfig);
            for (int i = 0; i < productionSolutionConfig?.Count; i++)
            {
                CheckState checkstate = (inBoundPackageProductionSolutionConfigList.Contains(productionSolutionConfig[i].Id) ? CheckState.Checked : CheckState.Unchecked);
                ckInBoundPackageProductionSolutionConfig.Items.Add(productionSolutionConfig[i].Id.ToString(), productionSolutionConfig[i].Label, checkstate, true);
            }

            //复选框选择
            if (inBoundPackageProductionSolutionConfigList.Count > 0 && inBoundPackageProductionSolutionConfigList.Count == productionSolutionConfig?.Count)
            {
                // This applies the same count rule to the inbound list. Its ids are counted
                // separately from the packaging list above.
                ckInBoundPackageProductionSolutionConfig.Items[0].CheckState = CheckState.Checked;
            }
            else if (inBoundPackageProductionSolutionConfigList.Count > 0)
            {
                ckInBoundPackageProductionSolutionConfig.Items[0].CheckState = CheckState.Indeterminate;
            }

            //串口设置
            PackagePortText.Properties.DisplayMember = "Port";
            // The port lookup binds Port as its value, so a stored ComPort must equal one of the
            // generated strings, such as "COM3". A value like "COM17" or "com3" matches no row.
            PackagePortText.Properties.ValueMember = "Port";
            PackagePortText.Properties.DataSource = scanPortDatas;
            PackagePortText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Port"));
            PackagePortText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.ComPort))
            {
                PackagePortText.EditValue = packageSettingDto.ComPort;
            }

            //比特波特率
            PackageBaudText.Properties.DisplayMember = "Baud";
            // Baudrate is stored and matched as a string. It is never converted to a number here.
            PackageBaudText.Properties.ValueMember = "Baud";
            PackageBaudText.Properties.DataSource = baudSettingDatas;
            PackageBaudText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Baud"));
            PackageBaudText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.Baudrate))
            {
                PackageBaudText.EditValue = packageSettingDto.Baudrate;
            }

            //站点
            PackageClientMachine.Properties.DisplayMember = "MDCode";
            // The station lookup shows machines whose TypeName is "PA", plus the blank row, whose
            // TypeName is "". For example, a machine with TypeName "ZZ" is left out here and
            // appears only in the product assembly lookup. The Where call is passed directly as
            // the DataSource.
            PackageClientMachine.Properties.ValueMember = "Id";
            PackageClientMachine.Properties.DataSource = machineDatas.Where(x => x.TypeName == "PA" || x.TypeName == "");
            PackageClientMachine.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MDCode"));
            PackageClientMachine.Properties.ShowHeader = false;
            // PAMachine holds a machine Id in GUID format, which is matched against the Id value
            // member, not the MDCode shown on screen.
            if (!string.IsNullOrEmpty(packageSettingDto.PAMachine))
            {
                PackageClientMachine.EditValue = Guid.Parse(packageSettingDto.PAMachine);
            }

            //产品组装机

            lueProductAssemblyMachine.Properties.DisplayMember = "MDCode";
            // The three assembly machine lookups each filter on their own literal TypeName code,
            // "ZZ", "ZG" or "ZJ". Each one also admits "", so each includes the blank row. The
            // stored Guid strings are parsed in the same way as PAMachine.
            lueProductAssemblyMachine.Properties.ValueMember = "Id";
            lueProductAssemblyMachine.Properties.DataSource = machineDatas.Where(x => x.TypeName == "ZZ" || x.TypeName == "");
            lueProductAssemblyMachine.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MDCode"));
            lueProductAssemblyMachine.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.ProductAssemblyMachine))
            {
                lueProductAssemblyMachine.EditValue = Guid.Parse(packageSettingDto.ProductAssemblyMachine);
            }

            //柜体组装机
            lueCabinetAssemblyMachine.Properties.DisplayMember = "MDCode";
            lueCabinetAssemblyMachine.Properties.ValueMember = "Id";
            lueCabinetAssemblyMachine.Properties.DataSource = machineDatas.Where(x => x.TypeName == "ZG" || x.TypeName == "");
            lueCabinetAssemblyMachine.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MDCode"));
            lueCabinetAssemblyMachine.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.CabinetAssemblyMachine))
            {
                lueCabinetAssemblyMachine.EditValue = Guid.Parse(packageSettingDto.CabinetAssemblyMachine);
            }

            //部件组装机
            lueComponentAssemblyMachine.Properties.DisplayMember = "MDCode";
            lueComponentAssemblyMachine.Properties.ValueMember = "Id";
            lueComponentAssemblyMachine.Properties.DataSource = machineDatas.Where(x => x.TypeName == "ZJ" || x.TypeName == "");
            lueComponentAssemblyMachine.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MDCode"));
            lueComponentAssemblyMachine.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.ComponentAssemblyMachine))
            {
                lueComponentAssemblyMachine.EditValue = Guid.Parse(packageSettingDto.ComponentAssemblyMachine);
            }


            //工作组
            PackageMachineWorkGroup.Properties.DisplayMember = "WGCode";
            // The work group lookups show WGCode but bind Id. WorkGroupCode therefore holds a Guid
            // string despite its name, and it is parsed to match the Id.
            PackageMachineWorkGroup.Properties.ValueMember = "Id";
            PackageMachineWorkGroup.Properties.DataSource = workGroupDatas;
            PackageMachineWorkGroup.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WGCode"));
            PackageMachineWorkGroup.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.WorkGroupCode))
            {
                PackageMachineWorkGroup.EditValue = Guid.Parse(packageSettingDto.WorkGroupCode);
            }

            //产品无拼板组装工作组
            ProductAssemblyWorkGroup.Properties.DisplayMember = "WGCode";
            ProductAssemblyWorkGroup.Properties.ValueMember = "Id";
            ProductAssemblyWorkGroup.Properties.DataSource = workGroupDatas;
            ProductAssemblyWorkGroup.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WGCode"));
            ProductAssemblyWorkGroup.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.ProductAssemblyWorkGroup))
            {
                ProductAssemblyWorkGroup.EditValue = Guid.Parse(packageSettingDto.ProductAssemblyWorkGroup);
            }

            //柜体无拼板组装工作组
            CabinetAssemblyWorkGroup.Properties.DisplayMember = "WGCode";
            CabinetAssemblyWorkGroup.Properties.ValueMember = "Id";
            CabinetAssemblyWorkGroup.Properties.DataSource = workGroupDatas;
            CabinetAssemblyWorkGroup.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WGCode"));
            CabinetAssemblyWorkGroup.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.CabinetAssemblyWorkGroup))
            {
                CabinetAssemblyWorkGroup.EditValue = Guid.Parse(packageSettingDto.CabinetAssemblyWorkGroup);
            }


            //部件无拼板组装工作组
            ComponentAssemblyWorkGroup.Properties.DisplayMember = "WGCode";
            ComponentAssemblyWorkGroup.Properties.ValueMember = "Id";
            ComponentAssemblyWorkGroup.Properties.DataSource = workGroupDatas;
            ComponentAssemblyWorkGroup.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WGCode"));
            ComponentAssemblyWorkGroup.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.ComponentAssemblyWorkGroup))
            {
                ComponentAssemblyWorkGroup.EditValue = Guid.Parse(packageSettingDto.ComponentAssemblyWorkGroup);
            }

            //最大重量值
            if (!string.IsNullOrEmpty(packageSettingDto.MaxWeight))
            {
                // MaxWeight and Rotation are written to EditValue as the stored strings, without
                // parsing. An empty value leaves the editor's existing content untouched.
                MaxWeight.EditValue = packageSettingDto.MaxWeight;
            }
            //包图片旋转度数
            if (!string.IsNullOrEmpty(packageSettingDto.Rotation))
            {
                Rotation.EditValue = packageSettingDto.Rotation;
            }
            //托盘路由默认枚举项
            if (!string.IsNullOrEmpty(packageSettingDto.CartonMachineReportRouting))
            {
                // The two routing values are plain strings assigned to EditValue. The editor items
                // they are meant to match are not filled in this method.
                CartonMachineReportRouting.EditValue = packageSettingDto.CartonMachineReportRouting;
            }
            if (!string.IsNullOrEmpty(packageSettingDto.DistributionCSVReportRouting))
            {
                CSVRouting.EditValue = packageSettingDto.DistributionCSVReportRouting;
            }


            PackageAllPackageRevocationPackageText.Checked = packageSettingDto.AllPackageRevocationPackage;
            IsHolebitmapText.Checked = packageSettingDto.IsHolebitmap;
            // This checkbox reads BatchSortCancelPackageScanVerification, which is one of several
            // cases where the control name and the field name differ.
            CISetingOrdersortcancelpackagescanverificationText.Checked = packageSettingDto.BatchSortCancelPackageScanVerification;
            IsRfidForPackage.Checked = packageSettingDto.IsRfidForPackage;
            IsRepeatableWarehousing.Checked = packageSettingDto.IsRepeatableWarehousing;
            chkWarehouseScanSalesOrderShowsStorage.Checked = packageSettingDto.WarehouseScanSalesOrderShowsStorage;
            IsSalesOrderPackage.Checked = packageSettingDto.SalesOrderPackage;
            IsShowAllocationChart.Checked = packageSettingDto.IsShowAllocationChart;
            IsSalesOrderShippingAppointment.Checked = packageSettingDto.SalesOrderShippingAppointment;


            // Each enum member becomes an EnumModel whose text comes from a key built from a fixed
            // prefix and the member name. A member named X of TrayInboundOrderConstraintType uses
            // "Package::Enum:TrayInboundOrderConstraintType:X". The items follow Enum.GetValues
            // order, which sorts by the members' underlying values.
            foreach (TrayInboundOrderConstraintType item in Enum.GetValues(typeof(TrayInboundOrderConstraintType)))
            {
                TrayInboundOrderConstraintText.Properties.Items.Add(new EnumModel(L[string.Format("Package::Enum:TrayInboundOrderConstraintType:{0}", item.ToString())], item));
            }


            // The key segment for this combo is "InBoundMode", not the type name InBoundModeType,
            // and the outbound combo uses "OutBoundMode". The initial-value lines further down
            // must use these same segments so that their text matches the item text.
            foreach (InBoundModeType item in Enum.GetValues(typeof(InBoundModeType)))
            {
                InBoundModeTypeText.Properties.Items.Add(new EnumModel(L[string.Format("Package::Enum:InBoundMode:{0}", item.ToString())], item));
            }
            foreach (OutBoundModeType item in Enum.GetValues(typeof(OutBoundModeType)))
            {
                OutBoundModeTypeText.Properties.Items.Add(new EnumModel(L[string.Format("Package::Enum:OutBoundMode:{0}", item.ToString())], item));
            }
            // The WarehousingCheckType values are fetched once and looped over twice, so the
            // inbound check combo and the outbound check combo get identical item lists. Both use
            // the "WarehousingCheck" key segment.
            var resultCheckype = Enum.GetValues(typeof(WarehousingCheckType));
            foreach (WarehousingCheckType item in resultCheckype)
            {
                WarehousingCheckTypeText.Properties.Items.Add(new EnumModel(L[string.Format("Package::Enum:WarehousingCheck:{0}", item.ToString())], item));
            }
            foreach (WarehousingCheckType item in resultCheckype)
            {
                OutboundCheckTypeText.Properties.Items.Add(new EnumModel(L[string.Format("Package::Enum:WarehousingCheck:{0}", item.ToString())], item));
            }

            foreach (InBoundBinModeType item in Enum.GetValues(typeof(InBoundBinModeType)))
            {
                InBoundBinModeTypeText.Properties.Items.Add(new EnumModel(L[string.Format("Package::Enum:InBoundBinModeType:{0}", item.ToString())], item));
            }

            // Each combo's value is a new EnumModel built from the stored enum with the same key
            // format as its items, not one of the instances already added. Whether the combo
            // treats it as one of its own items depends on how EnumModel compares instances.
            InBoundModeTypeText.EditValue = new EnumModel(L[string.Format("Package::Enum:InBoundMode:{0}", packageSettingDto.InBoundMode.ToString())], packageSettingDto.InBoundMode);
            OutBoundModeTypeText.EditValue = new EnumModel(L[string.Format("Package::Enum:OutBoundMode:{0}", packageSettingDto.OutBoundMode.ToString())], packageSettingDto.OutBoundMode);
            WarehousingCheckTypeText.EditValue = new EnumModel(L[string.Format("Package::Enum:WarehousingCheck:{0}", packageSettingDto.WarehousingCheck.ToString())], packageSettingDto.WarehousingCheck);
            OutboundCheckTypeText.EditValue = new EnumModel(L[string.Format("Package::Enum:WarehousingCheck:{0}", packageSettingDto.OutboundCheck.ToString())], packageSettingDto.OutboundCheck);



            // This follows the same pattern for the bin mode and the tray inbound constraint. The
            // key segments here match the type names, unlike the in/outbound mode keys.
            InBoundBinModeTypeText.EditValue = new EnumModel(L[string.Format("Package::Enum:InBoundBinModeType:{0}", packageSettingDto.InBoundBinMode.ToString())], packageSettingDto.InBoundBinMode);
            TrayInboundOrderConstraintText.EditValue = new EnumModel(L[string.Format("Package::Enum:TrayInboundOrderConstraintType:{0}", packageSettingDto.TrayInboundOrderConstraint.ToString())], packageSettingDto.TrayInboundOrderConstraint);
            // Rfid.json lives in the application's base directory. Any exception in this block is
            // caught and ignored, whether from file access, JSON parsing or the casts. In that
            // case the two URL text boxes keep what they had, and the method goes on to the hole
            // preview file.
            try
            {
                var dataBaseFile = Path.Combine(AppContext.BaseDirectory, "Rfid.json");
                if (!File.Exists(dataBaseFile))
                {
                    // On the first run the file does not exist. It is created holding an
                    // RfidSaveModel with both URLs empty and is written with Newtonsoft's
                    // JsonSerializer. The text boxes are not touched on this path.
                    var rsm = new RfidSaveModel() { BtwUrl = string.Empty, BtwDbUrl = string.Empty };
                    using (StreamWriter sw = File.CreateText(dataBaseFile))
                    {
                        JsonSerializer serializer = new JsonSerializer();
                        serializer.Serialize(sw, rsm);
                    }
                }
                else
                {
                    // The file is read as a loose JObject, so it needs no fixed schema. A missing
                    // BtwUrl or BtwDbUrl key yields null, and the IsNullOrEmpty checks then leave
                    // the matching text box unchanged.
                    var d = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(dataBaseFile));
                    string btwUrl = (string)d["BtwUrl"];
                    string BtwDbUrl = (string)d["BtwDbUrl"];
                    if (!string.IsNullOrEmpty(btwUrl))
                        BtwUrlTxt.Text = btwUrl;
                    if (!string.IsNullOrEmpty(BtwDbUrl))
                        BtwDatabaseUrl.Text = BtwDbUrl;
                }
            }
            catch
            {
            }
            // The same empty-catch pattern covers the hole preview settings, which are read from
            // the file named by _dataBaseFile. A failure here only stops these three controls from
            // being filled. Every statement after this block still runs.
            try
            {
                List<HolePreviewModel> listHistoryPath = new List<HolePreviewModel>();
                if (!File.Exists(_dataBaseFile))
                {
                    // If the file is missing, an empty file is created. Close releases the handle
                    // that File.Create returns before the file is read on the next line.
                    File.Create(_dataBaseFile).Close();
                }
                var json = FileHelper.ReadFile(_dataBaseFile);
                // An empty file, including one just created above, skips deserialization entirely.
                // The three hole preview controls keep their current values in that case.
                if (!string.IsNullOrEmpty(json))
                {
                    listHistoryPath = _jsonSerializer.Deserialize<List<HolePreviewModel>>(json);
                    // Only the first entry in the stored list is used. If the list is empty, or
                    // IsPXM has no value, the exception is caught below. Any control assigned
                    // before that point keeps its new value, and the later ones are skipped.
                    HolebitmapUrl.Text = listHistoryPath.FirstOrDefault().FilePath;
                    chkIsPXM.Checked = listHistoryPath.FirstOrDefault().IsPXM.Value;
                    StandardMachineName.Text = listHistoryPath.FirstOrDefault().StandardMachineName;
                }
            }
            catch
            {
            }

            // checkEdit1 is loaded from InboundAutoPrintLabel, which pairs with the inbound
            // auto-print caption set on the hidden layoutControlItem3.
            checkEdit1.Checked = packageSettingDto.InboundAutoPrintLabel;

            //虚拟成品
            IsBasedOnCabinet.Checked = packageSettingDto.IsBasedOnCabinet;
            // The three cabinet field settings are shown as plain text. A null field gives an
            // empty text box.
            CabinetLengthField.Text = packageSettingDto.CabinetLengthField;
            CabinetWidthField.Text = packageSettingDto.CabinetWidthField;
            CabinetThkField.Text = packageSettingDto.CabinetThkField;
            // These flags are set to false only after every control above has its loaded value.
            // Any code that reads them while the controls are being filled sees their earlier
            // value. If a service call above fails, they are never cleared.
            isInit = false;
            isInBoundInit = false;
            isAssignCreationInit = false;
        }

    }
}
