/*
 * Runs as a Quartz job that polls the split-order inbox folder given by the version object and
 * moves each order through a database-backed queue. Each run takes its services and settings from
 * the job data map. It converts spreadsheets to XML through the mapping service, then enqueues
 * JSON and XML files as queue entries after an optional JSON check, deleting the files it has
 * handled. It then picks one queue entry for this IP address, preferring one already Executing,
 * and advances it through staging-row checks, an external batch command and a timeout, keeping
 * workstation status Busy or Free alongside. When an entry ends, ExecuteCompleteAsync writes the
 * order log, imports the XML content, removes the queue row, copies the backed-up file into a
 * dated folder, appends an export log line and invokes the static callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ELTATO.Helpers;
using Fentavan.Utility.IO;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.SalesOrder.ImportSplitOrderMappings;
using Fentavan.SalesOrder.JsonCheck;
using Fentavan.SalesOrder.JsonCheckResults;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.JsonCheckQueueLogs;
using Fentavan.SplitOrder.OrderLogs;
using Fentavan.SplitOrder.OrderQueues;
using ImportFileType = Fentavan.SplitOrder.OrderQueues.ImportFileType;
using Fentavan.SplitOrder.OrderWorkStations;
using Fentavan.SplitOrder.Settings;
using Quartz;
using Volo.Abp.ObjectMapping;
using Fentavan.Utility.Diagnostics;
using static Fentavan.Utility.Extensions.ExceptionExtensions;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.Jobs
{
    /// <summary>
    /// Quartz will not start a second run of this job definition while one is still running, so the
    /// file and queue steps below never overlap with another run of the same job; a slow external
    /// split only delays the next firing.
    /// </summary>
    [DisallowConcurrentExecution]
    public class OrderQueueJob : IJob
    {
        #region 属性

        Shared.Consts.PagedModel _page = new Shared.Consts.PagedModel();
        /// <summary>
        /// Static, so one callback is shared by every instance of this job; ExecuteCompleteAsync
        /// invokes it last, after the order log, the file copy and the export log line, passing the
        /// finished view model and the created order log, which is null when CreateAsync returned
        /// null.
        /// </summary>
        public static Action<OrderQueueViewModel, OrderLogDto> ExecuteCompleteAction;

        private LicenseManageDto _licenseManageDto;
        private ILogFile _logFile;

        /// <summary>
        /// When false, UpdateOrderStationStatus changes nothing, and ConvertJsonAsync reports
        /// WebServerIsNotStarted even if the license has the workstation role.
        /// </summary>
        private bool _isExistOrderWorkStation;
        /// <summary>
        /// Every queue and workstation query in this job filters on this address, so a run
        /// schedules only entries and stations registered under it.
        /// </summary>
        private string _ipAddress;
        private string _handler;
        /// <summary>
        /// Spreadsheets are backed up here; DeleteCurrentXmlFile copies from this folder, and
        /// ExecuteProcessEventAsync reads {OrderId}.json from it for the detail comparison.
        /// </summary>
        private string _fileBackupPath;
        /// <summary>
        /// A finished order's file is copied into a dated yyyy-MM-dd subfolder of _finishPath when
        /// its status is Success, otherwise into one of _errorPath.
        /// </summary>
        private string _finishPath;
        private string _errorPath;

        /// <summary>
        /// Supplies the inbox folder, the database connection and user, the batch command lines,
        /// and GetDataBaseInfoList, which this job reads as server, database, user and password at
        /// indexes 0 to 3.
        /// </summary>
        private ELTATO.Version.IJudgeVersion _version;
        private IOrderQueueAppService _orderQueueAppService;
        private IOrderLogAppService _orderLogAppService;
        /// <summary>
        /// Only the first mapping's Id is used when parsing spreadsheets; when the list is empty,
        /// spreadsheets stay in the inbox and a log line is written for each one on every run.
        /// </summary>
        private List<ImportSplitOrderMappingDto> _importSplitOrderMappingDtos;
        private IImportSplitOrderMappingsAppService _importSplitOrderMappingsAppService;
        private IImportXmlConfigService _importXmlConfigService;
        private IObjectMapper _objectMapper;
        private IOrderWorkStationsAppService _orderWorkStationsAppService;

        /// <summary>
        /// Localization lookup by key; its values are cast to string and used as failure messages
        /// or as format patterns.
        /// </summary>
        private ILocalizationConfiguration L;
        private Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider _applicationConfigurationProvider;

        /// <summary>
        /// Supplies the JSON-check switch, the export log path, the timeout in minutes (OverTime),
        /// and options passed to parsing and to the detail comparison.
        /// </summary>
        private SplitOrderSettingDto _settingDto;
        private GenerateQuotationManager _generateQuotationManager;

        private IJsonCheckAppService _jsonCheckAppService;
        private IJsonCheckQueueLogsAppService _jsonCheckQueueLogsAppService;
        private ManualAuditManager _manualAuditManager;
        private IJsonCheckResultsAppService _jsonCheckResultsAppService;
        private ISalesOrderAppService _salesOrderAppService;
        private IImportOrderService _importOrderService;
        private IImportOrderAppService _importOrderAppService;
        private IImportOrderLogAppService _importOrderLogAppService;

        private DogLicenseManager _dogLicenseManager;
        private List<string> _specialVersions;
        /// <summary>
        /// Provides the SQL whose scalar result becomes PublishVersionName on each order log.
        /// </summary>
        private DatabaseSyncPublishMananger _databaseSyncPublishMananger;
        #endregion



        ///<inheritdoc cref="IJob.Execute(IJobExecutionContext)"/> 
        public async Task Execute(IJobExecutionContext context)
        {
            //获取相关参数
            _logFile = (ILogFile)context.MergedJobDataMap["LogFile"];
            // Each value is cast directly from the merged map, where trigger data overrides job
            // detail data, so a key stored with another type throws InvalidCastException here
            // before any file is touched.
            _licenseManageDto = (LicenseManageDto)context.MergedJobDataMap["LicenseManageDto"];
            _isExistOrderWorkStation = (bool)context.MergedJobDataMap["IsExistOrderWorkStation"];
            _ipAddress = (string)context.MergedJobDataMap["IpAddress"];
            _handler = (string)context.MergedJobDataMap["Handler"];
            _fileBackupPath = (string)context.MergedJobDataMap["FileBackupPath"];
            _errorPath = (string)context.MergedJobDataMap["ErrorPath"];
            _finishPath = (string)context.MergedJobDataMap["FinishPath"];
            _isExistOrderWorkStation = (bool)context.MergedJobDataMap["IsExistOrderWorkStation"];
            _version = (ELTATO.Version.IJudgeVersion)context.MergedJobDataMap["IJudgeVersion"];
            _orderQueueAppService = (IOrderQueueAppService)context.MergedJobDataMap["IOrderQueueAppService"];
            _orderLogAppService = (IOrderLogAppService)context.MergedJobDataMap["IOrderLogAppService"];
            _importSplitOrderMappingDtos = (List<ImportSplitOrderMappingDto>)context.MergedJobDataMap["ImportSplitOrderMappingDto"];
            _importSplitOrderMappingsAppService = (IImportSplitOrderMappingsAppService)context.MergedJobDataMap["IImportSplitOrderMappingsAppService"];
            _importXmlConfigService = (IImportXmlConfigService)context.MergedJobDataMap["IImportXmlConfigService"];
            _objectMapper = (IObjectMapper)context.MergedJobDataMap["IObjectMapper"];
            _orderWorkStationsAppService = (IOrderWorkStationsAppService)context.MergedJobDataMap["IOrderWorkStationsAppService"];
            L = (ILocalizationConfiguration)context.MergedJobDataMap["ILocalizationConfiguration"];
            _applicationConfigurationProvider = (Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider)context.MergedJobDataMap["IApplicationConfigurationProvider"];
            _settingDto = (SplitOrderSettingDto)context.MergedJobDataMap["SplitOrderSettingDto"];
            _generateQuotationManager = (GenerateQuotationManager)context.MergedJobDataMap["GenerateQuotationManager"];
            _jsonCheckAppService = (IJsonCheckAppService)context.MergedJobDataMap["IJsonCheckAppService"];
            _jsonCheckQueueLogsAppService = (IJsonCheckQueueLogsAppService)context.MergedJobDataMap["IJsonCheckQueueLogsAppService"];
            _manualAuditManager = (ManualAuditManager)context.MergedJobDataMap["ManualAuditManager"];
            _jsonCheckResultsAppService = (IJsonCheckResultsAppService)context.MergedJobDataMap["IJsonCheckResultsAppService"];
            _salesOrderAppService = (ISalesOrderAppService)context.MergedJobDataMap["ISalesOrderAppService"];
            _importOrderService = (IImportOrderService)context.MergedJobDataMap["IImportOrderService"];
            _importOrderAppService = (IImportOrderAppService)context.MergedJobDataMap["IImportOrderAppService"];
            _importOrderLogAppService = (IImportOrderLogAppService)context.MergedJobDataMap["IImportOrderLogAppService"];

            _dogLicenseManager = (DogLicenseManager)context.MergedJobDataMap["DogLicenseManager"];
            _specialVersions = (List<string>)context.MergedJobDataMap["SpecialVersions"];
            _databaseSyncPublishMananger = (DatabaseSyncPublishMananger)context.MergedJobDataMap["DatabaseSyncPublishMananger"];

            // All the work happens in ImportFileAsync, which catches and logs its own exceptions,
            // so a failing run normally returns to Quartz without an error.
            await ImportFileAsync(); 
        }

        #region xls相关方法
        /// <summary>
        /// 导入文件
        /// </summary>
        private async Task ImportFileAsync()
        {
            // The steps run in this order so that spreadsheets become XML before the inbox is
            // scanned, and new files are queued before scheduling picks the next entry. An
            // exception in any step skips the steps after it until the next firing and is only
            // written to the import log.
            try
            {
                //导入excel文件,导出并改名为xml文件
                await ImportExcelAsync();
                //转换成json文件
                await ConvertJsonAsync();
                //导入json文件
                await ImportJsonAsync();
                //导入xml文件
                await ImportXMLAsync();
                //预调度执行队列中下一个xml文件排序
                await ScheduleOrderQueueAsync();  

            }
            catch (Exception ex)
            {
                _logFile.WriteImportLogsFile("拆单导入JSON文件异常，异常信息是:" + ex.FormatMessage(), true);
            }
        }

        /// <summary>
        /// 转换成json文件
        /// </summary>
        /// <returns></returns>
        private async Task ConvertJsonAsync()
        {
            //判断是否有工位
            if ((_licenseManageDto.RoleLists.Contains("SplitOrder.OrderWorkStations") && !_isExistOrderWorkStation) || !_licenseManageDto.RoleLists.Contains("SplitOrder.OrderWorkStations"))
            {
                // The condition reduces to: the license lacks the workstation role, or it has the
                // role but no station exists. In either case UpdateOrderStatusAsync receives
                // WebServerIsNotStarted for this IP, handler and database name (index 1); this
                // method does nothing else.
                await _orderQueueAppService.UpdateOrderStatusAsync(new GetOrderQueuesInput()
                {
                    AutomaticImportXmlStatus = AutomaticImportXmlStatus.WebServerIsNotStarted,
                    IPAddress = _ipAddress,
                    Handler = _handler,
                    DatabaseName = _version.GetDataBaseInfoList[1]
                });
            }
        }

        /// <summary>
        /// Enqueues the JSON files in the inbox, at most 101 per run: i counts every file visited,
        /// including those skipped as in use, and the loop breaks once i exceeds 100. Example: with
        /// 150 files, files 0 to 100 are visited and the remaining 49 wait for a later run.
        /// </summary>
        private async Task ImportJsonAsync()
        {
            int i = 0;
            if (DirectoryHelper.IsExistDirectory(_version.GetSIMXMLIN))
            {
                string[] filter = { "*.json" };
                List<string> jsonFiles = FileHelper.GetAllFiles(_version.GetSIMXMLIN, filter);
                foreach (string jsonFile in jsonFiles)
                {
                    if (i > 100)
                    {
                        break;
                    }
                    if (!FileHelper.FileIsUsed(jsonFile))
                    {
                        await ProcessXmlOrJsonFileAsync(jsonFile, ImportFileType.Json);
                    }
                    else
                    {
                        // A file reported as in use is not processed. Its read-only flag is
                        // cleared and it stays in the folder for a later run; the XML and
                        // spreadsheet loops treat in-use files the same way.
                        var fileInfo = new FileInfo(jsonFile);
                        fileInfo.IsReadOnly = false;
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// 导入XML
        /// </summary>
        /// <returns></returns>
        private async Task ImportXMLAsync()
        {
            //写入拆单time文件记录最后生成时间
            if (DirectoryHelper.IsExistDirectory(_version.GetSIMXMLIN))
            {
                //判断是否拆单分流，如果是则写入time文件
                if (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.DallerelSplitOrderDistribute"))
                {
                    // When the distribute policy is granted, the current local time is written to
                    // a file named time in the inbox on every run. A failed write is only logged,
                    // and the XML scan still proceeds.
                    var timeFile = Path.Combine(_version.GetSIMXMLIN, "time");
                    if (!FileHelper.FileIsUsed(timeFile))
                    {
                        try
                        {
                            FileHelper.WriteFile(DateTime.Now.ToString(), timeFile);
                        }
                        catch (Exception ex)
                        {
                            _logFile.WriteImportLogsFile("写入拆单time文件异常，异常信息是:" + ex.FormatMessage(), true);
                        }
                    }
                    else
                    {
                        _logFile.WriteImportLogsFile("拆单time文件被占用，临时跳过", true);
                    }
                }

                // XML files have no per-run limit. This scan also picks up a spreadsheet's .xml
                // that was kept after its older queue row was deleted, so the entry is recreated
                // in the same run.
                string[] filter = { "*.xml" };
                List<string> xmlFiles = FileHelper.GetAllFiles(_version.GetSIMXMLIN, filter);
                foreach (string xmlFile in xmlFiles)
                {
                    if (!FileHelper.FileIsUsed(xmlFile))
                    {
                        await ProcessXmlOrJsonFileAsync(xmlFile, ImportFileType.XML);
                    }
                    else
                    {
                        var fileInfo = new FileInfo(xmlFile);
                        fileInfo.IsReadOnly = false;
                    }
                }
            }

        }

        /// <summary>
        /// 导入Excel
        /// </summary>
        /// <returns></returns>
        private async Task ImportExcelAsync()
        {
            if (DirectoryHelper.IsExistDirectory(_version.GetSIMXMLIN))
            {
                string[] filter = { "*.xlsx" };
                List<string> xlsxFiles = FileHelper.GetAllFiles(_version.GetSIMXMLIN, filter);
                foreach (string xlsxFile in xlsxFiles)
                {
                    if (!FileHelper.FileIsUsed(xlsxFile))
                    {
                        string fileName = Path.GetFileName(xlsxFile);
                        // Spreadsheets are converted only when at least one mapping exists.
                        if (_importSplitOrderMappingDtos.Count > 0)
                        {
                            try
                            {
                                // The MIME type comes from the file extension and is sent with the
                                // stream. The stream stays open through parsing, writing the .xml
                                // and enqueueing, and it is closed before the backup step checks
                                // whether the spreadsheet is in use.
                                var contentType = System.Web.MimeMapping.GetMimeMapping(xlsxFile);
                                using (var stream = File.OpenRead(xlsxFile))
                                {

                                var xml = await _importSplitOrderMappingsAppService.SplitOrderParsesAsync(_importSplitOrderMappingDtos[0].Id, new Volo.FileManagement.Files.CreateFileInputWithStream
                                {
                                    File = new Volo.Abp.Content.RemoteStreamContent(stream, fileName, contentType),
                                    Name = fileName
                                });

                                //导出
                                string newXmlFile = Path.Combine(_version.GetSIMXMLIN, Path.GetFileNameWithoutExtension(xlsxFile) + ".xml");
                                // Writes the XML beside the spreadsheet under the same base name
                                // (Order1.xlsx becomes Order1.xml) and enqueues it as Excel type,
                                // so DeleteCurrentXmlFile later looks for the .xlsx backup rather
                                // than the .xml.
                                FileHelper.WriteFile(xml, newXmlFile, Encoding.UTF8);

                                //处理xml文件到队列中
                                await ProcessXmlOrJsonFileAsync(newXmlFile, ImportFileType.Excel);
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure in opening, parsing, writing or enqueueing goes
                                // straight to the order log through ExecuteCompleteAsync as a
                                // Failure built from the file name; the lengths cut here (1024,
                                // 30, 4000, 50) match those ExecuteCompleteAsync applies again.
                                var model = new OrderQueueViewModel();
                                model.FileName = Path.GetFileNameWithoutExtension(xlsxFile).GetSubStringLength(1024);
                                model.OrderId = Path.GetFileNameWithoutExtension(xlsxFile).GetSubStringLength(30);
                                model.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Failure;
                                model.ExceptionMsg = ((string)L["SplitOrder::AnalysisExcelFileIsErrorMsg"]).FormatWith(ex.Message, Path.GetFileName(xlsxFile)).GetSubStringLength(4000);
                                model.StartTime = DateTime.Now;
                                model.IPAddress = _ipAddress;
                                model.Handler = _handler;
                                model.ServerName = _version.GetDataBaseInfoList[0].GetSubStringLength(50);
                                model.DatabaseName = _version.GetDataBaseInfoList[1].GetSubStringLength(50);
                                model.UserName = _version.GetDataBaseInfoList[2].GetSubStringLength(50);
                                model.Password = _version.GetDataBaseInfoList[3].GetSubStringLength(50);
                                model.OrderCode = string.Empty;
                                model.JsonVersion = string.Empty;
                                await ExecuteCompleteAsync(model);
                            }

                            //判断文件是否使用使用则备份到Files文件中 
                            if (!FileHelper.FileIsUsed(xlsxFile))
                            {
                                //备份
                                var backupXls = Path.Combine(_fileBackupPath, fileName);
                                // Runs whether conversion succeeded or failed: the spreadsheet is
                                // copied to the backup folder, overwriting any backup with the
                                // same name, and then removed from the inbox so it is not
                                // converted again. One still in use stays and is converted again
                                // on the next run.
                                FileHelper.CopyFile(xlsxFile, backupXls, true);
                                FileHelper.DeleteFile(xlsxFile);
                            }
                        }
                        else
                        {
                            _logFile.WriteImportLogsFile("Excel订单配置无数据！", true);
                        }
                    }
                    else
                    {
                        var fileInfo = new FileInfo(xlsxFile);
                        fileInfo.IsReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// 处理xml或者json文件为队列表中
        /// </summary>
        /// <param name="importFile">要导入的文件xml</param>
        /// <returns></returns>
        private async Task ProcessXmlOrJsonFileAsync(string importFile, ImportFileType importFileType)
        {
            // The queue key is the file name without its extension, cut to 30 characters, so two
            // files whose names share the first 30 characters map to the same entry.
            string orderId = Path.GetFileNameWithoutExtension(importFile).GetSubStringLength(30);
            var orderquequeOne = await _orderQueueAppService.GetListWithNoXMLContextAsync(new GetOrderQueuesInput
            {
                OrderId = orderId
            });
            // Only the first matching entry is considered. An entry in any status other than
            // WaitForExecute leaves the file untouched in the inbox, so the file is offered again
            // on every run until that entry is gone.
            if (orderquequeOne.Items.Count > 0)
            {
                var orderQueue = orderquequeOne.Items[0];
                if (orderQueue.AutomaticImportXmlStatus == AutomaticImportXmlStatus.WaitForExecute)
                {
                    //判断当前导入文件的版本是否大于队列历史中的最大 大于更新 不大于跳过
                    int jsonVersion = _importXmlConfigService.GetJsonVersion(importFile);
                    // A file version of 0 or less leaves both the entry and the file as they are.
                    if (jsonVersion > 0)
                    {
                        int jsonVersionTemp = 0;
                        // A stored JsonVersion that is missing or not a number parses as 0, so any
                        // positive file version replaces it. Example: stored "3" with file version
                        // 5 deletes the queue row and keeps the file, which a later scan enqueues
                        // anew; stored "5" with file version 5 or lower deletes the file.
                        int.TryParse(orderQueue.JsonVersion, out jsonVersionTemp);
                        if (jsonVersionTemp >= jsonVersion)
                        {
                            //已处理过文件
                            if (!importFile.IsNullOrEmpty() && !FileHelper.FileIsUsed(importFile))
                            {
                                //删除已导入的文件
                                FileHelper.DeleteFile(importFile);
                            }
                        }
                        else
                        {
                            //更新队列中同名内容
                            await _orderQueueAppService.DeleteAsync(orderQueue.Id);
                        }
                    }
                }
            }
            else
            {
                //导入队列并导出XML
                await CheckJsonFileAsync(importFile);
                // CheckJsonFileAsync above may already have rewritten the file, so parsing below
                // reads the checked content; the check runs for XML and spreadsheet-derived files
                // as well as JSON.
                OrderQueueCreateDto createDto = new OrderQueueCreateDto();
                createDto.OrderId = orderId;
                createDto.FileName = Path.GetFileNameWithoutExtension(importFile);
                createDto.AutomaticImportXmlStatus = AutomaticImportXmlStatus.WaitForExecute;
                createDto.IPAddress = _ipAddress;
                createDto.Handler = _handler;
                createDto.DatabaseName = _version.GetDataBaseInfoList[1].GetSubStringLength(50);
                createDto.ImportFileType = importFileType;
                createDto.OrderCode = string.Empty;
                //解析xml文件
                var result = _importXmlConfigService.AnalysisJsonFile(importFile, true, string.Empty, _settingDto, _version, _specialVersions, importFileType);
                if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
                {
                    XML xmlData = (XML)result.Data;
                    // Without an article number, the entry keeps the file-derived id. Otherwise
                    // the sales order service maps the file name and article number to an order
                    // number. The lookup at the top of this method searches by the file-derived
                    // id, so it does not match an entry whose id was replaced here.
                    if (xmlData.Order.Head.ARTICLENO.IsNullOrEmpty())
                    {
                        createDto.OrderId = orderId;
                    }
                    else
                    {
                        createDto.OrderId = await _salesOrderAppService.GetOrderNoByArticleNoAsync(createDto.FileName, xmlData.Order.Head.ARTICLENO);
                    }
                    createDto.OrderId = createDto.OrderId.GetSubStringLength(30);
                    //序列化XML的数据信息
                    createDto.FileXmlContent = Fentavan.Utility.Serialization.XmlSerializerUtil.XmlSerialize(result.Data);
                    createDto.OrderCode = xmlData.Order.Head.ARTICLENO.GetSubStringLength(30);
                    createDto.JsonVersion = xmlData.Order.Head.CUSTOM_INFO1.GetSubStringLength(30);

                    await _orderQueueAppService.CreateAsync(createDto);
                }
                else
                {
                    // A parse failure never creates a queue entry. It goes straight to the order
                    // log as a Failure, with OrderCode still empty and the file-derived id.
                    OrderQueueViewModel model = new OrderQueueViewModel();
                    model.FileName = Path.GetFileNameWithoutExtension(importFile).GetSubStringLength(1024);
                    model.OrderId = createDto.OrderId;
                    model.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Failure;
                    model.ExceptionMsg = ((string)L["SplitOrder::AnalysisJsonFileIsErrorMsg"]).FormatWith(result.Message, Path.GetFileName(importFile)).GetSubStringLength(4000);
                    model.StartTime = DateTime.Now;
                    model.IPAddress = _ipAddress;
                    model.Handler = _handler;
                    model.ServerName = _version.GetDataBaseInfoList[0].GetSubStringLength(50);
                    model.DatabaseName = _version.GetDataBaseInfoList[1].GetSubStringLength(50);
                    model.UserName = _version.GetDataBaseInfoList[2].GetSubStringLength(50);
                    model.Password = _version.GetDataBaseInfoList[3].GetSubStringLength(50);
                    model.OrderCode = createDto.OrderCode;
                    model.JsonVersion = string.Empty;
                    await ExecuteCompleteAsync(model);
                }


                // Runs for both outcomes, so a file that failed parsing is not retried. A file
                // still in use stays and is offered again on the next run.
                if (!importFile.IsNullOrEmpty() && !FileHelper.FileIsUsed(importFile))
                {
                    //删除已导入的文件
                    FileHelper.DeleteFile(importFile);
                }

            }
        }

        /// <summary>
        /// 检查JSON附件
        /// </summary>
        /// <param name="importFile"></param>
        /// <returns></returns>
        private async Task CheckJsonFileAsync(string importFile)
        {
            // Does nothing unless the check settings exist and enable checking for automatic split
            // orders; an empty file is skipped as well.
            if (_settingDto.OrderJsonCheckDto != null && _settingDto.OrderJsonCheckDto.IsCheckJsonWithAutoSplitOrder)
            {
                var jsonStr = FileHelper.ReadFile(importFile, System.Text.Encoding.UTF8);
                if (!string.IsNullOrEmpty(jsonStr))
                {
                    var orderId = Path.GetFileNameWithoutExtension(importFile);
                    // A result record is created first so that its Id can serve as the check's
                    // RequestId; SalesOrderId is set to "N" and SalesOrderNo to empty.
                    var logCreated = await _jsonCheckResultsAppService.CreateAsync(new JsonCheckResultCreateDto
                    {
                        OrderId = orderId,
                        CheckStatus = CheckStatusType.Default,
                        SalesOrderId = "N"
                    });

                    // The check is requested with IsAsync set to false, and its response is used
                    // at once below.
                    var checkResponse = await _jsonCheckAppService.CheckAsync(new JsonCheckRequestDto()
                    {
                        RequestId = logCreated.Id.ToString(),
                        OrderId = orderId,
                        SalesOrderNo = "",
                        Json = jsonStr,
                        IsAsync = false
                    });
                    if (checkResponse.Data != null)
                    {
                        // Non-null response data replaces the file's content (File.WriteAllText
                        // writes UTF-8 without a byte order mark); null data leaves the file as it
                        // was.
                        File.WriteAllText(importFile, checkResponse.Data);
                    }
                    // A queue log is written for every check, marked Succeed or Failed from the
                    // response's Success flag and carrying its message.
                    await _jsonCheckQueueLogsAppService.CreateAsync(new JsonCheckQueueLogCreateDto()
                    {
                        FileName = Path.GetFileNameWithoutExtension(importFile),
                        CheckStatus = checkResponse.Success ? CheckStatus.Succeed : CheckStatus.Failed,
                        ExceptionMsg = checkResponse.Message
                    });
                }
            }
        }

        /// <summary>
        /// 预定订单队列文件
        /// </summary>
        /// <returns></returns>
        private async Task ScheduleOrderQueueAsync()
        {
            try
            {
                //首先获取正在执行的任务 如果没有再获取待执行的任务
                var orderqueques = await _orderQueueAppService.GetListWithNoXMLContextAsync(new GetOrderQueuesInput
                {
                    IPAddress = _ipAddress,
                    AutomaticImportXmlStatus = AutomaticImportXmlStatus.Executing
                });
                if (orderqueques.Items.Count == 0)
                {
                    orderqueques = await _orderQueueAppService.GetListWithNoXMLContextAsync(new GetOrderQueuesInput
                    {
                        IPAddress = _ipAddress,
                        AutomaticImportXmlStatus = AutomaticImportXmlStatus.WaitForExecute
                    });
                }

                // Only the first entry is handled in a run.
                if (orderqueques.Items.Count > 0)
                {
                    OrderQueueDto orderQueue = orderqueques.Items.First();
                    // The list query omits the XML content, so the full entry is reloaded by Id
                    // before mapping.
                    OrderQueueDto orderQueueDto = await _orderQueueAppService.GetAsync(orderQueue.Id);
                    OrderQueueViewModel viewModel = _objectMapper.Map<OrderQueueDto, OrderQueueViewModel>(orderQueueDto);
                    if (viewModel.AutomaticImportXmlStatus == AutomaticImportXmlStatus.WaitForExecute)
                    {
                        // To start a waiting entry, a missing database name or "N" is replaced by
                        // the configured one, and the connection details and handler are filled
                        // in. StartTime is set to now, which is the base for the timeout in
                        // ExecuteProcessEventAsync; an entry already Executing keeps its
                        // StartTime.
                        viewModel.DatabaseName = (viewModel.DatabaseName.IsNullOrEmpty() || viewModel.DatabaseName == "N") ? _version.GetDataBaseInfoList[1].GetSubStringLength(50) : viewModel.DatabaseName;
                        viewModel.ServerName = _version.GetDataBaseInfoList[0].GetSubStringLength(50);
                        viewModel.UserName = _version.GetDataBaseInfoList[2].GetSubStringLength(50);
                        viewModel.Password = _version.GetDataBaseInfoList[3].GetSubStringLength(50);
                        viewModel.Handler = _handler;
                        viewModel.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Executing;
                        viewModel.StartTime = DateTime.Now;
                        await _orderQueueAppService.UpdateAsync(orderQueueDto.Id, _objectMapper.Map<OrderQueueViewModel, OrderQueueUpdateDto>(viewModel));

                        // The import order service receives the order id once, when the entry
                        // moves to Executing.
                        await _importOrderAppService.AssignOrderCompleteEventAsync(viewModel.OrderId);
                    }
                    // Runs for both a newly started entry and an already Executing one, so each
                    // firing advances the same entry one step until it completes.
                    await ExecuteProcessEventAsync(viewModel);

                    //更新订单站状态
                    await UpdateOrderStationStatus(RunningStatusType.Busy, true);
                }
                else
                {
                    // With no executing or waiting entry for this IP, stations are marked Free;
                    // only those not already Free are changed, and the update stops at the first
                    // station in Stop.
                    await UpdateOrderStationStatus(RunningStatusType.Free, true);
                }
            }
            catch (Exception ex)
            {
                //此处为保险做一次处理 防止出现无限执行中直到超时 如果没有执行异常则写入异常 否则采用超时方案
                var orderqueques = await _orderQueueAppService.GetListWithNoXMLContextAsync(new GetOrderQueuesInput
                {
                    IPAddress = _ipAddress,
                    AutomaticImportXmlStatus = AutomaticImportXmlStatus.Executing
                });
                if (orderqueques.Items.Count > 0)
                {
                    var orderQueue = orderqueques.Items.First();
                    // The failed entry is mapped from the list result rather than reloaded by Id,
                    // and its StartTime is reset to now. An exception thrown inside this handler
                    // is not caught here and reaches the handler in ImportFileAsync.
                    OrderQueueViewModel model = _objectMapper.Map<OrderQueueDto, OrderQueueViewModel>(orderQueue);
                    model.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Failure;
                    model.ExceptionMsg = ex.FormatMessage().GetSubStringLength(4000);
                    model.StartTime = DateTime.Now;
                    await ExecuteCompleteAsync(model);
                }
            }
        }

        /// <summary>
        /// 更改订单站状态
        /// </summary>
        /// <param name="runningStatusType"></param>
        /// <param name="isCheckStatus">是否检查运行中状态 为true时如果是运行中采取不操作 否则操作 作为回调修正状态使用 为false时 直接操作数据库</param>
        /// <returns></returns>
        private async Task UpdateOrderStationStatus(RunningStatusType runningStatusType, bool isCheckStatus)
        {
            //获取订单站当前的状态
            if (_isExistOrderWorkStation)
            {
                // Stations are matched by this IP address.
                var orderStations = await _orderWorkStationsAppService.GetListAsync(new GetOrderWorkStationsInput
                {
                    IPAddress = _ipAddress
                });
                foreach (var orderStation in orderStations.Items)
                {
                    var orderStationViewModel = _objectMapper.Map<OrderWorkStationDto, OrderWorkStationViewModel>(orderStation);
                    // A station in Stop ends the whole method. Stations listed after it are not
                    // updated, while those before it already were.
                    if (orderStationViewModel.RunningStatusType == RunningStatusType.Stop)
                    {
                        return;
                    }
                    // Check mode writes only when the status differs, so an unchanged station is
                    // not rewritten on each run; direct mode always writes.
                    if (isCheckStatus)
                    {
                        //更改订单站状态
                        if (orderStationViewModel.RunningStatusType != runningStatusType)
                        {
                            orderStationViewModel.RunningStatusType = runningStatusType;
                            await _orderWorkStationsAppService.UpdateAsync(orderStationViewModel.Id, _objectMapper.Map<OrderWorkStationViewModel, OrderWorkStationUpdateDto>(orderStationViewModel));
                        }
                    }
                    else
                    {
                        //更改订单站状态
                        orderStationViewModel.RunningStatusType = runningStatusType;
                        await _orderWorkStationsAppService.UpdateAsync(orderStationViewModel.Id, _objectMapper.Map<OrderWorkStationViewModel, OrderWorkStationUpdateDto>(orderStationViewModel));
                    }
                }
            }
        }

        /// <summary>
        /// 在此处理完成后保存该操作
        /// </summary>
        ///<param name="viewModel">信息DTO</param>
        /// <return></return>
        private async Task ExecuteCompleteAsync(OrderQueueViewModel viewModel)
        {
            //删除WCC转换订单前过渡数据
            FreeSqlHelper.GetFreeSql(_version.GetDatabaseConnection).Delete<BldrListViewModel>().Where(s => s.SOURCE == _version.GetDbUser).ExecuteAffrows();

            // The staging rows deleted just above are all rows whose SOURCE is this database user,
            // not only this order's rows, so ExecuteProcessEventAsync finds none on its next look.
            // The log fields are then cut to fixed lengths (30, 1024, 50, 256, 30, 4000).
            OrderLogCreateDto orderLogDto = _objectMapper.Map<OrderQueueViewModel, OrderLogCreateDto>(viewModel);
            orderLogDto.OrderId = orderLogDto.OrderId.GetSubStringLength(30);
            orderLogDto.FileName = orderLogDto.FileName.GetSubStringLength(1024);
            orderLogDto.DataBaseName = orderLogDto.DataBaseName.GetSubStringLength(50);
            orderLogDto.Handler = orderLogDto.Handler.GetSubStringLength(256);
            orderLogDto.OrderCode = orderLogDto.OrderCode.GetSubStringLength(30);
            orderLogDto.EndTime = DateTime.Now;
            orderLogDto.ExceptionMsg = orderLogDto.ExceptionMsg.GetSubStringLength(4000);
            var databasePublishVersionSql = _databaseSyncPublishMananger.GetPublishVersion();
            // PublishVersionName is the scalar result of the publish-version query as a string, or
            // null when the call returns null.
            orderLogDto.PublishVersionName = ELTATO.Data.DataProvider.Instance(_version.GetDatabaseConnection).ExecuteScalar(databasePublishVersionSql)?.ToString();
            //删除队列表并保存管理表
            var orderLogCreateDto = await _orderLogAppService.CreateAsync(orderLogDto);
            // Only when the log was created are the XML content imported, the queue row deleted
            // and the stations set Free without a status check. The file copy, export log line and
            // callback below run either way.
            if (orderLogCreateDto != null)
            {
                //插入XML
                await _manualAuditManager.ImportXMLFileToDatabaseAsync(orderLogDto.OrderId, viewModel.FileXmlContent);
                await _orderQueueAppService.DeleteAsync(viewModel.Id);

                //更新订单站状态
                await UpdateOrderStationStatus(RunningStatusType.Free, false);
            }
            // Copies rather than moves, so the backup file stays in the backup folder.
            DeleteCurrentXmlFile(viewModel);
            //写入日志
            GenerateLogFile(viewModel);

            _logFile.WriteImportLogsFile("拆单完成开始导入订单号" + viewModel.OrderId, true);
            if (ExecuteCompleteAction != null)
            {
                ExecuteCompleteAction(viewModel, orderLogCreateDto);
            }
        }

        /// <summary>
        /// 生成日志方法
        /// </summary>
        /// <param name="viewModel"></param>
        private void GenerateLogFile(OrderQueueViewModel viewModel)
        {
            // No export log is written when the path is empty; the folder is created on first use.
            var exportLogPath = _settingDto.AutomaticSplitOrderSettingDto.ExportLogPath;
            if (!exportLogPath.IsNullOrEmpty())
            {
                //有这个目录变量后
                if (!DirectoryHelper.IsExistDirectory(exportLogPath))
                {
                    DirectoryHelper.CreateDirectory(exportLogPath);
                }
                List<string> list = new List<string>(3);
                list.Add(viewModel.OrderId);
                // Success is written as 1 and every other status as 2. Example: order A100 that
                // succeeded appends the line A100, tab, 1, tab, current time to a file named by
                // today's date plus .log.
                list.Add(viewModel.AutomaticImportXmlStatus == AutomaticImportXmlStatus.Success ? "1" : "2");
                list.Add(DateTime.Now.DateTimeFormat());
                string fileName = Path.Combine(exportLogPath, DateTime.Now.DateTimeToLongDateString() + ".log");
                _logFile.WriteFile(fileName, string.Join("\t", list), Encoding.Default, true);
            }
        }

        /// <summary>
        /// 拷贝当前处理的文件到完成或者失败的目录
        /// </summary>
        /// <param name="viewModel"></param>
        private void DeleteCurrentXmlFile(OrderQueueViewModel viewModel)
        {
            // Any status other than Success, including Executing, sends the copy to the error
            // folder. The folder date comes from the current time, so an order that ends after
            // midnight lands in the new day's folder.
            if (viewModel.AutomaticImportXmlStatus == AutomaticImportXmlStatus.Success)
            {
                var finishDir = Path.Combine(_finishPath, DateTime.Now.ToString("yyyy-MM-dd"));
                DirectoryHelper.CreateDirectory(finishDir);
                // The source name is built from OrderId and the ImportFileType name, with xlsx for
                // spreadsheets, and the copy is always named .xml. A file backed up under another
                // name or extension is not found.
                FileHelper.CopyFile(Path.Combine(_fileBackupPath, $"{viewModel.OrderId}.{(viewModel.ImportFileType == ImportFileType.Excel ? "xlsx" : viewModel.ImportFileType.ToString())}"), Path.Combine(finishDir, $"{viewModel.OrderId}.xml"));
            }
            else
            {
                var errorDir = Path.Combine(_errorPath, DateTime.Now.ToString("yyyy-MM-dd"));
                DirectoryHelper.CreateDirectory(errorDir);
                // Example: OrderId A100 from a JSON file copies the backup A100.Json into the
                // dated error folder as A100.xml; from a spreadsheet the source is A100.xlsx.
                FileHelper.CopyFile(Path.Combine(_fileBackupPath, $"{viewModel.OrderId}.{(viewModel.ImportFileType == ImportFileType.Excel ? "xlsx" : viewModel.ImportFileType.ToString())}"), Path.Combine(errorDir, $"{viewModel.OrderId}.xml"));
            }
        }

        //拆单文件执行定义执行程序
        private string[] processNames = { "acad", "camcenter", "wcc", "imos" };

        /// <summary>
        /// 执行处理程序, 如果处理中报异常则处理异常值
        /// </summary>
        /// <returns></returns>
        private async Task ExecuteProcessEventAsync(OrderQueueViewModel model)
        {
            //按错误代码分组查询当前订单的WCC过渡数据
            var errorCodeGroups = FreeSqlHelper.GetFreeSql(_version.GetDatabaseConnection).Queryable<BldrListViewModel>().Where(s => s.SOURCE == _version.GetDbUser && s.ORDERID == model.OrderId).GroupBy(b => b.PERRCODE);
            // Staging rows for this user and order, grouped by PERRCODE, decide the step. With no
            // rows, the entry is handed to ImportFileToWCC. With rows, whether any of the four
            // listed processes is running and the first group's error code pick one of three
            // branches.
            if (errorCodeGroups.Count() > 0)
            {
                // With no listed process running and an empty first error code, the version
                // object's batch command lines are run. An Error result fails the order; any other
                // result leaves it Executing for the next firing. Only the first group's key is
                // examined, and the query gives the groups no order.
                if (!ProcessHelper.CheckProcess(processNames) && string.IsNullOrEmpty(errorCodeGroups.Select(b => b.Key).FirstOrDefault()))
                {
                    //执行命令 拆单
                    var cmdLines = _version.BatchFileExecute();
                    var result = _importXmlConfigService.ExecuteImportFile(cmdLines);
                    if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Error)
                    {
                        model.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Failure;
                        model.ExceptionMsg = result.Message.GetSubStringLength(4000);
                        await ExecuteCompleteAsync(model);
                    }
                }
                else if (!ProcessHelper.CheckProcess(processNames) && !string.IsNullOrEmpty(errorCodeGroups.Select(b => b.Key).FirstOrDefault()))
                {
                    //判断是否有执行错误信息
                    if (errorCodeGroups.Count() == 1 && errorCodeGroups.Select(b => b.Key).FirstOrDefault() == "E0m")
                    {
                        // A single group with this one code fails the order with the localized
                        // not-suitable message; the comparison is exact, including case.
                        model.ExceptionMsg = (string)L["SplitOrder::ImportXmlIsNotSuitableWCCMsg"];
                        model.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Failure;
                        await ExecuteCompleteAsync(model);
                    }
                    else
                    {
                        //根据拆单JSON生成明细对比判断
                        string jsonFile = Path.Combine(_fileBackupPath, model.OrderId + ".json");
                        // Otherwise, the backed-up {OrderId}.json is compared with the split
                        // result. An Error fails the order; anything else marks it Success, and
                        // this is the only place in this job that sets Success.
                        var result = await _importOrderService.CheckJsonAndSplitOrderLack(jsonFile, model.OrderId, _settingDto);
                        if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Error)
                        {
                            model.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Failure;
                            model.ExceptionMsg = result.Message.GetSubStringLength(4000);
                            await ExecuteCompleteAsync(model);
                        }
                        else
                        {
                            //计入订单日志
                            model.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Success;
                            await ExecuteCompleteAsync(model);
                        }
                    }
                }
                else
                {
                    // A listed process is still running, so UpdateTime is refreshed and the entry
                    // is saved as Executing. Then the minutes since StartTime are compared with
                    // OverTime. Example: StartTime 10:00, this run at 10:31 and OverTime 30 give
                    // 31 ≥ 30, so the order fails. A null StartTime throws here, which the
                    // scheduler's handler records as a Failure.
                    model.UpdateTime = DateTime.Now;
                    model.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Executing;
                    //重置时间
                    await _orderQueueAppService.UpdateAsync(model.Id, _objectMapper.Map<OrderQueueViewModel, OrderQueueUpdateDto>(model));

                    //判断是否执行超时 如果超时执行则kill掉拆单任务 则重新拆单
                    var timeSpan = model.UpdateTime.Value - model.StartTime.Value;
                    if (timeSpan.TotalMinutes >= _settingDto.AutomaticSplitOrderSettingDto.OverTime)
                    {
                        model.ExceptionMsg = (string)L["SplitOrder::SplitOrderIsOverTimeMsg"];
                        model.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Failure;
                        await ExecuteCompleteAsync(model);
                        // The processes are killed only after the timeout failure has been
                        // recorded.
                        ProcessHelper.KillProcess(processNames);
                    }
                }
            }
            else
            {
                // With no rows, all of this user's staging rows are cleared before ImportFileToWCC
                // receives the entry. A result other than Error leaves the entry Executing for the
                // next firing to inspect.
                FreeSqlHelper.GetFreeSql(_version.GetDatabaseConnection).Delete<BldrListViewModel>().Where(s => s.SOURCE == _version.GetDbUser).ExecuteAffrows(); //先删除过渡数据
                var result = _importXmlConfigService.ImportFileToWCC(model, _settingDto, _version);
                if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Error)
                {
                    model.ExceptionMsg = result.Message.GetSubStringLength(4000);
                    model.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Failure;
                    await ExecuteCompleteAsync(model);
                }
            }
        }

        #endregion
    }
}
