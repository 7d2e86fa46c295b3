/*
 * Prints or exports the documents that follow a package scan, and loads the scanned package's
 * detail rows into the grid. PrinterReport dispatches on a PrinterReportType. Most cases fetch a
 * Stimulsoft template by a Guid stored in packageSetting. They then either pass package codes or
 * an order id to _labelPrintService, or fetch data filtered by Upi values and render and print the
 * report directly. RFID labels go through RfidPrint, and the carton case writes a CSV file instead
 * of printing. Missing settings or templates are reported through Loading and end the method.
 * GetScanRule turns comma-separated category ids into dictionary values, and GetPackageDetailData
 * merges detail rows per Upi and filters them by the scanRules field before binding them to
 * PackageDetailGrid.
 */
using DevExpress.XtraEditors;
using ELTATO.Helpers;
using ELTATO.Utility;
using Fentavan.Utility.Data;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.Dictionary.DataDictionaryDetails;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Extensions;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Fentavan.Package.PackageStatisticss;
using Fentavan.Package.Settings;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Polly.Retry;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using ReportHelper = ELTATO.Helpers.ReportHelper;
using Timer = System.Timers.Timer;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    public partial class PackageScan : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Prints one kind of document, chosen by printerReportType. Most cases act only when their
        /// auto-print flag in packageSetting is on or isAutoPrinter is true. The two missing-part
        /// cases act only when isAutoPrinter is true, so a call with false does nothing for them.
        /// packageCodes feeds the label, list and carton cases, upis the Upi-filtered cases,
        /// orderid the all-mode cases that print per order, and PackageStatisticssId the packaging
        /// scheme case.
        /// </summary>
        private async Task PrinterReport(PrinterReportType printerReportType, List<string> packageCodes = null, List<string> upis = null, string orderid = null, bool isAutoPrinter = false
            , Guid? PackageStatisticssId = null)
        {
            // Without loaded settings there is no report id or printer name to use, so the user is
            // told and nothing is printed.
            if (packageSetting == null)
            {
                Loading(false, L["Package::OMSClient:NotPrinterSeting"], 0);
                return;
            }
            try
            {
                switch (printerReportType)
                {
                    case PrinterReportType.TagTemplateReport:
                        #region 标签打印
                        // In single label mode the RFID path and the template path are
                        // alternatives: when IsRfidForPackage is set, the method returns after the
                        // RFID attempt and never reaches the Stimulsoft template below.
                        if (packageSetting.AutoPrintLabel || isAutoPrinter)
                        {
                            if (packageSetting.IsRfidForPackage)
                            {
                                string btwLableUrl = string.Empty;
                                string btwDbUrl = string.Empty;
                                try
                                {
                                    // RFID settings come from Rfid.json next to the executable,
                                    // not from packageSetting; both BtwUrl and BtwDbUrl must be
                                    // present and non-empty or the print is refused.
                                    var rfidPath = Path.Combine(AppContext.BaseDirectory, "Rfid.json");
                                    if (!File.Exists(rfidPath))
                                    {
                                        Loading(false, L["Package::DataScan:RfidNotSet"], 0);
                                        return;
                                    }
                                    // The file is read as a loose JObject, so a missing key casts
                                    // to a null string and falls into the emptiness check below.
                                    var RfidCofig = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(rfidPath));
                                    btwLableUrl = (string)RfidCofig["BtwUrl"];
                                    btwDbUrl = (string)RfidCofig["BtwDbUrl"];
                                    if (string.IsNullOrEmpty(btwDbUrl) || string.IsNullOrEmpty(btwLableUrl))
                                    {
                                        Loading(false, L["Package::DataScan:RfidNotSet"], 0);
                                        return;
                                    }
                                    Loading(false, L["Package::OMSClient:PrintingRfid"], -1);
                                    // Only the first package code is sent to RfidPrint in this
                                    // mode; any further codes in the list are not printed here,
                                    // while the all-mode case loops over every code.
                                    await RfidPrint(btwLableUrl, btwDbUrl, packageCodes.FirstOrDefault());
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    // This inner catch shows the error but, unlike the outer catch
                                    // at the end, does not write it to the package log file.
                                    Loading(false, ex.Message, 0);
                                    return;
                                }
                            }
                            Guid reportId;
                            // LabelReport holds the template id as text; an empty or non-Guid
                            // value stops here with the not-configured message.
                            if (!Guid.TryParse(packageSetting.LabelReport, out reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }

                            var labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId); //获取打印报表对象

                            // A template that exists but has no ReportXml counts as not set, so no
                            // print call is made with an empty design.
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                foreach (var item in packageCodes)
                                {
                                    // One awaited print call per package code, each filtered by
                                    // the PackageCode field; for codes P1 and P2 the label printer
                                    // receives two jobs, P1 first.
                                    await _labelPrintService.PrintLableAsync(labelReport.Name, packageSetting.LabelPrinter, "PackageCode", item, false);
                                }
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }

                        }
                        #endregion
                        break;
                    case PrinterReportType.CartonMachineReport:
                        #region 装箱机报表
                        if (packageSetting.IsAutoPrintCarton || isAutoPrinter)
                        {
                            // A null CartonMachineReport falls back to the empty Guid and returns
                            // silently with no message; a non-null value that is not a Guid makes
                            // Guid.Parse throw, which the outer catch logs and shows.
                            if (System.Guid.Parse(packageSetting.CartonMachineReport ?? Guid.Empty.ToString()) == Guid.Empty)
                            {
                                return;
                            }
                            Guid reportId;
                            // Besides a parseable report id, a carton routing setting must be
                            // present. The file itself is written under
                            // CartonMachineReportRouting.
                            if (!Guid.TryParse(packageSetting.CartonMachineReport, out reportId) || string.IsNullOrEmpty(packageSetting.CartonMachineReportRouting))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            // The data is loaded for the first package code only, and the carton
                            // file below is named after that same code.
                            var request = await _reportOutputLocalService.LoadCustomizeDesignDataAsync(reportId, "PackageCode", packageCodes.FirstOrDefault(), null);//获取数据对象
                            if (request.ResultType == OperationResultType.Success)
                            {
                                // The routing setting is the output folder; the file name is the
                                // first package code plus .txt, for example P1.txt.
                                var csvPath = Path.Combine(packageSetting.CartonMachineReportRouting, packageCodes.FirstOrDefault() + ".txt");//获取CSV文件路径
                                // On success Data is used as a StiReport that already holds its
                                // data, so it can be rendered without fetching the template
                                // separately.
                                StiReport report = (StiReport)request.Data;
                                DataTable dcDDimagesInfo = (DataTable)report.DataStore.Items[0].Data;

                                report.Render();
                                // The rendered report is exported as plain text with empty lines
                                // removed and long lines kept whole; this .txt file is only an
                                // intermediate step.
                                report.ExportDocument(StiExportFormat.Text, csvPath, new StiTxtExportSettings() { CutLongLines = false, KillSpaceLines = true, KillSpaceGraphLines = true });
                                var content = File.ReadAllText(csvPath);
                                // The last character of the exported text is cut off before
                                // saving, so an export of "A,1,2" plus one trailing character is
                                // written as "A,1,2". An empty export makes Substring throw, which
                                // the outer catch reports.
                                content = content.Substring(0, content.Length - 1);
                                // Replace turns each "txt" in the path into "csv", so out\P1.txt
                                // becomes out\P1.csv; the .txt file is then deleted so only the
                                // .csv remains in the folder.
                                File.WriteAllText(csvPath.Replace("txt", "csv"), content);
                                File.Delete(csvPath);
                                Loading(false, L["Warehouse::OMSClient:DownLoadsuccess"], -1);
                            }
                            else
                            {
                                // A failed data load is shown in a modal message box rather than
                                // through Loading, so the user has to dismiss it.
                                XtraMessageBox.Show(request.Message);
                            }
                        }
                        #endregion
                        break;
                    case PrinterReportType.DetailedTemplateReport:
                        #region 明细列表打印
                        // Same flow as the single label case, but with the list template and
                        // ListPrinter, and without an RFID path.
                        if (packageSetting.AutoPrintList || isAutoPrinter)
                        {
                            Guid reportId;
                            if (!Guid.TryParse(packageSetting.ListReport, out reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            var labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                foreach (var item in packageCodes)
                                {
                                    await _labelPrintService.PrintLableAsync(labelReport.Name, packageSetting.ListPrinter, "PackageCode", item, false);
                                }
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }
                        }
                        #endregion
                        break;
                    case PrinterReportType.RuleListTemplateReport:
                        #region 方案列表打印
                        // The solution list is printed from data filtered by the scanned Upi
                        // values instead of by package code.
                        if (packageSetting.AutoPrintSolutionList || isAutoPrinter)
                        {
                            Guid reportId;
                            if (!Guid.TryParse(packageSetting.SolutionListReport, out reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            var labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                // Each Upi becomes a NameValue named Upi; for upis U1 and U2 the
                                // list holds two Upi entries, serialized into the report's
                                // FilterField.
                                var updValue = new List<NameValue>();
                                foreach (var item in upis)
                                {
                                    NameValue value = new NameValue()
                                    {
                                        Name = "Upi",
                                        Value = item
                                    };
                                    updValue.Add(value);
                                }
                                PrintExcutingDto printExcutingDto = new PrintExcutingDto()
                                {
                                    Id = reportId,
                                    FilterField = _jsonSerializer.Serialize(updValue)
                                };
                                // The command returns a JSON string; it is read as a
                                // ConnectionDatabaseModel, and only the Result of its first item
                                // is merged with the template XML by ReportHelper.PrintReportFile.
                                var request = await _stimulsoftReportAppService.PrintExcutingCommandAsync(printExcutingDto);
                                var ConnectionDatabaseModel = JsonConvert.DeserializeObject<Report.Report.Model.ConnectionDatabaseModel>(request);
                                var report = ReportHelper.PrintReportFile(ConnectionDatabaseModel.Items.FirstOrDefault().Result, labelReport.ReportXml, labelReport.Name);
                                //打印
                                report.Render();
                                // Passing false prints straight to SolutionListPrinter without
                                // showing a print dialog; the template name is used as the print
                                // file name.
                                report.Print(false, new PrinterSettings { PrinterName = packageSetting.SolutionListPrinter, PrintFileName = labelReport.Name });
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }

                        }
                        #endregion
                        break;
                    case PrinterReportType.PlateTagTemplateReport:
                        #region 方案标签打印
                        // This case reads the AutoPrintSolutionList flag, the LabelReport template
                        // and LabelPrinter, and builds its data from Upi values in the same way as
                        // the solution list case.
                        if (packageSetting.AutoPrintSolutionList || isAutoPrinter)
                        {
                            Guid reportId;
                            if (!Guid.TryParse(packageSetting.LabelReport, out reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            var labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                var updValue = new List<NameValue>();
                                foreach (var item in upis)
                                {
                                    NameValue value = new NameValue()
                                    {
                                        Name = "Upi",
                                        Value = item
                                    };
                                    updValue.Add(value);
                                }
                                PrintExcutingDto printExcutingDto = new PrintExcutingDto()
                                {
                                    Id = reportId,
                                    FilterField = _jsonSerializer.Serialize(updValue)
                                };
                                var request = await _stimulsoftReportAppService.PrintExcutingCommandAsync(printExcutingDto);
                                var ConnectionDatabaseModel = JsonConvert.DeserializeObject<Report.Report.Model.ConnectionDatabaseModel>(request);
                                var report = ReportHelper.PrintReportFile(ConnectionDatabaseModel.Items.FirstOrDefault().Result, labelReport.ReportXml, labelReport.Name);
                                //打印
                                report.Render();
                                report.Print(false, new PrinterSettings { PrinterName = packageSetting.LabelPrinter, PrintFileName = labelReport.Name });
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }
                        }
                        #endregion
                        break;
                    case PrinterReportType.MissingPartLabelReport:
                        #region 分包缺件标签打印
                        // Missing-part labels have no auto-print setting of their own, so only an
                        // explicit isAutoPrinter request prints them.
                        if (isAutoPrinter)
                        {
                            Guid reportId;
                            if (!Guid.TryParse(packageSetting.MissingPartLabelReport, out reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            var labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                var updValue = new List<NameValue>();
                                foreach (var item in upis)
                                {
                                    NameValue value = new NameValue()
                                    {
                                        Name = "Upi",
                                        Value = item
                                    };
                                    updValue.Add(value);
                                }
                                PrintExcutingDto printExcutingDto = new PrintExcutingDto()
                                {
                                    Id = reportId,
                                    FilterField = _jsonSerializer.Serialize(updValue)
                                };
                                var request = await _stimulsoftReportAppService.PrintExcutingCommandAsync(printExcutingDto);
                                var ConnectionDatabaseModel = JsonConvert.DeserializeObject<Report.Report.Model.ConnectionDatabaseModel>(request);
                                var report = ReportHelper.PrintReportFile(ConnectionDatabaseModel.Items.FirstOrDefault().Result, labelReport.ReportXml, labelReport.Name);
                                report.Render();
                                // The two missing-part cases differ only in the template id they
                                // read and in the printer: MissingPrinter here, MissingListPrinter
                                // in the list case below.
                                report.Print(false, new PrinterSettings { PrinterName = packageSetting.MissingPrinter, PrintFileName = labelReport.Name });
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }
                        }
                        #endregion
                        break;
                    case PrinterReportType.MissingPartsListReport:
                        #region 分包缺件列表打印
                        if (isAutoPrinter)
                        {
                            Guid reportId;
                            if (!Guid.TryParse(packageSetting.MissingPartsListReport, out reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            var labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                var updValue = new List<NameValue>();
                                foreach (var item in upis)
                                {
                                    NameValue value = new NameValue()
                                    {
                                        Name = "Upi",
                                        Value = item
                                    };
                                    updValue.Add(value);
                                }
                                PrintExcutingDto printExcutingDto = new PrintExcutingDto()
                                {
                                    Id = reportId,
                                    FilterField = _jsonSerializer.Serialize(updValue)
                                };
                                var request = await _stimulsoftReportAppService.PrintExcutingCommandAsync(printExcutingDto);
                                var ConnectionDatabaseModel = JsonConvert.DeserializeObject<Report.Report.Model.ConnectionDatabaseModel>(request);
                                var report = ReportHelper.PrintReportFile(ConnectionDatabaseModel.Items.FirstOrDefault().Result, labelReport.ReportXml, labelReport.Name);
                                report.Render();
                                report.Print(false, new PrinterSettings { PrinterName = packageSetting.MissingListPrinter, PrintFileName = labelReport.Name });
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }
                        }
                        #endregion
                        break;
                    case PrinterReportType.ALLTagTemplateReport:
                        #region 标签打印-所有模式
                        // All-mode label printing differs from single mode in two ways: RFID
                        // prints every package code that passes the filter below, and the template
                        // path prints either a list of codes or the whole order.
                        if (packageSetting.AutoPrintLabel || isAutoPrinter)
                        {
                            if (packageSetting.IsRfidForPackage)
                            {
                                string btwLableUrl = string.Empty;
                                string btwDbUrl = string.Empty;
                                try
                                {
                                    var rfidPath = Path.Combine(AppContext.BaseDirectory, "Rfid.json");
                                    if (!File.Exists(rfidPath))
                                    {
                                        Loading(false, L["Package::DataScan:RfidNotSet"], 0);
                                        return;
                                    }
                                    var RfidCofig = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(rfidPath));
                                    btwLableUrl = (string)RfidCofig["BtwUrl"];
                                    btwDbUrl = (string)RfidCofig["BtwDbUrl"];
                                    if (string.IsNullOrEmpty(btwDbUrl) || string.IsNullOrEmpty(btwLableUrl))
                                    {
                                        Loading(false, L["Package::DataScan:RfidNotSet"], 0);
                                        return;
                                    }
                                    Loading(false, L["Package::OMSClient:PrintingRfid"], -1);
                                    foreach (var packageCode in packageCodes)
                                    {
                                        // Codes that contain prePageAgeCode are skipped; each
                                        // remaining code is announced before its RfidPrint call,
                                        // and the calls run one after another.
                                        if (!packageCode.Contains(prePageAgeCode))
                                        {
                                            Loading(false, packageCode + L["Package::OMSClient:PrintingRfid"], -1);
                                            await RfidPrint(btwLableUrl, btwDbUrl, packageCode);
                                        }
                                    }
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    Loading(false, ex.Message, 0);
                                    return;
                                }
                            }
                            Guid reportId;
                            if (!Guid.TryParse(packageSetting.LabelReport, out reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }

                            var labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId); //获取打印报表对象

                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                // When scan rules are loaded and IsAccordingThePlanPrint is set,
                                // labels are limited to the given package codes; otherwise every
                                // label of the order is printed with a single OrderId-filtered
                                // call.
                                if (scanRules != null && scanRules.Count > 0 && packageSetting.IsAccordingThePlanPrint)
                                {
                                    string In = string.Empty;
                                    foreach (var item in packageCodes)
                                    {
                                        // Builds a quoted, comma-separated list for a single print
                                        // call: codes P1 and P2 give 'P1','P2', with Trim removing
                                        // the trailing comma.
                                        In += "'" + item + "'" + ",";
                                    }
                                    await _labelPrintService.PrintLableAsync(labelReport.Name, packageSetting.LabelPrinter, "PackageCode", In.Trim(new char[] { ',' }), false);
                                }
                                else
                                {
                                    await _labelPrintService.PrintLableAsync(labelReport.Name, packageSetting.LabelPrinter, "OrderId", orderid, false);
                                }

                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }

                        }
                        #endregion
                        break;
                    case PrinterReportType.ALLDetailedTemplateReport:
                        #region 明细列表打印-所有模式
                        if (packageSetting.AutoPrintList || isAutoPrinter)
                        {
                            Guid reportId;
                            if (!Guid.TryParse(packageSetting.ListReport, out reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            var labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                // A single call filtered by OrderId prints the detail list for the
                                // whole order, instead of one job per package code.
                                await _labelPrintService.PrintLableAsync(labelReport.Name, packageSetting.ListPrinter, "OrderId", orderid, false);
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }
                        }
                        #endregion
                        break;
                    case PrinterReportType.PackagingSchemeReport:
                        #region 包装方案
                        if (packageSetting.AutoPrintPackagingScheme || isAutoPrinter)
                        {
                            Guid reportId;
                            if (!Guid.TryParse(packageSetting.PackagingSchemeReport, out reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            var labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                // The filter value is the statistics record id; a null
                                // PackageStatisticssId becomes an empty string through
                                // Nullable.ToString.
                                await _labelPrintService.PrintLableAsync(labelReport.Name, packageSetting.PackagingSchemePrinter, "Id", PackageStatisticssId.ToString(), false);
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }

                        }
                        #endregion
                        break;
                    default:
                        // Types without a case are reported to the user instead of being ignored
                        // silently.
                        Loading(false, L["Package::OMSClient:NotPrinterType"], 0);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any case, including service calls and the carton file
                // operations, are written to the package log file and then shown through Loading
                // instead of being passed on to the caller.
                _logFile.WritePackageLogsFile(ex.Message, true);
                Loading(false, ex.Message, 0);
            }
        }

        /// <summary>
        /// 获取方案列表的组别
        /// </summary>
        /// <returns></returns>
        public async Task<List<string>> GetScanRule()
        {
            // Returns the category values chosen in ProductionSolutionConfig, in the order of the
            // configured ids. Ids are looked up in the PACategory data dictionary. Empty entries
            // and ids with no matching detail are skipped. Missing settings or an empty config
            // give an empty list.
            List<string> ruleValues = new List<string>();
            if (packageSetting != null)
            {
                var ruleListConfig = packageSetting.ProductionSolutionConfig;
                if (!string.IsNullOrEmpty(ruleListConfig))
                {
                    var ruleListConfigs = ruleListConfig.Split(',');
                    // The dictionary is fetched once and mapped to view models before the loop, so
                    // each configured id only needs an in-memory search.
                    var dataDictionaryDetails = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("PACategory");
                    var dataDictionaryModels = _objectMapper.Map<IReadOnlyList<DataDictionaryDetailDto>, List<Forms.WorkShop.ViewModels.DataDictionaryModel>>(dataDictionaryDetails);
                    foreach (var item in ruleListConfigs)
                    {
                        if (!string.IsNullOrEmpty(item))
                        {
                            // Guid.Parse runs inside the predicate, so an entry that is not a Guid
                            // throws FormatException as soon as the dictionary has at least one
                            // row. For config "id1,,id2" the empty middle entry is skipped, and
                            // the values for id1 and id2 are returned in that order.
                            var ruleValue = dataDictionaryModels.FirstOrDefault((t) => { return t.Id == Guid.Parse(item); });
                            if (ruleValue != null)
                            {
                                ruleValues.Add(ruleValue.Value);
                            }
                        }
                    }
                }
            }
            return ruleValues;
        }

        /// <summary>
        /// Loads a package's detail rows into PackageDetailGrid and packageDetailData, merging rows
        /// with the same Upi. When scanRules is set, only rows whose PACategory matches a rule are
        /// kept. Parent and standalone packages are queried by PackageId, sub-packages by
        /// PackageParentId.
        /// </summary>
        private async Task GetPackageDetailData(Guid? packageId, PackageType packageType, string orderId)
        {
            // An empty id means there is no package to show; the grid keeps whatever it showed
            // before rather than being cleared.
            if (packageId == Guid.Empty)
            {
                return;
            }
            List<PackageDetailDto> packageDetails = null;
            if (packageType == PackageType.ParentPackage || packageType == PackageType.AlonePackage)
            {
                packageDetails = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput()
                {
                    PackageId = packageId
                });
            }
            else if (packageType == PackageType.SubPackage)
            {
                packageDetails = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput()
                {
                    PackageParentId = packageId
                });
            }
            // Sorting newest scan first matters twice: CurrScanOrderId is taken from the most
            // recently scanned row, and Distinct below keeps the first of each set of equal rows,
            // which is then the newest.
            var packageNewDetails = _objectMapper.Map<List<PackageDetailDto>, List<ViewModels.PackageDetailModel>>(packageDetails).OrderByDescending(t => t.ScanDate).ToList();

            if (packageNewDetails.Count > 0)
            {
                // Only Upi values scanned at least twice need merging. For Upi U1 with rows of
                // quantity 2 and 3, both rows are set to 5, so the row that survives Distinct
                // shows the total.
                List<IGrouping<string, ViewModels.PackageDetailModel>> _barcode_datainfos = packageNewDetails.GroupBy(t => t.Upi).Where((t) => { return t.Count() >= 2; }).ToList();
                CurrScanOrderId = packageNewDetails.FirstOrDefault().OrderId;

                foreach (var barcodeData in _barcode_datainfos)
                {
                    //判断 数据显示问题
                    var qty = packageNewDetails.Where((t) => { return t.Upi == barcodeData.Key; }).Sum((t) => t.PackageQty);

                    foreach (var item1 in packageNewDetails)
                    {
                        if (item1.Upi == barcodeData.Key)
                        {
                            item1.PackageQty = qty;
                        }
                    }
                }
                // UpiComparer decides which rows count as duplicates; Distinct keeps the first of
                // each set, so the newest row, already carrying the summed quantity, is the one
                // displayed.
                packageNewDetails = packageNewDetails.Distinct(new UpiComparer()).ToList();
                // With scan rules, rows are collected rule by rule, so the grid lists them grouped
                // in the order of scanRules, and rows whose PACategory matches no rule are left
                // out.
                if (scanRules != null && scanRules.Count() > 0)
                {
                    List<ViewModels.PackageDetailModel> scanList = new List<ViewModels.PackageDetailModel>();
                    foreach (var item in scanRules)
                    {
                        var info = packageNewDetails.Where((t) => { return t.PACategory == item; }).ToList();
                        scanList.AddRange(info);
                    }
                    // packageDetailData and the grid's data source are given the same list, so
                    // both hold the same filtered rows.
                    packageDetailData = scanList;
                    PackageDetailGrid.DataSource = scanList;
                }
                else
                {
                    packageDetailData = packageNewDetails;
                    PackageDetailGrid.DataSource = packageNewDetails;
                }
            }
            else
            {
                // With no rows the grid is cleared, but packageDetailData and CurrScanOrderId keep
                // their previous values.
                PackageDetailGrid.DataSource = null;
            }
        }
    }
}
