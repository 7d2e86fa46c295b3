/*
 * Runs as a Quartz job that imports order files (".xml" or ".json") from each configured folder
 * into the order queue. Every service and setting arrives through the merged job data map under
 * fixed keys. Each file is parsed by the import-config service. A file that parses becomes a queue
 * entry with status Start. A file that fails is written to the order log as a Failure, and the
 * list rows for the database user are cleared. Either way the file is then deleted, so the next
 * run does not read it again.
 */
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.ViewModels;
using Fentavan.MessageService.Notifications;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.OrderLogs;
using Fentavan.SplitOrder.OrderQueueImportSettings;
using Fentavan.SplitOrder.OrderQueues;
using Fentavan.SplitOrder.Settings;
using Quartz;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using Volo.Abp.ObjectMapping;
using Fentavan.Utility.IO;
using Fentavan.Utility.Serialization;
using ELTATO.Version.Internal.JudgeVersions;
using Fentavan.Utility.Data;
using static Fentavan.Utility.Extensions.ExceptionExtensions;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.Jobs
{
    /// <summary>
    /// Quartz will not start a second run of this job definition while one is still executing, so
    /// two runs cannot pick up the same files at once.
    /// </summary>
    [DisallowConcurrentExecution]
    public class ImportFileJob : IJob
    {
        /// <summary>
        /// Optional static hook, called at the start of every run with the queue service taken from
        /// the job data.
        /// </summary>
        public static Action<IOrderQueueAppService> ExecuteEventAction;
        public async Task Execute(IJobExecutionContext context)
        {
            // This is read before the try block so that the catch handler below can log any
            // failure from the rest of the run.
            ILogFile logFile = (ILogFile)context.MergedJobDataMap["LogFile"];

            try
            {
                // All values below are cast from the job data map; a key that is missing or of the
                // wrong type throws inside the try and ends the whole run.
                IReadOnlyList<OrderQueueImportSettingDto> importFileSettings = (IReadOnlyList<OrderQueueImportSettingDto>)context.MergedJobDataMap["OrderQueueImportSetting"];

                string handler = (string)context.MergedJobDataMap["Handler"];

                var version = (ELTATO.Version.IJudgeVersion)context.MergedJobDataMap["JudgeVersion"];

                var objectMapper = (IObjectMapper)context.MergedJobDataMap["ObjectMapper"];

                var importXmlConfigService = (IImportXmlConfigService)context.MergedJobDataMap["ImportXmlConfigService"];

                var importOrderAppService = (IImportOrderAppService)context.MergedJobDataMap["IImportOrderAppService"];

                var orderQueueAppService = (IOrderQueueAppService)context.MergedJobDataMap["OrderQueueAppService"];

                var orderLogAppService = (IOrderLogAppService)context.MergedJobDataMap["OrderLogAppService"];

                var L = (ILocalizationConfiguration)context.MergedJobDataMap["LocalizationConfiguration"];

                var salesOrderAppService = (Fentavan.SalesOrder.SalesOrders.ISalesOrderAppService)context.MergedJobDataMap["SalesOrderAppService"];

                SplitOrderSettingDto settingDto = (SplitOrderSettingDto)context.MergedJobDataMap["SplitSetting"];

                List<string> specialVersions = (List<string>)context.MergedJobDataMap["SpecialVersions"];

                ExecuteEventAction?.Invoke(orderQueueAppService);


                // An empty settings list makes the run do nothing except invoke the hook.
                if (importFileSettings.Count > 0)
                {
                    foreach (var importFileSetting in importFileSettings)
                    {
                        //判断导入文件路径是否存在
                        if (!(string.IsNullOrEmpty(importFileSetting.ImportFileDir) || !DirectoryHelper.IsExistDirectory(importFileSetting.ImportFileDir)))
                        {
                            // Each setting's folder is scanned for both patterns; a setting whose
                            // folder is empty or missing is skipped.
                            var fileNames = new string[] { "*.xml", "*.json" };
                            var files = FileHelper.GetAllFiles(importFileSetting.ImportFileDir, fileNames);
                            foreach (var importFile in files)
                            {
                                // Each text field below goes through GetSubStringLength with its
                                // own limit (30, 256, 50 or 1024). An empty database name is
                                // stored as "N".
                                OrderQueueCreateDto createDto = new OrderQueueCreateDto();
                                createDto.OrderId = Path.GetFileNameWithoutExtension(importFile).GetSubStringLength(30);
                                createDto.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Start;
                                createDto.IPAddress = string.Empty;
                                createDto.Handler = handler.GetSubStringLength(256);
                                createDto.DatabaseName = importFileSetting.DatabaseName.IsNullOrEmpty() ? "N" : importFileSetting.DatabaseName.GetSubStringLength(50);
                                // The extension is lowercased before the compare, so "A.JSON"
                                // counts as Json and any other matched file counts as Xml.
                                createDto.ImportFileType = Path.GetExtension(importFile.ToLower()) == ".json" ? ImportFileType.Json : ImportFileType.Xml;
                                createDto.FileName = Path.GetFileNameWithoutExtension(importFile).GetSubStringLength(1024);
                                createDto.Priority = importFileSetting.Priority;
                                createDto.OrderCode = string.Empty;

                                OrderQueueViewModel orderQueueViewModel = new OrderQueueViewModel();
                                // Parses the file against the split settings, judge version and
                                // special versions; the file type chosen above selects how it is
                                // read.
                                var operationResult = importXmlConfigService.AnalysisJsonFile(importFile, true, importFileSetting.DatabaseName, settingDto, version, specialVersions: specialVersions, importFileType: createDto.ImportFileType);


                                if (operationResult.ResultType == OperationResultType.Success)
                                {
                                    XML xml = (XML)operationResult.Data;

                                    // With no article number the file name stays the order id.
                                    // Otherwise the sales order service looks the order number up
                                    // from the file name and article number.
                                    if (xml.Order.Head.ARTICLENO.IsNullOrEmpty())
                                    {
                                        createDto.OrderId = Path.GetFileNameWithoutExtension(importFile).GetSubStringLength(30);
                                    }
                                    else
                                    {
                                        createDto.OrderId = await salesOrderAppService.GetOrderNoByArticleNoAsync(createDto.FileName, xml.Order.Head.ARTICLENO);
                                    }

                                    // The limit is applied again because the looked-up order
                                    // number may be longer than 30.
                                    createDto.OrderId = createDto.OrderId.GetSubStringLength(30);

                                    // The parsed data is stored in the queue entry as serialized
                                    // XML, along with the article number as order code and
                                    // CUSTOM_INFO1 as the JSON version.
                                    createDto.FileXmlContent = XmlSerializerUtil.XmlSerialize(operationResult.Data);
                                    createDto.OrderCode = xml.Order.Head.ARTICLENO.GetSubStringLength(30);
                                    createDto.JsonVersion = xml.Order.Head.CUSTOM_INFO1.GetSubStringLength(30);
                                    await orderQueueAppService.CreateAsync(createDto);
                                }
                                else
                                {
                                    // The failure record reuses the same field limits as the
                                    // success path, and its message holds the parser's text and
                                    // the file name, capped at 4000.
                                    orderQueueViewModel.OrderId = Path.GetFileNameWithoutExtension(importFile).GetSubStringLength(30);
                                    orderQueueViewModel.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Failure;
                                    orderQueueViewModel.ExceptionMsg = L["SplitOrder::AnalysisJsonFileIsErrorMsg"].ToString().FormatWith(operationResult.Message, Path.GetFileName(importFile)).GetSubStringLength(4000);
                                    orderQueueViewModel.StartTime = System.DateTime.Now;
                                    orderQueueViewModel.IPAddress = string.Empty;
                                    orderQueueViewModel.Handler = handler.GetSubStringLength(256);
                                    orderQueueViewModel.DatabaseName = importFileSetting.DatabaseName.IsNullOrEmpty() ? "N" : importFileSetting.DatabaseName.GetSubStringLength(50);
                                    orderQueueViewModel.OrderCode = string.Empty;
                                    orderQueueViewModel.FileName = Path.GetFileNameWithoutExtension(importFile).GetSubStringLength(1024);
                                    //删除LIST
                                    FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Delete<BldrListViewModel>().Where(s => s.SOURCE == version.GetDbUser).ExecuteAffrows();

                                    // The failure goes straight to the order log with start and
                                    // end times set, and no queue entry is created for it.
                                    var orderLogCreateDto = objectMapper.Map<OrderQueueViewModel, OrderLogCreateDto>(orderQueueViewModel);
                                    orderLogCreateDto.EndTime = DateTime.Now;
                                    orderLogCreateDto.JsonVersion = string.Empty;
                                    await orderLogAppService.CreateAsync(orderLogCreateDto);
                                }

                                // This runs after either branch. If an exception is thrown
                                // earlier, the file is kept, and the files and settings still to
                                // come are not processed in this run.
                                FileHelper.DeleteFile(importFile, false);
                            }
                        }


                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the current run and is written to the jobs log file; the next
                // scheduled run starts over.
                logFile.WriteJobsFile(ex.FormatMessage(false), true);
            }

        }
    }
}
