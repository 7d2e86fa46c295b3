/*
 * Turns configured report definitions into rendered Stimulsoft reports and delivers them.
 * ReportOutputDataAsync looks up a report output by code and walks its enabled children in
 * OutputSeq order. For each child it builds a StiReport through LoadCustomizeDesignDataAsync, then
 * prints it or exports it to a file, optionally merging .xls exports with Aspose.Cells and
 * uploading the results to a sales order. Every load method follows the same path: fetch the
 * stored template, create a dashboard or a report, send JSON filter fields to the report app
 * service to run its queries, register the returned tables as data, then load the template layout.
 * The remaining methods pass SQL text to the same service and turn its JSON replies into DataSet
 * or DataTable objects.
 */
using Fentavan.Report.ReportOutput;
using Fentavan.Report.ReportOutput.Dto;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Enums;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Report.Report.Model;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Controls;
using Aspose.Cells;
using System.IO;

namespace Fentavan.iShare.Client.Forms.Report.ReportOutput.Services
{
    /// <summary>
    /// Registered through ITransientDependency, so each resolve yields a new instance; it keeps no
    /// state besides the injected services, and every method works only on its arguments and on
    /// what those services return.
    /// </summary>
    public class ReportOutputLocalService : IReportOutputLocalService, ITransientDependency
    {
        private readonly IStimulsoftReportAppService _reportAppService;
        /// <summary>
        /// Localization lookup indexed by resource key; the messages that carry a report name or an
        /// output code are filled in with FormatWith.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IReportOutputAppService _reportOutputAppService;
        /// <summary>
        /// Used only at the end of ReportOutputDataAsync, to send the exported file, or a zip of
        /// several files, to the sales order identified by keyValue.
        /// </summary>
        private readonly UploadSalesOrderFileManager _uploadSalesOrderFileManager;

        public ReportOutputLocalService(
            IReportOutputAppService reportOutputAppService,
            ILocalizationConfiguration l,
            IStimulsoftReportAppService stimulsoftReportAppService,
            UploadSalesOrderFileManager uploadSalesOrderFileManager)
        {
            _reportAppService = stimulsoftReportAppService;
            L = l;
            _reportOutputAppService = reportOutputAppService;
            _uploadSalesOrderFileManager = uploadSalesOrderFileManager;
        }

        /// <summary>
        /// Runs one configured output end to end. keyValue is both the filter value passed to each
        /// child's queries and a part of file, folder and zip names. A non-empty reportPrinter
        /// switches every child from file export to direct printing. mergeExcelExportFilePath
        /// overrides the output's own CombineXlsPath when merging. uploadSalesOrderField picks the
        /// upload target and is skipped when empty or equal to UploadFieldType.None.
        /// </summary>
        public async Task<OperationResult> ReportOutputDataAsync(string outputCode, string parameterName, string keyValue, string reportPrinter, string mergeExcelExportFilePath, string uploadSalesOrderField = "")
        {
            var result = new OperationResult(OperationResultType.Success);
            var errorMessageList = new List<string>();
            // Only the first output matching the code is used; when none matches, the code jumps
            // to the else branch and returns an Error result carrying the code in its message.
            var reportDtos = await _reportOutputAppService.GetListAsync(new GetReportOutputFileInput() { Code = outputCode });
            if (reportDtos.Items.Count > 0)
            {
                var reportOutput = reportDtos.Items[0];
                var childDtos = await _reportOutputAppService.GetChildsAsync(reportOutput.Id);
                // With no children at all, the result stays Success and nothing is printed,
                // exported or uploaded.
                if (childDtos.Count > 0)
                {
                    // xlsFileName and fileName are reused on every pass of the loop; excelLists
                    // collects each exported path for the merge and upload steps after the loop.
                    String xlsFileName = string.Empty, fileName = string.Empty;
                    var excelLists = new List<string>();
                    // Disabled children are skipped, and the rest run in ascending OutputSeq,
                    // which also sets the order of the sheets in a merged workbook.
                    foreach (var child in childDtos.Where(x => x.IsEnable).OrderBy(x => x.OutputSeq))
                    {
                        // result is replaced on every pass, so unless the message check near the
                        // end overrides it, the caller receives the outcome of the last enabled
                        // child.
                        result = await LoadCustomizeDesignDataAsync(child.ReportName, parameterName, keyValue, child.Parameter);
                        if (result.ResultType == OperationResultType.Success)
                        {
                            var report = (StiReport)result.Data;

                            //判斷是否直列印或匯出檔案
                            if (!reportPrinter.IsNullOrEmpty())
                            {
                                report.Render();
                                report.Print(false, new PrinterSettings() { PrinterName = reportPrinter });
                            }
                            else
                            {
                                var outputPath = child.OutputPath;
                                //檢查匯出檔位置檔否為空
                                if (outputPath.IsNullOrEmpty())
                                {
                                    throw new UserFriendlyException(L["BasicSetup::OutputPathIsNullOrNotExistMsg"].ToString());
                                }

                                // The configured path is passed through GetReportNameAndPath
                                // together with the report's data store before use, and the folder
                                // is created if needed.
                                outputPath = outputPath.GetReportNameAndPath(report.DataStore);

                                //檢查匯出檔資料夾是否存在
                                DirectoryHelper.CreateDirectory(outputPath);

                                //檢查匯出檔命名方式
                                if (reportOutput.ExportFilenameByDateTime)
                                {
                                    fileName = child.Name.GetReportNameAndPath(report.DataStore) + DateTime.Now.ToString("yyyyMMddHHmmss");
                                }
                                else if (reportOutput.ExportFileNoId)
                                {
                                    fileName = child.Name.GetReportNameAndPath(report.DataStore);
                                }
                                else
                                {
                                    fileName = child.Name.GetReportNameAndPath(report.DataStore) + "_" + keyValue;
                                }

                                //檢查是否產生一個資料夾存放匯出檔
                                if (reportOutput.ExportFileGenerateFolder)
                                {
                                    var outputSubPath = System.IO.Path.Combine(outputPath, keyValue);
                                    DirectoryHelper.CreateDirectory(outputSubPath);

                                    // TrimEnd with an empty array strips trailing whitespace. The
                                    // extension is the text before the first '|' in OutputType, so
                                    // an OutputType that starts with xlsx yields
                                    // Invoice_SO001.xlsx.
                                    xlsFileName = System.IO.Path.Combine(outputSubPath.TrimEnd(Array.Empty<char>()), fileName + "." + child.OutputType.Split("|")[0]);
                                }
                                else
                                {
                                    xlsFileName = System.IO.Path.Combine(outputPath.TrimEnd(Array.Empty<char>()), fileName + "." + child.OutputType.Split("|")[0]);
                                }

                                // Two children that resolve to the same path write the same file,
                                // and the path is kept only once so it is merged or uploaded once.
                                if (!excelLists.Contains(xlsFileName))
                                {
                                    excelLists.Add(xlsFileName);
                                }

                                //檔案匯出
                                report.Render();
                                // Format and settings both come from the same extension; an
                                // unknown extension gets CSV format with ';' as separator and is
                                // still written under its own extension.
                                report.ExportDocument(GetExportFormate(child.OutputType.Split("|")[0]), xlsFileName, GetExportSettingAsync(child.OutputType.Split("|")[0]));

                                //開啟檔案匯出存放位置
                                if (!reportOutput.DisableOpenFileFolder)
                                {
                                    Process.Start(outputPath);
                                }
                            }
                        }
                        else
                        {
                            // A missing report or an empty query result ends up here; these
                            // messages reach the caller only when the output has IsMsgboxIfNotData
                            // set.
                            errorMessageList.Add(result.Message);
                        }
                    }

                    //彙整檔案
                    if (reportOutput.IsCombineXls)
                    {
                        MergeExcel(excelLists, reportOutput.Name, keyValue, reportOutput.CombineXlsPath, mergeExcelExportFilePath, reportOutput.DisableOpenFileFolder);
                    }

                    if (!uploadSalesOrderField.IsNullOrEmpty() && uploadSalesOrderField != UploadFieldType.None.ToString())
                    {
                        // Several files are zipped into keyValue.zip in the folder of the first
                        // file. Only file names are given to ZipHelper, relative to that folder,
                        // so SO001.zip holds for example Invoice_SO001.xlsx and Label_SO001.pdf.
                        if (excelLists.Count > 1)
                        {
                            var zipFilePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(excelLists.First()), $"{keyValue}.zip");
                            ZipHelper.CreateZipFile(System.IO.Path.GetDirectoryName(excelLists.First()), excelLists.Select(x => System.IO.Path.GetFileName(x)).ToList(), zipFilePath);

                            await _uploadSalesOrderFileManager.UploadSalesOrderFileAsync(zipFilePath, keyValue, uploadSalesOrderField);
                        }
                        else if (excelLists.Any())
                        {
                            await _uploadSalesOrderFileManager.UploadSalesOrderFileAsync(excelLists.First(), keyValue, uploadSalesOrderField);
                        }
                    }
                }
            }
            else
            {
                result.ResultType = OperationResultType.Error;
                result.Message = L["BasicSetup::OutputNameIsNullOrNotExistMsg"].ToString().FormatWith(outputCode);
            }

            //無資料，顯示提示訊息
            if (errorMessageList.Count > 0 && reportDtos.Items.Count > 0 && reportDtos.Items[0].IsMsgboxIfNotData)
            {
                result.ResultType = OperationResultType.Error;
                result.Message = string.Join(",", errorMessageList);
            }

            return result;
        }

        /// <summary>
        /// Builds a StiReport for a report looked up by name, filtering its queries by
        /// parameterName equal to keyValue plus any extra name and value pairs. Only this name
        /// overload asks for enabled reports. A missing report or an empty result returns
        /// QuestionYesNo with a message and no Data; otherwise Data holds the StiReport, ready to
        /// render.
        /// </summary>
        public async Task<OperationResult> LoadCustomizeDesignDataAsync(string reportName, string parameterName, string keyValue, List<UpdateReportOutputChildSqlInput> parameter = null)
        {
            var result = new OperationResult(OperationResultType.Success);
            var stimulsoftReports = await _reportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput() { Name = reportName, IsEnabled = true });
            if (stimulsoftReports.Items.Count == 0)
            {
                result.ResultType = OperationResultType.QuestionYesNo;
                result.Message = L["BasicSetup::ReportNameIsNullOrNotExistMsg"].ToString().FormatWith(reportName);
            }
            else
            {
                // When several reports share the name, the first one returned is used.
                StimulsoftReportDto reportDto = stimulsoftReports.Items[0];

                var template = await _reportAppService.GetStimulsoftReportTemplateAsync(reportDto.Id);
                StiReport report;
                // ReportType 1 creates a dashboard; every other value creates a normal report.
                if (template.ReportType == 1)
                {
                    report = StiReport.CreateNewDashboard();
                }
                else
                {
                    report = StiReport.CreateNewReport();
                }

                // The key filter is always the first entry, followed by the child's extra
                // parameters in their stored order; the list is sent to the server as a JSON
                // array.
                var filterFields = new List<NameValue>();
                filterFields.Add(new NameValue(parameterName, keyValue));
                if (parameter != null)
                {
                    foreach (var item in parameter)
                    {
                        filterFields.Add(new NameValue(item.Name, item.Value));
                    }
                }

                var model = new PrintExcutingDto()
                {
                    Id = reportDto.Id,
                    FilterField = JsonConvert.SerializeObject(filterFields),
                };

                // The service runs the report's queries with these filters and returns JSON whose
                // Items each carry a table name, a row count and a DataTable.
                var connectionDatabase = JsonConvert.DeserializeObject<ConnectionDatabaseModel>(await _reportAppService.PrintExcutingCommandAsync(model));


                bool isData = false;
                StiDataCollection data = new StiDataCollection();
                // Only tables with rows are registered. TableName is set to the item name so the
                // DataTable matches the name it is registered under; a single non-empty table is
                // enough to count as having data.
                foreach (var item in connectionDatabase.Items)
                {
                    if (item.TotalCount > 0)
                    {
                        isData = true;
                        item.Result.TableName = item.Name;
                        data.RegData(item.Name, item.Name, item.Result);
                    }
                }

                if (isData)
                {
                    // The data store is attached and synchronized before the template is loaded.
                    report.Dictionary.DataStore = data;
                    report.Dictionary.Synchronize();

                    // A template that passes IsXmlFormat is loaded as XML and any other non-blank
                    // one as JSON; a blank template leaves the report without a layout, holding
                    // only its data dictionary.
                    if (!template.ReportXml.IsNullOrWhiteSpace())
                    {
                        if (template.ReportXml.IsXmlFormat())
                        {
                            report.LoadFromString(template.ReportXml);
                        }
                        else
                        {
                            report.LoadFromJson(template.ReportXml);
                        }
                    }
                    result.Data = report;
                }
                else
                {
                    result.ResultType = OperationResultType.QuestionYesNo;
                    result.Message = L["BasicSetup::ReportNameDataIsNullOrNotExistMsg"].ToString().FormatWith(reportName);
                }
            }
            return result;
        }
        /// <summary>
        /// Same pipeline as the name overload, but the template is fetched directly by id without
        /// any existence or enabled check, and the no-data message uses the template's Name.
        /// </summary>
        public async Task<OperationResult> LoadCustomizeDesignDataAsync(Guid reportId, string parameterName, string keyValue, List<UpdateReportOutputChildSqlInput> parameter = null)
        {
            var result = new OperationResult(OperationResultType.Success);
            SaveStimulsoftReportInput reportDto = await _reportAppService.GetStimulsoftReportTemplateAsync(reportId);

            StiReport report;
            if (reportDto.ReportType == 1)
            {
                report = StiReport.CreateNewDashboard();
            }
            else
            {
                report = StiReport.CreateNewReport();
            }

            var filterFields = new List<NameValue>();
            filterFields.Add(new NameValue(parameterName, keyValue));
            if (parameter != null)
            {
                foreach (var item in parameter)
                {
                    filterFields.Add(new NameValue(item.Name, item.Value));
                }
            }

            var model = new PrintExcutingDto()
            {
                Id = reportDto.Id,
                FilterField = JsonConvert.SerializeObject(filterFields),
            };

            var connectionDatabase = JsonConvert.DeserializeObject<ConnectionDatabaseModel>(await _reportAppService.PrintExcutingCommandAsync(model));


            bool isData = false;
            StiDataCollection data = new StiDataCollection();
            foreach (var item in connectionDatabase.Items)
            {
                if (item.TotalCount > 0)
                {
                    isData = true;
                    item.Result.TableName = item.Name;
                    data.RegData(item.Name, item.Name, item.Result);
                }
            }

            if (isData)
            {
                report.Dictionary.DataStore = data;
                report.Dictionary.Synchronize();

                if (!reportDto.ReportXml.IsNullOrWhiteSpace())
                {
                    if (reportDto.ReportXml.IsXmlFormat())
                    {
                        report.LoadFromString(reportDto.ReportXml);
                    }
                    else
                    {
                        report.LoadFromJson(reportDto.ReportXml);
                    }
                }
                result.Data = report;
            }
            else
            {
                result.ResultType = OperationResultType.QuestionYesNo;
                result.Message = L["BasicSetup::ReportNameDataIsNullOrNotExistMsg"].ToString().FormatWith(reportDto.Name);
            }
            return result;
        }

        /// <summary>
        /// Export options per extension. Both CSV variants skip column headers and export data with
        /// headers and footers; plain csv uses ',' while any unknown extension falls back to ';'.
        /// Text export keeps long lines and removes blank lines.
        /// </summary>
        private StiExportSettings GetExportSettingAsync(string exportFileType)
        {
            switch (exportFileType)
            {
                case "csv":
                    var stiCsvExportSettings = new StiCsvExportSettings()
                    {
                        Separator = ",",
                        Encoding = Encoding.Default,
                        ExportDataOnly = false,
                        SkipColumnHeaders = true,
                        DataExportMode = StiDataExportMode.DataAndHeadersFooters
                    };
                    return stiCsvExportSettings;
                case "pdf":
                    return new StiPdfExportSettings();
                case "xls":
                    return new StiExcelExportSettings();
                case "xlsx":
                    return new StiExcel2007ExportSettings();
                case "txt":
                    StiTxtExportSettings stiTxtExportSettings = new StiTxtExportSettings()
                    {
                        CutLongLines = false,
                        KillSpaceLines = true,
                        KillSpaceGraphLines = true
                    };
                    return stiTxtExportSettings;
                default:
                    var stiCsvExportSetting = new StiCsvExportSettings()
                    {
                        Separator = ";",
                        Encoding = Encoding.Default,
                        ExportDataOnly = false,
                        SkipColumnHeaders = true,
                        DataExportMode = StiDataExportMode.DataAndHeadersFooters
                    };
                    return stiCsvExportSetting;
            }
        }

        /// <summary>
        /// Combines every .xls file in xlsFileList into one .xlsx named after the output and the
        /// key, deleting each source once merged. If anything was combined, the list is changed in
        /// place to hold only the merged file, so the caller's later upload sends that file.
        /// </summary>
        private void MergeExcel(List<string> xlsFileList, string reportOuputCode, string keyValue, string combinXlsPath, string mergeExcelExportFilePath, bool disableOpenFileFolder)
        {
            // At least one of the two folders is needed; the caller's mergeExcelExportFilePath
            // wins over the output's configured CombineXlsPath.
            if (mergeExcelExportFilePath.IsNullOrEmpty() && combinXlsPath.IsNullOrEmpty())
            {
                throw new UserFriendlyException(L["BasicSetup::ExportFilePathIsNullOrNotExistMsg"].ToString());
            }

            if (mergeExcelExportFilePath.IsNullOrEmpty() && !combinXlsPath.IsNullOrEmpty())
            {
                mergeExcelExportFilePath = combinXlsPath;
            }

            DirectoryHelper.CreateDirectory(mergeExcelExportFilePath);

            // With output name Orders and key SO001 the file is Orders_SO001.xlsx; an empty output
            // name gives SO001.xlsx.
            var fileName = reportOuputCode.IsNullOrEmpty() ? keyValue : reportOuputCode + "_" + keyValue;

            var mergeExcelFileName = System.IO.Path.Combine(mergeExcelExportFilePath, fileName + ".xlsx");
            Workbook workbook = new Workbook();
            // Starting with no sheets means the workbook stays empty unless at least one file is
            // combined, which is what the Count check below tests.
            workbook.Worksheets.Clear(); // 移除預設工作表
            foreach (var xlsFile in xlsFileList)
            {
                // Only paths ending in .xls, in any letter case, are merged; .xlsx, csv, pdf and
                // txt exports are left alone on disk.
                if (!xlsFile.IsNullOrEmpty() && System.IO.Path.GetExtension(xlsFile.ToLower()) == ".xls")
                {
                    Workbook workbook1 = new Workbook(xlsFile);
                    // The first sheet of each source is renamed after its file name, for example
                    // Invoice_SO001, so the merged sheets can be told apart; Combine then appends
                    // the source's sheets.
                    workbook1.Worksheets[0].Name = System.IO.Path.GetFileNameWithoutExtension(xlsFile);
                    workbook.Combine(workbook1);
                    //移除檔案
                    FileHelper.DeleteFile(xlsFile, false);
                }
            }
            // Clearing the list drops any non-.xls paths as well, so only the merged workbook is
            // uploaded afterwards, while those other files stay on disk.
            if (workbook.Worksheets.Count > 0)
            {
                workbook.Save(mergeExcelFileName);
                xlsFileList.Clear();
                xlsFileList.Add(mergeExcelFileName);
            }

            // The merge folder is handed to Process.Start unless the output disables it,
            // independently of the per-file folder opening.
            if (!disableOpenFileFolder)
            {
                Process.Start(mergeExcelExportFilePath);
            }
        }

        /// <summary>
        /// Maps the extension to a Stimulsoft export format; anything unrecognised falls back to
        /// CSV, matching the fallback in GetExportSettingAsync.
        /// </summary>
        private StiExportFormat GetExportFormate(string outputType)
        {
            switch (outputType)
            {
                case "csv":
                    return StiExportFormat.Csv;
                case "pdf":
                    return StiExportFormat.Pdf;
                case "xls":
                    return StiExportFormat.Excel;
                case "xlsx":
                    return StiExportFormat.Excel2007;
                case "txt":
                    return StiExportFormat.Text;
                default:
                    return StiExportFormat.Csv;
            }
        }

        /// <summary>
        /// Like the other loaders, but the queries are run through PrintExcutingSqlCommandAsync
        /// with reportSqlId as the id, while the layout still comes from the report's template, and
        /// the caller supplies the complete filter list.
        /// </summary>
        public async Task<OperationResult> LoadCustomizeDesignPrintSqlDataAsync(Guid reportId, Guid reportSqlId, List<NameValue> filterFields)
        {
            var reportDto = await _reportAppService.GetStimulsoftReportAsync(reportId);
            var result = new OperationResult(OperationResultType.Success);

            var template = await _reportAppService.GetStimulsoftReportTemplateAsync(reportDto.Id);
            StiReport report;
            if (template.ReportType == 1)
            {
                report = StiReport.CreateNewDashboard();
            }
            else
            {
                report = StiReport.CreateNewReport();
            }

            var model = new PrintExcutingDto()
            {
                Id = reportSqlId,
                FilterField = JsonConvert.SerializeObject(filterFields),
            };

            var connectionDatabase = JsonConvert.DeserializeObject<ConnectionDatabaseModel>(await _reportAppService.PrintExcutingSqlCommandAsync(model));

            bool isData = false;
            StiDataCollection data = new StiDataCollection();
            foreach (var item in connectionDatabase.Items)
            {
                if (item.TotalCount > 0)
                {
                    isData = true;
                    item.Result.TableName = item.Name;
                    data.RegData(item.Name, item.Name, item.Result);
                }
            }

            if (isData)
            {
                report.Dictionary.DataStore = data;
                report.Dictionary.Synchronize();

                if (!template.ReportXml.IsNullOrWhiteSpace())
                {
                    if (template.ReportXml.IsXmlFormat())
                    {
                        report.LoadFromString(template.ReportXml);
                    }
                    else
                    {
                        report.LoadFromJson(template.ReportXml);
                    }
                }
                result.Data = report;
            }
            else
            {
                result.ResultType = OperationResultType.QuestionYesNo;
                result.Message = L["BasicSetup::ReportNameDataIsNullOrNotExistMsg"].ToString().FormatWith(reportDto.Name);
            }
            return result;
        }

        /// <summary>
        /// Looks the report up by id and delegates to the shared private loader.
        /// </summary>
        public async Task<OperationResult> LoadCustomizeDesignDataAsync(Guid reportId, List<NameValue> filterFields, string filterSql, List<DataRow> dataRows, string key)
        {
            var reportDto = await _reportAppService.GetStimulsoftReportAsync(reportId);
            return await LoadCustomizeDesignDataAsync(reportDto, filterFields, filterSql, dataRows, key);
        }

        /// <summary>
        /// Looks the report up by name without the enabled filter, takes the first match and
        /// delegates; a missing name returns QuestionYesNo at once.
        /// </summary>
        public async Task<OperationResult> LoadCustomizeDesignDataAsync(string reportName, List<NameValue> filterFields, string filterSql, List<DataRow> dataRows, string key)
        {
            var result = new OperationResult(OperationResultType.Success);
            var stimulsoftReports = await _reportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput() { Name = reportName });
            if (stimulsoftReports.Items.Count == 0)
            {
                result.ResultType = OperationResultType.QuestionYesNo;
                result.Message = L["BasicSetup::ReportNameIsNullOrNotExistMsg"].ToString().FormatWith(reportName);
                return result;
            }
            StimulsoftReportDto reportDto = stimulsoftReports.Items[0];
            return await LoadCustomizeDesignDataAsync(reportDto, filterFields, filterSql, dataRows, key);
        }

        /// <summary>
        /// Shared loader that can replace the rows of one query's table. The table whose SqlId, as
        /// a string, equals key gets either the supplied dataRows or the server rows matching
        /// filterSql; dataRows take precedence, and all other tables are registered unchanged.
        /// </summary>
        private async Task<OperationResult> LoadCustomizeDesignDataAsync(StimulsoftReportDto reportDto, List<NameValue> filterFields, string filterSql, List<DataRow> dataRows, string key)
        {
            var result = new OperationResult(OperationResultType.Success);
            var template = await _reportAppService.GetStimulsoftReportTemplateAsync(reportDto.Id);

            StiReport report;
            if (template.ReportType == 1)
            {
                report = StiReport.CreateNewDashboard();
            }
            else
            {
                report = StiReport.CreateNewReport();
            }

            var model = new PrintExcutingDto()
            {
                Id = reportDto.Id,
                FilterField = JsonConvert.SerializeObject(filterFields),
            };

            var connectionDatabase = JsonConvert.DeserializeObject<ConnectionDatabaseModel>(await _reportAppService.PrintExcutingCommandAsync(model));

            bool isData = false;
            StiDataCollection data = new StiDataCollection();
            foreach (var item in connectionDatabase.Items)
            {
                if (item.TotalCount > 0)
                {
                    isData = true;
                    item.Result.TableName = item.Name;
                    // Clone copies only the schema, so the registered table holds just the
                    // supplied rows and none of the rows the server returned.
                    if (dataRows.Any() && item.SqlId.ToString() == key)
                    {
                        var importTable = item.Result.Clone();
                        foreach (var row in dataRows)
                        {
                            importTable.ImportRow(row);
                        }
                        data.RegData(item.Name, item.Name, importTable);
                    }
                    else if (!string.IsNullOrEmpty(filterSql) && item.SqlId.ToString() == key)
                    {
                        var dataResult = item.Result.Clone();
                        foreach (var row in item.Result.Select(filterSql))
                        {
                            dataResult.ImportRow(row);
                        }
                        data.RegData(item.Name, item.Name, dataResult);
                    }
                    else
                    {
                        data.RegData(item.Name, item.Name, item.Result);
                    }
                }
            }

            if (isData)
            {
                report.Dictionary.DataStore = data;
                report.Dictionary.Synchronize();

                if (!template.ReportXml.IsNullOrWhiteSpace())
                {
                    if (template.ReportXml.IsXmlFormat())
                    {
                        report.LoadFromString(template.ReportXml);
                    }
                    else
                    {
                        report.LoadFromJson(template.ReportXml);
                    }
                }
                result.Data = report;
            }
            else
            {
                result.ResultType = OperationResultType.QuestionYesNo;
                result.Message = L["BasicSetup::ReportNameDataIsNullOrNotExistMsg"].ToString().FormatWith(reportDto.Name);
            }
            return result;
        }

        /// <summary>
        /// Runs a report's queries by name and returns Data as a DataSet instead of a StiReport;
        /// unlike the loaders it keeps empty tables too and never fetches the template.
        /// </summary>
        public async Task<OperationResult> GetCustomizeDesignDataTableAsync(string reportName, List<NameValue> filterFields)
        {
            var result = new OperationResult(OperationResultType.Success);
            var stimulsoftReports = await _reportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput() { Name = reportName });
            if (stimulsoftReports.Items.Count == 0)
            {
                result.ResultType = OperationResultType.QuestionYesNo;
                result.Message = L["BasicSetup::ReportNameIsNullOrNotExistMsg"].ToString().FormatWith(reportName);
                return result;
            }

            StimulsoftReportDto reportDto = stimulsoftReports.Items[0];

            var model = new PrintExcutingDto()
            {
                Id = reportDto.Id,
                FilterField = JsonConvert.SerializeObject(filterFields),
            };

            var connectionDatabase = JsonConvert.DeserializeObject<ConnectionDatabaseModel>(await _reportAppService.PrintExcutingCommandAsync(model));

            DataSet dataSet = new DataSet();
            foreach (var item in connectionDatabase.Items)
            {
                dataSet.Tables.Add(item.Result);
            }

            result.Data = dataSet;
            return result;
        }

        /// <summary>
        /// The SQL text is passed through as it is to the report app service; nothing is returned.
        /// </summary>
        public async Task ExecuteNonQueryAsync(string sql)
        {
            await _reportAppService.ExecuteNonQueryAsync(new GetReportSqlInput() { SqlCommand = sql });
        }

        /// <summary>
        /// Returns the service's scalar reply as a string.
        /// </summary>
        public async Task<string> ExecuteScalarAsync(string sql)
        {
            return await _reportAppService.ExecuteScalarAsync(new GetReportSqlInput() { SqlCommand = sql });
        }

        /// <summary>
        /// Returns only the first table of the result set.
        /// </summary>
        public async Task<DataTable> GetDataTableAsync(string sql)
        {
            var dataSet = await GetDataSetAsync(sql);
            return dataSet.Tables[0];
        }

        /// <summary>
        /// Converts the service's JSON reply into a DataSet with one table per item, in reply
        /// order.
        /// </summary>
        public async Task<DataSet> GetDataSetAsync(string sql)
        {
            var dataResult = JsonConvert.DeserializeObject<ConnectionDatabaseModel>(await _reportAppService.GetDataSetAsync(new GetReportSqlInput() { SqlCommand = sql }));
            DataSet dataSet = new DataSet();
            foreach (var item in dataResult.Items)
            {
                dataSet.Tables.Add(item.Result);

                // Tables reported with a zero TotalCount are cleared, so callers get an empty
                // table that still has its columns.
                if (item.TotalCount == 0)
                {
                    item.Result.Rows.Clear();
                }
            }
            return dataSet;
        }

        /// <summary>
        /// Builds a report from a DataTable supplied by the caller instead of running the report's
        /// queries. The table is registered under the name of the report's first data source, so
        /// the template must bind to that source; an empty table returns QuestionYesNo with no
        /// Data.
        /// </summary>
        public async Task<OperationResult> LoadCustomizeDesignDataFromAPIResultAsync(string reportName, DataTable dataTable)
        {
            var result = new OperationResult(OperationResultType.Success);
            var stimulsoftReports = await _reportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput() { Name = reportName });
            if (stimulsoftReports.Items.Count == 0)
            {
                result.ResultType = OperationResultType.QuestionYesNo;
                result.Message = L["BasicSetup::ReportNameIsNullOrNotExistMsg"].ToString().FormatWith(reportName);
            }
            else
            {
                StimulsoftReportDto reportDto = stimulsoftReports.Items[0];
                var reportDataSourcesDto = await _reportAppService.GetDataSourcesAsync(reportDto.Id);
                var template = await _reportAppService.GetStimulsoftReportTemplateAsync(reportDto.Id);

                StiReport report;
                if (template.ReportType == 1)
                {
                    report = StiReport.CreateNewDashboard();
                }
                else
                {
                    report = StiReport.CreateNewReport();
                }

                StiDataCollection data = new StiDataCollection();
                if (dataTable.Rows.Count > 0)
                {
                    data.RegData(reportDataSourcesDto.FirstOrDefault()?.Name, reportDataSourcesDto.FirstOrDefault()?.Name, dataTable);

                    report.Dictionary.DataStore = data;
                    report.Dictionary.Synchronize();

                    if (!template.ReportXml.IsNullOrWhiteSpace())
                    {
                        if (template.ReportXml.IsXmlFormat())
                        {
                            report.LoadFromString(template.ReportXml);
                        }
                        else
                        {
                            report.LoadFromJson(template.ReportXml);
                        }
                    }
                    result.Data = report;
                }
                else
                {
                    result.ResultType = OperationResultType.QuestionYesNo;
                    result.Message = L["BasicSetup::ReportNameDataIsNullOrNotExistMsg"].ToString().FormatWith(reportName);
                }
            }
            return result;
        }
    }
}
