using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using Fentavan.CustomMenu;
using ELTATO.Data;
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using Fentavan.Utility.Net;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Quartz;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Fentavan.Report.ReportOutput;
using Volo.Abp.ObjectMapping;
using System.Data.SqlClient;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper;
using System.Windows.Forms;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using ELTATO.DataSign;
using ELTATO.DataTransform.Optimize;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.Http.Client;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Jobs
{
    /// <summary>
    /// 优化任务
    /// </summary>
    [DisallowConcurrentExecution]
    public class CustomizeOptimizeJob : IJob
    {
        /// <summary>
        /// Resolved once when the job object is built; Execute first looks for queue entries stored
        /// under this address, so each machine starts with the entries queued for it.
        /// </summary>
        private string _ip = IPScanner.GetIpAddress();
        /// <summary>
        /// Static, so one handler is shared by every job instance. Execute invokes it with the
        /// updated entry after the name-length, missing-settings, normal-result and timeout cases,
        /// but not from its catch block or from the in-progress refresh.
        /// </summary>
        public static Action<CSVOptimizeQueueDto> ExecuteEventAction;
        /// <summary>
        /// These fields stay null until Execute copies them out of the JobDataMap.
        /// CutRiteOptimizeAsync and the import methods read them, so those methods depend on
        /// Execute having run on the same instance.
        /// </summary>
        private OptimizeSettingDto _optimizeSettingDto;
        private ICSVOptimizeQueuesAppService _optimizeQueueAppService;
        private ICSVOptimizationService _csvOptimizationService;
        private IStimulsoftReportAppService _stimulsoftReportAppService;
        private IReportOutputLocalService _reportOutputLocalService;
        private IReportOutputAppService _reportOutputService;
        private IObjectMapper _objectMapper;
        private CurrentUserDto _current;
        /// <summary>
        /// Localization lookup. The indexer takes a resource key and its text is used as a message,
        /// sometimes as a format string with one placeholder.
        /// </summary>
        private ILocalizationConfiguration L;
        /// <summary>
        /// Work folder under the application directory. The report zip is written and unzipped
        /// here, and the fixed-name CSV it yields is read and then deleted from here.
        /// </summary>
        public string backupsAutoOptimizeQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoOptimizeQueueCsvFile");
        /// <summary>
        /// Settings file read through an indexer; CutRiteOptimizeAsync reads only the
        /// DefaultupiFiledCount key from it.
        /// </summary>
        private YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "OptimizProceSetting.yml"));

        public static bool CheckEventFlag = false;


        /// <summary>
        /// Runs once per trigger and touches at most one entry. A new entry is started only when no
        /// entry is in the in-progress state, so entries are handled one after another across runs.
        /// </summary>
        public async Task Execute(IJobExecutionContext context)
        {
            // The keys are type names (through nameof or literal strings), so the scheduling code
            // must store each service under exactly that name; a missing key leaves the field
            // null.
            JobDataMap JobDataMap = context.JobDetail.JobDataMap;
            _objectMapper = JobDataMap[nameof(IObjectMapper)] as IObjectMapper;
            L = JobDataMap[nameof(ILocalizationConfiguration)] as ILocalizationConfiguration;
            _optimizeSettingDto = JobDataMap["OptimizeSettingDto"] as OptimizeSettingDto;
            _optimizeQueueAppService = JobDataMap["ICSVOptimizeQueuesAppService"] as ICSVOptimizeQueuesAppService;
            _csvOptimizationService = JobDataMap["ICSVOptimizationService"] as ICSVOptimizationService;
            _stimulsoftReportAppService = JobDataMap["IStimulsoftReportAppService"] as IStimulsoftReportAppService;
            _reportOutputLocalService = JobDataMap["IReportOutputLocalService"] as IReportOutputLocalService;
            _reportOutputService = JobDataMap["IReportOutputAppService"] as IReportOutputAppService;
            _current = JobDataMap["CurrentUserDto"] as CurrentUserDto;
            // Minutes an entry may stay in progress. The same value is passed to the optimizer
            // call and used by the timeout check below.
            int minuteTimeOut = 30;
            // Reads up to 999 entries for this IP. The request sets no status filter, so
            // in-progress and pending entries are sorted out locally below.
            var input = await _optimizeQueueAppService.GetListAsync(new GetCSVOptimizeQueuesInput { 
                MaxResultCount = 999,IpAddress = _ip
            });
            if (input.Items.Count == 0)
            {
                // Fallback: when nothing is queued under this machine's address, the entries
                // queued under the loopback address are used instead.
                input = await _optimizeQueueAppService.GetListAsync(new GetCSVOptimizeQueuesInput {
                    MaxResultCount = 999,
                    IpAddress = "127.0.0.1"
                });
            }
            // Nothing is in progress, so a pending entry may be started.
            if (input.Items.Where(t=>t.OptimizeStatus == OptimizeStatus.Optimizeing).Count() == 0)
            {
                var pendingList = input.Items.Where(t => t.OptimizeStatus == OptimizeStatus.NotOptimize);
                if (pendingList.Count() > 0)
                {
                    // OrderByDescending makes the most recently created pending entry win: if
                    // entry A was created before entry B, B runs first and A waits for a later
                    // run.
                    CSVOptimizeQueueDto optimizeQueue = pendingList.OrderByDescending(t => t.CreationTime).First();
                    try
                    {
                        if (_optimizeSettingDto != null)
                        {
                            // PlanNo is measured in Encoding.Default bytes, not characters. With a
                            // two-byte encoding, 26 Chinese characters give 52 bytes and fail,
                            // while 25 give 50 and pass. A failing entry is saved as failed
                            // without starting the optimizer.
                            if (Encoding.Default.GetBytes(optimizeQueue.PlanNo).Length > 50)
                            {
                                optimizeQueue.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                                optimizeQueue.UpdateTime = DateTime.Now;
                                optimizeQueue.UpdateStatus = "优化报错";
                                optimizeQueue.ExceptionMsg = L["Optimization::CSVNameLengthHint"]; 
                                var optUpdate = _objectMapper.Map<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>(optimizeQueue);
                                await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, optUpdate);
                                ExecuteEventAction?.Invoke(optimizeQueue);
                                return;
                            }
                            // By the time this returns normally, CutRiteOptimizeAsync has already
                            // saved the entry as in progress with a start time; the branches below
                            // replace that status.
                            var result=await CutRiteOptimizeAsync(optimizeQueue, _optimizeSettingDto, _csvOptimizationService, minuteTimeOut);
                            // Error and No both become failures but get different UpdateStatus
                            // texts. Warning falls through to the success branch together with
                            // Success.
                            if (result.ResultType == OperationResultType.Error)
                            {
                                optimizeQueue.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                                optimizeQueue.ExceptionMsg = result.Message;
                                optimizeQueue.UpdateStatus = "优化失败";
                            }
                            else if(result.ResultType == OperationResultType.No)
                            {
                                optimizeQueue.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                                optimizeQueue.ExceptionMsg = result.Message;
                                optimizeQueue.UpdateStatus = "文件数据丢失";
                            }
                            else
                            {
                                optimizeQueue.OptimizeStatus = OptimizeStatus.OptimizeSuccess;
                                optimizeQueue.UpdateStatus = "优化成功"; 
                            }

                            optimizeQueue.UpdateTime = DateTime.Now;
                            var opUpdate = _objectMapper.Map<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>(optimizeQueue);
                            await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, opUpdate);
                            
                            ExecuteEventAction?.Invoke(optimizeQueue);
                        }
                        else
                        {
                            // Without optimizer settings the entry fails at once with a localized
                            // message, and nothing else is attempted.
                            optimizeQueue.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                            optimizeQueue.UpdateTime = DateTime.Now;
                            optimizeQueue.UpdateStatus = "优化报错";
                            optimizeQueue.ExceptionMsg = L["ProductionScheduling::OptimizeQueues:OptimizeSetting"];
                            var opUpdate = _objectMapper.Map<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>(optimizeQueue);
                            await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, opUpdate);
                            ExecuteEventAction?.Invoke(optimizeQueue);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the steps above lands here, including file and
                        // parsing errors inside CutRiteOptimizeAsync. The entry is saved as
                        // failed, but ExecuteEventAction is not raised from this path.
                        optimizeQueue.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                        optimizeQueue.UpdateTime = DateTime.Now;
                        optimizeQueue.UpdateStatus = "优化报错";
                        optimizeQueue.ExceptionMsg = ex.Message;
                        var opUpdate = _objectMapper.Map<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>(optimizeQueue);
                        await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, opUpdate);
                        // Marks the production batch row whose Id equals the queue entry's Id with
                        // BatchStatus 3. Single quotes in the message are swapped for double
                        // quotes so they do not end the SQL string literal, and left(...,480)
                        // keeps at most 480 characters of the remark.
                        string batchstatus = $" Update T_ProductionScheduling_ProductionBatch set BatchStatus=3,Remark=left(N'{optimizeQueue.ExceptionMsg?.Replace("'", "\"")}',480),LastModificationTime=getdate() where Id='{optimizeQueue.Id}' ";
                        await _stimulsoftReportAppService.ExecuteNonQueryAsync(new GetReportSqlInput { SqlCommand = batchstatus });
                        // Records a failure log entry with the entry's saw and optimization
                        // parameters and the exception text.
                        await _csvOptimizationService.QueueWriteOptimizeLogAsync(optimizeQueue, optimizeQueue.ImportPartSawParams, optimizeQueue.ImportPartOptParams, "", optimizeQueue.ExceptionMsg, "Failure", "");
                    }
                }
            }
            else if(input.Items.Where(t => t.OptimizeStatus == OptimizeStatus.Optimizeing).Count()>0)
            {
                // Only the first in-progress entry is checked in a run.
                CSVOptimizeQueueDto optimizeQueue = input.Items.Where(t => t.OptimizeStatus == OptimizeStatus.Optimizeing).First();
                optimizeQueue.UpdateTime = DateTime.Now;
                // Elapsed time runs from the StartTime set by CutRiteOptimizeAsync to now. For
                // example, an entry started 31 minutes ago gives 31 ≥ 30 and is timed out, while
                // one started 29 minutes ago keeps running.
                var totalMinutes = optimizeQueue.UpdateTime.Value - optimizeQueue.StartTime.Value;
                if (totalMinutes.TotalMinutes >= minuteTimeOut)
                {
                    optimizeQueue.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                    optimizeQueue.ExceptionMsg = L["ProductionScheduling::OptimizeQueues:OptimizeOvertime"];
                    optimizeQueue.UpdateStatus = "优化超时";
                    var opUpdate = _objectMapper.Map<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>(optimizeQueue);
                    await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, opUpdate);
                    ExecuteEventAction?.Invoke(optimizeQueue);
                }
                else
                {
                    // Not timed out yet: the batch row's LastModificationTime is touched and the
                    // entry is saved with its new UpdateTime, so both records show the entry is
                    // still being watched.
                    string ExecuteNonQuerySQLOptimizeQueue = $" Update T_ProductionScheduling_ProductionBatch set  LastModificationTime=getdate() where Id='{optimizeQueue.Id}' ";
                    await _stimulsoftReportAppService.ExecuteNonQueryAsync(new GetReportSqlInput { SqlCommand = ExecuteNonQuerySQLOptimizeQueue });
                    var optUpdate = _objectMapper.Map<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>(optimizeQueue);
                    await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, optUpdate);
                }
            }



        }


        /// <summary>
        /// CR优化
        /// </summary>
        /// <param name="optimizeQueue"></param>
        /// <param name="optimizeSettingDto"></param>
        /// <param name="_csvOptimizationService"></param>
        /// <param name="minuteTimeOut"></param>
        /// <returns></returns>
        public async Task<OperationResult> CutRiteOptimizeAsync(CSVOptimizeQueueDto optimizeQueue, OptimizeSettingDto optimizeSettingDto, ICSVOptimizationService _csvOptimizationService, int minuteTimeOut)
        {
            // Starts as Success. Each check below either returns an Error early or lets later
            // calls overwrite this result.
            var result = new OperationResult(OperationResultType.Success);
            // The optimizer's program folder must be set and must exist before any other step.
            if (string.IsNullOrEmpty(optimizeSettingDto.OptimizePath) || !DirectoryHelper.IsExistDirectory(optimizeSettingDto.OptimizePath))
            {
                result.ResultType = OperationResultType.Error;
                result.Message = $"{((string)L["CustomizeProject::Permission:CRClientPathError"]).ToString().FormatWith(optimizeSettingDto.OptimizePath)}";
                return result;
            }
           
            // Reads the optimizer's user configuration as key/value pairs. An empty result means
            // either no configuration file was found (ConfigurationFile is empty) or the file
            // yielded no entries, and each case gets its own message.
            OptimizeConfiguration optimization = new OptimizeConfiguration(optimizeSettingDto.UserNamePath);
            var dic = optimization.ReadConfigurationFile();
            if (dic.Count == 0)
            {
                if (String.IsNullOrEmpty(optimization.ConfigurationFile))
                {
                    result.ResultType = OperationResultType.Error;
                    result.Message = string.Format(L["CustomizeProject::Permission:CRUserNamePathError"], optimizeSettingDto.UserNamePath);
                }
                else
                {  
                    result.ResultType = OperationResultType.Error;
                    result.Message = $"{((string)L["Optimization::CRSystemPath"]).ToString().FormatWith(optimization.ConfigurationFile)}";
                }
                return result;
            }
            // SYSEXPPATH names the folder the optimizer writes its .mdb output to. Only the key's
            // presence is checked here; the folder's existence is checked later, before results
            // are read.
            if (!dic.ContainsKey("SYSEXPPATH"))
            {
                result.ResultType = OperationResultType.Error;
                result.Message = $"导出路径没有设置！";
                return result;
            }
            // The import folder must be set and must exist, because the generated CSV is written
            // into it.
            if (!dic.ContainsKey("SYSIMPPATH")|| string.IsNullOrEmpty(dic["SYSIMPPATH"]) || !DirectoryHelper.IsExistDirectory(dic["SYSIMPPATH"]))
            {
                result.ResultType = OperationResultType.Error;
                result.Message = $"CR优化软件没设置导入文件路径！";
                return result;
            }

            var sysexppath = dic["SYSEXPPATH"];
            // Stock library folder; when SYSSTOCKPATH is empty, SYSLIBPATH is used instead.
            var stockPath = dic["SYSSTOCKPATH"];
            if (string.IsNullOrEmpty(stockPath))
            {
                stockPath = dic["SYSLIBPATH"];
            }
            //生成导出文件
            string exportPath = sysexppath;
            // Output database expected for this plan; for example, plan P01 gives P01.mdb inside
            // the export folder.
            string filename = Path.Combine(exportPath, optimizeQueue.PlanNo + ".mdb");
            // The entry is saved as in progress with a StartTime before any long step. A later
            // Execute run therefore sees it, starts nothing new, and can time it out after 30
            // minutes even if this method never returns.
            optimizeQueue.OptimizeStatus = OptimizeStatus.Optimizeing;
            optimizeQueue.UpdateTime = DateTime.Now;
            optimizeQueue.StartTime = DateTime.Now;
            var optUpdate = _objectMapper.Map<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>(optimizeQueue);
            await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, optUpdate);
            // IsDockMaterial here and SawPath below are read from the _optimizeSettingDto field,
            // not the parameter. Execute passes that same field in, so both name one object on
            // that path.
            if (_optimizeSettingDto.IsDockMaterial)
            {
                //导入板材库
                result = await ImportMaterialStockAsync(stockPath);
                if (result.ResultType == OperationResultType.Error)
                {
                    return result;
                }
            }
            
            //导入CSV文件
            FileDto fileDto = await _reportOutputService.OutputFileAsync("OffCutMaterialRequisition", optimizeQueue.PlanNo);
            if (fileDto == null)
            {
                result.ResultType = OperationResultType.Error;
                result.Message = L["ProductionScheduling::CsvFileError"];
                return result;
            }

            // The zip is named after the plan. An old copy is deleted first because
            // FileMode.CreateNew below throws if the file already exists.
            string filepath = backupsAutoOptimizeQueueCsvFileDir + "\\" + optimizeQueue.PlanNo + "-OffCutMaterialRequisition.zip";
            if (File.Exists(filepath))
            {
                File.Delete(filepath);
            }
            // The report's bytes are downloaded and written to the zip only when the report
            // produced a file.
            if (fileDto.IsGenerateFile)
            {
                var buffer = await _reportOutputService.GetFileStreamAsync(fileDto.FileToken);
                FileStream filestream = new FileStream(filepath, FileMode.CreateNew, FileAccess.Write);
                filestream.Write(buffer, 0, buffer.Length);
                filestream.Close();
            }

            // The zip is expected to hold a CSV with this fixed name. Because the name does not
            // include the plan number, the file is deleted after use so the next run cannot pick
            // up a stale one.
            string filecsv = Path.Combine(backupsAutoOptimizeQueueCsvFileDir, "OffCutMaterialRequisition.csv");
            ZipHelper.UnZipFile(filepath, backupsAutoOptimizeQueueCsvFileDir ?? "");
            var impFilename = Path.Combine(dic["SYSIMPPATH"], optimizeQueue.PlanNo + ".csv");
            if (!File.Exists(filecsv))
            {
                result.ResultType = OperationResultType.Error;
                result.Message = L["ProductionScheduling::CsvFileError"];
                return result;
            }
            // Loads the CSV into a table, then writes it into the optimizer's import folder as
            // <plan>.csv together with the plan number and the entry's optimization and saw
            // parameters.
            DataTable dt = CSVFileHelper.OpenCSV(filecsv, true);
            string[] arrString = new string[3] { optimizeQueue.PlanNo, optimizeQueue.ImportPartOptParams, optimizeQueue.ImportPartSawParams };
            CSVFileHelper.SaveCsvQueue(dt, impFilename, arrString);
            File.Delete(filecsv);
            if (File.Exists(filepath))
            {
                File.Delete(filepath);
            }
            // Saw file the optimizer is asked to produce, named after the plan and placed in the
            // configured saw folder.
            var sawFile = Path.Combine(_optimizeSettingDto.SawPath, optimizeQueue.PlanNo + ".saw");
            OptimizeResult optResult = new OptimizeResult(OptimizeResultType.Success);
            // Removes any .mdb left over for this plan, so the existence check after optimizing
            // passes only if this run created the file.
            if (FileHelper.IsExistFile(filename))
            {
                FileHelper.DeleteFile(filename, false);
            }
            // Runs the optimizer on the import file, bounded by minuteTimeOut. An Error is
            // returned at once; a Warning becomes a Warn outcome whose message decides the path
            // below.
            result = await _csvOptimizationService.OptimizeCreateAsync(impFilename, optimizeSettingDto, sawFile, minuteTimeOut);
            if (result.ResultType == OperationResultType.Error)
            {
                return result;
            }
            if (result.ResultType == OperationResultType.Warning)
            {
                optResult.ResultType = OptimizeResultType.Warn;
                optResult.Message = result.Message;
            }
            else
            {
                optResult.Message = result.Message;
            }
            //导出数据
            if (Directory.Exists(exportPath))
            {
                if (optResult.ResultType == OptimizeResultType.Success)
                {
                    // Both output files must exist. A missing one returns No, which Execute
                    // records as a failure with a separate status text.
                    if (!FileHelper.IsExistFile(filename))
                    {
                        result.ResultType = OperationResultType.No;
                        result.Message = L["Optimization::MDBFileDataNotGenerated"];
                        return result;
                    }
                    if (!FileHelper.IsExistFile(sawFile))
                    {
                        result.ResultType = OperationResultType.No;
                        result.Message = L["Optimization::SAWFileDataNotGenerated"];
                        return result;
                    }
                    
                    // For the CutRite2020 saw type, the saw file is signed before its data is
                    // loaded.
                    if (optimizeSettingDto.SawType == SawType.CutRite2020 && FileHelper.IsExistFile(sawFile))
                    {
                        DataSignFactory.SignSawFile(sawFile);
                    }
                    // Field count passed to the work-order load is 13 unless the YAML setting
                    // holds a value; for example, "15" gives 15. A non-numeric value makes
                    // int.Parse throw, which Execute's catch records as a failure.
                    var fieldCount = 13;
                    if (!string.IsNullOrWhiteSpace(_yaml["DefaultupiFiledCount"]))
                    {
                        fieldCount = int.Parse(_yaml["DefaultupiFiledCount"]);
                    }
                    // Loads the .mdb and saw output into work-order material data; any result
                    // other than Success is returned unchanged.
                    result = await _csvOptimizationService.CsvOptimizeWorkorderMaterialAsync(filename, optimizeQueue.ImportPartOptParams, optimizeQueue.PlanNo, null, _optimizeSettingDto.SawPath, fieldCount);
                    if (result.ResultType != OperationResultType.Success)
                    {
                        return result;
                    }
                }
                else
                {
                   
                    // A Warn message of at most 40 characters that contains this phrase becomes a
                    // Warning, which Execute records as a success. Any other warning text becomes
                    // an Error. Both wrap the optimizer's message in the same localized format.
                    if (optResult.Message.Contains("行动不成功") && optResult.Message.Length <= 40)
                    {
                        result.ResultType = OperationResultType.Warning;
                        result.Message = string.Format(L["Optimization::FailedToOptimizeData"], optResult.Message);
                    }
                    else
                    {
                        result.ResultType = OperationResultType.Error;
                        result.Message = string.Format(L["Optimization::FailedToOptimizeData"], optResult.Message);
                    }
                    
                    //删除在导出目录中生成的mdb文件
                    var fileNames = Directory.GetFiles(sysexppath);
                    foreach (var item in fileNames)
                    {
                        if (File.Exists(item))
                        {
                            FileHelper.DeleteFile(item, false);
                        }
                    }
                }
                // Caps the message at 3900 characters; for example, a 5000-character message keeps
                // only its first 3900.
                if (!string.IsNullOrWhiteSpace(result.Message) && result.Message.Length > 3900)
                {
                    result.Message = result.Message.Substring(0, 3900);
                }
            }
            else
            {
                result.ResultType = OperationResultType.Error;
                result.Message = L["Optimization::Settheoptimizedsoftwareexportpath"];
            }
            return result;
        }
        /// <summary>
        /// 导入板材库文件
        /// </summary>
        /// <returns></returns>
        private async Task<OperationResult> ImportMaterialStockAsync(string stockPath)
        {
            var result = new OperationResult(OperationResultType.Success);
            try
            {
                
                if (!string.IsNullOrEmpty(stockPath) && DirectoryHelper.IsExistDirectory(stockPath))
                {
                    // Locates the library database inside the stock folder; an empty path returns
                    // an Error naming it.
                    var mdbFile = OptimizeHelper.MdbFile(stockPath);
                    if (!string.IsNullOrEmpty(mdbFile))
                    {
                        // Selects the non-deleted rows of the current user's tenant together with
                        // rows that have no tenant.
                        var sql = " select * from I_Material where (TenantId IS NULL OR TenantId='{0}') and IsDeleted=0 ";
                        var sqlString = string.Format(sql, _current.TenantId ?? Guid.Empty);
                        DataTable MatTable = await _reportOutputLocalService.GetDataTableAsync(sqlString);
                        // An empty material list returns an Error before the library database is
                        // touched.
                        if (MatTable.Rows.Count == 0)
                        {
                            result.ResultType = OperationResultType.Error;
                            result.Message = $"板材库没有数据！";
                            return result;
                        }
                        OleDbConnection oleDbConnection = OleConnectionProvider.GetOleConnection(mdbFile);
                        oleDbConnection.Close();
                        //同步模式，先清掉数据，再导入
                        using (var db = new AccessDapper(oleDbConnection))
                        {
                            // Full replacement: both tables are emptied and committed before any
                            // row is validated. A return on a bad row therefore leaves the library
                            // holding only the rows imported before it.
                            db.DeleteAllOnSubmit<BoardsEntity>();
                            db.DeleteAllOnSubmit<MaterialsEntity>();
                            db.SubmitChanges();
                            List<MatEntity> matList = new List<MatEntity>();
                            matList = ModelHandler<MatEntity>.FillModel(MatTable);
                            foreach (var matDto in matList)
                            {
                                // The first bad row stops the whole import. These lengths are
                                // counted in characters: MatID, MatName, MaterialCode and, below,
                                // MaterialParameter may each have at most 50.
                                if (!string.IsNullOrEmpty(matDto.MatID) && matDto.MatID.Length > 50)
                                {
                                    result.ResultType = OperationResultType.Error;
                                    result.Message = "材料数据有问题。材料编码长度大于50，无法优化！";
                                    return result;
                                }
                                if (!string.IsNullOrEmpty(matDto.MatName) && matDto.MatName.Length > 50)
                                {
                                    result.ResultType = OperationResultType.Error;
                                    result.Message = "材料数据有问题。板材名称长度大于50，无法优化！";
                                    return result;
                                }
                                if (!string.IsNullOrEmpty(matDto.MaterialCode) && matDto.MaterialCode.Length > 50)
                                {
                                    result.ResultType = OperationResultType.Error;
                                    result.Message = "材料数据有问题。材料名称长度大于50，无法优化！";
                                    return result;
                                }

                                // Length and width must be non-zero and at most 9999 (10000 fails,
                                // 9999 passes); thickness likewise must be non-zero and at most
                                // 999. These checks do not reject negative values.
                                if (matDto.Leng > 9999 || matDto.Leng == 0)
                                {
                                    result.ResultType = OperationResultType.Error;
                                    result.Message = "材料数据有问题。材料长度必须大于0且小于9999！";
                                    return result;
                                }
                                if (matDto.Width > 9999 || matDto.Width == 0)
                                {
                                    result.ResultType = OperationResultType.Error;
                                    result.Message = "材料数据有问题。材料宽度必须大于0且小于9999！";
                                    return result;
                                }
                                if (matDto.Thk > 999 || matDto.Thk == 0)
                                {
                                    result.ResultType = OperationResultType.Error;
                                    result.Message = "材料数据有问题。材料厚度必须大于0且小于999！";
                                    return result;
                                }

                                if (!string.IsNullOrEmpty(matDto.MaterialParameter) && matDto.MaterialParameter.Length > 50)
                                {
                                    result.ResultType = OperationResultType.Error;
                                    result.Message = "材料数据有问题。材料参数长度大于50，无法优化！！";
                                    return result;
                                }

                                // When Matgrid is present it must parse to a value from 0 through
                                // 9; for example, "3" passes and "12" fails.
                                if (!string.IsNullOrEmpty(matDto.Matgrid))
                                {
                                    if (int.Parse(matDto.Matgrid) > 9 || int.Parse(matDto.Matgrid) < 0)
                                    {
                                        result.ResultType = OperationResultType.Error;
                                        result.Message = "材料数据有问题。材料纹理大于0且小于9！";
                                        return result;
                                    }
                                }
                                // A name longer than 25 bytes in Encoding.Default is replaced by
                                // MatID when that fits in 25 bytes, and otherwise by an empty
                                // string. With two-byte characters, a 13-character name (26 bytes)
                                // is replaced.
                                if (!string.IsNullOrEmpty(matDto.MatName) && Encoding.Default.GetBytes(matDto.MatName).Length > 25)
                                {
                                    matDto.MatName = Encoding.Default.GetBytes(matDto.MatID).Length > 25 ? "" : matDto.MatID;
                                }
                                // Defaults: a missing grain becomes "1", a negative price becomes
                                // 80, and a missing book height becomes 0.
                                matDto.Matgrid = string.IsNullOrEmpty(matDto.Matgrid) ? "1" : matDto.Matgrid;

                                matDto.Price = matDto.Price < 0 ? 80 : matDto.Price;
                                matDto.MaterialsBookHeight = matDto.MaterialsBookHeight == null ? 0 : matDto.MaterialsBookHeight;
                                // With no material code but a name, MatID doubles as the material
                                // code and the name becomes the description, or MatID when the
                                // name exceeds 50 bytes. Otherwise, an existing description over
                                // 50 bytes is replaced by the material code.
                                if (string.IsNullOrEmpty(matDto.MaterialCode) && !string.IsNullOrEmpty(matDto.MatName))
                                {
                                    matDto.MaterialCode = matDto.MatID;
                                    matDto.MaterialDescription = Encoding.Default.GetBytes(matDto.MatName).Length > 50 ? matDto.MatID : matDto.MatName;
                                }
                                else if(!string.IsNullOrEmpty(matDto.MaterialDescription))
                                {
                                    matDto.MaterialDescription = Encoding.Default.GetBytes(matDto.MaterialDescription).Length > 50 ? matDto.MaterialCode : matDto.MaterialDescription;
                                }
                                // Writes this row into the library; the first Error stops the loop
                                // and is returned.
                                result = await ImportMaterialStock(matDto, db);
                                if (result.ResultType == OperationResultType.Error)
                                {
                                    return result;
                                }
                            }
                        }
                    }
                    else
                    {
                        result.ResultType = OperationResultType.Error;
                        result.Message = string.Format(L["Optimization::Nosheetlibraryfileexists"], mdbFile);
                        return result;
                    }
                }
                else
                {
                    result.ResultType = OperationResultType.Error;
                    result.Message = string.Format(L["Optimization::Nosheetlibraryfileexists1"], stockPath);
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.ResultType = OperationResultType.Error;
                result.Message = ex.Source + string.Format(L["Optimization::BoardsDataValidation"], ex.Message);
                return result;
            }

            return result;
        }

        /// <summary>
        /// 导入板材库
        /// </summary>
        /// <param name="matDto"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        private async Task<OperationResult> ImportMaterialStock(MatEntity matDto, AccessDapper db)
        {
            var result = new OperationResult(OperationResultType.Success);
            try
            {
                // Commas in the ID, name, code and description are turned into periods before
                // anything is stored.
                matDto.MatID = matDto.MatID.Replace(',', '.');
                matDto.MatName = matDto.MatName.Replace(',', '.');
                matDto.MaterialCode = matDto.MaterialCode.Replace(',', '.');
                if (!String.IsNullOrEmpty(matDto.MaterialDescription))
                {
                    matDto.MaterialDescription = matDto.MaterialDescription.Replace(',', '.');
                }
                // Looks up the board by MatID; if several rows match, the first is used.
                BoardsEntity boardsEntity = db.Connection.Query<BoardsEntity>("SELECT * FROM Boards WHERE BoardsCode = @BoardsCode", new { BoardsCode = matDto.MatID }).FirstOrDefault();
                if (boardsEntity == null)
                {
                    boardsEntity = new BoardsEntity();
                    boardsEntity.BoardsCode = matDto.MatID;
                    boardsEntity.BoardsMaterialCode = matDto.MaterialCode;
                    boardsEntity.BoardsCostMethod = 0;
                    // Rows in the "余料" category are stocked with their on-hand count, which must
                    // be at least 1, with limit 0, type 1 and cost method 0. All other rows get a
                    // fixed stock of 9999, limit 8, type 0 and cost method 1.
                    if (matDto.MatCategory == "余料")
                    {
                        boardsEntity.BoardsStockQuantity = int.Parse(matDto.HandInventory.ToString());
                        if (boardsEntity.BoardsStockQuantity < 1)
                        {
                            result.ResultType = OperationResultType.Error;
                            result.Message = matDto.MatID + "余料数量小于1";
                            return result;
                        }

                        boardsEntity.BoardsLimit = 0;
                        boardsEntity.BoardsType = 1;
                    }
                    else
                    {
                        boardsEntity.BoardsStockQuantity = 9999;
                        boardsEntity.BoardsLimit = 8;
                        boardsEntity.BoardsType = 0;
                        boardsEntity.BoardsCostMethod = 1;
                    }

                    boardsEntity.BoardsLength = matDto.Leng;
                    boardsEntity.BoardsWidth = matDto.Width;
                    boardsEntity.BoardsGrain = int.Parse(matDto.Matgrid);

                    boardsEntity.BoardsCost = matDto.Price;
                    boardsEntity.BoardsInformation = matDto.MatName;
                    boardsEntity.BoardsParametersName = string.IsNullOrEmpty(matDto.MaterialParameter) ? string.Empty : matDto.MaterialParameter;
                    // A new board is inserted only when the row is not flagged as deleted.
                    if (!matDto.IsDeleted)
                    {
                        db.InsertOnSubmit(boardsEntity);
                        db.SubmitChanges();
                    }
                }
                else
                {
                    // An existing board changes only for the "余料" category: its row is deleted and
                    // reinserted with the on-hand count added, so 2 in the library plus 3 on hand
                    // gives 5. The delete runs before the quantity check, so a total below 1
                    // returns with that board removed. Other categories leave an existing board
                    // unchanged.
                    if (matDto.MatCategory == "余料")
                    {
                        db.Connection.Execute(" delete from Boards WHERE BoardsCode = @BoardsCode ", new { BoardsCode = matDto.MatID });
                        boardsEntity.BoardsStockQuantity += int.Parse(matDto.HandInventory.ToString());
                        if (boardsEntity.BoardsStockQuantity < 1)
                        {
                            result.ResultType = OperationResultType.Error;
                            result.Message = matDto.MatID + "余料数量小于1";
                            return result;
                        }
                        if (!matDto.IsDeleted)
                        {
                            db.InsertOnSubmit(boardsEntity);
                            db.SubmitChanges();
                        }
                    }
                }


                // A material is added only when its code is not yet in Materials, whatever the
                // row's IsDeleted flag. An existing material keeps its thickness, grain and
                // description, so among rows that share a code, the first one imported wins.
                MaterialsEntity materialsEntity = db.Connection.Query<MaterialsEntity>("SELECT * FROM Materials WHERE MaterialsCode = @MaterialsCode", new { MaterialsCode = matDto.MaterialCode }).FirstOrDefault();
                if (materialsEntity == null)
                {
                    materialsEntity = new MaterialsEntity();
                    materialsEntity.MaterialsCode = matDto.MaterialCode;

                    materialsEntity.MaterialsDescription = (!string.IsNullOrEmpty(matDto.MaterialDescription)) ? matDto.MaterialDescription : "";
                    materialsEntity.MaterialsThickness = matDto.Thk;

                    materialsEntity.MaterialsGrain = int.Parse(matDto.Matgrid);
                    // A null book height is stored as 0; otherwise its text form is parsed back to
                    // an int.
                    materialsEntity.MaterialsBookHeight = matDto.MaterialsBookHeight == null ? 0 : int.Parse(matDto.MaterialsBookHeight.ToString());


                    materialsEntity.MaterialsParametersName = string.IsNullOrEmpty(matDto.MaterialParameter) ? string.Empty : matDto.MaterialParameter;

                    db.InsertOnSubmit(materialsEntity);
                    db.SubmitChanges();
                }
                
            }
            catch (Exception ex)
            {
                result.ResultType = OperationResultType.Error;
                result.Message = ex.FormatMessage();
                return result;
            }
            return result;
        }

      

    }
}
