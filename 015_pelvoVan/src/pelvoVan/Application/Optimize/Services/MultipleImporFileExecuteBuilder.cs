/*
 * Runs the external MultipleImportFile.exe once for each batch CSV file to turn it into a .saw
 * file, and merges the outcome for each file into one OperationResult. The configuration read from
 * the work directory gives the folder where the .saw files appear. A .mps parameter file named
 * after OptimizeImportParameter must already be in the work directory. When CheckKillProcess is
 * set, a missing .saw file starts a short, bounded retry loop. A failure recorded for an earlier
 * file is kept even if later files succeed.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using ELTATO.DataTransform.Optimize.Contracts;
using ELTATO.DataTransform.ViewModels;
using Fentavan.Utility.Data;
using Fentavan.Utility.Diagnostics;
using Fentavan.Utility.IO;
using Fentavan.Utility.Extensions;
using Fentavan.Utility;
using pelvoVan.Application.Configurations;
using ELTATO.DataTransform.Optimize;

namespace pelvoVan.Application.Optimize.Services
{
    public class MultipleImporFileExecuteBuilder : IOptimizeFileExecuteBuilder
    {
        public OperationResult BuildUp(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            // Stays Success only if no step fails; an empty BatchOptimizeCsvFiles list returns it
            // unchanged.
            OperationResult result = new OperationResult(OperationResultType.Success);

            string programFileName = Path.Combine(optimizeParameterViewModel.OptimizeSetupPath, "MultipleImportFile.exe");
            if (FileHelper.IsExistFile(programFileName))
            {
                // The configuration is expected to hold an OutputFileName entry, which is read
                // below as the folder for the generated .saw files.
                var optimizeConfig = new OptimizeConfiguration(optimizeParameterViewModel.OptimizeWorkDir);
                Dictionary<string, string> importFileConfiguration = optimizeConfig.ReadConfigurationFile();

                foreach (string item in optimizeParameterViewModel.BatchOptimizeCsvFiles)
                {
                    if (FileHelper.IsExistFile(item))
                    {
                        // An empty configuration marks this file Failed, but the loop goes on to
                        // the next CSV, unlike the missing .mps case below.
                        if (importFileConfiguration.Count > 0)
                        {
                            // The .mps path does not depend on the current CSV, so the same file
                            // is checked for every item.
                            string importFile = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, optimizeParameterViewModel.OptimizeImportParameter + ".mps");
                            if (FileHelper.IsExistFile(importFile))
                            {
                                string parameter = string.Format("-in:{0} -paraindex:{1}", item, optimizeParameterViewModel.OptimizeImportParameter);
                                // Kept so that a failure from an earlier file can be put back
                                // after this file's run and retries.
                                OperationResult previous = result;
                                result = CommandLineProgramProcess.RunProgram(programFileName, optimizeParameterViewModel.OptimizeWorkDir, parameter, optimizeParameterViewModel.MinuteTimeOut, optimizeParameterViewModel.Processes);

                                //检查生成的锯切文件
                                string outputFilename = Path.Combine(importFileConfiguration["OutputFileName"], Path.GetFileNameWithoutExtension(item) + ".saw");

                                //出结果前锯程序有步能正常启动，尝试多次启动
                                int time = 0;
                                // The retry is bounded: time goes from 0 to 4, so the body runs at
                                // most five times, about ten seconds of sleeping, before giving
                                // up. With CheckKillProcess false there is no retry at all.
                                while (optimizeParameterViewModel.CheckKillProcess && !FileHelper.IsExistFile(outputFilename))
                                {
                                    //检查是否还有其他优化程序正在运行
                                    if (!ProcessHelper.CheckProcess("Optima"))
                                    {
                                        // Reruns only when no Optima process is listed, so an
                                        // optimizer that is still working is not started a second
                                        // time.
                                        result = CommandLineProgramProcess.RunProgram(programFileName, optimizeParameterViewModel.OptimizeWorkDir, parameter, optimizeParameterViewModel.MinuteTimeOut, optimizeParameterViewModel.Processes);
                                    }
                                    Thread.Sleep(2000); //出结果前锯程序有步能启动时间过快，等待2秒重新检查
                                    if (time > 3)
                                    {
                                        break;
                                    }
                                    time = time + 1;
                                }
                                // Keeps failure sticky across files: for example, if file 1 is
                                // missing (Failed) and file 2 then runs fine, the result still
                                // carries file 1's failure.
                                if (previous.ResultType == OperationResultType.Failed && result.ResultType != OperationResultType.Failed)
                                {
                                    result = previous;
                                }
                            }
                            else
                            {
                                result.ResultType = OperationResultType.Failed;
                                result.Message = "请先发送排版参数文件:{0}".FormatWith(importFile);
                                // Ends the whole batch, because the same missing parameter file
                                // would also fail every remaining CSV.
                                break;
                            }
                        }
                        else
                        {
                            result.ResultType = OperationResultType.Failed;
                            result.Message = "请进行PelvoVanOptimize配置";
                        }
                    }
                    else
                    {
                        result.ResultType = OperationResultType.Failed;
                        // The loop continues after a missing CSV, so a later failure message can
                        // replace this one.
                        result.Message = "文件：{0}不存在".FormatWith(item);
                    }
                }
            }
            else
            {
                result.ResultType = OperationResultType.Failed;
                result.Message = @"ELTATO05启动失败，未找到多功能导入转换程序,请检查系统环境";
            }

            return result;
        }
    }
}
