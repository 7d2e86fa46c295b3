/*
 * Runs the optimizer's iOptPanel.bat from the setup folder after checking that the script exists
 * and that the optimizer configuration in the work folder has entries. When the caller instead
 * asks for a check after import, nothing is run. The method then only confirms that three result
 * XML files exist in the configured assembly directory. Each missing prerequisite sets the result
 * to Failed with its own message; otherwise the result comes from the batch run or stays Success.
 */
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.Utility.Extensions;
using ELTATO.DataTransform.Optimize.Contracts;
using ELTATO.DataTransform.ViewModels;
using System.IO;
using pelvoVan.Application.Configurations;
using System.Threading;
using Fentavan.Utility.Diagnostics;

namespace ELTATO.DataTransform.Optimize.Services
{
    /// <summary>
    /// Optimizer文件执行构造器
    /// </summary>
    public class BatchFileExecuteBuilder : IOptimizeFileExecuteBuilder
    {
        /// <summary>
        /// 执行优化算法
        /// </summary>
        /// <param name="optimizeParameterViewModel"></param>
        /// <returns></returns>
        public OperationResult BuildUp(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.Success);
            string optimizeBat = Path.Combine(optimizeParameterViewModel.OptimizeSetupPath, "iOptPanel.bat");
            if (FileHelper.IsExistFile(optimizeBat))
            {
                OptimizeConfiguration optimizeConfiguration = new OptimizeConfiguration(optimizeParameterViewModel.OptimizeWorkDir);
                var data = optimizeConfiguration.ReadConfigurationFile();
                // An empty or missing configuration yields a failure without running anything.
                if (data.Count > 0)
                {
                    // Result names come from the CSV file name without extension, plus a suffix.
                    // For example, OptimizeCsvFile job1.csv gives job1Z.assemblies.xml inside
                    // AssemblyDirectory.
                    string assemblyPath = Path.Combine(data["AssemblyDirectory"], Path.GetFileNameWithoutExtension(optimizeParameterViewModel.OptimizeCsvFile) + "Z.assemblies.xml");
                    string erpOutPath = Path.Combine(data["AssemblyDirectory"], Path.GetFileNameWithoutExtension(optimizeParameterViewModel.OptimizeCsvFile) + "Z.erp.out.panel.xml");
                    string erpSolution = Path.Combine(data["AssemblyDirectory"], Path.GetFileNameWithoutExtension(optimizeParameterViewModel.OptimizeCsvFile) + "Z.erp.solution.xml");
                    // With the check flag off, the batch is run and the three file paths are not
                    // checked here.
                    if (!optimizeParameterViewModel.CheckImportFileAfterResultIsRight)
                    {
                        // Only the file name of the assemblies XML is passed, so the script
                        // resolves it against OptimizeWorkDir, the working directory.
                        operationResult = CommandLineProgramProcess.RunProgram(optimizeBat, optimizeParameterViewModel.OptimizeWorkDir, "-erp-in {0}".FormatWith(Path.GetFileName(assemblyPath)), optimizeParameterViewModel.MinuteTimeOut, optimizeParameterViewModel.Processes);
                        // When CheckKillProcess is set, this polls every two seconds, with no
                        // upper bound, until the named optimizer process is no longer running
                        // after the batch returns.
                        while (optimizeParameterViewModel.CheckKillProcess && ProcessHelper.CheckProcess("Nest2D_2022_w_ZOP_230811"))
                        {
                            Thread.Sleep(2000);
                        }
                    }
                    else if (!(FileHelper.IsExistFile(assemblyPath)
                        && FileHelper.IsExistFile(erpOutPath)
                        && FileHelper.IsExistFile(erpSolution))
                        && optimizeParameterViewModel.CheckImportFileAfterResultIsRight)
                    {
                        operationResult.ResultType = OperationResultType.Failed;
                        operationResult.Message = "优化算法执行完成,但没有找到优化文件：{0}。".FormatWith(optimizeParameterViewModel.OptimizeCsvFile);
                    }
                }
                else
                {
                    operationResult.ResultType = OperationResultType.Failed;
                    operationResult.Message = "没有找到优化算法配置文件或者是配置文件内容为空！";
                }
            }
            else
            {
                operationResult.ResultType = OperationResultType.Failed;
                operationResult.Message = "没有找到优化算法启动文件{iOptPanel.bat}！";
            }
            return operationResult;
        }
    }
}
