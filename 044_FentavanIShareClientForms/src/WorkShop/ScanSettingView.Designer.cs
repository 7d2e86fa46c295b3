using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class ScanSettingView
    {
        private async void InitBind()
        {
            this.Controls.SetControlsStyle(null, "", "", true);

            barCreate.InitImageAndLanguage("iShare::Permission:Create", L);
            barEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            barDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            barReload.InitImageAndLanguage("iShare::Permission:Reload", L);

            xtraTabPageCUSeting.Text = L[$"Package::OMSClient:CUSeting"];
            xtraTabPageCISeting.Text = L[$"Package::OMSClient:CISeting"];
            xtraTabPageOrtherSeting.Text = L[$"Package::OMSClient:OtherSeting"];
            xtraTabPageQCSeting.Text = L[$"Package::OMSClient:xtraTabPageQCSeting"];

            btnCUSeting.Caption = L["iShare::Permission:Save"];
            btnCISeting.Caption = L["iShare::Permission:Save"];
            btnOrtherSeting.Caption = L["iShare::Permission:Save"];
            btnQCSeting.Caption = L["iShare::Permission:Save"];

            #region 源头管控Tab

            CUWorkShopScanSeting.Text = L[$"Package::OMSClient:WorkShopScanSeting"];
            CUScanGun.Text = L[$"Package::OMSClient:ScanGun"];
            CUSetWorkGroup.Text = L[$"Package::DataScan:SetWorkGroup"];

            itemCUSetingClientMachine.InitImageAndLanguage($"Package::OMSClient:ClientMachine", L, "注释", L[$"Package::NOTES:ClientMachine"]);
            itemCUSetingPrinterReport.InitImageAndLanguage($"Package::OMSClient:PrinterReport", L, "注释", L[$"Package::NOTES:PrinterReport"]);

            itemCUSupplementaryReport.InitImageAndLanguage($"Package::OMSClient:SupplementaryReport", L, "注释", L[$"Package::NOTES:SupplementaryReport"]);
            itemCUSetingPrinter.InitImageAndLanguage($"Package::OMSClient:Printer", L, "注释", L[$"Package::NOTES:Printer"]);

            itemCUSetingPortText.InitImageAndLanguage($"Package::OMSClient:PortText", L, "注释", L[$"Package::NOTES:PortText"]);
            itemCUSetingBaudText.InitImageAndLanguage($"Package::OMSClient:BaudText", L, "注释", L[$"Package::NOTES:BaudText"]);
            itemCUSetingMachineWorkGroup.InitImageAndLanguage($"Package::DataScan:MachineWorkGroup", L, "注释", L[$"Package::NOTES:MachineWorkGroup"]);

            LabCUIsScanSwitchWorkOrder.InitImageAndLanguage($"Package::OMSClient:IsScanSwitchWorkOrder", L, "注释", L[$"Package::OMSClient:IsScanSwitchWorkOrder"]);
            LabIsAutoCUPrinterReport.InitImageAndLanguage($"Package::OMSClient:IsAutoPrinterReport", L, "注释", L[$"Package::NOTES:IsAutoPrinterReport"]);

            #endregion

            #region 分拣管控Tab

            CIWorkShopScanSeting.Text = L[$"Package::OMSClient:WorkShopScanSeting"];

            CIScanGun.Text = L[$"Package::OMSClient:ScanGun"];
            CIOrdersortscantemplateText.Text = L[$"Package::OMSClient:OrdersortscantemplateText"];
            CIBatchsortscantemplateText.Text = L[$"Package::OMSClient:BatchsortscantemplateText"];
            CIOrderSortscansettingsText.Text = L[$"Package::OMSClient:OrderSortscansettingsText"];
            CIBatchSortscansettingsText.Text = L[$"Package::OMSClient:BatchSortscansettingsText"];
            CISortingProductionSolutionConfigText.Text = L[$"Package::OMSClient:SortingProductionSolutionConfigText"];
            CISetWorkGroup.Text = L[$"Package::DataScan:SetWorkGroup"];

            itemCISetingClientMachine.InitImageAndLanguage($"Package::OMSClient:ClientMachine", L, "注释", L[$"Package::NOTES:CIClientMachine"]);

            itemCISetingPrinter.InitImageAndLanguage($"Package::OMSClient:Printer", L, "注释", L[$"Package::NOTES:Printer"]);

            itemCISetingPortText.InitImageAndLanguage($"Package::OMSClient:PortText", L, "注释", L[$"Package::NOTES:PortText"]);
            itemCISetingBaudText.InitImageAndLanguage($"Package::OMSClient:BaudText", L, "注释", L[$"Package::NOTES:BaudText"]);

            itemCISetingSupplementarylabeltemplateText.InitImageAndLanguage($"Package::OMSClient:SupplementarylabeltemplateText", L, "注释", L[$"Package::NOTES:SupplementarylabeltemplateText"]);
            itemCISetingSortingcompletiontemplateText.InitImageAndLanguage($"Package::OMSClient:SortingcompletiontemplateText", L, "注释", L[$"Package::NOTES:SupplementarylabeltemplateText"]);
            itemCISetingPlatelisttemplateText.InitImageAndLanguage($"Package::OMSClient:PlatelisttemplateText", L, "注释", L[$"Package::NOTES:SupplementarylabeltemplateText"]);
            itemCISetingSortlisttemplateText.InitImageAndLanguage($"Package::OMSClient:SortlisttemplateText", L, "注释", L[$"Package::NOTES:SupplementarylabeltemplateText"]);

            itemCISetingSupplementarylabeltemplateText1.InitImageAndLanguage($"Package::OMSClient:SupplementarylabeltemplateText", L, "注释", L[$"Package::NOTES:SupplementarylabeltemplateText"]);
            itemCISetingSortingcompletiontemplateText1.InitImageAndLanguage($"Package::OMSClient:SortingcompletiontemplateText", L, "注释", L[$"Package::NOTES:SupplementarylabeltemplateText"]);
            itemCISetingPlatelisttemplateText1.InitImageAndLanguage($"Package::OMSClient:PlatelisttemplateText", L, "注释", L[$"Package::NOTES:SupplementarylabeltemplateText"]);

            LabCISetingAutomaticprintingofordersortingcompletionlabelText.InitImageAndLanguage($"Package::OMSClient:AutomaticprintingofordersortingcompletionlabelText", L, "注释", L[$"Package::NOTES:AutomaticprintingofordersortingcompletionlabelText"]);
            LabCISetingAutomaticprintingofbatchsortcompletionlabelsText.InitImageAndLanguage($"Package::OMSClient:AutomaticprintingofbatchsortcompletionlabelsText", L, "注释", L[$"Package::NOTES:AutomaticprintingofbatchsortcompletionlabelsText"]);

            itemCISetingMachineWorkGroup.InitImageAndLanguage($"Package::DataScan:MachineWorkGroup", L, "注释", L[$"Package::NOTES:MachineWorkGroup"]);
            LableLabCIIsScanSwitchWorkOrder.InitImageAndLanguage($"Package::OMSClient:IsScanSwitchWorkOrder", L, "注释", L[$"Package::NOTES:IsScanSwitchWorkOrder"]);

            itemCISetingCITypeText.InitImageAndLanguage($"Package::OMSClient:CISetingCIType", L, "注释", L[$"Package::NOTES:CISetingCIType"]);
            #endregion

            #region 工序管控Tab

            QCWorkShopScanSeting.Text = L[$"Package::OMSClient:WorkShopScanSeting"];
            QCScanGun.Text = L[$"Package::OMSClient:ScanGun"];
            QCOrderSortscansettingsText1.Text = L[$"Package::OMSClient:OrdersortscantemplateText"];
            layoutControlGroup6.Text = L[$"Package::OMSClient:OrderSortscansettingsText"];
            CISortingProductionSolutionConfigText.Text = L[$"Package::OMSClient:SortingProductionSolutionConfigText"];
            QCSetWorkGroup.Text = L[$"Package::DataScan:SetWorkGroup"];


            layoutControlItem14.InitImageAndLanguage($"Package::OMSClient:ClientMachine", L, "注释", L[$"Package::NOTES:ClientMachine"]);
            layoutControlItem16.InitImageAndLanguage($"Package::OMSClient:Printer", L, "注释", L[$"Package::NOTES:Printer"]);
            layoutControlItem33.InitImageAndLanguage($"Package::OMSClient:PortText", L, "注释", L[$"Package::NOTES:PortText"]);
            layoutControlItem34.InitImageAndLanguage($"Package::OMSClient:BaudText", L, "注释", L[$"Package::NOTES:BaudText"]);

            QCOrdersortscantemplateText.InitImageAndLanguage($"Package::OMSClient:SupplementarylabeltemplateText", L, "注释", L[$"Package::NOTES:QCSupplementarylabeltemplateText"]);
            QCOrderSortscansettingsText.InitImageAndLanguage($"Package::OMSClient:SortingcompletiontemplateText", L, "注释", L[$"Package::NOTES:QCSupplementarylabeltemplateText"]);
            layoutControlItem23.InitImageAndLanguage($"Package::OMSClient:PlatelisttemplateText", L, "注释", L[$"Package::NOTES:QCSupplementarylabeltemplateText"]);
            layoutControlItem24.InitImageAndLanguage($"Package::OMSClient:SortlisttemplateText", L, "注释", L[$"Package::NOTES:QCSupplementarylabeltemplateText"]);

            LabQCSetingAutomaticprintingofordersortingcompletionlabelText1.InitImageAndLanguage($"Package::OMSClient:AutomaticprintingofordersortingcompletionlabelText", L, "注释", L[$"Package::NOTES:AutomaticprintingofordersortingcompletionlabelText"]);

            layoutControlItem20.InitImageAndLanguage($"Package::DataScan:MachineWorkGroup", L, "注释", L[$"Package::NOTES:MachineWorkGroup"]);
            LabQCIsScanSwitchWorkOrder1.InitImageAndLanguage($"Package::OMSClient:IsScanSwitchWorkOrder", L, "注释", L[$"Package::NOTES:IsScanSwitchWorkOrder"]);
            LabSwitchingWithoutPrompting.InitImageAndLanguage($"ProductionScheduling::SwitchingWithoutPrompting", L, "注释", L[$"ProductionScheduling::SwitchingWithoutPrompting"]);
            
            HoleGroup.Text= L[$"ProductionScheduling::HoleGroup"];
            LabchkIsPXM1.InitImageAndLanguage($"ProductionScheduling::HolePreview:IsPXM", L, "注释", L[$"ProductionScheduling::NOTES:HolePreview:IsPXM"]);
            LabchkWccGrainNonRotationSize1.InitImageAndLanguage($"Package::WccGrainNonRotationSize", L, "注释", L[$"Package::NOTES:WccGrainNonRotationSize"]);
            RotationTxt.InitImageAndLanguage($"Package::PictureRotation", L, "注释", L[$"ProductionScheduling::NOTES:NOTES:PictureRotation"]);
            layoutControlItem28.InitImageAndLanguage($"Package::BitmapUrl", L, "注释", L[$"ProductionScheduling::NOTES:NOTES:BitmapUrl"]);
            layoutControlItem30.InitImageAndLanguage($"ProductionScheduling::HolePreview:StandardMachineName", L, "注释", L[$"ProductionScheduling::NOTES:StandardMachineName"]);
            #endregion

            #region 共性管控Tab

            OrtherOPSeting.Text = L[$"Package::OMSClient:OPSeting"];
            RepairingPartsSetting.Text = L[$"Package::DataScan:RepairingPartsSetting"];
            MorePartsScanSetting.Text = L[$"Package::DataScan:MorePartsScanSetting"];

            LabOrtherSetingOperationSequenceLimit.InitImageAndLanguage($"Package::OMSClient:OperationSequenceLimit", L, "注释", L[$"Package::NOTES:OperationSequenceLimit"]);
            LabPartProcessRestrictions.InitImageAndLanguage($"Package::OMSClient:PartProcessRestrictions", L, "注释", L[$"Package::NOTES:PartProcessRestrictions"]);
            LabIsMordPartsScanSetting.InitImageAndLanguage($"Package::DataScan:IsMordPartsScanSetting", L, "注释", L[$"Package::NOTES:IsMordPartsScanSetting"]);
            LabIsAPPRecordCurrentPerson.InitImageAndLanguage($"ProductionScheduling::IsAPPRecordCurrentPerson", L, "注释", L[$"ProductionScheduling::NOTES:IsAPPRecordCurrentPerson"]);
            LabIsAPPPopUpPromptCurrentPerson.InitImageAndLanguage($"ProductionScheduling::IsAPPPopUpPromptCurrentPerson", L, "注释", L[$"ProductionScheduling::NOTES:IsAPPPopUpPromptCurrentPerson"]);
            LabIsProhibitScanningAndRepairingParts.InitImageAndLanguage($"ProductionScheduling::IsProhibitScanningAndRepairingParts", L, "注释", L[$"ProductionScheduling::NOTES:IsProhibitScanningAndRepairingParts"]);
            LabIsCheckRepairingParts.InitImageAndLanguage($"ProductionScheduling::IsCheckRepairingParts", L, "注释", L[$"ProductionScheduling::NOTES:IsCheckRepairingParts"]);
            LabIsDefaultMaterialOpening.InitImageAndLanguage($"ProductionScheduling::IsDefaultMaterialOpening", L, "注释", L[$"ProductionScheduling::NOTES:IsDefaultMaterialOpening"]);
            LabIsCheckFactory.InitImageAndLanguage($"ProductionScheduling::IsCheckFactory", L, "注释", L[$"ProductionScheduling::NOTES:IsCheckFactory"]);
            LabIsCustomReplenishmentPlanNo.InitImageAndLanguage($"ProductionScheduling::IsCustomReplenishmentPlanNo", L, "注释", L[$"ProductionScheduling::IsCustomReplenishmentPlanNo"]);

            IsRemainMaterial.InitImageAndLanguage($"ProductionScheduling::Operation:IsRemainMaterial", L, "注释", L[$"ProductionScheduling::IsRemainMaterialHint"]);
            IsSawFileNameOrderNoGenerated.InitImageAndLanguage($"ProductionScheduling::IsSawFileNameOrderNoGenerated", L, "注释", L[$"ProductionScheduling::IsSawFileNameOrderNoGeneratedHint"]);
            layoutControlItemTrim.InitImageAndLanguage($"ProductionScheduling::Trim", L, "注释", L[$"ProductionScheduling::TrimHint"]);

            ItemAPPCheckInGroupSettings.Text = L[$"ProductionScheduling::APPCheckInGroupSettings"];
            SawFileExportPath.Text = L[$"ProductionScheduling::SawFileExportPath"];

            CorreMaterialCode.Text = L[$"ProductionScheduling::CorreMaterialCode"];
            SawRadius.Text = L[$"ProductionScheduling::AbnormalPartOptimizationSetting:SawRadius"];
            OffCutSize.Text = L[$"ProductionScheduling::AbnormalPartOptimizationSetting:OffCutSize"];
            AbnormalPartOptimizationSetting.Text = L[$"ProductionScheduling::AbnormalPartOptimizationSetting"];

            DateUpLoadSettingGroup.Text = L[$"Package::OMSClient:DateUpLoadSetting"];
            LabIntervalTime.Text = L[$"Package::OMSClient:IntervalTime"];

            LabIntervalTime.InitImageAndLanguage($"Package::OMSClient:IntervalTime", L, "注释", L[$"Package::NOTES:IntervalTime"]);
            LabIsAPPReminderRepeatedScan.InitImageAndLanguage($"ProductionScheduling::IsAPPReminderRepeatedScan", L, "注释", L[$"ProductionScheduling::NOTES:LabIsAPPReminderRepeatedScan"]);
            LabIsRemainingOptimizationParts.InitImageAndLanguage($"Optimization::IsRemainingOptimizationParts", L, "注释", L[$"Optimization::IsRemainingOptimizationParts"]);
            LabCheckInDirectlyScanForm.InitImageAndLanguage($"ProductionScheduling::CheckInDirectlyScanForm", L, "注释", L[$"ProductionScheduling::Note:CheckInDirectlyScanForm"]);
            #endregion

            foreach (var column in gridView1.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::" + column.FieldName];
            }

            await IsEnableLayoutControlItem();

            btnCUSeting.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.ScanSetting.CUSave") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnCISeting.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.ScanSetting.CISave") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnOrtherSeting.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.ScanSetting.ORSave") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnQCSeting.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.ScanSetting.QCSave") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            var reportData = await _stimulsoftReportAppService.GetStimulsoftReportsAsync(new Fentavan.Report.StimulsoftReports.Dto.GetStimulsoftReportInput { MaxResultCount = 999, IsEnabled = true });
            var reportDatas = _objectMapper.Map<IReadOnlyList<Fentavan.Report.StimulsoftReports.Dto.StimulsoftReportDto>, List<ReportModel>>(reportData.Items);

            reportDatas.Add(new ReportModel { Id = Guid.Empty, Name = string.Empty, ReportSettingType = Fentavan.Report.Reports.ReportSettingType.MachinePrint });
            reportDatas.Add(new ReportModel { Id = Guid.Empty, Name = string.Empty, ReportSettingType = Fentavan.Report.Reports.ReportSettingType.OrderPrint });

            var catalogReports = reportDatas.Where(w => w.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.CatalogAbnormalLable).ToList();
            var sortingProductionSolutionConfigData = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("CICategory");
            var sortingProductionSolutionConfig = _objectMapper.Map<IReadOnlyList<Dictionary.DataDictionaryDetails.DataDictionaryDetailDto>, List<DataDictionaryModel>>(sortingProductionSolutionConfigData);

            #region 源头管控

            var machineData = await _machineAppService.GetMachineAsync(new Fentavan.ProductionScheduling.Machines.GetMachinesInput());

            var machineDatas = _objectMapper.Map<List<Fentavan.ProductionScheduling.Machines.MachineWithTypeNameDto>, List<MachineModel>>(machineData);
            machineDatas.Add(new MachineModel { MDCode = string.Empty, Id = Guid.Empty, TypeName = string.Empty });

            var workGroupData = await _workgroupAppService.GetListAsync(new Fentavan.ProductionScheduling.WorkGroups.GetWorkGroupsInput());
            var workGroupDatas = _objectMapper.Map<IReadOnlyList<Fentavan.ProductionScheduling.WorkGroups.WorkGroupDto>, List<WorkGroupModel>>(workGroupData.Items);
            workGroupDatas.Add(new WorkGroupModel { WGCode = string.Empty, Id = Guid.Empty });

            var productionSchedulingSettings = await _productionSchedulingSettingAppService.GetAsync();

            List<ScanPortSettingModel> scanPortSetings = new List<ScanPortSettingModel>();
            for (int i = 1; i < 17; i++)
            {
                var item = new ScanPortSettingModel();
                item.Id = i;
                item.Port = "COM" + i;
                scanPortSetings.Add(item);
            }
            scanPortSetings.Add(new ScanPortSettingModel { Id = 0, Port = string.Empty });

            List<ScanBaudSettingModel> scanBaudSetings = new List<ScanBaudSettingModel>()
                       {
                            new ScanBaudSettingModel{Id=0, Baud=string.Empty },
                           new ScanBaudSettingModel{Id=1, Baud="9600" },
                           new ScanBaudSettingModel{Id=2, Baud="19200" },
                           new ScanBaudSettingModel{Id=3, Baud="38400" },
                           new ScanBaudSettingModel{Id=4, Baud="115200" },
                       };

            var printers = new List<PrinterSettingModel>();
            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                var got = new PrinterSettingModel();
                got.Id = i;
                got.PrinterName = System.Drawing.Printing.PrinterSettings.InstalledPrinters[i];
                printers.Add(got);
            }
            printers.Add(new PrinterSettingModel { Id = 999, PrinterName = string.Empty });

            var ciModeList = new List<CIEnumModel>();
            foreach (var item in Enum.GetValues(typeof(Enums.CIModeType)))
            {
                ciModeList.Add(new CIEnumModel
                {
                    Id=item.ToString(),
                    Name= L[$"Package::Enum:CIMode:{item.ToString()}"]
                });
            }

            #endregion

            await Reload();

            #region 源头管控Tab

            CUSetingClientMachine.Properties.DisplayMember = "MDCode";
            CUSetingClientMachine.Properties.ValueMember = "Id";
            CUSetingClientMachine.Properties.DataSource = machineDatas.Where(x => x.TypeName != "CI" && x.TypeName != "PA" && x.TypeName != "ZZ" && x.TypeName != "ZG" && x.TypeName != "ZJ");
            CUSetingClientMachine.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MDCode"));
            CUSetingClientMachine.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CUSettingDto.Machine))
            {
                CUSetingClientMachine.EditValue = Guid.Parse(productionSchedulingSettings.CUSettingDto.Machine);
            }


            CUSetingPrinterReport.Properties.DisplayMember = "Name";
            CUSetingPrinterReport.Properties.ValueMember = "Id";
            CUSetingPrinterReport.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.MachinePrint);
            CUSetingPrinterReport.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            CUSetingPrinterReport.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CUSettingDto.CUPrinterReport))
            {
                CUSetingPrinterReport.EditValue = Guid.Parse(productionSchedulingSettings.CUSettingDto.CUPrinterReport);
            }


            CUSupplementaryReport.Properties.DisplayMember = "Name";
            CUSupplementaryReport.Properties.ValueMember = "Id";
            CUSupplementaryReport.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.MachinePrint);
            CUSupplementaryReport.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            CUSupplementaryReport.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CUSettingDto.CUSupplementaryReport))
            {
                CUSupplementaryReport.EditValue = Guid.Parse(productionSchedulingSettings.CUSettingDto.CUSupplementaryReport);
            }


            CUSetingPrinter.Properties.DisplayMember = "PrinterName";
            CUSetingPrinter.Properties.ValueMember = "PrinterName";
            CUSetingPrinter.Properties.DataSource = printers;
            CUSetingPrinter.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrinterName"));
            CUSetingPrinter.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CUSettingDto.CUPrinter))
            {
                CUSetingPrinter.EditValue = productionSchedulingSettings.CUSettingDto.CUPrinter;
            }

            CUSetingPortText.Properties.DisplayMember = "Port";
            CUSetingPortText.Properties.ValueMember = "Port";
            CUSetingPortText.Properties.DataSource = scanPortSetings;
            CUSetingPortText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Port"));
            CUSetingPortText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CUSettingDto.ComPort))
            {
                CUSetingPortText.EditValue = productionSchedulingSettings.CUSettingDto.ComPort;
            }

            CUSetingBaudText.Properties.DisplayMember = "Baud";
            CUSetingBaudText.Properties.ValueMember = "Baud";
            CUSetingBaudText.Properties.DataSource = scanBaudSetings;
            CUSetingBaudText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Baud"));
            CUSetingBaudText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CUSettingDto.Baudrate))
            {
                CUSetingBaudText.EditValue = productionSchedulingSettings.CUSettingDto.Baudrate;
            }

            CUSetingMachineWorkGroup.Properties.DisplayMember = "WGCode";
            CUSetingMachineWorkGroup.Properties.ValueMember = "Id";
            CUSetingMachineWorkGroup.Properties.DataSource = workGroupDatas;
            CUSetingMachineWorkGroup.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WGCode"));
            CUSetingMachineWorkGroup.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CUSettingDto.WorkGroupCode))
            {
                CUSetingMachineWorkGroup.EditValue = Guid.Parse(productionSchedulingSettings.CUSettingDto.WorkGroupCode);
            }

            CUIsScanSwitchWorkOrder.Checked = productionSchedulingSettings.CUSettingDto.IsScanSwitchWorkOrder;
            IsAutoCUPrinterReport.Checked = productionSchedulingSettings.CUSettingDto.IsAutoCUPrinterReport;
            #endregion           
            #region 分拣管控Tab

            CISetingClientMachine.Properties.DisplayMember = "MDCode";
            CISetingClientMachine.Properties.ValueMember = "Id";
            CISetingClientMachine.Properties.DataSource = machineDatas.Where(x => x.TypeName == "CI" || x.TypeName == "");
            CISetingClientMachine.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MDCode"));
            CISetingClientMachine.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CISettingDto.Machine))
            {
                CISetingClientMachine.EditValue = Guid.Parse(productionSchedulingSettings.CISettingDto.Machine);
            }

            CISetingPrinter.Properties.DisplayMember = "PrinterName";
            CISetingPrinter.Properties.ValueMember = "PrinterName";
            CISetingPrinter.Properties.DataSource = printers;
            CISetingPrinter.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrinterName"));
            CISetingPrinter.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CISettingDto.CIPrinter))
            {
                CISetingPrinter.EditValue = productionSchedulingSettings.CISettingDto.CIPrinter;
            }

            CISetingPortText.Properties.DisplayMember = "Port";
            CISetingPortText.Properties.ValueMember = "Port";
            CISetingPortText.Properties.DataSource = scanPortSetings;
            CISetingPortText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Port"));
            CISetingPortText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CISettingDto.ComPort))
            {
                CISetingPortText.EditValue = productionSchedulingSettings.CISettingDto.ComPort;
            }


            CISetingBaudText.Properties.DisplayMember = "Baud";
            CISetingBaudText.Properties.ValueMember = "Baud";
            CISetingBaudText.Properties.DataSource = scanBaudSetings;
            CISetingBaudText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Baud"));
            CISetingBaudText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CISettingDto.Baudrate))
            {
                CISetingBaudText.EditValue = productionSchedulingSettings.CISettingDto.Baudrate;
            }

            CISetingSupplementarylabeltemplateText.Properties.DisplayMember = "Name";
            CISetingSupplementarylabeltemplateText.Properties.ValueMember = "Id";
            CISetingSupplementarylabeltemplateText.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.OrderPrint);
            CISetingSupplementarylabeltemplateText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            CISetingSupplementarylabeltemplateText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CISettingDto.OrderSupplementaryLabel))
            {
                CISetingSupplementarylabeltemplateText.EditValue = Guid.Parse(productionSchedulingSettings.CISettingDto.OrderSupplementaryLabel);
            }

            CISetingSortingcompletiontemplateText.Properties.DisplayMember = "Name";
            CISetingSortingcompletiontemplateText.Properties.ValueMember = "Id";
            CISetingSortingcompletiontemplateText.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.OrderPrint);
            CISetingSortingcompletiontemplateText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            CISetingSortingcompletiontemplateText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CISettingDto.OrderSortingCompletion))
            {
                CISetingSortingcompletiontemplateText.EditValue = Guid.Parse(productionSchedulingSettings.CISettingDto.OrderSortingCompletion);
            }

            CISetingPlatelisttemplateText.Properties.DisplayMember = "Name";
            CISetingPlatelisttemplateText.Properties.ValueMember = "Id";
            CISetingPlatelisttemplateText.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.OrderPrint);
            CISetingPlatelisttemplateText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            CISetingPlatelisttemplateText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CISettingDto.OrderPlateList))
            {
                CISetingPlatelisttemplateText.EditValue = Guid.Parse(productionSchedulingSettings.CISettingDto.OrderPlateList);
            }

            CISetingSortlisttemplateText.Properties.DisplayMember = "Name";
            CISetingSortlisttemplateText.Properties.ValueMember = "Id";
            CISetingSortlisttemplateText.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.OrderPrint);
            CISetingSortlisttemplateText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            CISetingSortlisttemplateText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CISettingDto.OrderSortList))
            {
                CISetingSortlisttemplateText.EditValue = Guid.Parse(productionSchedulingSettings.CISettingDto.OrderSortList);
            }

            CISetingSupplementarylabeltemplateText1.Properties.DisplayMember = "Name";
            CISetingSupplementarylabeltemplateText1.Properties.ValueMember = "Id";
            CISetingSupplementarylabeltemplateText1.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.OrderPrint);
            CISetingSupplementarylabeltemplateText1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            CISetingSupplementarylabeltemplateText1.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CISettingDto.BatchSupplementaryLabel))
            {
                CISetingSupplementarylabeltemplateText1.EditValue = Guid.Parse(productionSchedulingSettings.CISettingDto.BatchSupplementaryLabel);
            }

            CISetingSortingcompletiontemplateText1.Properties.DisplayMember = "Name";
            CISetingSortingcompletiontemplateText1.Properties.ValueMember = "Id";
            CISetingSortingcompletiontemplateText1.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.OrderPrint);
            CISetingSortingcompletiontemplateText1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            CISetingSortingcompletiontemplateText1.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CISettingDto.BatchSortingCompletion))
            {
                CISetingSortingcompletiontemplateText1.EditValue = Guid.Parse(productionSchedulingSettings.CISettingDto.BatchSortingCompletion);
            }

            CISetingPlatelisttemplateText1.Properties.DisplayMember = "Name";
            CISetingPlatelisttemplateText1.Properties.ValueMember = "Id";
            CISetingPlatelisttemplateText1.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.OrderPrint);
            CISetingPlatelisttemplateText1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            CISetingPlatelisttemplateText1.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CISettingDto.BatchPlateList))
            {
                CISetingPlatelisttemplateText1.EditValue = Guid.Parse(productionSchedulingSettings.CISettingDto.BatchPlateList);
            }


            CISetingAutomaticprintingofordersortingcompletionlabelText.Checked = productionSchedulingSettings.CISettingDto.AutomaticPrintingOfOrderSortingCompletionLabel;
            CISetingAutomaticprintingofbatchsortcompletionlabelsText.Checked = productionSchedulingSettings.CISettingDto.AutomaticPrintingOfBatchSortingCompletionLabel;
            CIIsScanSwitchWorkOrder.Checked = productionSchedulingSettings.CISettingDto.IsScanSwitchWorkOrder;

            var sortingProductionSolutionConfigIDs = ConverstringId(productionSchedulingSettings.CISettingDto.SortingProductionSolutionConfig);

            for (int i = 0; i < sortingProductionSolutionConfig?.Count; i++)
            {
                CheckState check = sortingProductionSolutionConfigIDs.Contains(sortingProductionSolutionConfig[i].Id) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
                ckCISortingProductionSolutionConfig.Items.Add(sortingProductionSolutionConfig[i].Id.ToString(), sortingProductionSolutionConfig[i].Label, check, true);
            }

            if (sortingProductionSolutionConfigIDs.Count > 0 && sortingProductionSolutionConfigIDs.Count == sortingProductionSolutionConfig?.Count)
            {
                ckCISortingProductionSolutionConfig.Items[0].CheckState = CheckState.Checked;
            }
            else if (sortingProductionSolutionConfigIDs.Count > 0)
            {
                ckCISortingProductionSolutionConfig.Items[0].CheckState = CheckState.Indeterminate;
            }

            CISetingMachineWorkGroup.Properties.DisplayMember = "WGCode";
            CISetingMachineWorkGroup.Properties.ValueMember = "Id";
            CISetingMachineWorkGroup.Properties.DataSource = workGroupDatas;
            CISetingMachineWorkGroup.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WGCode"));
            CISetingMachineWorkGroup.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CISettingDto.WorkGroupCode))
            {
                CISetingMachineWorkGroup.EditValue = Guid.Parse(productionSchedulingSettings.CISettingDto.WorkGroupCode);
            }

            itemCISetingCIType.Properties.DisplayMember = "Name";
            itemCISetingCIType.Properties.ValueMember = "Id";
            itemCISetingCIType.Properties.DataSource = ciModeList;
            itemCISetingCIType.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            itemCISetingCIType.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.CISettingDto.CIMode))
            {
                itemCISetingCIType.EditValue = productionSchedulingSettings.CISettingDto.CIMode;
            }
            else
            {
                itemCISetingCIType.EditValue = Enums.CIModeType.CIBatchMode.ToString();
            }


            #endregion
            #region  共性管控Tab

            OrtherSetingOperationSequenceLimit.Checked = productionSchedulingSettings.OPSettingDto.ProcessRestrictions;
            PartProcessRestrictions.Checked = productionSchedulingSettings.OPSettingDto.PartProcessRestrictions;
            IsMordPartsScanSetting.Checked = productionSchedulingSettings.OPSettingDto.IsMordPartsScanSetting;
            IsAPPRecordCurrentPerson.Checked = productionSchedulingSettings.OPSettingDto.IsAPPRecordCurrentPerson;
            IsAPPPopUpPromptCurrentPerson.Checked = productionSchedulingSettings.OPSettingDto.IsAPPPopUpPromptCurrentPerson;
            IsAPPReminderRepeatedScan.Checked = productionSchedulingSettings.OPSettingDto.IsAPPReminderRepeatedScan;
            IsAPPCheckInGroupSettings.Checked = productionSchedulingSettings.OPSettingDto.APPCheckInGroupSettings;
            IsRemainingOptimizationParts.Checked = productionSchedulingSettings.OPSettingDto.IsRemainingOptimizationParts;
            CheckInDirectlyScanForm.Checked = productionSchedulingSettings.OPSettingDto.CheckInDirectlyScanForm;

            IsProhibitScanningAndRepairingParts.Checked = productionSchedulingSettings.OPSettingDto.IsProhibitScanningAndRepairingParts;
            IsCheckRepairingParts.Checked = productionSchedulingSettings.OPSettingDto.IsCheckRepairingParts;
            IsDefaultMaterialOpening.Checked = productionSchedulingSettings.OPSettingDto.IsDefaultMaterialOpening;
            IsCheckFactory.Checked = productionSchedulingSettings.OPSettingDto.IsCheckFactory;
            IsCustomReplenishmentPlanNo.Checked = productionSchedulingSettings.OPSettingDto.IsCustomReplenishmentPlanNo;
            checkEditIsRemainMaterial.Checked = productionSchedulingSettings.OPSettingDto.IsRemainMaterial;
            checkEditIsSawFileNameOrderNoGenerated.Checked = productionSchedulingSettings.OPSettingDto.IsSawFileNameOrderNoGenerated;

            textEditSawFileExportPath.EditValue = productionSchedulingSettings.OPSettingDto.SawFileExportPath;
            IntervalTimeTxt.EditValue = productionSchedulingSettings.OPSettingDto.IntervalTime;


            #region 优化异形件配置
            this.CorreMaterialCodeTextEdit.Properties.DataSource = InitializeCorreMaterialCodeViewModel();
            this.CorreMaterialCodeTextEdit.Properties.ValueMember = "Id";
            this.CorreMaterialCodeTextEdit.Properties.DisplayMember = "CorreMaterialCode";
            this.CorreMaterialCodeTextEdit.Properties.NullText = L["ProductionScheduling::OMS:CorreMaterialCode"];
            this.CorreMaterialCodeTextEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", L["ID"]));
            this.CorreMaterialCodeTextEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CorreMaterialCode", L["ProductionScheduling::OMS:CorreMaterialCode"]));
            CorreMaterialCodeTextEdit.EditValue = productionSchedulingSettings.OPSettingDto.CorreMaterialCode;

            textEditSawRadius.EditValue = productionSchedulingSettings.OPSettingDto.SawRadius;
            textEditOffCutSize.EditValue = productionSchedulingSettings.OPSettingDto.OffCutSize;
            textEditTrim.EditValue = productionSchedulingSettings.OPSettingDto.Trim;
            #endregion

            #endregion

            #region 工序管控Tab

            QCSetingClientMachine1.Properties.DisplayMember = "MDCode";
            QCSetingClientMachine1.Properties.ValueMember = "Id";
            QCSetingClientMachine1.Properties.DataSource = machineDatas.Where(x => x.TypeName == "QC" || x.TypeName == "");
            QCSetingClientMachine1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MDCode"));
            QCSetingClientMachine1.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.QCSettingDto.Machine))
            {
                QCSetingClientMachine1.EditValue = Guid.Parse(productionSchedulingSettings.QCSettingDto.Machine);
            }
            QCSetingPrinter1.Properties.DisplayMember = "PrinterName";
            QCSetingPrinter1.Properties.ValueMember = "PrinterName";
            QCSetingPrinter1.Properties.DataSource = printers;
            QCSetingPrinter1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrinterName"));
            QCSetingPrinter1.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.QCSettingDto.CIPrinter))
            {
                QCSetingPrinter1.EditValue = productionSchedulingSettings.QCSettingDto.CIPrinter;
            }

            QCSetingPortText1.Properties.DisplayMember = "Port";
            QCSetingPortText1.Properties.ValueMember = "Port";
            QCSetingPortText1.Properties.DataSource = scanPortSetings;
            QCSetingPortText1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Port"));
            QCSetingPortText1.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.QCSettingDto.ComPort))
            {
                QCSetingPortText1.EditValue = productionSchedulingSettings.QCSettingDto.ComPort;
            }

            QCSetingBaudText1.Properties.DisplayMember = "Baud";
            QCSetingBaudText1.Properties.ValueMember = "Baud";
            QCSetingBaudText1.Properties.DataSource = scanBaudSetings;
            QCSetingBaudText1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Baud"));
            QCSetingBaudText1.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.QCSettingDto.Baudrate))
            {
                QCSetingBaudText1.EditValue = productionSchedulingSettings.QCSettingDto.Baudrate;
            }
            QCSetingSupplementarylabeltemplateText2.Properties.DisplayMember = "Name";
            QCSetingSupplementarylabeltemplateText2.Properties.ValueMember = "Id";
            QCSetingSupplementarylabeltemplateText2.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.OrderPrint);
            QCSetingSupplementarylabeltemplateText2.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            QCSetingSupplementarylabeltemplateText2.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.QCSettingDto.OrderSupplementaryLabel))
            {
                QCSetingSupplementarylabeltemplateText2.EditValue = Guid.Parse(productionSchedulingSettings.QCSettingDto.OrderSupplementaryLabel);
            }

            QCSetingSortingcompletiontemplateText2.Properties.DisplayMember = "Name";
            QCSetingSortingcompletiontemplateText2.Properties.ValueMember = "Id";
            QCSetingSortingcompletiontemplateText2.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.OrderPrint);
            QCSetingSortingcompletiontemplateText2.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            QCSetingSortingcompletiontemplateText2.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.QCSettingDto.OrderSortingCompletion))
            {
                QCSetingSortingcompletiontemplateText2.EditValue = Guid.Parse(productionSchedulingSettings.QCSettingDto.OrderSortingCompletion);
            }

            QCSetingPlatelisttemplateText2.Properties.DisplayMember = "Name";
            QCSetingPlatelisttemplateText2.Properties.ValueMember = "Id";
            QCSetingPlatelisttemplateText2.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.OrderPrint);
            QCSetingPlatelisttemplateText2.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            QCSetingPlatelisttemplateText2.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.QCSettingDto.OrderPlateList))
            {
                QCSetingPlatelisttemplateText2.EditValue = Guid.Parse(productionSchedulingSettings.QCSettingDto.OrderPlateList);
            }

            QCSetingSortlisttemplateText1.Properties.DisplayMember = "Name";
            QCSetingSortlisttemplateText1.Properties.ValueMember = "Id";
            QCSetingSortlisttemplateText1.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.OrderPrint);
            QCSetingSortlisttemplateText1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            QCSetingSortlisttemplateText1.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.QCSettingDto.OrderSortList))
            {
                QCSetingSortlisttemplateText1.EditValue = Guid.Parse(productionSchedulingSettings.QCSettingDto.OrderSortList);
            }

            QCSetingAutomaticprintingofordersortingcompletionlabelText1.Checked = productionSchedulingSettings.QCSettingDto.AutomaticPrintingOfOrderSortingCompletionLabel;
            QCIsScanSwitchWorkOrder1.Checked = productionSchedulingSettings.QCSettingDto.IsScanSwitchWorkOrder;
            SwitchingWithoutPrompting.Checked = productionSchedulingSettings.QCSettingDto.SwitchingWithoutPrompting;
            QCSetingMachineWorkGroup1.Properties.DisplayMember = "WGCode";
            QCSetingMachineWorkGroup1.Properties.ValueMember = "Id";
            QCSetingMachineWorkGroup1.Properties.DataSource = workGroupDatas;
            QCSetingMachineWorkGroup1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WGCode"));
            QCSetingMachineWorkGroup1.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.QCSettingDto.WorkGroupCode))
            {
                QCSetingMachineWorkGroup1.EditValue = Guid.Parse(productionSchedulingSettings.QCSettingDto.WorkGroupCode);
            }
            chkWccGrainNonRotationSize1.Checked = productionSchedulingSettings.QCSettingDto.WccGrainNonRotationSize;

            if (!string.IsNullOrEmpty(productionSchedulingSettings.QCSettingDto.Rotation))
                Rotation1.EditValue = productionSchedulingSettings.QCSettingDto.Rotation;

            //加载预览图像
            try
            {
                var imgPreviewList = new List<HolePreviewModel>();
                if (!File.Exists(_dataBaseFile))
                {
                    File.Create(_dataBaseFile).Close();
                }
                var temp = Fentavan.Utility.IO.FileHelper.ReadFile(_dataBaseFile);
                if (!string.IsNullOrEmpty(temp))
                {
                    imgPreviewList = _jsonSerializer.Deserialize<List<HolePreviewModel>>(temp);
                    HolebitmapUrl1.Text = imgPreviewList.FirstOrDefault().FilePath;
                    chkIsPXM1.Checked = imgPreviewList.FirstOrDefault().IsPXM.Value;
                    StandardMachineName1.Text = imgPreviewList.FirstOrDefault().StandardMachineName;
                }
            }
            catch
            {

            }
            #endregion
            #region 语音配置
            foreach (var item in gridView_CustomScanVoice.Columns.ToList())
            {
                item.Caption = L["ProductionScheduling::CustomScanVoice:" + item.FieldName];
            }
            btnUpload.Caption = L["ProductionScheduling::CustomScanVoice:Upload"];
            btnDownload.Caption = L["ProductionScheduling::CustomScanVoice:Download"];
            xtraTabCustomScanVoice.Text = L["ProductionScheduling::Permission:CustomScanVoice"];
            #endregion
            isInit = false;

            layoutControlGroup3.Text = L["ProductionScheduling::CatalogAbnormalPrintSet"];
            ItemCatalogAbnormalLableText.Text = L["ProductionScheduling::CatalogAbnormalLable"];
            ItemCatalogAbnormalLablePrinterText.Text = L["ProductionScheduling::CatalogAbnormalLablePrinter"];

            btnCUSeting.InitImageAndLanguage("iShare::Permission:Save", L);
            btnCISeting.InitImageAndLanguage("iShare::Permission:Save", L);
            btnOrtherSeting.InitImageAndLanguage("iShare::Permission:Save", L);
            btnQCSeting.InitImageAndLanguage("iShare::Permission:Save", L);
            btnUpload.InitImageAndLanguage($"ProductionScheduling::CustomScanVoice:Upload", L);
            btnDownload.InitImageAndLanguage($"ProductionScheduling::CustomScanVoice:Download", L);

            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage3);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage4);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage6);

            await GetVoiceFile();
            gridView_CustomScanVoice.LoadLayoutString("");
            
            txtItemCatalogAbnormalLableText.Properties.DisplayMember = "Name";
            txtItemCatalogAbnormalLableText.Properties.ValueMember = "Id";
            txtItemCatalogAbnormalLableText.Properties.DataSource = catalogReports;
            txtItemCatalogAbnormalLableText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            txtItemCatalogAbnormalLableText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.OPSettingDto.CatalogAbnormalLable))
            {
                txtItemCatalogAbnormalLableText.EditValue = Guid.Parse(productionSchedulingSettings.OPSettingDto.CatalogAbnormalLable);
            }

            txtCatalogAbnormalLablePrinterText.Properties.DisplayMember = "PrinterName";
            txtCatalogAbnormalLablePrinterText.Properties.ValueMember = "PrinterName";
            txtCatalogAbnormalLablePrinterText.Properties.DataSource = printers;
            txtCatalogAbnormalLablePrinterText.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrinterName"));
            txtCatalogAbnormalLablePrinterText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(productionSchedulingSettings.OPSettingDto.CatalogAbnormalLablePrinter))
            {
                txtCatalogAbnormalLablePrinterText.EditValue = productionSchedulingSettings.OPSettingDto.CatalogAbnormalLablePrinter;
            }
        }
    }
}
