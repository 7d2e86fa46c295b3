/*
 * Keeps the packaging-sorting screen's package data in step with the server, checks its settings
 * before work starts, sends print and export jobs, undoes scans locally and loads package detail
 * rows into the grid. These methods share cached state on the control: packageSetting, machineDto,
 * machineId and workGroupId are filled by CheckAsync and read by PrinterReport. packageDetailData
 * is set by GetPackageDetailData, changed in place by RevocationScan and shown through
 * PackageDetailGrid. CurrScanOrderId comes from the most recently scanned detail row. packageData
 * is replaced with whatever the batch update returns. Failures are mostly reported through
 * Loading(false, message) or a message box rather than thrown.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CSScriptLibrary;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Extensions;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.Report.ReportOutput.Dto;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Fentavan.Package.Settings;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Report.Report.Model;

#endregion

namespace Fentavan.iShare.Client.Forms.Package.PackageingSorting
{
    public partial class PackagingSorting : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Sends every edited detail row to the server in one call, with the rows serialized as
        /// JSON. It then replaces packageData with the package list the server sends back, so
        /// callers see the packages as they stand after the update.
        /// </summary>
        public async Task UpdatePackageDetailDataAsync(List<PackageDetailModel> data, bool IsRecheckCompleted = false, bool IsRevocation = false)
        {
            // With a null list, `data?.Count` is null, and null compared with 0 is false, so null
            // and empty lists both skip the call and leave packageData as it was.
            if (data?.Count > 0)
            {
                // The rows are mapped to update DTOs before serializing, so only the fields those
                // DTOs carry reach the server.
                var r = _objectMapper.Map<List<PackageDetailModel>, List<PackageDetailUpdateDto>>(data);
                var packageDetailJson = _jsonSerializer.Serialize(r);
                // Both flags are passed through unchanged. With the defaults this is a plain save,
                // with neither recheck completion nor revocation set.
                var item = await _packageDetailAppService.PackageSortingBacthUpdateAsync(new BacthUpdatePackageDetailsInput()
                {
                    PackageDetailJson = packageDetailJson,
                    IsRecheckCompleted = IsRecheckCompleted,
                    IsRevocation = IsRevocation
                });
                // The whole returned list replaces packageData; the old list is not merged with
                // it.
                packageData = _objectMapper.Map<List<PackageDto>, List<PackageModel>>(item.ToList());
            }

        }


        /// <summary>
        /// 检验配置信息
        /// </summary>
        /// <returns></returns>
        private async Task<bool> CheckAsync(bool isCheckSign)
        {
            // Seeds machineId from the cached machine. The TryParse below overwrites it whenever
            // PAMachine is present, so the setting's value wins over the cache.
            machineId = machineDto == null ? Guid.Empty : machineDto.Id;
            // The settings are fetched again only when the cached copy lacks the machine or the
            // work group. A complete cached setting is reused without a server call.
            if (string.IsNullOrEmpty(packageSetting?.PAMachine) || string.IsNullOrEmpty(packageSetting?.WorkGroupCode))
            {
                packageSetting = await _packageSettingAppService.GetAsync();
            }
            // TryParse assigns machineId even when it fails, so a text value that does not parse
            // as a GUID, or parses to Guid.Empty, is rejected here with the "set machine" message.
            if (string.IsNullOrEmpty(packageSetting?.PAMachine) || !Guid.TryParse(packageSetting.PAMachine, out machineId) || machineId == Guid.Empty)
            {
                Loading(false, L["Package::DataScan:SettingPAMachine"]);
                return false;
            }
            // The work group gets the same check as the machine. On success, workGroupId holds the
            // parsed id for later use by the rest of the class.
            if (string.IsNullOrEmpty(packageSetting?.WorkGroupCode) || !Guid.TryParse(packageSetting?.WorkGroupCode, out workGroupId) || workGroupId == Guid.Empty)
            {
                Loading(false, L["Package::DataScan:SetWorkGroupFirst"]);
                return false;
            }

            // The machine is loaded only once. After that the cached machineDto is kept as it is,
            // and it is not compared with the machineId parsed above.
            if (machineDto == null)
            {
                machineDto = machineId == Guid.Empty ? null : await _machineAppService.GetAsync(machineId);
                if (machineDto == null)
                {
                    Loading(false, L["Package::DataScan:SettingPAMachine"]);
                    return false;
                }
            }
            // The operator sign-in is required only when isCheckSign is true. A value made only of
            // whitespace counts as not signed in.
            if (isCheckSign && string.IsNullOrWhiteSpace(PersonValue))
            {
                Loading(false, L["Package::DataScan:NotSign"]);
                return false;
            }

            // A true result means packageSetting, machineId, workGroupId and machineDto are all
            // filled in for the caller.
            return true;
        }
        /// <summary>
        /// 打印方法
        /// </summary>
        private async Task PrinterReport(PrinterReportType printerReportType, List<string> packageCodes = null, List<string> upis = null, string orderid = null, bool isAutoPrinter = false)
        {
            // Without settings there are no template ids or printer names, so the method shows a
            // message and returns. Otherwise it branches on the report type. Most cases parse a
            // template id from the settings, fetch the template and print only if its ReportXml is
            // non-empty. Every exception in the branches ends in the catch below, so callers never
            // see it.
            if (packageSetting == null)
            {
                Loading(false, L["Package::OMSClient:NotPrinterSeting"]);
                return;
            }
            try
            {

                switch (printerReportType)
                {
                    case PrinterReportType.DetailedTemplateReport:
                        // This runs only when the list auto-print setting is on or the caller
                        // forces it with isAutoPrinter. Otherwise the case breaks and nothing is
                        // printed or reported.
                        if (packageSetting.AutoPrintList || isAutoPrinter)
                        {
                            if (!Guid.TryParse(packageSetting.ListReport, out Guid reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"]);
                                return;
                            }
                            var detailedTemplateReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (detailedTemplateReport != null && !string.IsNullOrEmpty(detailedTemplateReport.ReportXml))
                            {
                                // packageCodes must be non-null here. A null list makes the
                                // foreach throw, and that error lands in the catch and is shown as
                                // a message.
                                foreach (var packageCode in packageCodes)
                                {
                                    // One awaited job is sent per package code, in sequence, each
                                    // filtered on "PackageCode". For example, three codes give
                                    // three jobs on ListPrinter.
                                    await _labelPrintService.PrintLableAsync(detailedTemplateReport.Name, packageSetting.ListPrinter, "PackageCode", packageCode);
                                }
                                return;
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"]);
                                return;
                            }
                        }
                        break;
                    case PrinterReportType.MissingPartsListReport:
                        // This case ignores the auto-print flags and the package codes. It prints
                        // one job on MissingListPrinter, filtered by orderid, and returns on every
                        // path.
                        if (!Guid.TryParse(packageSetting.MissingPartsListReport, out Guid listReportId))
                        {
                            Loading(false, L["Package::OMSClient:NotLabel"]);
                            return;
                        }
                        var missingPartsListReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(listReportId);
                        if (missingPartsListReport != null && !string.IsNullOrEmpty(missingPartsListReport.ReportXml))
                        {
                            await _labelPrintService.PrintLableAsync(missingPartsListReport.Name, packageSetting.MissingListPrinter, "OrderId", orderid);
                        }
                        else
                        {
                            Loading(false, L["Report::Report:ReportNotSet"]);
                        }
                        return;
                    case PrinterReportType.TagTemplateReport:
                        // This case mirrors the detailed list case but uses the label settings:
                        // AutoPrintLabel, LabelReport and LabelPrinter.
                        if (packageSetting.AutoPrintLabel || isAutoPrinter)
                        {
                            if (!Guid.TryParse(packageSetting.LabelReport, out Guid labelReportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"]);
                                return;
                            }
                            var LabelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(labelReportId);
                            if (LabelReport != null && !string.IsNullOrEmpty(LabelReport.ReportXml))
                            {
                                foreach (var packageCode in packageCodes)
                                {
                                    await _labelPrintService.PrintLableAsync(LabelReport.Name, packageSetting.LabelPrinter, "PackageCode", packageCode);
                                }

                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"]);
                            }
                        }
                        break;
                    case PrinterReportType.PlateTagTemplateReport:
                        // This case is gated by AutoPrintSolutionList but reads its template id
                        // from LabelReport, the same setting the tag case uses. Unlike the other
                        // cases, it renders and prints locally instead of calling the label print
                        // service.
                        if (packageSetting.AutoPrintSolutionList || isAutoPrinter)
                        {
                            if (!Guid.TryParse(packageSetting.LabelReport, out Guid plateTagTemplateReportReportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"]);
                                return;
                            }
                       
                            var plateTagTemplateReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(plateTagTemplateReportReportId);
                            if (plateTagTemplateReport != null && !string.IsNullOrEmpty(plateTagTemplateReport.ReportXml))
                            {
                                // Builds one filter entry named "Upi" for each UPI. For example,
                                // upis ["A","B"] become
                                // [{Name:"Upi",Value:"A"},{Name:"Upi",Value:"B"}], and that list
                                // is serialized as the FilterField JSON. A null upis list throws
                                // into the catch.
                                List<NameValue> filterField = new List<NameValue>();
                                foreach (var packageCode in upis)
                                {
                                    NameValue nameValue = new NameValue
                                    {
                                        Name = "Upi",
                                        Value = packageCode,
                                    };
                                    filterField.Add(nameValue);
                                }
                               // The server runs the template's data query with those filters and
                               // returns the result as a JSON string.
                               var printExcutingDto= await _stimulsoftReportAppService.PrintExcutingCommandAsync(new PrintExcutingDto()
                                {
                                    Id = plateTagTemplateReportReportId,
                                    FilterField = _jsonSerializer.Serialize(filterField)
                                });
                                // Only the first item of the parsed result is used. Its Result,
                                // together with the template XML and name, builds the report
                                // through ReportHelper.
                                var databases = JsonConvert.DeserializeObject<ConnectionDatabaseModel>(printExcutingDto);
                                var db = databases.Items.FirstOrDefault();
                                var report = ReportHelper.PrintReportFile(db.Result, plateTagTemplateReport.ReportXml, plateTagTemplateReport.Name);
                                report.Render();
                                // The report is rendered first, then printed without a print
                                // dialog on the MissingPrinter setting's printer. The template
                                // name is used as the print file name.
                                report.Print(false, new PrinterSettings { PrinterName = packageSetting.MissingPrinter, PrintFileName = plateTagTemplateReport.Name });
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"]);
                            }
                        }
                        break;
                    case PrinterReportType.CartonMachineReport:
                        // A null setting is replaced with the Guid.Empty text so that Guid.Parse
                        // succeeds. Guid.Empty means this export is turned off, and the case
                        // returns silently. Non-null text that is not a GUID makes Guid.Parse
                        // throw, and that error is shown through the catch.
                        var CartonMachineReport = packageSetting.DistributionCSVReport;
                        if (CartonMachineReport == null) CartonMachineReport = Guid.Empty.ToString();
                        if (Guid.Parse(CartonMachineReport) == Guid.Empty) { return; }
                        // The export also needs an output folder in DistributionCSVReportRouting.
                        // If either the id or the folder is missing, the user sees a message box.
                        if (!Guid.TryParse(packageSetting.DistributionCSVReport, out Guid cartonMachineReportId) || string.IsNullOrEmpty(packageSetting.DistributionCSVReportRouting))
                        {
                            XtraMessageBox.Show(L["Package::OMSClient:NotLabel"]);
                            return;
                        }
                        // Only the first package code is used as the "PackageCode" filter; any
                        // further codes are ignored in this case.
                        var cartonMachineReport = await _reportOutputLocalService.LoadCustomizeDesignDataAsync(cartonMachineReportId, "PackageCode", packageCodes.FirstOrDefault());
     

                        if (cartonMachineReport.ResultType == OperationResultType.Success )
                        {
                            // The file is written as "<folder>\<first code>.txt". The report is
                            // rendered and exported as plain text with blank lines dropped, and
                            // the text is read back without its final character. It is saved under
                            // the same path with "txt" replaced by "csv", and the temporary .txt
                            // file is deleted. For example, code P001 gives P001.csv.
                            string txtPath = Path.Combine(packageSetting.DistributionCSVReportRouting, packageCodes.FirstOrDefault() + ".txt");
                            //报表
                            StiReport stiReport = (StiReport)cartonMachineReport.Data;
                            DataTable dataTable = (DataTable)stiReport.DataStore.Items[0].Data;
                            // The report must be rendered before it can be exported.
                            stiReport.Render();
                            //导出txt
                            stiReport.ExportDocument(StiExportFormat.Text, txtPath, new StiTxtExportSettings
                            {
                                CutLongLines = false,//自动换行
                                KillSpaceLines = true,//去掉空文本行
                                KillSpaceGraphLines = true,//去掉空图形行
                            });
                            //读取txt
                            string content = File.ReadAllText(txtPath);
                            //删除最后一个 \r
                            content = content.Substring(0, content.Length - 1);
                            //保存csv
                            File.WriteAllText(txtPath.Replace("txt", "csv"), content);
                            //删除txt
                            File.Delete(txtPath);
                        }
                        else
                        {
                            // In this case, failures from loading the report are shown in a
                            // message box instead of through Loading.
                            XtraMessageBox.Show(cartonMachineReport.Message);
                        }
                        break;
                    case PrinterReportType.DistributionUpLableReport:
                        // There is no auto-print gate here. When the template is set, one job is
                        // sent per package code on DistributionLabelPrinter, and errors are shown
                        // in message boxes.
                        if (!Guid.TryParse(packageSetting.DistributionLableReport, out Guid DistributionUpLableReportReportId))
                        {
                            XtraMessageBox.Show(L["Package::OMSClient:NotLabel"]);
                            return;
                        }
                        var labelReportUpLable = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(DistributionUpLableReportReportId);
                        if (labelReportUpLable != null && !string.IsNullOrEmpty(labelReportUpLable.ReportXml))
                        {
                            foreach (var packageCode in packageCodes)
                            {
                                await _labelPrintService.PrintLableAsync(labelReportUpLable.Name, packageSetting.DistributionLabelPrinter, "PackageCode", packageCode);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(L["Report::Report:ReportNotSet"]);
                        }
                        break;
                    case PrinterReportType.DistributionDownLableReport:
                        // This case uses the CartonDownMachineReport template but sends to the
                        // same DistributionLabelPrinter as the up-label case.
                        if (!Guid.TryParse(packageSetting.CartonDownMachineReport, out Guid DistributionDownLableReportId))
                        {
                            XtraMessageBox.Show(L["Package::OMSClient:NotLabel"]);
                            return;
                        }
                        var labelDownReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(DistributionDownLableReportId);
                        if (labelDownReport != null && !string.IsNullOrEmpty(labelDownReport.ReportXml))
                        {
                            foreach (var packageCode in packageCodes)
                            {
                                await _labelPrintService.PrintLableAsync(labelDownReport.Name, packageSetting.DistributionLabelPrinter, "PackageCode", packageCode);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(L["Report::Report:ReportNotSet"]);
                        }
                        break;
                    case PrinterReportType.ALLDetailedTemplateReport:
                        // This case uses the same gate, template and printer as the detailed list
                        // case, but sends a single job filtered by orderid instead of one job per
                        // package code.
                        if (packageSetting.AutoPrintList || isAutoPrinter)
                        {
                            if (!Guid.TryParse(packageSetting.ListReport, out Guid allDetailedTemplateReportReportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"]);
                                return;
                            }
                            var allDetailedTemplateReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(allDetailedTemplateReportReportId);
                            if (allDetailedTemplateReport != null && !string.IsNullOrEmpty(allDetailedTemplateReport.ReportXml))
                            {
                                await _labelPrintService.PrintLableAsync(allDetailedTemplateReport.Name, packageSetting.ListPrinter, "OrderId", orderid);
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"]);
                            }
                        }
                        break;

                    default:
                        // Report types with no case here only produce a message.
                        XtraMessageBox.Show(L["Package::OMSClient:NotPrinterType"]);
                        break;
                }

            }
            catch (Exception e)
            {
                // Errors from service calls, GUID parsing, rendering and file access all end here.
                // The message is shown to the user and the error is not rethrown.
                Loading(false, e.Message);
                return;
            }

        }

        /// <summary>
        /// 撤销扫描
        /// </summary>
        /// <param name="Upi"></param>
        public void RevocationScan(string Upi)
        {
            // Undoes a scan in memory only; nothing is sent to the server here. The first row with
            // the given UPI decides the scope: its whole cabinet group if CabinetAssembleCode is
            // set, otherwise its assembly group, otherwise just that row. For example, a UPI in
            // cabinet C1 with four rows resets all four rows.
            var scanData = packageDetailData.FirstOrDefault(x => x.Upi == Upi);
            if (scanData != null)
            {
                // The cabinet group takes priority, even when the row also has an AssembleCode.
                if (!string.IsNullOrEmpty(scanData.CabinetAssembleCode))
                {
                    foreach (var item in packageDetailData.Where(x => x.CabinetAssembleCode == scanData.CabinetAssembleCode))
                    {
                        item.IsScanComplete = false;
                        item.ScanDate = null;
                        item.ScanName = string.Empty;
                    }
                }
                else if (!string.IsNullOrEmpty(scanData.AssembleCode))
                {
                    foreach (var item in packageDetailData.Where(x => x.AssembleCode == scanData.AssembleCode))
                    {
                        item.IsScanComplete = false;
                        item.ScanDate = null;
                        item.ScanName = string.Empty;
                    }
                }
                else
                {
                    scanData.IsScanComplete = false;
                    scanData.ScanDate = null;
                    scanData.ScanName = string.Empty;
                }
            }
        }
        /// <summary>
        /// 根据包Id获取明细数据
        /// </summary>
        /// <param name="packageId"></param>
        /// <param name="packageType"></param>
        /// <returns></returns>
        private async Task GetPackageDetailData(Guid? packageId, PackageType packageType)
        {

            // A null packageId is not equal to Guid.Empty, so null does not return here and goes
            // on to the query.
            if (packageId == Guid.Empty)
            {
                return;
            }
            List<PackageDetailDto> items = null;
            // Standard and OptimizerSingle packages are queried by their own id. OptimizerTogehter
            // packages are queried by parent id, which gathers the details of their child
            // packages. Any other type leaves items null.
            if (packageType == PackageType.OptimizerSingle || packageType == PackageType.Standard)
            {
                // The very large MaxResultCount is set so that all details come back in one call.
                items = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput() { PackageId = packageId, MaxResultCount = 9999999 });
            }
            else if (packageType == PackageType.OptimizerTogehter)
            {
                items = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput() { PackageParentId = packageId, MaxResultCount = 9999999 });
            }
            // Sorting by ScanDate, newest first, puts unscanned rows (null date) last. Because of
            // this order, FirstOrDefault below takes the order id of the most recently scanned
            // row, and Distinct keeps the newest row of each duplicate set.
            var barcodeDataSorce = _objectMapper.Map<List<PackageDetailDto>, List<PackageDetailModel>>(items).OrderByDescending(t => t.ScanDate).ToList();
            if (barcodeDataSorce.Count > 0)
            {
               // Only UPIs that appear on two or more rows need their quantities combined.
               var barcodeDataList = barcodeDataSorce.GroupBy(t => t.Upi).Where(t => t.Count() >= 2).ToList();
                CurrScanOrderId = barcodeDataSorce.FirstOrDefault().OrderId;
                foreach (var barcodeData in barcodeDataList)
                {
                    // Each UPI's quantities are summed and written back to every row with that
                    // UPI. For example, rows for UPI X with quantities 2 and 3 both become 5, and
                    // after Distinct one row with 5 is left.
                    var sum = barcodeDataSorce.Where(t => t.Upi == barcodeData.Key).Sum(t => t.PackageQty);
                    foreach (var item in barcodeDataSorce)
                    {
                        if (item.Upi == barcodeData.Key)
                        {
                            item.PackageQty = sum;
                        }
                    }
                }
                // Distinct keeps the first row of each set that UpiComparer treats as equal. Given
                // the sort, that is the most recently scanned row.
                barcodeDataSorce = barcodeDataSorce.Distinct(new UpiComparer()).ToList();
                // packageDetailData and the grid share the same list, so the changes
                // RevocationScan makes to these rows are the rows the grid is bound to.
                packageDetailData = barcodeDataSorce;
                PackageDetailGrid.DataSource = barcodeDataSorce;

            }
            else
            {
                // With no rows the grid is cleared, but packageDetailData and CurrScanOrderId keep
                // the values from the previous load.
                PackageDetailGrid.DataSource = null;
            }
        }
    }
}
