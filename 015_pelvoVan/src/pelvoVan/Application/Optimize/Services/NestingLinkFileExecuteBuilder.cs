/*
 * Runs the external NestingLinkFile.exe on the saw job file given by OptimizeSawPath. When
 * CheckKillProcess is set, it then blocks until no NestingLink process is listed. Before anything
 * starts, CheckOptimizeError looks in the work directory for error or warning files left by the
 * earlier optimization step. If any of them is present, the method returns Success without running
 * the program.
 */
using System.IO;
using System.Threading;
using ELTATO.DataTransform.Optimize;
using ELTATO.DataTransform.Optimize.Contracts;
using ELTATO.DataTransform.ViewModels;
using Fentavan.Utility;
using Fentavan.Utility.Data;
using Fentavan.Utility.Diagnostics;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;

namespace pelvoVan.Application.Optimize.Services
{
    public class NestingLinkFileExecuteBuilder : IOptimizeFileExecuteBuilder
    {
        public OperationResult BuildUp(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);

            //检查是否已有优化错误或警告文件
            if (CheckOptimizeError(optimizeParameterViewModel))
            {
                // Returned untouched, so callers see Success here even though nothing was run.
                return result;
            }

            string programFileName = Path.Combine(optimizeParameterViewModel.OptimizeSetupPath, "NestingLinkFile.exe");
            if (FileHelper.IsExistFile(programFileName))
            {
                //传入锯法文件路径
                string parameter = string.Format("-job:{0}", optimizeParameterViewModel.OptimizeSawPath);

                // A null or empty saw path fails instead of starting the program with an empty
                // -job argument.
                if (!string.IsNullOrEmpty(optimizeParameterViewModel.OptimizeSawPath))
                {
                    result = CommandLineProgramProcess.RunProgram(programFileName, optimizeParameterViewModel.OptimizeWorkDir, parameter, optimizeParameterViewModel.MinuteTimeOut, optimizeParameterViewModel.Processes);

                    //优化文件产生后，锯切程序才会工作这里需要等待优化执行结束
                    while (optimizeParameterViewModel.CheckKillProcess && ProcessHelper.CheckProcess("NestingLink"))
                    {
                        // The wait has no upper limit; it lasts as long as a NestingLink process
                        // is listed, checking every two seconds.
                        Thread.Sleep(2000);
                    }
                }
                else
                {
                    result.ResultType = OperationResultType.Failed;
                    result.Message = @"锯切文件为空,取消优化";
                }
            }
            else
            {
                result.ResultType = OperationResultType.Failed;
                result.Message = @"ELTATO06启动失败，未找到锯切程序,请检查系统环境";
            }

            return result;
        }

        /// <summary>
        /// Returns true when any of the four fixed temp.saw error or warning files exists in the
        /// work directory; the file contents are not read.
        /// </summary>
        private bool CheckOptimizeError(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            //检查是否包含错误文件
            var errorFile = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "temp.saw.err.lst");
            var errorWood = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "temp.saw.err.wod");
            var errorSaw = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "temp.saw.err.saw");
            var warnnSaw = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "temp.saw.wrn.saw");

            return FileHelper.IsExistFile(errorFile) || FileHelper.IsExistFile(errorWood) || FileHelper.IsExistFile(errorSaw) || FileHelper.IsExistFile(warnnSaw);
        }
    }
}
