/*
 * Turns report designs into exported files, printed pages or on-screen previews for one or more
 * production orders. The public entry points load the matching report designs and hand them to
 * ReportOutputAndPrintAsync, which queries the order database through FreeSql for each enabled
 * design detail and renders it with Stimulsoft. For cutting-list and part reports, it adds rows
 * built from the order's MPR machining files, the edge table and the drawing table before
 * rendering. Excel files exported for one order can afterwards be merged with Aspose.Cells into a
 * single workbook per order. A returned OperationResult carries the last outcome, and the exported
 * file path is in Data.
 */
using Aspose.Cells;
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using ELTATO.Version;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.ReportDesignDetails;
using Fentavan.SplitOrder.ReportDesigns;
using Fentavan.SplitOrder.Settings;
using Fentavan.SplitOrder.Slots;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Services
{
    /// <summary>
    /// Resolved per use (transient) and keeps no state between calls apart from the injected
    /// services.
    /// </summary>
    public class ReportOutputService : IReportOutputService, ITransientDependency
    {
        /// <summary>
        /// Injected but not read by any method here.
        /// </summary>
        private readonly IObjectMapper _objectMapper;

        /// <summary>
        /// Supplies the SQL text for each report data type and for the slot queries, which this
        /// class then formats and runs itself.
        /// </summary>
        private readonly IImportOrderAppService _importOrderAppService;

        /// <summary>
        /// Loads report designs, either by group name or by the automatic-export flag.
        /// </summary>
        private readonly IReportDesignAppService _reportDesignAppService;

        /// <summary>
        /// Localization lookup used to build the Info messages placed in the result.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        /// <summary>
        /// Stores the injected services and does nothing else.
        /// </summary>
        public ReportOutputService(
            IObjectMapper objectMapper,
            IImportOrderAppService importOrderAppService,
            IReportDesignAppService reportDesignAppService,
            ILocalizationConfiguration l)
        {
            _objectMapper = objectMapper;
            _importOrderAppService = importOrderAppService;
            _reportDesignAppService = reportDesignAppService;
            L = l;

        }

        /// <summary>
        /// 报表输出
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="reportDesignDetail"></param>
        /// <param name="reportDesignDto"></param>
        /// <returns></returns>
        private Task<OperationResult> ReportOutputAsync(DataTable dt, ReportDesignDetailDto reportDesignDetail, SplitOrderSettingDto splitSettingDto, ReportOutputType reportOutputType, ReportDesignDto reportDesignDto, string orderId)
        {
            // Starts as Failed; only the export branch replaces it with the result returned by the
            // Stimulsoft export helper.
            OperationResult result = new OperationResult(OperationResultType.Failed);

            // Both stay empty for Print and Preview, which do not write a file.
            string exportFilePath = string.Empty;
            string reportName = string.Empty;
            // Export writes one file whose name and folder depend on the data type and on the
            // design's file-name options.
            if (reportOutputType == ReportOutputType.Export)
            {
                #region 导出

                //截断文件名称
                if (reportDesignDetail.ReportDataType == ReportDataType.Cut)
                {
                    // A timestamp name has no separator and no order id, so two cutting-list
                    // exports within the same second get the same file name.
                    if (reportDesignDto.IsDatetimeFileName)
                    {
                        reportName = reportDesignDetail.ReportName + DateTime.Now.ToString("yyyyMMddHHmmss");
                    }
                    else
                    {
                        // For a cutting list, orderId is the underscore-joined list of all order
                        // names, e.g. orders A1 and B2 give "Cut_A1_B2".
                        reportName = reportDesignDetail.ReportName + "_" + orderId;
                    }
                    // Cuts the name to 250 minus the folder length, e.g. a 40-character folder
                    // leaves 210 characters for the name before the extension is added.
                    reportName = reportName.GetSubStringLength(250 - splitSettingDto.ReportExportSettingDto.CuttingListExportPath.Length);
                    // The extension is the lower-cased ExportFileType name, so Xlsx gives ".xlsx",
                    // which MergeExcelFiles later recognises.
                    exportFilePath = Path.Combine(splitSettingDto.ReportExportSettingDto.CuttingListExportPath, reportName + "." + reportDesignDetail.ExportFileType.ToString().ToLower());
                }
                else
                {
                    if (reportDesignDto.IsDatetimeFileName)
                    {
                        // The order id is appended only when no per-order folder is made, because
                        // that folder already carries it.
                        reportName = reportDesignDetail.ReportName + DateTime.Now.ToString("yyyyMMddHHmmss") + (reportDesignDto.IsGenerateOrderFolder ? "" : "_" + orderId);
                    }
                    else
                    {
                        reportName = reportDesignDetail.ReportName + "_" + orderId;
                    }
                    // Uses the general report folder, not the cutting-list folder, as the base for
                    // the length limit.
                    reportName = reportName.GetSubStringLength(250 - splitSettingDto.ReportExportSettingDto.ReportExportPath.Length);
                    // With per-order folders, files go to ReportExportPath\orderId, which is
                    // created first so the export can write there.
                    if (reportDesignDto.IsGenerateOrderFolder)
                    {
                        var orderFolderName = Path.Combine(splitSettingDto.ReportExportSettingDto.ReportExportPath, orderId);
                        DirectoryHelper.CreateDirectory(orderFolderName);
                        exportFilePath = Path.Combine(orderFolderName, reportName + "." + reportDesignDetail.ExportFileType.ToString().ToLower());
                    }
                    else
                    {
                        exportFilePath = Path.Combine(splitSettingDto.ReportExportSettingDto.ReportExportPath, reportName + "." + reportDesignDetail.ExportFileType.ToString().ToLower());
                    }

                }

                // Nothing is exported for an empty table; Data is set to empty so the caller does
                // not record a path for merging.
                if (dt.Rows.Count > 0)
                {
                    // The data table is bound under the name "ReportData", which the report
                    // template must use as its data source name.
                    result = ReportHelper.ExportReportFile(dt, reportDesignDetail.ReportXml, ReportHelper.GetExportFormate(reportDesignDetail.ExportFileType.ToString().ToLower()), exportFilePath, "ReportData", GetExportSettingAsync(reportDesignDetail.ExportFileType));
                    // Data is set to the path even if the export helper reported a failure.
                    result.Data = exportFilePath;
                }
                else
                {
                    // The result stays Failed here, with an empty path.
                    result.Data = string.Empty;
                }

                #endregion 导出
            }
            else if (reportOutputType == ReportOutputType.Print)
            {
                #region 打印

                // A print only happens when the design detail names a printer; otherwise an Info
                // message is returned and nothing is printed.
                if (!string.IsNullOrEmpty(reportDesignDetail.Printer))
                {
                    StiReport report = ReportHelper.PrintReportFile(dt, reportDesignDetail.ReportXml, "ReportData");
                    // Prints silently to the named printer, without showing a printer dialog.
                    report.Print(false, new PrinterSettings()
                    {
                        PrinterName = reportDesignDetail.Printer
                    });
                }
                else
                {
                    // Info rather than Failed, so the caller can report a missing printer setting.
                    result.ResultType = OperationResultType.Info;
                    result.Message = L["SplitOrder::PrintIsNull"];
                }

                #endregion 打印
            }
            else
            {
                // Any output type other than Export and Print renders the report and shows it in a
                // preview window.
                StiReport report = ReportHelper.PrintReportFile(dt, reportDesignDetail.ReportXml, "ReportData");
                //加载数据至报表
                report.Render();
                report.Show(true);
            }

            return Task.FromResult(result);
        }

        /// <summary>
        /// Picks Stimulsoft export options from the file type: CSV with comma separators and no
        /// column headers, PDF, legacy XLS, and Excel 2007 for every other type.
        /// </summary>
        private StiExportSettings GetExportSettingAsync(ExportFileType exportFileType)
        {
            switch (exportFileType)
            {
                // Uses Encoding.Default, so the CSV text encoding follows the machine's default
                // code page on .NET Framework.
                case ExportFileType.Csv: return new StiCsvExportSettings() { Separator = ",", Encoding = Encoding.Default, ExportDataOnly = false, SkipColumnHeaders = true, DataExportMode = Stimulsoft.Report.Export.StiDataExportMode.DataAndHeadersFooters };
                case ExportFileType.Pdf: return new StiPdfExportSettings();
                case ExportFileType.Xls: return new StiExcelExportSettings();
                // Any type not listed above, including Xlsx, falls through to the Excel 2007
                // settings.
                default: return new StiExcel2007ExportSettings();
            }
        }

        /// <summary>
        /// 报表输出
        /// </summary>
        /// <returns></returns>
        public async Task<OperationResult> ReportOutputAsync(List<ProadminViewModel> proadminViewModels, ReportConditionInputViewModel reportConditionInputViewModel, IJudgeVersion version, ReportOutputType reportOutputType, SplitOrderSettingDto splitSettingDto)
        {
            // Only designs in the requested group are loaded; the order list and conditions are
            // passed through unchanged.
            PagedResultDto<ReportDesignDto> reportDesigns = await _reportDesignAppService.GetListAsync(new GetReportDesignsInput()
            {
                GroupName = reportConditionInputViewModel.GroupName
            });

            return await ReportOutputAndPrintAsync(reportDesigns, proadminViewModels, reportConditionInputViewModel, version, reportOutputType, splitSettingDto);
        }

        #region 私有方法
        /// <summary>
        /// Drives the whole run: for each design and each enabled detail with a template, builds
        /// the data table, outputs it, and collects exported paths for merging. The returned result
        /// is whatever the last output or message set.
        /// </summary>
        private async Task<OperationResult> ReportOutputAndPrintAsync(PagedResultDto<ReportDesignDto> reportDesigns,
            List<ProadminViewModel> proadminViewModels, ReportConditionInputViewModel reportConditionInputViewModel,
            IJudgeVersion version, ReportOutputType reportOutputType, SplitOrderSettingDto splitSettingDto)
        {


            // Remember which kinds of report were exported, so the right folder can be opened at
            // the end.
            bool isExportCut = false, isExportReport = false;

            OperationResult result = new OperationResult(OperationResultType.Failed);

            // Maps each order name to the distinct file paths exported for it. It is declared
            // outside the design loop, so it keeps entries from earlier designs while later
            // designs are processed.
            Dictionary<string, List<string>> combineXls = new Dictionary<string, List<string>>();
            if (reportDesigns.Items.Count > 0)
            {
                // ToList takes a copy of the items before looping over them.
                foreach (var reportDesign in reportDesigns.Items.ToList())
                {
                    if (reportDesign.ReportDesignDetails.Count > 0)
                    {
                        // Disabled details are skipped without any message.
                        foreach (var reportDesignDetail in reportDesign.ReportDesignDetails.Where(s => s.IsEnable))
                        {
                            // A detail with no template XML cannot be rendered, so it only sets an
                            // Info message naming the report.
                            if (!string.IsNullOrEmpty(reportDesignDetail.ReportXml))
                            {
                                // The report query depends on both the data type and the database
                                // version.
                                string reportSql = await _importOrderAppService.GetReportDataAsync(reportDesignDetail.ReportDataType, version.GetVersion);
                                // The all-slots query is fetched for every detail, even though
                                // only the cutting-list branch uses it in this form.
                                string slotSql = await _importOrderAppService.GetAllSlotListsAsync();
                                // Cutting lists are produced once for all selected orders
                                // together; every other type is produced once per order.
                                if (reportDesignDetail.ReportDataType == ReportDataType.Cut)
                                {
                                    #region 导出截断清单

                                    isExportCut = true;

                                    // Builds an SQL IN-list of Unicode literals with quotes
                                    // doubled, e.g. names A1 and B'2 give N'A1',N'B''2'.
                                    string orderIds = string.Join(",", proadminViewModels.Select(s => $"N'{EscapeSqlValue(s.NAME)}'").ToArray());
                                    // Unescaped names joined by underscores; used only in the file
                                    // name.
                                    string reportNameOrderIds = string.Join("_", proadminViewModels.Select(s => s.NAME).ToArray());
                                    // The slot query is formatted with the IN-list as its first
                                    // argument and mapped to SlotCreateDto rows.
                                    var slotList = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<SlotCreateDto>(slotSql.FormatWith(orderIds));
                                    // The cutting-list query gets the IN-list, project id and
                                    // project name as format arguments and must return at least
                                    // three tables, as read by GetCuttingListDatasource.
                                    var ds = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.ExecuteDataSetAsync(reportSql.FormatWith(orderIds,
                                       EscapeSqlValue(reportConditionInputViewModel.ProjectId), EscapeSqlValue(reportConditionInputViewModel.ProjectName)));
                                    // The three tables are reduced to one report table, enriched
                                    // with numbering and MPR data, then output under the joined
                                    // order names.
                                    result = await ReportOutputAsync(GetCuttingListDatasource(ds, splitSettingDto, version, slotList),
                                        reportDesignDetail, splitSettingDto, reportOutputType, reportDesign, reportNameOrderIds);

                                    #endregion 导出截断清单
                                }
                                else
                                {
                                    #region 导出其他报表

                                    // Each order gets its own query, its own output and its own
                                    // file.
                                    isExportReport = true;
                                    //项目生产单一个导出一次
                                    foreach (var viewModel in proadminViewModels)
                                    {
                                        // The query's first format argument is the escaped order
                                        // name, e.g. O'Neil becomes O''Neil.
                                        var dt = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.ExecuteDataTableAsync(reportSql.FormatWith(EscapeSqlValue(viewModel.NAME)));
                                        // Only Part reports are enriched with MPR slot data; other
                                        // types use the query result as it is.
                                        if (reportDesignDetail.ReportDataType == ReportDataType.Part)
                                        {
                                            // Replaces slotSql with the per-order slot query, so
                                            // later iterations of this detail reuse it instead of
                                            // the all-slots query.
                                            slotSql = await _importOrderAppService.GetSlotListAsync();
                                            var slotList = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<SlotCreateDto>(slotSql.FormatWith(EscapeSqlValue(viewModel.NAME)));
                                            GetPositionAndSoltingData(dt, splitSettingDto, version, slotList);
                                        }
                                        // Print and Preview return no path in Data, so in those
                                        // modes nothing is collected for merging.
                                        result = await ReportOutputAsync(dt, reportDesignDetail, splitSettingDto, reportOutputType, reportDesign, viewModel.NAME);
                                        // Registers the order even when no file was produced, so
                                        // combineXls can be non-empty without any paths.
                                        if (!combineXls.ContainsKey(viewModel.NAME))
                                        {
                                            combineXls.Add(viewModel.NAME, new List<string>());
                                        }

                                        // Empty tables give an empty Data value and are not added;
                                        // duplicates are ignored.
                                        if (!string.IsNullOrEmpty(result.Data as string))
                                        {
                                            combineXls[viewModel.NAME].AddIfNotContains(result.Data as string);
                                        }
                                    }

                                    #endregion 导出其他报表
                                }
                            }
                            else
                            {
                                // Info rather than Failed, with the report name put into the
                                // localized format string.
                                result.ResultType = OperationResultType.Info;
                                result.Message = string.Format(L["SplitOrder::ReportTemplateIsNotExist"].ToString(), reportDesignDetail.ReportName);
                            }
                        }

                        // Merging runs after all details of a design, only for exports with the
                        // design's merge option and an existing report folder.
                        if (reportOutputType == ReportOutputType.Export && reportDesign.IsCombineXls &&
                        combineXls.Count > 0 && !string.IsNullOrEmpty(splitSettingDto.ReportExportSettingDto.ReportExportPath)
                        && DirectoryHelper.IsExistDirectory(splitSettingDto.ReportExportSettingDto.ReportExportPath))
                        {
                            MergeExcelFiles(combineXls, reportDesign, splitSettingDto);
                        }
                    }
                    else
                    {
                        // A design without details only sets an Info message.
                        result.ResultType = OperationResultType.Info;
                        result.Message = L["SplitOrder::ReportDesignDetailIsNull"];
                    }
                }
            }


            // After an export, opens one folder in the shell: the report folder if any per-order
            // report was exported, otherwise the cutting-list folder.
            if (reportOutputType == ReportOutputType.Export)
            {
                // The folder must be set and must exist, otherwise nothing is opened.
                if (isExportReport && !string.IsNullOrEmpty(splitSettingDto.ReportExportSettingDto.ReportExportPath)
                    && DirectoryHelper.IsExistDirectory(splitSettingDto.ReportExportSettingDto.ReportExportPath))
                {
                    //导出成功打开目录
                    Process.Start(splitSettingDto.ReportExportSettingDto.ReportExportPath);
                }
                else if (isExportCut && !string.IsNullOrEmpty(splitSettingDto.ReportExportSettingDto.CuttingListExportPath)
                    && DirectoryHelper.IsExistDirectory(splitSettingDto.ReportExportSettingDto.CuttingListExportPath))
                {
                    //导出成功打开截断清单目录(如果没有其他报表被导出时)
                    Process.Start(splitSettingDto.ReportExportSettingDto.CuttingListExportPath);
                }
            }

            // With no designs at all, the result is still the initial Failed value.
            return result;
        }

        /// <summary>
        /// 转义写入sql的字符串值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static object EscapeSqlValue(object value)
        {
            // Doubles single quotes in strings so they can sit inside SQL literals, e.g. it's
            // becomes it''s; non-strings, including null, are returned unchanged.
            return value is string text ? text.Replace("'", "''") : value;
        }

        #region 自定义报表

        /// <summary>
        /// 获取开槽信息和铣型信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="splitSettingDto"></param>
        /// <param name="version"></param>
        private void GetPositionAndSoltingData(DataTable dt, SplitOrderSettingDto splitSettingDto, IJudgeVersion version, List<SlotCreateDto> dtSlots)
        {
            // Enriches a Part report table in place with slot text, slot markers and program codes
            // from each row's front and back MPR files.
            string PositiveMprPath = string.Empty, BackMprPath = string.Empty;
            // Every row must have the mono, ncno, GID and output columns used below; a missing
            // column makes the DataRow indexer throw.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string positiveCode = string.Empty, backCode = string.Empty;
                string orderID = dt.Rows[i]["mono"].ToString();
                string ncno = dt.Rows[i]["ncno"].ToString();
                // With IsPXM the order folder comes before the machine folder; otherwise the
                // machine folder comes first.
                if (splitSettingDto.ImportOrderSettingDto.IsPXM)
                {
                    // The front program name is order id plus ncno, e.g. order X1 with ncno 1005
                    // gives X11005.mpr.
                    PositiveMprPath = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, orderID, splitSettingDto.ImportOrderSettingDto.StandardMachineName, orderID + ncno + ".mpr");
                    // The back-side program name is the order id, then "2", then ncno without its
                    // first character. For example, order X1 with ncno 1005 gives X12005.mpr. An
                    // empty ncno contributes nothing after the "2".
                    BackMprPath = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, orderID, splitSettingDto.ImportOrderSettingDto.StandardMachineName, orderID + "2" + (ncno.Length > 0 ? ncno.Substring(1) : string.Empty) + ".mpr");
                }
                else
                {
                    // Same file names as above, but the order folder sits under the machine
                    // folder.
                    PositiveMprPath = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, splitSettingDto.ImportOrderSettingDto.StandardMachineName, orderID, orderID + ncno + ".mpr");
                    BackMprPath = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, splitSettingDto.ImportOrderSettingDto.StandardMachineName, orderID, orderID + "2" + (ncno.Length > 0 ? ncno.Substring(1) : string.Empty) + ".mpr");
                }
                // A missing file leaves the slot columns unchanged and the code empty.
                if (FileHelper.IsExistFile(PositiveMprPath))
                {
                    string SlottedInformation = string.Empty;
                    // Only slot records for this order and assembly (GID) with GrooveIPZ above
                    // zero are passed; any such record is enough to set the slot marker.
                    string str = ReadMPRFile(PositiveMprPath, dtSlots.Where(x => x.OrderId == orderID && x.GrooveIPZ > 0 && x.AssemblyId == dt.Rows[i]["GID"].ToString()).ToList(), ref SlottedInformation);
                    dt.Rows[i]["SlottedInformation"] = str;
                    dt.Rows[i]["Slotted"] = SlottedInformation;
                    positiveCode = Path.GetFileNameWithoutExtension(PositiveMprPath);
                }
                // The back side uses the same slot records, filtered the same way.
                if (FileHelper.IsExistFile(BackMprPath))
                {
                    string SlottedInformation = string.Empty;
                    string str = ReadMPRFile(BackMprPath, dtSlots.Where(x => x.OrderId == orderID && x.GrooveIPZ > 0 && x.AssemblyId == dt.Rows[i]["GID"].ToString()).ToList(), ref SlottedInformation);
                    dt.Rows[i]["BackSlottedInformation"] = str;
                    dt.Rows[i]["BackSlotted"] = SlottedInformation;
                    backCode = Path.GetFileNameWithoutExtension(BackMprPath);
                }
                // Written on every row, so rows without a program file get empty codes.
                dt.Rows[i]["CNCBarcode"] = positiveCode;
                dt.Rows[i]["BackCode"] = backCode;
            }
        }

        #region 辅助方法

        /// <summary>
        /// 合并excel文件
        /// </summary>
        /// <param name="combinXls"></param>
        /// <param name="reportDesign"></param>
        /// <param name="splitSettingDto"></param>
        private void MergeExcelFiles(Dictionary<string, List<string>> combinXls, ReportDesignDto reportDesign, SplitOrderSettingDto splitSettingDto)
        {
            // Builds one workbook per order from that order's exported Excel files.
            foreach (var item in combinXls)
            {
                // The merged file is named after the design group and the order, e.g. group G and
                // order A1 give G_A1.xlsx.
                var orderFilejoin = Path.Combine(splitSettingDto.ReportExportSettingDto.ReportExportPath, reportDesign.GroupName + "_" + item.Key + ".xlsx");
                // Its default worksheets are removed just below, so only the combined sheets end
                // up in the file.
                Workbook workbook = new Workbook();

                ((System.Collections.CollectionBase)workbook.Worksheets).Clear();
                // With per-order folders, the merged file goes into the same order folder as the
                // exported files.
                if (reportDesign.IsGenerateOrderFolder)
                {
                    var orderFolderName = Path.Combine(splitSettingDto.ReportExportSettingDto.ReportExportPath, item.Key);
                    DirectoryHelper.CreateDirectory(orderFolderName);
                    orderFilejoin = Path.Combine(orderFolderName, reportDesign.GroupName + "_" + item.Key + ".xlsx");
                }

                // Files that are missing, or whose extension is neither .xlsx nor .xls, such as
                // PDF or CSV exports, are skipped.
                foreach (var fileName in item.Value)
                {
                    if (!string.IsNullOrEmpty(fileName) && FileHelper.IsExistFile(fileName))
                    {
                        if (Path.GetExtension(fileName).ToLower() == ".xlsx" || Path.GetExtension(fileName).ToLower() == ".xls")
                        {
                            Workbook itemWorkbook = new Workbook(fileName);
                            // Only the first sheet is renamed, to the file's base name, so each
                            // merged sheet can be traced to its report.
                            itemWorkbook.Worksheets[0].Name = Path.GetFileNameWithoutExtension(fileName);
                            workbook.Combine(itemWorkbook);

                            // The source file is deleted only after its sheets are combined, and
                            // only when the design asks for it.
                            if (reportDesign.IsDeleteReportFile)
                            {
                                FileHelper.DeleteFile(fileName, false);
                            }
                        }
                    }
                }
                // An order with no usable Excel files produces no merged file.
                if (workbook.Worksheets.Count > 0)
                {
                    workbook.Save(orderFilejoin);
                }
            }
        }

        /// <summary>
        /// 获取截断清单数据源
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        private DataTable GetCuttingListDatasource(DataSet ds, SplitOrderSettingDto splitSettingDto, IJudgeVersion version, List<SlotCreateDto> dtSlots)
        {
            // Table 0 is passed on as the edge table and table 1 as the drawing table; table 2 is
            // the cutting-list rows.
            DataTable dtCutList = ds.Tables[0];
            DataTable dtEdglList = ds.Tables[1];
            DataTable dtPicList = ds.Tables[2];
            // If table 2 is empty, an empty table with no columns is returned, which the exporter
            // treats as nothing to output.
            if (dtPicList.Rows.Count > 0)
            {
                // Numbering runs first and returns a copy, so the MPR enrichment fills in that
                // copy.
                dtPicList = GetSingleOrderNoAndSingleCabinetNo(dtPicList);
                dtPicList = GetPositionAndSoltingData(dtPicList, splitSettingDto, dtCutList, dtEdglList, version, dtSlots);
                return dtPicList;
            }

            return new DataTable();
        }

        /// <summary>
        /// 获取开槽信息和铣型信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="version"></param>
        private DataTable GetPositionAndSoltingData(DataTable dt, SplitOrderSettingDto splitSettingDto, DataTable dtEdge, DataTable dtDraw, IJudgeVersion version, List<SlotCreateDto> dtSlots)
        {
            //截断 正反面特殊表达式用的是id,计算图片全路径
            string PositiveMprPath = string.Empty, BackMprPath = string.Empty;
            // Fills cutting-list rows with MPR slot data, program barcodes, the first process
            // drawing, the edge picture path and up to 24 edge descriptions.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string positiveCode = string.Empty, backCode = string.Empty;

                // Cutting-list rows use ORDERID and ID, where the Part report uses mono and GID.
                string orderID = dt.Rows[i]["ORDERID"].ToString();
                string ncno = dt.Rows[i]["ncno"].ToString();
                // Same folder and file naming as the Part version: with IsPXM the order folder
                // comes first.
                if (splitSettingDto.ImportOrderSettingDto.IsPXM)
                {
                    PositiveMprPath = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, orderID, splitSettingDto.ImportOrderSettingDto.StandardMachineName, orderID + ncno + ".mpr");
                    BackMprPath = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, orderID, splitSettingDto.ImportOrderSettingDto.StandardMachineName, orderID + "2" + (ncno.Length > 0 ? ncno.Substring(1) : string.Empty) + ".mpr");
                }
                else
                {
                    PositiveMprPath = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, splitSettingDto.ImportOrderSettingDto.StandardMachineName, orderID, orderID + ncno + ".mpr");
                    BackMprPath = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, splitSettingDto.ImportOrderSettingDto.StandardMachineName, orderID, orderID + "2" + (ncno.Length > 0 ? ncno.Substring(1) : string.Empty) + ".mpr");
                }
                //正面

                if (FileHelper.IsExistFile(PositiveMprPath))
                {
                    string SlottedInformation = string.Empty;
                    // Slot records are matched on the row's ID as the assembly id.
                    string str = ReadMPRFile(PositiveMprPath, dtSlots.Where(x => x.OrderId == orderID && x.GrooveIPZ > 0 && x.AssemblyId == dt.Rows[i]["ID"].ToString()).ToList(), ref SlottedInformation);
                    dt.Rows[i]["SlottedInformation"] = str;
                    dt.Rows[i]["Slotted"] = SlottedInformation;
                    positiveCode = Path.GetFileNameWithoutExtension(PositiveMprPath);
                }
                //反面

                if (FileHelper.IsExistFile(BackMprPath))
                {
                    string SlottedInformation = string.Empty;
                    string str = ReadMPRFile(BackMprPath, dtSlots.Where(x => x.OrderId == orderID && x.GrooveIPZ > 0 && x.AssemblyId == dt.Rows[i]["ID"].ToString()).ToList(), ref SlottedInformation);
                    dt.Rows[i]["BackSlottedInformation"] = str;
                    dt.Rows[i]["BackSlotted"] = SlottedInformation;
                    backCode = Path.GetFileNameWithoutExtension(BackMprPath);
                }
                // The barcodes are written only when NC_Flag is exactly "1"; the program codes are
                // still worked out for other rows but not stored.
                dt.Rows[i]["PositiveBarcode"] = dt.Rows[i]["NC_Flag"].ToString() == "1" ? positiveCode : string.Empty;
                dt.Rows[i]["NegativeBarcode"] = dt.Rows[i]["NC_Flag"].ToString() == "1" ? backCode : string.Empty;

                //获取工序图纸,取第一张
                var folder = GetDrawPic(dt.Rows[i]["id"].ToString(), dtDraw, orderID);
                // A row with no drawing keeps whatever DrawName value it already had.
                if (folder.Count > 0)
                {
                    dt.Rows[i]["DrawName"] = folder[0];
                }

                //根据订单查看BITMAPS文件夹下有没有和贴边说明中相同ID的wmf文件
                dt.Rows[i]["EdgePic"] = GetEdgePic(version.GetImorderPath, dt.Rows[i]["id"].ToString(), orderID);

                //贴边说明

                IList<PRFViewModel> prfs = GetEdgeDescription(dt.Rows[i]["id"].ToString(), 24, dtEdge, orderID);
                // The list always holds at least 24 entries; padded entries fill the remaining
                // columns with default values.
                for (int j = 0; j < prfs.Count; j++)
                {
                    // Slots 1 to 12 get thickness, id, name and net thickness; slots 1 to 4 also
                    // get order, producer, comment and order number.
                    if (j < 12)
                    {
                        if (j < 4)
                        {
                            dt.Rows[i]["PRFORDERID" + (j + 1).ToString()] = prfs[j].ORDERID;
                            dt.Rows[i]["PRFPRODUCER" + (j + 1).ToString()] = prfs[j].PRODUCER;
                            dt.Rows[i]["PRFCOMMENT" + (j + 1).ToString()] = prfs[j].COMMENT;
                            dt.Rows[i]["PRFBESTELLUNG" + (j + 1).ToString()] = prfs[j].BESTELLUNG;
                        }
                        dt.Rows[i]["PRFTHK" + (j + 1).ToString()] = prfs[j].PRFTHK;
                        dt.Rows[i]["PRFID" + (j + 1).ToString()] = prfs[j].NAME;
                        dt.Rows[i]["PRFNAME" + (j + 1).ToString()] = prfs[j].TEXT;
                        // Net value is thickness minus SCPLUSSTAER, with null read as 0, e.g. 2
                        // and 0.5 give 1.5, and 2 with null gives 2.
                        dt.Rows[i]["SCPLUSSTAER" + (j + 1).ToString()] = prfs[j].PRFTHK - (prfs[j].SCPLUSSTAER.HasValue ? prfs[j].SCPLUSSTAER.Value : 0);
                    }

                    // Thickness and net value are written for all slots 1 to 24, so slots 1 to 12
                    // get them written twice with the same values.
                    if (j < 24)
                    {
                        dt.Rows[i]["PRFTHK" + (j + 1).ToString()] = prfs[j].PRFTHK;
                        dt.Rows[i]["SCPLUSSTAER" + (j + 1).ToString()] = prfs[j].PRFTHK - (prfs[j].SCPLUSSTAER.HasValue ? prfs[j].SCPLUSSTAER.Value : 0);
                    }
                }
            }
            // The same table that was passed in, now changed in place.
            return dt;
        }

        /// <summary>
        /// 获取开槽信息和铣型信息
        /// </summary>
        /// <param name="strPath">mpr路径</param>
        /// <param name="slotCreateDtos"></param>
        /// <param name="strSlotted">备注开槽</param>
        /// <returns></returns>
        private string ReadMPRFile(string strPath, List<SlotCreateDto> slotCreateDtos, ref string strSlotted)
        {
            // Scans an MPR file's lines: a "[001" header sets the board size, "\Nuten\" blocks are
            // slots, and "]1" lines with "1:0"/"1:1" lines are contour cuts. Returns the slot text
            // and sets strSlotted.
            string cellValue = "";
            // Slots at least as long as the board length.
            List<string> slotStringGroove = new List<string>();//通槽
            // Slots shorter than the board length, listed with start and end points.
            List<string> slotStringOpenGroove = new List<string>();//开槽
            List<string> chamferStrings = new List<string>();//凹
            List<string> chamferStringsThrough = new List<string>();//凹通
            // Board length, width and thickness, in that order.
            decimal[] wld = new decimal[3];//长宽度
            // Start and end X, Y and Z of the latest contour, kept across lines so a later
            // "1:0"/"1:1" line uses them.
            decimal zhongXianFrom = 0, yhongXianFrom = 0, zzhongXianFrom = 0;
            decimal zhongXianTo = 0, yhongXianTo = 0, zzhongXianTo = 0;
            var strfile = FileHelper.ReadArrayFromFile(strPath);
            for (int i = 0; i < strfile.Length; i++)
            {
                // The header line must start with "[001"; other lines only need to contain their
                // marker.
                if (strfile[i].IndexOf("[001") == 0)
                {
                    // The size is reset, then the inner loop reads every later line to the end of
                    // the file, so the last matching line anywhere after the header wins.
                    wld[0] = wld[1] = wld[2] = 0;
                    // Lines starting with b= or w= set the width, and lines starting with d= or t=
                    // set the thickness.
                    for (int j = i + 1; j < strfile.Length; j++)//长宽厚
                    {
                        //长
                        if (strfile[j].IndexOf("l=") == 0)
                        {
                            // Strips the key and the quotes, e.g. l="600" becomes 600.
                            wld[0] = FormatHelper.FormatDecimal(strfile[j].Replace("l=\"", "").Replace("\"", ""));
                        }
                        //宽
                        if (strfile[j].IndexOf("b=") == 0)
                        {
                            wld[1] = FormatHelper.FormatDecimal(strfile[j].Replace("b=\"", "").Replace("\"", ""));
                        }
                        if (strfile[j].IndexOf("w=") == 0)
                        {
                            wld[1] = FormatHelper.FormatDecimal(strfile[j].Replace("w=\"", "").Replace("\"", ""));
                        }
                        //厚
                        if (strfile[j].IndexOf("d=") == 0)
                        {
                            wld[2] = FormatHelper.FormatDecimal(strfile[j].Replace("d=\"", "").Replace("\"", ""));
                        }
                        if (strfile[j].IndexOf("t=") == 0)
                        {
                            wld[2] = FormatHelper.FormatDecimal(strfile[j].Replace("t=\"", "").Replace("\"", ""));
                        }
                    }
                }
                // Slot parameters are read from the lines after the block marker, up to the first
                // blank line.
                if (strfile[i].IndexOf("<109 \\Nuten\\") > -1)
                {
                    //XA开始位置X
                    decimal XA = GetNutenParameter(strfile, i, "XA");
                    decimal YA = GetNutenParameter(strfile, i, "YA");
                    //XE结束位置X
                    decimal XE = GetNutenParameter(strfile, i, "XE");
                    decimal YE = GetNutenParameter(strfile, i, "YE");
                    decimal Z = GetNutenParameter(strfile, i, "T_");
                    //开槽宽度
                    decimal OpenGrooveWidth = GetNutenParameter(strfile, i, "NB");
                    //开槽深度
                    decimal depth = GetNutenParameter(strfile, i, "TI");
                    //铣宽 长
                    if ((XE - XA >= wld[0]) || (XA - XE >= wld[0]))
                    {
                        // A slot whose X span reaches the board length, in either direction,
                        // counts as a through slot: with length 600, XA 0 and XE 600 it is listed
                        // only with width and depth.
                        slotStringGroove.Add("通槽:槽宽和槽深=" + string.Format("[{0}-{1}]", OpenGrooveWidth, depth));
                    }
                    else
                    {
                        // Shorter slots keep their coordinates, e.g. XA 100, YA 50, XE 300, YE 50
                        // is listed as start [100-50] and end [300-50].
                        slotStringOpenGroove.Add("开槽:起点=" + string.Format("[{0}-{1}]", XA, YA) + "终点=" + string.Format("[{0}-{1}]", XE, YE) + "槽宽和槽深=" + string.Format("[{0}-{1}]", OpenGrooveWidth, depth));
                    }
                }

                // A "]1" line starts a contour; its start and end points come from the lines that
                // follow.
                if (strfile[i].IndexOf("]1") > -1)
                {
                    // Shared by the six calls, so each search goes on where the previous one
                    // stopped: first X, Y, Z are the start, the next X, Y, Z are the end.
                    int positionXY = 1;
                    zhongXianFrom = GetInnenkonturfraesen(strfile, i, "X", ref positionXY);
                    yhongXianFrom = GetInnenkonturfraesen(strfile, i, "Y", ref positionXY);
                    zzhongXianFrom = GetInnenkonturfraesen(strfile, i, "Z", ref positionXY);
                    zhongXianTo = GetInnenkonturfraesen(strfile, i, "X", ref positionXY);
                    yhongXianTo = GetInnenkonturfraesen(strfile, i, "Y", ref positionXY);
                    zzhongXianTo = GetInnenkonturfraesen(strfile, i, "Z", ref positionXY);
                }
                // Each "1:0" or "1:1" line adds one contour entry based on the last "]1" point
                // pair.
                if (strfile[i].IndexOf("1:0") > -1 || strfile[i].IndexOf("1:1") > -1)
                {
                    // The first contour entry uses the start point; every later entry uses the end
                    // point.
                    if (chamferStringsThrough.Count == 0 && chamferStrings.Count == 0)
                    {
                        // As with slots, an X span reaching the board length counts as running
                        // through the whole board.
                        if ((zhongXianFrom - zhongXianTo >= wld[0]) || (zhongXianTo - zhongXianFrom >= wld[0]))
                        {
                            chamferStringsThrough.Add("凹通:Z=" + zzhongXianFrom.ToString());
                        }
                        else
                        {
                            chamferStrings.Add("凹:X=" + (zhongXianFrom.ToString() + "Y=" + yhongXianFrom.ToString()) + "Z=" + zzhongXianFrom.ToString());
                        }
                    }
                    else
                    {
                        if ((zhongXianFrom - zhongXianTo >= wld[0]) || (zhongXianTo - zhongXianFrom >= wld[0]))
                        {
                            chamferStringsThrough.Add("凹通:Z=" + zzhongXianTo.ToString());
                        }
                        else
                        {
                            chamferStrings.Add("凹:X=" + (zhongXianTo.ToString() + "Y=" + yhongXianTo.ToString()) + "Z=" + zzhongXianTo.ToString());
                        }
                    }
                }
            }
            // The first marker is used if any slot or contour was found in the file or any slot
            // record was passed in; otherwise the second.
            strSlotted = chamferStrings.Count > 0 || chamferStringsThrough.Count > 0 || slotStringGroove.Count > 0 || slotStringOpenGroove.Count > 0 || slotCreateDtos.Any() ? "是" : "否";
            // Contour entries only affect the marker; the returned text lists slots only, and is
            // empty if there are none.
            if (slotStringGroove.Count == 0 && slotStringOpenGroove.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                if (slotStringGroove.Count > 0 && slotStringOpenGroove.Count > 0)
                {
                    // Open slots come first, then through slots, all separated by ";".
                    cellValue = string.Join(";", slotStringOpenGroove.ToArray()) + ";" + string.Join(";", slotStringGroove.ToArray());
                }
                else if (slotStringGroove.Count > 0 && slotStringOpenGroove.Count == 0)
                {
                    cellValue = string.Join(";", slotStringGroove.ToArray());
                }
                else
                {
                    cellValue = string.Join(";", slotStringOpenGroove.ToArray());
                }
                return cellValue;
            }
        }

        /// <summary>
        /// 获取内部铣型参数
        /// </summary>
        /// <param name="strfile">mpr文件参数</param>
        /// <param name="i">循环到的位置</param>
        /// <param name="para">X,Y,Z</param>
        /// <param name="positionXY">调整循环位置参数</param>
        /// <returns></returns>
        private decimal GetInnenkonturfraesen(string[] strfile, int i, string para, ref int positionXY)
        {
            // Looks forward from i + positionXY for a line starting with "para=", and stops early
            // at a line that is exactly "\r".
            while (i + positionXY < strfile.Length && strfile[i + positionXY].IndexOf(string.Format("{0}=", para)) != 0 && strfile[i + positionXY] != "\r")
            {
                positionXY++;
            }
            // Whichever line stopped the search is parsed, including a "\r" line; positionXY is
            // left on that line for the next call.
            if (i + positionXY < strfile.Length)
            {
                // Rounded to one decimal, away from zero, e.g. X=12.35 gives 12.4.
                decimal paraValue = Math.Round(FormatHelper.FormatDecimal(strfile[i + positionXY].Replace(string.Format("{0}=", para), "").Replace("\r", "")), 1, MidpointRounding.AwayFromZero);

                // Negative coordinates are clamped to 0.
                if (paraValue < 0)
                {
                    paraValue = 0;
                }

                return paraValue;
            }
            // Reached only when the search runs past the last line.
            return 0;
        }

        /// <summary>
        /// 获取mpr铣槽数据
        /// </summary>
        /// <param name="strfile">mpr行数</param>
        /// <param name="i">当前位置</param>
        /// <param name="para">需要获取的参数</param>
        /// <returns></returns>
        private decimal GetNutenParameter(string[] strfile, int i, string para)
        {
            // Each parameter is searched afresh from the line after the slot marker, so parameter
            // order within the block does not matter.
            int positionXY = 1;
            // A blank or whitespace-only line ends the block; that line is then parsed in place of
            // a parameter line.
            while (i + positionXY < strfile.Length && strfile[i + positionXY].IndexOf(string.Format("{0}=", para)) != 0 && strfile[i + positionXY].Trim() != string.Empty)
            {
                positionXY++;
            }
            if (i + positionXY < strfile.Length)
            {
                // Strips the key and quotes and rounds to a whole number, away from zero, e.g.
                // XA="12.5" gives 13 and "-4" is clamped to 0.
                decimal paraValue = Math.Round(FormatHelper.FormatDecimal(strfile[i + positionXY].Replace(string.Format("{0}=\"", para), "").Replace("\"", "")), 0, MidpointRounding.AwayFromZero);
                if (paraValue < 0)
                {
                    paraValue = 0;
                }
                return paraValue;
            }

            // Returned when no line is left to parse.
            return 0;
        }

        /// <summary>
        /// 从备注读取1~4弹出第四个空值
        /// </summary>
        /// <param name="id"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        private IList<PRFViewModel> GetEdgeDescription(string id, int count, DataTable dtEdge, string orderID)
        {
            // Collects edge rows for one part and order, and pads the list with empty entries when
            // fewer than count rows match.
            List<PRFViewModel> lst = new List<PRFViewModel>();
            // Counts the entries so far; e.g. 3 matches with count 24 leave i at 4, and the
            // padding loop adds the remaining 21.
            int i = 1;
            // Rows are matched on both ID and OrderID, because IDs alone may repeat across orders.
            var tmp = from row in dtEdge.AsEnumerable()
                      where row.Field<string>("ID") == id && row.Field<string>("OrderID") == orderID
                      select new
                      {
                          prfid = row.Field<string>("prfid"),
                          prfname = row.Field<string>("prfname"),
                          prfcomment = row.Field<string>("prfcomment"),
                          prforderid = row.Field<string>("prforderid"),
                          prfBESTELLUNG = row.Field<string>("prfBESTELLUNG"),
                          prfPRODUCER = row.Field<string>("prfPRODUCER"),
                          SCPLUSSTAER = row.Field<float?>("SCPLUSSTAER"),
                          PRFTHK = row.Field<float>("PRFTHK")
                      };
            // Stops reading rows once count entries have been added.
            foreach (var item in tmp)
            {
                PRFViewModel prfViewModel = new PRFViewModel();
                prfViewModel.NAME = item.prfid;
                // The "No Edge Application" placeholder name is shown as empty text.
                prfViewModel.TEXT = item.prfname != "No Edge Application" ? item.prfname : string.Empty;
                prfViewModel.ORDERID = item.prforderid;
                prfViewModel.PRODUCER = item.prfPRODUCER;
                prfViewModel.BESTELLUNG = item.prfBESTELLUNG;
                prfViewModel.COMMENT = item.prfcomment;
                prfViewModel.SCPLUSSTAER = item.SCPLUSSTAER;
                prfViewModel.PRFTHK = item.PRFTHK;
                lst.Add(prfViewModel);
                if (i == count)
                {
                    break;
                }

                i++;
            }

            // With no matching rows, the list is made entirely of empty entries.
            while (i <= count)
            {
                lst.Add(new PRFViewModel());
                i++;
            }
            return lst;
        }

        /// <summary>
        /// 根据订单编号+id获取贴边图片路径
        /// </summary>
        /// <param name="imorderPath"></param>
        /// <param name="id">板件mpr的id</param>
        /// <param name="orderId"></param>
        /// <returns></returns>
        private string GetEdgePic(string imorderPath, string id, string orderId)
        {
            // Builds the expected path IMORDER\orderId\BITMAPS\id.wmf without checking that the
            // file exists.
            return Path.Combine(imorderPath, orderId, "BITMAPS", id + ".wmf");
        }

        /// <summary>
        /// 根据mpr的id找工序图纸
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private IList<string> GetDrawPic(string id, DataTable dtDraw, string orderID)
        {
            // Returns every drawing name for the part and order, in table order; the caller uses
            // only the first.
            IList<string> alPic = new List<string>(2);
            // Drawing rows are matched on BTNR for the part id and on orderID.
            var tmp = from row in dtDraw.AsEnumerable()
                      where row.Field<string>("BTNR") == id && row.Field<string>("orderID") == orderID
                      select new
                      {
                          drawPic = row.Field<string>("draw_name")
                      };

            foreach (var item in tmp)
            {
                alPic.Add(item.drawPic);
            }

            return alPic;
        }

        /// <summary>
        /// 截断清单单柜号、单订单号
        /// </summary>
        /// <param name="dt">查询中的表格</param>
        /// <returns></returns>
        private DataTable GetSingleOrderNoAndSingleCabinetNo(DataTable dt)
        {
            // Returns a copy of the rows with order numbering, cabinet numbering, the total count
            // and a running sequence added; the input rows get the same values.
            int SequenceID = 1;
            IList<string> OrderIDs = new List<string>();
            IList<string> OrderIDsCols = new List<string>();
            Dictionary<string, int> dicOrderID = new Dictionary<string, int>();

            Dictionary<string, int> dicOrderIDCol = new Dictionary<string, int>();
            DataTable returndt = dt.Clone();
            // Total of CNT over all rows, written to every row as SUMCNT.
            int sumCnt = 0;
            foreach (DataRow row in dt.Rows)
            {
                sumCnt += FormatHelper.FormatInteger(row["CNT"].ToString());
                //获取不同订单但不重复的订单数量
                if (!OrderIDs.Contains(row["OrderID"].ToString()))
                {
                    OrderIDs.Add(row["OrderID"].ToString());
                }
                //计算一个订单单柜
                //同一个订单唯一一个柜子  IDBINFO_ID
                //对同一个订单编号同一个柜号 柜子内板子唯一性 订单／柜号／宽高深
                if (!OrderIDsCols.Contains(row["OrderID"].ToString() + "-" + row["IDBINFO_ID"].ToString() + row["Width"].ToString() + row["Height"].ToString() + row["Depth"].ToString()))
                {
                    OrderIDsCols.Add(row["OrderID"].ToString() + "-" + row["IDBINFO_ID"].ToString() + row["Width"].ToString() + row["Height"].ToString() + row["Depth"].ToString());
                }
            }
            // Orders are numbered 1, 2, 3 in first-seen order.
            int orderNumber = 1;
            foreach (string OrderID in OrderIDs)
            {
                if (!dicOrderID.ContainsKey(OrderID))
                {
                    dicOrderID.Add(OrderID, orderNumber);
                }
                orderNumber++;
            }

            // The text before the first "-" in a key is taken as its order id.
            string OrderIDs0 = string.Empty;
            foreach (string OrderIDCol in OrderIDsCols)
            {
                // Numbering restarts at 1 whenever the order changes between consecutive keys, so
                // each order's cabinets run 1..k when its rows are contiguous.
                if (OrderIDs0 != OrderIDCol.Split(new char[] { '-' })[0])
                {
                    OrderIDs0 = OrderIDCol.Split(new char[] { '-' })[0];
                    orderNumber = 1;
                }
                if (!dicOrderIDCol.ContainsKey(OrderIDCol))
                {
                    dicOrderIDCol.Add(OrderIDCol, orderNumber);
                }
                orderNumber++;
            }

            foreach (DataRow row in dt.Rows)
            {
                // Written as total orders, "--", order index, e.g. the second of three orders
                // gives "3--2".
                row["SingleOrderNumber"] = OrderIDs.Count.ToString() + "--" + dicOrderID[row["OrderID"].ToString()].ToString();
                // Written as that order's cabinet count, "--", this cabinet's index, e.g. "4--2"
                // for the second of four cabinets.
                row["SingleCabinetNumber"] = OrderIDsCols.Where(p => p.Split(new char[] { '-' })[0] == row["OrderID"].ToString()).Count().ToString() +
                    "--" + dicOrderIDCol[row["OrderID"].ToString() + "-" + row["IDBINFO_ID"].ToString() + row["Width"].ToString() + row["Height"].ToString() + row["Depth"].ToString()].ToString();
                row["SUMCNT"] = sumCnt;
                row["SequenceID"] = SequenceID;
                // Copies the row's values, already updated above, into the cloned table, which has
                // the same columns.
                returndt.Rows.Add(row.ItemArray);
                SequenceID++;
            }
            return returndt;
        }

        #endregion 辅助方法

        #endregion 自定义报表
        #endregion 私有方法

        /// <summary>
        /// Exports every design marked for automatic export for a single order, always in Export
        /// mode.
        /// </summary>
        public async Task<OperationResult> ReportOutputAsync(string orderId, IJudgeVersion version, SplitOrderSettingDto splitSettingDto)
        {
            // Wraps the single order id so the shared multi-order path can be reused.
            List<ProadminViewModel> list = new List<ProadminViewModel>() { new ProadminViewModel() { NAME = orderId } };
            //获取数据库中的所有报表
            PagedResultDto<ReportDesignDto> reportDesigns = await _reportDesignAppService.GetListAsync(new GetReportDesignsInput()
            {
                IsAutomaticExport = true
            });
            // The condition carries only GroupName, so ProjectId and ProjectName are null when a
            // cutting-list query is formatted.
            return await ReportOutputAndPrintAsync(reportDesigns, list, new ReportConditionInputViewModel() { GroupName = orderId }, version, ReportOutputType.Export, splitSettingDto);
        }
    }
}
