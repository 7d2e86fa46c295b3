/*
 * Runs as a Quartz job that turns order text files in a watch folder into saved queue entries,
 * then imports the queued orders one at a time. Execute loads every collaborator and path from the
 * job data map. It then calls InitOrderQueueAsync before ImportOrderQueueAsync, so files found in
 * this run can be imported in the same run. Files wait in _currentPath, and CurrentMoveToFinish or
 * CurrentMoveToError later copy or delete them by order id. Each queue entry is deleted after one
 * attempt, except an order not yet in the database, which is kept for one retry.
 */
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.Utility.Secutiry;
using ELTATO.Version;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.SplitOrder.AutomaticImportOrderQueues;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.Settings;
using Quartz;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportOrders.Jobs
{
    /// <summary>
    /// Quartz will not start a second run of this job detail while one is still executing, so the
    /// queue and import phases never overlap with themselves.
    /// </summary>
    [DisallowConcurrentExecution]
    public class ImportOrderQueueJob : IJob
    {
        /// <summary>
        /// Only _errorPath gets the empty-string initializer; Execute reassigns all three paths
        /// from the job data map before they are used.
        /// </summary>
        private string _currentPath, _finishPath, _errorPath = string.Empty;
        private IJudgeVersion _version;
        private ILicenseVersionsAppService _licenseVersionsAppService;
        private IImportOrderService _importOrderService;
        private IImportOrderAppService _importOrderAppService;
        private SplitOrderSettingDto _settingDto;
        private ILocalizationConfiguration L;
        private IApplicationConfigurationProvider _applicationConfigurationProvider;
        private IImportOrderLogAppService _importOrderLogAppService;
        private ImportedOrderCustomizeProjectManager _importedOrderCustomizeProjectManager;
        private string _handler;
        private string _ipAddress;
        private GenerateQuotationManager _generateQuotationManager;
        private ILogFile _logFile;
        private IAutomaticImportOrderQueuesAppService _automaticImportOrderQueuesAppService;
        private IObjectMapper _objectMapper;
        /// <summary>
        /// Every dependency arrives through MergedJobDataMap under a key equal to its field name,
        /// so the scheduling code must store objects of these exact types under these keys or the
        /// casts fail.
        /// </summary>
        public async Task Execute(IJobExecutionContext context)
        {
            _currentPath = (string)context.MergedJobDataMap["_currentPath"];
            _finishPath = (string)context.MergedJobDataMap["_finishPath"];
            _errorPath = (string)context.MergedJobDataMap["_errorPath"];
            _version = (IJudgeVersion)context.MergedJobDataMap["_version"];
            _licenseVersionsAppService = (ILicenseVersionsAppService)context.MergedJobDataMap["_licenseVersionsAppService"];
            _importOrderService = (IImportOrderService)context.MergedJobDataMap["_importOrderService"];
            _importOrderAppService = (IImportOrderAppService)context.MergedJobDataMap["_importOrderAppService"];
            _settingDto = (SplitOrderSettingDto)context.MergedJobDataMap["_settingDto"];
            L = (ILocalizationConfiguration)context.MergedJobDataMap["L"];
            _applicationConfigurationProvider = (IApplicationConfigurationProvider)context.MergedJobDataMap["_applicationConfigurationProvider"];
            _importOrderLogAppService = (IImportOrderLogAppService)context.MergedJobDataMap["_importOrderLogAppService"];
            _importedOrderCustomizeProjectManager = (ImportedOrderCustomizeProjectManager)context.MergedJobDataMap["_importedOrderCustomizeProjectManager"];
            _handler = (string)context.MergedJobDataMap["_handler"];
            _ipAddress = (string)context.MergedJobDataMap["_ipAddress"];
            _generateQuotationManager = (GenerateQuotationManager)context.MergedJobDataMap["_generateQuotationManager"];
            _logFile = (ILogFile)context.MergedJobDataMap["_logFile"];
            _automaticImportOrderQueuesAppService = (IAutomaticImportOrderQueuesAppService)context.MergedJobDataMap["_automaticImportOrderQueuesAppService"];
            _objectMapper = (IObjectMapper)context.MergedJobDataMap["_objectMapper"];

            await InitOrderQueueAsync();
            await ImportOrderQueueAsync(context);
        }

        /// <summary>
        /// Moves every unlocked *.txt file from the configured import folder into the queue. Each
        /// file is read, removed from the import folder and turned into one NotStarted entry
        /// carrying this client's IP address and handler. Entries are gathered in memory and
        /// inserted in one batch at the end. If something outside the per-file try throws, for
        /// example InsertManyAsync, the outer handler only logs it, and by then the files have
        /// already left the import folder.
        /// </summary>
        private async Task InitOrderQueueAsync()
        {
            _logFile.WriteImportLogsFile("开始初始化导单队列", true);
            try
            {
                List<AutomaticImportOrderQueueCreateDto> automaticImportOrderQueueCreateDtoList = new List<AutomaticImportOrderQueueCreateDto>();

                Dictionary<string, string> list = FileHelper.GetFiles(_settingDto.AutomaticSplitOrderSettingDto.AutomaticImportOrderPath, "*.txt"); 
                
                foreach (var item in list)
                {
                    // A file still held open by another process is skipped and left in place, so a
                    // later run can pick it up.
                    if (FileHelper.FileIsUsed(item.Key))
                    {
                        _logFile.WriteImportLogsFile("文件" + item.Key + "被占用!", true);
                        continue;
                    }
                    _logFile.WriteImportLogsFile("开始解析" + item.Key, true);
                    // The file name without its extension becomes the order id, so A100.txt gives
                    // A100. CurrentMoveToFinish and CurrentMoveToError rebuild the name by
                    // appending .txt.
                    string orderId = Path.GetFileNameWithoutExtension(item.Key);
                    try
                    {
                        string txtFielName = Path.GetFileName(item.Key);
                        // The contents are read before the file is deleted or moved, because both
                        // branches below remove it from the import folder.
                        string[] readLine = FileHelper.ReadArrayFromFile(item.Key);
                        if (_settingDto.AutomaticSplitOrderSettingDto.IsDeleteImportTxtFile)
                        {
                            FileHelper.DeleteFile(item.Key, false);
                        }
                        else
                        {
                            // Copying and then deleting amounts to a move into _currentPath, where
                            // the import step later finds the file by order id.
                            var targeText = Path.Combine(_currentPath, txtFielName);
                            FileHelper.CopyFile(item.Key, targeText, true);
                            FileHelper.DeleteFile(item.Key, false);
                        }

                        // Connection fields default to empty, and the import step switches
                        // database only when all four are non-blank. A null read and a file of one
                        // to three lines both leave them empty.
                        string serverName = "", dataBaseName = "", userName = "", password = "";
                        if (readLine == null)
                            _logFile.WriteImportLogsFile("文件" + orderId + "内容为空,使用WCC默认配置", true);
                        else if (readLine.Length == 4)
                        {
                            serverName = readLine[0];
                            dataBaseName = readLine[1];
                            userName = readLine[2];
                            password = readLine[3];
                        }
                        else if (readLine.Length > 4)
                        {
                            serverName = MD5Helper.Decrypt(readLine[0]);
                            dataBaseName = MD5Helper.Decrypt(readLine[1]);
                            userName = MD5Helper.Decrypt(readLine[2]);
                            password = MD5Helper.Decrypt(readLine[3]);
                        }
                        automaticImportOrderQueueCreateDtoList.Add(new AutomaticImportOrderQueueCreateDto()
                        {
                            OrderId = orderId,
                            ImportStartTime = null,
                            ImportEndTime = null,
                            IpAddress = _ipAddress,
                            Handler = _handler,
                            FileName = txtFielName,
                            ServerName = serverName,
                            DataBaseName = dataBaseName,
                            UserName = userName,
                            Password = password,
                            ImportOrderLogStatus = AutomaticImportOrderStatus.NotStarted
                        });
                    }
                    catch (Exception ex)
                    {
                        // A file that fails here is never queued. Its copy in _currentPath goes to
                        // the error folder, or is deleted, according to the setting.
                        CurrentMoveToError(orderId);
                        _logFile.WriteImportLogsFile("文件" + orderId + "加入到队列时发生错误,错误信息" + ExceptionHelper.GetAllExceptions(ex) + "!", true);
                    }
                }
                // The batch insert is skipped when nothing was collected, so an empty folder
                // writes no queue rows.
                if (automaticImportOrderQueueCreateDtoList.Count > 0)
                {
                    await _automaticImportOrderQueuesAppService.InsertManyAsync(automaticImportOrderQueueCreateDtoList);
                    _logFile.WriteImportLogsFile(
                        "文件批量添加到队列:[" + String.Join(",", automaticImportOrderQueueCreateDtoList.Select(x=>x.OrderId)) + "]", true);
                }
            }
            catch (Exception ex)
            {
                _logFile.WriteImportLogsFile("转移TXT文件异常，异常信息是" + ExceptionHelper.GetAllExceptions(ex) + "!", true);
            }
        }

        /// <summary>
        /// Processes this client's queue entries oldest first, one order per iteration. For each
        /// entry it marks it as importing, may switch the target database, looks the order up and
        /// imports it by one of two paths. It writes a failure log when needed, moves the txt file,
        /// and finally deletes the entry.
        /// </summary>
        private async Task ImportOrderQueueAsync(IJobExecutionContext context)
        {
            _logFile.WriteImportLogsFile("开始导单", true);
           
            // Only entries whose IpAddress matches this client are fetched, so each client works
            // through its own entries.
            var autoQueues = ((await _automaticImportOrderQueuesAppService.GetListAsync(new GetAutomaticImportOrderQueuesInput
            {
                IpAddress = _ipAddress
            })).Items).ToList();

            DateTime now = DateTime.Now;
            // Entries that ended an attempt less than RetryTimeInterval seconds ago are held back.
            // With an interval of 60, an entry that ended 30 seconds ago waits and one that ended
            // 90 seconds ago is retried. Entries with no ImportEndTime always pass.
            autoQueues.RemoveAll(x => x.ImportEndTime.HasValue && (now - x.ImportEndTime.Value).TotalSeconds < _settingDto.ImportOrderSettingDto.RetryTimeInterval);
            // Sorting by CreationTime makes older files import first.
            autoQueues.Sort((a, b) => DateTime.Compare(a.CreationTime, b.CreationTime));
            if (autoQueues.Count == 0)
            {
                _logFile.WriteImportLogsFile("导单队列没数据", true);
            }
            foreach (var item in autoQueues)
            {
                // The trigger state is read before each order, so pausing the trigger stops the
                // loop between orders rather than partway through one.
                var triggerState = await context.Scheduler.GetTriggerState(context.Trigger.Key);
                // 停止定时任务立即退出
                if (triggerState == TriggerState.Paused)
                    break;
                // The entry is checked again because it may have been removed since the list was
                // fetched. A missing entry is passed over without any log.
                if (await _automaticImportOrderQueuesAppService.ExistsAsync(item.Id))
                {
                    _logFile.WriteImportLogsFile("启动导入：" + item.OrderId, true);
                    bool skip = false;
                    try
                    {
                        // The importing status and start time are saved before any work begins, so
                        // the entry shows as in progress while the order runs.
                        item.ImportStartTime = DateTime.Now;
                        item.ImportOrderLogStatus = AutomaticImportOrderStatus.ImportingOrder;
                        await UpdateDto(item);
                        // When all four connection values are present, the INI is rewritten so
                        // that _version connects to that database. Otherwise the database _version
                        // already points to is used.
                        if (!string.IsNullOrWhiteSpace(item.ServerName) && !string.IsNullOrWhiteSpace(item.DataBaseName) && !string.IsNullOrWhiteSpace(item.UserName) && !string.IsNullOrWhiteSpace(item.Password))
                        {
                            _version.SetDataBaseInfoIntoINI(item.ServerName, item.DataBaseName, item.UserName, item.Password);
                        }
                        // GetProadminListAsync returns SQL text, which the next line runs on the
                        // current connection. Single quotes in the order id are doubled, so A'1
                        // becomes Name= N'A''1'.
                        var checksql = await _importOrderAppService.GetProadminListAsync(new GetImportOrderInput()
                        {
                            FilterText = "Name= N'" + item.OrderId?.Replace("'", "''") + "'"
                        });

                        var items = await FreeSqlHelper.GetFreeSql(_version.GetDatabaseConnection).Ado.QueryAsync<ProadminViewModel>(checksql);
                        
                        // An order missing from the database gets one retry. On the first miss
                        // ImportEndTime is still null, so the entry is stamped, kept from deletion
                        // and left for a run after RetryTimeInterval. On the second miss a failure
                        // log is written and the file goes to error.
                        if (items.Count <= 0)
                        {
                            string message = string.Format((string)L["SplitOrder::CurrentDatabaseIsNotExistOrderNoMsg"], item.OrderId);
                            //单据不存在
                            if (!item.ImportEndTime.HasValue)
                            {   // 只是文件不存在，等待其它
                                skip = true;
                                item.ImportEndTime = DateTime.Now;
                                item.ExceptionMsg = message;
                                await UpdateDto(item);
                                // continue still runs the finally block, where skip keeps the
                                // entry in the queue.
                                continue;
                            }
                            await _importOrderLogAppService.CreateAsync(new ImportOrderLogCreateDto()
                            {
                                Handler = _handler,
                                ImportStartTime = item.ImportStartTime,
                                ImportEndTime = DateTime.Now,
                                ImportOrderLogStatus = ImportOrderLogStatus.Failed,
                                IpAddress = _ipAddress,
                                OrderId = item.OrderId,
                                OrderCode = String.Empty,
                                DataBaseName = _version.GetDataBaseInfoList[1],
                                ImportOrderType = ImportOrderType.Automatic,
                                ExceptionMsg = message
                            });
                            CurrentMoveToError(item.OrderId);
                        }
                        else
                        {
                            OperationResult result = new OperationResult(OperationResultType.Success);
                            //导入之前 客户配单
                            bool isKeHuPeiDan = await _licenseVersionsAppService.CheckLicenseAsync("CustomizeProject.BomDataSetting")
                                && await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomizeProject.BomDataSetting");
                            // When the customize-project BOM feature is both licensed and granted,
                            // its manager does the import instead of the standard import service.
                            if (isKeHuPeiDan)
                            {
                                result = await _importedOrderCustomizeProjectManager.GenerateBOMDataTaskAsync(items, _version, ImportOrderType.Manual);
                            }
                            else
                            {
                                string remarkOrderId = string.Empty;
                                // FileName was stored with its extension while OrderId has none,
                                // so for entries queued by InitOrderQueueAsync the two differ
                                // whenever FileName is set. A100.txt against A100 makes
                                // remarkOrderId A100.txt.
                                if (_settingDto.ManualImportOrderSettingDto.EnableReplaceOrderIdFromFileName)
                                    if (!string.IsNullOrEmpty(item.FileName) && item.FileName != item.OrderId) remarkOrderId = item.FileName;
                                result = await _importOrderService.ImportOrderDataAsync(items, _version, "", null, remarkOrderId);
                            }
                            //导入操作
                            if (result.ResultType != OperationResultType.Success)
                            {
                                // Data is cast directly to List<string>. A null falls back to
                                // result.Message below, and any other type throws into the catch
                                // block.
                                List<string> messages = (List<string>)(object)result.Data;
                                await _importOrderLogAppService.CreateAsync(new ImportOrderLogCreateDto()
                                {
                                    Handler = _handler,
                                    ImportStartTime = item.ImportStartTime,
                                    ImportEndTime = DateTime.Now,
                                    ImportOrderLogStatus = ImportOrderLogStatus.Failed,
                                    IpAddress = _ipAddress,
                                    OrderId = item.OrderId,
                                    OrderCode = String.Empty,
                                    DataBaseName = _version.GetDataBaseInfoList[1],
                                    ImportOrderType = ImportOrderType.Automatic,
                                    ExceptionMsg = messages == null ? result.Message : string.Join("\r\n", messages)
                                });
                                CurrentMoveToError(item.OrderId);
                            }
                            else
                            {
                                // On success a quotation is generated before the file is moved. If
                                // that throws, the catch records the order as failed.
                                await _generateQuotationManager.AutoGenerateQuotationAsync(item.OrderId, _settingDto);
                                CurrentMoveToFinish(item.OrderId);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the attempt, including one from the status update or
                        // the database switch, is logged to the file and to the import log, and
                        // the file goes to error.
                        _logFile.WriteImportLogsFile("订单：" + item.OrderId + "导入失败,错误详情:" + ex.Message + ",堆栈:" + ex.StackTrace, true);
                        await _importOrderLogAppService.CreateAsync(new ImportOrderLogCreateDto()
                        {
                            Handler = _handler,
                            ImportStartTime = item.ImportStartTime,
                            ImportEndTime = DateTime.Now,
                            ImportOrderLogStatus = ImportOrderLogStatus.Failed,
                            IpAddress = _ipAddress,
                            OrderId = item.OrderId,
                            OrderCode = String.Empty,
                            DataBaseName = _version.GetDataBaseInfoList[1],
                            ImportOrderType = ImportOrderType.Automatic,
                            ExceptionMsg = ExceptionHelper.GetAllExceptions(ex)
                        });
                        CurrentMoveToError(item.OrderId);
                    }
                    finally
                    {
                        // Every attempt except a first miss removes the entry, so a failed import
                        // is not retried from the queue.
                        if (!skip)
                        {
                            await _automaticImportOrderQueuesAppService.DeleteAsync(item.Id);
                        }
                    }
                }
            }
            _logFile.WriteImportLogsFile("结束导单", true);
        }

        /// <summary>
        /// Maps the whole queue DTO onto an update DTO and saves it by Id, so every field changed
        /// on the item is written together.
        /// </summary>
        private async Task UpdateDto(AutomaticImportOrderQueueDto dto)
        {
            var updateDto = _objectMapper.Map<AutomaticImportOrderQueueDto, AutomaticImportOrderQueueUpdateDto>(dto);
            await _automaticImportOrderQueuesAppService.UpdateAsync(dto.Id, updateDto);
        }

        /// <summary>
        /// Rebuilds the file name from the order id. It then either deletes the file from
        /// _currentPath or copies it to the finish folder, and copying leaves the file in
        /// _currentPath as well.
        /// </summary>
        private void CurrentMoveToFinish(string orderId)
        {
            string src = orderId + ".txt";
            string sourceText = Path.Combine(_currentPath, src);

            if (_settingDto.AutomaticSplitOrderSettingDto.IsDeleteImportTxtFile)
            {
                FileHelper.DeleteFile(sourceText, false);
            }
            else
            {
                var targeText = Path.Combine(_finishPath, src);
                FileHelper.CopyFile(sourceText, targeText, true);
            }
        }

        /// <summary>
        /// Works like CurrentMoveToFinish but targets the error folder. It is used both for files
        /// that failed to queue and for orders that failed to import.
        /// </summary>
        private void CurrentMoveToError(string orderId)
        {
            string txtOrderId = orderId + ".txt";
            string sourceText = Path.Combine(_currentPath, txtOrderId);

            if (_settingDto.AutomaticSplitOrderSettingDto.IsDeleteImportTxtFile)
            {
                FileHelper.DeleteFile(sourceText, false);
            }
            else
            {
                var targeText = Path.Combine(_errorPath, txtOrderId);
                FileHelper.CopyFile(sourceText, targeText, true);
            }
        }
    }
}
