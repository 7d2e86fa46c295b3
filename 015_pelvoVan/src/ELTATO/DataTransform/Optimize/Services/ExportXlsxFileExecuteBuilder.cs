/*
 * Launches the XLSX export step through the same export_MDB.bat used by the MDB and XLS builders,
 * differing only in the argument export_XLSX35. Error marker files in the work directory make it
 * return Success without running. A missing batch file returns Failed. Otherwise the batch run's
 * result is returned, optionally after waiting for dpsolve to exit.
 */
using ELTATO.DataTransform.Optimize.Contracts;
using ELTATO.DataTransform.ViewModels;
using Fentavan.Utility.Data;
using Fentavan.Utility.Diagnostics;
using Fentavan.Utility.IO;
using System;
using System.IO;
using System.Threading;

namespace ELTATO.DataTransform.Optimize.Services
{
    public class ExportXlsxFileExecuteBuilder : IOptimizeFileExecuteBuilder
    {
        public OperationResult BuildUp(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            OperationResult curr = new OperationResult(OperationResultType.Success);
            // A skipped export is reported as Success, the same as a completed one.
            if (CheckOptimizeError(optimizeParameterViewModel))
            {
                return curr;
            }
            String file = Path.Combine(optimizeParameterViewModel.OptimizeSetupPath, "export_MDB.bat");
            if (FileHelper.IsExistFile(file))
            {
                curr = CommandLineProgramProcess.RunProgram(file, optimizeParameterViewModel.OptimizeWorkDir, "export_XLSX35", optimizeParameterViewModel.MinuteTimeOut, optimizeParameterViewModel.Processes);
                // With CheckKillProcess set, this blocks in two-second steps until no dpsolve
                // process is found.
                while (optimizeParameterViewModel.CheckKillProcess && ProcessHelper.CheckProcess("dpsolve"))
                {
                    Thread.Sleep(2000);
                }
            }
            else
            {
                curr.ResultType = OperationResultType.Failed;
                curr.Message = "算料优化写文件异常，在文件：{0}内找不到输出XLSX的执行文件.";
            }
            return curr;
        }

        /// <summary>
        /// Any one of the three marker files is enough to skip the export.
        /// </summary>
        private Boolean CheckOptimizeError(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            String infFile = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "ExcludeMachine.Exclusive.inf");
            String xmlFile = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "OptimizationError.xml");
            String zipFile = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "OptimizationError.zip");
            return FileHelper.IsExistFile(infFile) || FileHelper.IsExistFile(xmlFile) || FileHelper.IsExistFile(zipFile);
        }
    }
}
