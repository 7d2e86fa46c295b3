/*
 * Sends package labels, lists and carton data to their printers after a scan, based on one shared
 * packageSetting object. PrinterReport picks a branch by report type. Each branch runs only when
 * its setting flag is on or when isAutoPrinter forces it. Most branches read a report id from the
 * settings, fetch that Stimulsoft template and print through one of three routes: the label print
 * service, a rendered StiReport sent to a named printer, or a CSV export into a folder. When RFID
 * is enabled, label printing goes to RfidPrint instead, which opens a BarTender format over COM.
 * Every outcome, including failures, is reported through Loading with localized text from L.
 */
using BarTender;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.Package;
using Fentavan.Package.Packages;
using Fentavan.Package.PackageDetails;
using Fentavan.Report.ReportOutput.Dto;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Newtonsoft.Json;
using Stimulsoft.Report;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging
{

    public partial class ScanForAutoOptimizationPackagingView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Entry point for all print jobs. packageCodes feeds the per-package label, list and
        /// carton branches; upis feeds the branches that build a Upi filter; orderid feeds the
        /// whole-order branches. isAutoPrinter makes the chosen branch run even when its
        /// packageSetting flag is off, and it is the only way to reach the two missing-part
        /// branches. On success most branches show no message, and each failure ends the call at
        /// once with a Loading message.
        /// </summary>
        private async Task PrinterReport(PrinterReportType printerReportType, List<string> packageCodes = null, List<string> upis = null, string orderid = null, bool isAutoPrinter = false)
        {
            // With no settings there is no report id or printer name to use, so the method stops
            // before the switch. Failure paths pass 0 as the last Loading argument, while the
            // in-progress and download-success messages pass -1.
            if (packageSetting == null)
            {
                Loading(false, L["Package::OMSClient:NotPrinterSeting"], 0);
                return;
            }
            try
            {
                // Everything inside the switch sits under the outer catch, so an exception from a
                // service call, JSON parsing or rendering ends up as its message in Loading
                // instead of reaching the caller.
                switch (printerReportType)
                {
                    case PrinterReportType.TagTemplateReport:
                        // Per-package label branch. With IsRfidForPackage set it prints only the
                        // first package code through BarTender and returns. Otherwise it prints
                        // one Stimulsoft label per package code.
                        if (packageSetting.AutoPrintLabel || isAutoPrinter)
                        {
                            // 判断是否打印标签
                            if (packageSetting.IsRfidForPackage)
                            {
                                //打印RFID或者是打印标签 json
                                string btwLableUrl = string.Empty;
                                string btwDbUrl = string.Empty;
                                try
                                {

                                    // Rfid.json is looked for next to the application binaries,
                                    // not in the working directory.
                                    string rfidUrl = Path.Combine(System.AppContext.BaseDirectory, "Rfid.json");
                                    if (!File.Exists(rfidUrl))
                                    {
                                        Loading(false, L["Package::DataScan:RfidNotSet"], 0);
                                        return;
                                    }
                                    // The file must hold a JSON object with BtwUrl (the BarTender
                                    // format path handed to Formats.Open) and BtwDbUrl (a format
                                    // string that RfidPrint fills with the package code). If
                                    // either is missing or empty, the same RfidNotSet message is
                                    // shown as for a missing file.
                                    JObject jsonJo = JsonConvert
                             .DeserializeObject<JObject>(File.ReadAllText(rfidUrl));
                                    btwLableUrl = (string)jsonJo["BtwUrl"];
                                    btwDbUrl = (string)jsonJo["BtwDbUrl"];
                                    if (string.IsNullOrEmpty(btwDbUrl) || string.IsNullOrEmpty(btwLableUrl))
                                    {
                                        Loading(false, L["Package::DataScan:RfidNotSet"], 0);
                                        return;
                                    }
                                    Loading(false, L["Package::OMSClient:PrintingRfid"], -1);
                                    // Only the first entry of packageCodes gets an RFID print. The
                                    // return skips the Stimulsoft label path, so an RFID setup
                                    // never also prints a normal label.
                                    await RfidPrint(btwLableUrl, btwDbUrl, packageCodes.FirstOrDefault());
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    // The inner catch covers only the RFID work, so a file, JSON
                                    // or COM error is reported here and ends the call.
                                    Loading(false, ex.Message, 0);
                                    return;
                                }
                            }
                            // LabelReport is stored as text and must parse as a GUID. A null or
                            // malformed value gives the NotLabel message and nothing prints.
                            if (!Guid.TryParse(packageSetting.LabelReport, out Guid reportId))
                            {
                                //标签报表配置错误
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            // The template is fetched only to check that it exists and has XML.
                            // Only its Name is passed on to the label print service, which prints
                            // by report name.
                            SaveStimulsoftReportInput labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                //标签打印机及数据库打印中
                                foreach (var item in packageCodes)
                                {
                                    // One PrintLableAsync call per package code, awaited in turn,
                                    // each with the key "PackageCode" and that code. An exception
                                    // on one code stops the rest and is reported by the outer
                                    // catch.
                                    await _labelPrintService.PrintLableAsync(labelReport.Name, packageSetting.LabelPrinter, "PackageCode", item);

                                }
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }
                        }
                        break;
                    // Carton branch: renders the carton report for the first package code and
                    // writes it as CSV into a folder, presumably for a carton machine to pick up.
                    // Nothing is sent to a printer here.
                    case PrinterReportType.CartonMachineReport:
                        if (packageSetting.IsAutoPrintCarton || isAutoPrinter)
                        {
                            // A null CartonMachineReport is turned into the empty GUID, so an
                            // unset carton report returns silently with no message. A value that
                            // is not a GUID makes Guid.Parse throw, and the outer catch shows that
                            // exception.
                            if (Guid.Parse(packageSetting.CartonMachineReport ?? Guid.Empty.ToString()) == Guid.Empty)
                            {
                                return;
                            }
                            // The output folder CartonMachineReportRouting must also be set.
                            // Without it there is nowhere to write the file, so the branch stops
                            // with NotLabel.
                            if (!Guid.TryParse(packageSetting.CartonMachineReport, out Guid reportId) || string.IsNullOrEmpty(packageSetting.CartonMachineReportRouting))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            // The report service loads the template and fills its data for key
                            // "PackageCode" with the first code. On success, result.Data holds the
                            // StiReport.
                            var result = await _reportOutputLocalService.LoadCustomizeDesignDataAsync(reportId, "PackageCode", packageCodes.FirstOrDefault());
                            if (result.ResultType == OperationResultType.Success)
                            {
                                //开始打印

                                StiReport report = (StiReport)result.Data;
                                DataTable ds = (DataTable)report.DataStore.Items[0].Data;
                                // The report has to be rendered before ExportDocument has pages to
                                // export.
                                report.Render();
                                var format = ReportHelper.GetExportFormate("csv");
                                // The file is named after the package code. For example, routing
                                // "D:\out" and code "P001" give "D:\out\P001.csv". Exporting the
                                // same code again writes to the same path.
                                string filePath = Path.Combine(packageSetting.CartonMachineReportRouting, packageCodes.FirstOrDefault() + ".csv");
                                // Comma-separated output in the system default encoding with no
                                // column header row. Data, header and footer bands are all
                                // included, so only the data source's column names are left out.
                                var settings = new Stimulsoft.Report.Export.StiCsvExportSettings
                                {
                                    Separator = ",",
                                    Encoding = Encoding.Default,
                                    ExportDataOnly = false,
                                    SkipColumnHeaders = true,
                                    DataExportMode = Stimulsoft.Report.Export.StiDataExportMode.Data | Stimulsoft.Report.Export.StiDataExportMode.Headers | Stimulsoft.Report.Export.StiDataExportMode.Footers
,
                                };
                                report.ExportDocument(format, filePath, settings);
                                Loading(false, L["Warehouse::OMSClient:DownLoadsuccess"], -1);
                            }
                            else
                            {
                                // A failed data load is shown in a message box instead of through
                                // Loading, and the method returns.
                                DevExpress.XtraEditors.XtraMessageBox.Show(result.Message);
                                return;
                            }
                        }
                        break;
                    // Per-package list branch. It works like the Stimulsoft label path above but
                    // uses ListReport and ListPrinter and has no RFID option.
                    case PrinterReportType.DetailedTemplateReport:
                        // 4.打印清单
                        if (packageSetting.AutoPrintList || isAutoPrinter)
                        {
                            if (!Guid.TryParse(packageSetting.ListReport, out Guid reportId))
                            {
                                //标签报表配置错误
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            //标签报表
                            SaveStimulsoftReportInput labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                // One print request per package code, keyed by "PackageCode", on
                                // the list printer.
                                foreach (var item in packageCodes)
                                {
                                    await _labelPrintService.PrintLableAsync(labelReport.Name, packageSetting.ListPrinter, "PackageCode", item);
                                }
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }
                        }
                        break;
                    // Rule-list branch. It filters the report by UPI and prints on
                    // SolutionListPrinter. The plate, missing-label and missing-list branches
                    // below repeat the same steps with a different report id and printer.
                    case PrinterReportType.RuleListTemplateReport:
                        // 5.x.打印规则表清单  AutoPrintSolutionList
                        if (packageSetting.AutoPrintSolutionList || isAutoPrinter)
                        {
                            if (!Guid.TryParse(packageSetting.SolutionListReport, out Guid reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            //标签报表
                            SaveStimulsoftReportInput labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                // Each UPI becomes a Name/Value pair named "Upi". For example,
                                // upis ["U1","U2"] serialize to a two-element JSON array sent as
                                // FilterField.
                                List<Volo.Abp.NameValue> abpNameValues = new List<Volo.Abp.NameValue>();
                                foreach (var item in upis)
                                {
                                    Volo.Abp.NameValue abpNameValue = new Volo.Abp.NameValue
                                    {
                                        Name = "Upi",
                                        Value = item
                                    };
                                    abpNameValues.Add(abpNameValue);
                                }
                                // The service runs the report's data command with that filter and
                                // returns a JSON string. The next line reads it as a
                                // ConnectionDatabaseModel and uses only the Result of its first
                                // item.
                                var printResult = await _stimulsoftReportAppService.PrintExcutingCommandAsync(new PrintExcutingDto() { Id = reportId, FilterField = _jsonSerializer.Serialize(abpNameValues) });
                                // ReportHelper combines that data with the template XML and name
                                // into a StiReport. If Items is empty, FirstOrDefault gives null,
                                // the Result access throws, and the outer catch reports it.
                                var report = ReportHelper.PrintReportFile(Newtonsoft.Json.JsonConvert.DeserializeObject<Report.Report.Model.ConnectionDatabaseModel>(printResult).Items.FirstOrDefault().Result, labelReport.ReportXml, labelReport.Name);
                                report.Render();
                                // Printed without a print dialog on the printer named in the
                                // settings, with the template name as PrintFileName.
                                report.Print(false, new System.Drawing.Printing.PrinterSettings
                                {
                                    PrinterName = packageSetting.SolutionListPrinter,
                                    PrintFileName = labelReport.Name
                                });
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }
                        }
                        break;
                    // Plate-information branch. It runs under the AutoPrintSolutionList flag, uses
                    // LabelReport as its template, and prints on LabelPrinter through the UPI
                    // filter path.
                    case PrinterReportType.PlateTagTemplateReport:
                        // 5.x.打印板材信息模板
                        if (packageSetting.AutoPrintSolutionList || isAutoPrinter)
                        {
                            // The same LabelReport id as the per-package label branch, but here it
                            // goes through PrintExcutingCommandAsync with a Upi filter instead of
                            // the label print service.
                            if (!Guid.TryParse(packageSetting.LabelReport, out Guid reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            //标签报表
                            SaveStimulsoftReportInput labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                List<Volo.Abp.NameValue> abpNameValues = new List<Volo.Abp.NameValue>();
                                foreach (var item in upis)
                                {
                                    Volo.Abp.NameValue abpNameValue = new Volo.Abp.NameValue
                                    {
                                        Name = "Upi",
                                        Value = item
                                    };
                                    abpNameValues.Add(abpNameValue);
                                }
                                var printResult = await _stimulsoftReportAppService.PrintExcutingCommandAsync(new PrintExcutingDto() { Id = reportId, FilterField = _jsonSerializer.Serialize(abpNameValues) });

                                var report = ReportHelper.PrintReportFile(Newtonsoft.Json.JsonConvert.DeserializeObject<Report.Report.Model.ConnectionDatabaseModel>(printResult).Items.FirstOrDefault().Result, labelReport.ReportXml, labelReport.Name);
                                report.Render();
                                report.Print(false, new System.Drawing.Printing.PrinterSettings
                                {
                                    PrinterName = packageSetting.LabelPrinter,
                                    PrintFileName = labelReport.Name
                                });
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }
                        }
                        break;
                    // Missing-part label branch. It has no settings flag, so it prints only when
                    // isAutoPrinter is true; otherwise the case just breaks.
                    case PrinterReportType.MissingPartLabelReport:
                        // 5.x.C1.缺件标签打印
                        if (isAutoPrinter)
                        {
                            // Uses MissingPartLabelReport and, below, MissingPrinter.
                            if (!Guid.TryParse(packageSetting.MissingPartLabelReport, out Guid reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            //标签报表
                            SaveStimulsoftReportInput labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                List<Volo.Abp.NameValue> abpNameValues = new List<Volo.Abp.NameValue>();
                                foreach (var item in upis)
                                {
                                    Volo.Abp.NameValue abpNameValue = new Volo.Abp.NameValue
                                    {
                                        Name = "Upi",
                                        Value = item
                                    };
                                    abpNameValues.Add(abpNameValue);
                                }
                                var printResult = await _stimulsoftReportAppService.PrintExcutingCommandAsync(new PrintExcutingDto() { Id = reportId, FilterField = _jsonSerializer.Serialize(abpNameValues) });

                                var report = ReportHelper.PrintReportFile(Newtonsoft.Json.JsonConvert.DeserializeObject<Report.Report.Model.ConnectionDatabaseModel>(printResult).Items.FirstOrDefault().Result, labelReport.ReportXml, labelReport.Name);
                                report.Render();
                                report.Print(false, new System.Drawing.Printing.PrinterSettings
                                {
                                    PrinterName = packageSetting.MissingPrinter,
                                    PrintFileName = labelReport.Name
                                });
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }
                        }
                        break;
                    // Missing-parts list branch. Like the one above, it runs only when
                    // isAutoPrinter is true, and it uses MissingPartsListReport with
                    // MissingListPrinter.
                    case PrinterReportType.MissingPartsListReport:
                        // 5.x.C2.缺件清单打印
                        if (isAutoPrinter)
                        {
                            if (!Guid.TryParse(packageSetting.MissingPartsListReport, out Guid reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            //标签报表
                            SaveStimulsoftReportInput labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                List<Volo.Abp.NameValue> abpNameValues = new List<Volo.Abp.NameValue>();
                                foreach (var item in upis)
                                {
                                    Volo.Abp.NameValue abpNameValue = new Volo.Abp.NameValue
                                    {
                                        Name = "Upi",
                                        Value = item
                                    };
                                    abpNameValues.Add(abpNameValue);
                                }
                                var printResult = await _stimulsoftReportAppService.PrintExcutingCommandAsync(new PrintExcutingDto() { Id = reportId, FilterField = _jsonSerializer.Serialize(abpNameValues) });


                                var report = ReportHelper.PrintReportFile(Newtonsoft.Json.JsonConvert.DeserializeObject<Report.Report.Model.ConnectionDatabaseModel>(printResult).Items.FirstOrDefault().Result, labelReport.ReportXml, labelReport.Name);
                                report.Render();
                                report.Print(false, new System.Drawing.Printing.PrinterSettings
                                {
                                    PrinterName = packageSetting.MissingListPrinter,
                                    PrintFileName = labelReport.Name
                                });
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }
                        }
                        break;

                    // Whole-order label branch. The RFID path prints every package of the order,
                    // and the Stimulsoft path sends one request keyed by "OrderId" instead of one
                    // per package code.
                    case PrinterReportType.ALLTagTemplateReport:
                        if (packageSetting.AutoPrintLabel || isAutoPrinter)
                        {
                            // 判断是否打印标签
                            if (packageSetting.IsRfidForPackage)
                            {
                                //打印RFID或者是打印标签 json
                                string btwLableUrl = string.Empty;
                                string btwDbUrl = string.Empty;
                                try
                                {

                                    string rfidUrl = Path.Combine(System.AppContext.BaseDirectory, "Rfid.json");
                                    if (!File.Exists(rfidUrl))
                                    {
                                        Loading(false, L["Package::DataScan:RfidNotSet"], 0);
                                        return;
                                    }
                                    JObject jsonJo = JsonConvert
                             .DeserializeObject<JObject>(File.ReadAllText(rfidUrl));

                                    btwLableUrl = (string)jsonJo["BtwUrl"];
                                    btwDbUrl = (string)jsonJo["BtwDbUrl"];
                                    if (string.IsNullOrEmpty(btwDbUrl) || string.IsNullOrEmpty(btwLableUrl))
                                    {
                                        Loading(false, L["Package::DataScan:RfidNotSet"], 0);
                                        return;
                                    }

                                    Loading(false, L["Package::OMSClient:PrintingRfid"], -1);
                                    //获取订单所有包装条码
                                    var packages = await _packageAppService.GetPackageListAsync(orderid);
                                    // Packages come from a lookup by orderid. Any package whose
                                    // code contains prePageAgeCode is skipped, and the rest print
                                    // one by one, each with its own progress message.
                                    foreach (var item in packages)
                                    {
                                        //需要跳过分拣台标识
                                        if (!item.PackageCode.Contains(prePageAgeCode))
                                        {
                                            Loading(false, item.PackageCode + L["Package::OMSClient:PrintingRfid"], -1);
                                            await RfidPrint(btwLableUrl, btwDbUrl, item.PackageCode);
                                        }

                                    }
                                    // Returning here keeps the Stimulsoft order label from also
                                    // printing when RFID is enabled.
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    Loading(false, ex.Message, 0);
                                    return;
                                }
                            }
                            // Same LabelReport check as the per-package branch.
                            if (!Guid.TryParse(packageSetting.LabelReport, out Guid reportId))
                            {
                                //标签报表配置错误
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            SaveStimulsoftReportInput labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                // One call covers the whole order. Which packages appear on it
                                // depends on how the label service and report use the "OrderId"
                                // key.
                                await _labelPrintService.PrintLableAsync(labelReport.Name, packageSetting.LabelPrinter, "OrderId", orderid);
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }
                        }
                        break;
                    // Whole-order list. It checks ListReport and sends one "OrderId" request to
                    // ListPrinter.
                    case PrinterReportType.ALLDetailedTemplateReport:
                        // 4.打印清单
                        if (packageSetting.AutoPrintList || isAutoPrinter)
                        {
                            if (!Guid.TryParse(packageSetting.ListReport, out Guid reportId))
                            {
                                //标签报表配置错误
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            //标签报表
                            SaveStimulsoftReportInput labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                await _labelPrintService.PrintLableAsync(labelReport.Name, packageSetting.ListPrinter, "OrderId", orderid);
                            }
                            else
                            {
                                Loading(false, L["Report::Report:ReportNotSet"], 0);
                                return;
                            }
                        }
                        break;
                    // A report type with no case here only produces the NotPrinterType message.
                    default:
                        Loading(false, L["Package::OMSClient:NotPrinterType"], 0);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the switch, including from one item in the middle of a loop,
                // is shown here, and earlier prints in that call are not undone.
                Loading(false, ex.Message, 0);
            }
        }



        /// <summary>
        /// Rfid打印
        /// </summary>
        /// <param name="packageCode">包装条码</param>
        private async Task RfidPrint(string btwLableUrl, string btwDbUrl, string packageCode)
        {

            // The COM work runs on a thread-pool thread, so the caller can await it.
            await Task.Run(() =>
            {
                //赋值给接收变量
                var btAppObj = dicRFID.GetOrDefault("btApp");
                // dicRFID keeps one BarTender.Application under the key "btApp". The first call
                // creates it, and later calls reuse it instead of starting a new instance.
                if (btAppObj == null)
                {
                    // The COM type is resolved from this fixed class id, and Activator creates the
                    // instance that is cast to BarTender.Application.
                    Type btAppType = Marshal.GetTypeFromCLSID(new Guid("B9425246-4131-11D2-BE48-004005A04EDF"));
                    btAppObj = (BarTender.Application)Activator.CreateInstance(btAppType);
                    dicRFID.Add("btApp", btAppObj);
                }
                BarTender.Application btApp = btAppObj as BarTender.Application;
                // The format file from Rfid.json's BtwUrl is opened fresh on every call. The
                // second argument is false, and the third is an empty string.
                var barTenderFormat = (IBtFormat)btApp.Formats.Open(btwLableUrl, false, "");
                // Only database 1 of the format gets its query changed.
                var barTenderDb = barTenderFormat.Databases.GetDatabase(1);
                // BtwDbUrl is a composite format string whose {0} receives the package code.
                // Single quotes are doubled so the code stays inside a SQL string literal; for
                // example, A'1 becomes A''1. A null code passes null, so {0} formats as empty.
                barTenderDb.SQLStatement = string.Format(btwDbUrl, packageCode?.Replace("'", "''"));

                // The format is printed with the new query in place.
                barTenderFormat.PrintOut(false, false);
                // Closing with btSaveChanges writes the changed SQL statement back into the format
                // file, so the file keeps the last package code's query until the next call
                // overwrites it.
                barTenderFormat.Close(BtSaveOptions.btSaveChanges);

            });

        }

        #region 工具方法

        //更新包装详情
        public async Task UpdatePackageDetailDataAsync(List<PackageDetailViewModel> data, bool IsRecheckCompleted = false)
        {
            // A null or empty list does nothing and sends no request.
            if (data?.Count > 0)
            {
                // View models are mapped to update DTOs and sent as one JSON string, so all rows
                // go in a single batch call instead of one call per row.
                var stripDate = _objectMapper.Map<List<PackageDetailViewModel>, List<PackageDetailUpdateDto>>(data);
                string json = _jsonSerializer.Serialize(stripDate);
                // IsRecheckCompleted travels with the batch unchanged.
                await _packageDetailAppService.BacthUpdateAsync(new BacthUpdatePackageDetailsInput { PackageDetailJson = json, IsRecheckCompleted = IsRecheckCompleted });
            }
        }

        //判断包装条码是否存在
        private async Task<bool> GetRealFeekBack(string PackageCode)
        {
            // Lookup by package code only, with no order id. The result counts as found when the
            // list has at least one entry; a null or empty list returns false.
            var model = await _packageAppService.GetPackageListAsync(null, PackageCode);
            if (model?.Count > 0)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
