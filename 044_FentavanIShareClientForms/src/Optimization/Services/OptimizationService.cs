/*
 * Runs an external cutting optimization for one CSV file or a batch of CSV files and reports the
 * outcome as an OperationResult. OptimizeCreateAsync reads configuration paths from the user's
 * work folder, checks the parameter directory and the CSV inputs, deletes any old saw file, fills
 * an OptimizeParameterViewModel and passes it to OptimizeFactory.Create. Before and after that
 * call, the KillProcess overloads end every running process whose name matches one of the
 * optimizer's program names. Failed checks and exceptions come back as Warning, and a non-success
 * optimizer result comes back as Error.
 */
using ELTATO.DataTransform;
using ELTATO.DataTransform.Enums;
using ELTATO.DataTransform.Optimize;
using ELTATO.DataTransform.ViewModels;
using Fentavan.Utility.Data;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.OptimizeSettings;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    /// <summary>
    /// Registered as transient, so each resolution gets its own instance; it keeps no state between
    /// calls beyond the injected services.
    /// </summary>
    public class OptimizationService : IOptimizationService, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IJsonSerializer _jsonSerializer;

        public OptimizationService(IObjectMapper objectMapper, ILocalizationConfiguration l, IJsonSerializer jsonSerializer)
        {
            _objectMapper = objectMapper;
            L = l;
            _jsonSerializer = jsonSerializer;
        }

        /// <summary>
        /// 批量优化
        /// </summary>
        /// <param name="csvFile_Path">csv文件路径</param>
        /// <param name="optimizeSettingDto"></param>
        /// <param name="sawFile"></param>
        public async Task<OperationResult> OptimizeCreateAsync(string csvFile_Path, OptimizeSettingDto optimizeSettingDto,
            string sawFile, int minuteTimeOut, bool isBatchOptimize = false, string planNo = "", List<string> generateCsvPath = null)
        {
            // Starts as Success, and the early exits below keep that unless they set Warning.
            OperationResult result = new OperationResult(OperationResultType.Success);
            try
            {
                OptimizeResult optResult = new OptimizeResult(OptimizeResultType.Success);

                OptimizeConfiguration oms = new OptimizeConfiguration(optimizeSettingDto.UserNamePath);
                var specialType = oms.CRVersion;
                Dictionary<string, string> dicPath = oms.ReadConfigurationFile();

                // With no configuration entries nothing runs, and the method returns Success with
                // no message.
                if (dicPath.Count == 0)
                {
                    return result;
                }

                //判断csv文件是否有记录
                bool isHaveErrorCsv = false;
                if (generateCsvPath == null)
                    generateCsvPath = new List<string>();

                // In single-file mode csvFile_Path is added to the list, so a list passed in by
                // the caller is changed and any entries already in it are validated too.
                if (!isBatchOptimize)
                {
                    generateCsvPath.Add(csvFile_Path);
                }

                // A batch call with no files counts as bad input.
                isHaveErrorCsv = generateCsvPath.Count == 0;
                //判断参数文件地址
                var syslibPath = dicPath["SYSEXPPATH"];
                // Dictionary indexing throws KeyNotFoundException when a key is absent, and the
                // catch below turns that into a Warning. SYSSTOCKPATH is used first, and
                // SYSLIBPATH only when SYSSTOCKPATH is empty.
                var syscutoptPath = dicPath["SYSSTOCKPATH"];
                if (string.IsNullOrEmpty(syscutoptPath))
                {
                    syscutoptPath = dicPath["SYSLIBPATH"];
                }
                if (string.IsNullOrEmpty(syscutoptPath) || !DirectoryHelper.IsExistDirectory(syscutoptPath))
                {
                    result.ResultType = OperationResultType.Warning;
                    result.Message = L["Optimization::CRSystemParametersPath"];
                    return result;
                }

                //检查csv文件是否完整
                foreach (var csv in generateCsvPath)
                {
                    // A null or empty path, or a file whose ReadFileCount is below 4, fails the
                    // whole run; for example, one good file plus one with a count of 3 still
                    // returns the warning.
                    if (string.IsNullOrEmpty(csv) || FileHelper.ReadFileCount(csv) < 4)
                    {
                        isHaveErrorCsv = true;
                    }
                }
                if (isHaveErrorCsv)
                {
                    result.ResultType = OperationResultType.Warning;
                    result.Message = L["Optimization::OMS:CsvLackOptimizeData"];
                    return result;
                }
                // Deleting the previous saw file keeps a result from an earlier run from staying
                // at that path.
                if (FileHelper.IsExistFile(sawFile))
                {
                    FileHelper.DeleteFile(sawFile, false);
                }

                OptimizeParameterViewModel opViewModel = new OptimizeParameterViewModel();
                opViewModel.OptimizeSetupPath = optimizeSettingDto.OptimizePath;//1、优化软件路径
                opViewModel.OptimizeWorkDir = optimizeSettingDto.UserNamePath;//2、优化临时数据工作目录
                opViewModel.OptimizeImportParameter = optimizeSettingDto.OptimizeImportParameter;
                opViewModel.OptimizeSawPath = optimizeSettingDto.SawPath;//4、锯切结果
                opViewModel.ExportXlsx = optimizeSettingDto.ExportXlsx;
                opViewModel.ExportXls = optimizeSettingDto.ExportXls;
                //5、优化文件
                if (isBatchOptimize)
                {
                    opViewModel.BatchOptimizeCsvFiles = generateCsvPath;
                    opViewModel.BatchImportFileName = planNo;
                }
                else
                {
                    opViewModel.OptimizeCsvFile = csvFile_Path;
                }

                opViewModel.MinuteTimeOut = minuteTimeOut;//6、优化超时时间（分钟）
                opViewModel.EnableNetwrokDogOptimization = true;//7、true 还是false（优化客户自定义选择）
                //8、锯切类型
                if (optimizeSettingDto.SawType == SawType.KdxW4ChildParts)
                {
                    opViewModel.OptimizeMachineTypes.Add(OptimizeMachineType.OPTIMIZEMACHINETYPE_N_SAW);
                }
                else
                {
                    opViewModel.OptimizeMachineTypes.Add(OptimizeMachineType.OPTIMIZEMACHINETYPE_SAW);
                }

                //优化前处理优化进程
                string[] _processNames = new string[] { "Import", "Optimise", "Batch", "SCHEDULE", "Output", "Report", "SawLink" };
                // Leftover instances of these programs are ended before the optimizer starts; if a
                // Kill fails, the exception reaches the catch below and the run ends as Warning
                // before any optimization.
                await KillProcess(_processNames, "");

                optResult = OptimizeFactory.Create(opViewModel);

                //优化后处理优化进程
                await KillProcess(_processNames, "");

                // Only the optimizer's result type decides Error, and its message is passed on for
                // every outcome.
                if (optResult.ResultType != OptimizeResultType.Success)
                {
                    result.ResultType = OperationResultType.Error;
                }
                result.Message = optResult.Message;
            }
            catch (Exception ex)
            {
                // Any exception, including one from KillProcess or a missing configuration key,
                // becomes a Warning that carries the exception message.
                result.ResultType = OperationResultType.Warning;
                result.Message = ex.Message;
                return result;
            }
            return result;
        }

        /// <summary>
        /// Calls the single-name overload once for each name, in array order.
        /// </summary>
        public async Task KillProcess(string[] processName, string processmsg)
        {
            processmsg = "";
            foreach (string prName in processName)
            {

                await KillProcess(prName, processmsg);
            }
            if (processmsg != "")
            {
                Thread.Sleep(5000);
                await KillProcess(processName, processmsg);

            }
        }
        public async Task KillProcess(string processName, string processmsg)
        {
            // GetProcesses gives names without a file extension, and both sides are lowercased
            // before comparing, so "optimise" matches "Optimise".
            Process[] mypro = Process.GetProcesses();//获取系统进程列表
            for (int i = 0; i < mypro.Length; i++)
            {
                if (mypro[i].ProcessName.ToLower() == processName.ToLower())
                {
                    try
                    {
                        mypro[i].Kill();
                        processmsg += processName + "进程;";
                    }
                    catch (Exception er)
                    {
                        // The first process that cannot be killed stops the loop, so matching
                        // processes later in the list are not tried.
                        throw new Exception("进程删除异常，信息是{0}".FormatWith(er.FormatMessage(false)));
                    }
                }
            }
        }
    }
}
