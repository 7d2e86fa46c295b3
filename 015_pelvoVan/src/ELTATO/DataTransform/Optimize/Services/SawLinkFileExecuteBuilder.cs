/*
 * Runs sawEx.bat once for each entry in OptimizeMachineTypes, in list order, passing the type name
 * and the quoted saw path. As in the export builders, an error marker file in the work directory
 * makes it return Success without running, and a missing sawEx.bat returns Failed. With
 * CheckKillProcess set, each run waits for sawEx to exit before the next starts. An empty type
 * list returns Success without any run.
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
    public class SawLinkFileExecuteBuilder : IOptimizeFileExecuteBuilder
    {
        public OperationResult BuildUp(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            OperationResult curr = new OperationResult(OperationResultType.Success);
            if (CheckOptimizeError(optimizeParameterViewModel))
            {
                return curr;
            }
            String file = Path.Combine(optimizeParameterViewModel.OptimizeSetupPath, "sawEx.bat");
            if (FileHelper.IsExistFile(file))
            {
                // Declared outside the loop, so its value carries over from one machine type to
                // the next; it stays empty only until a listed type has matched a case.
                String parameter = String.Empty;
                foreach (var kv in optimizeParameterViewModel.OptimizeMachineTypes)
                {
                    // Each case yields the type name followed by the quoted saw path. For saw path
                    // S and type CAD4, the argument is CAD4 "S".
                    switch (kv)
                    {
                        case Enums.OptimizeMachineType.CAD3:
                            parameter = String.Format("CAD3 \"{0}\"", optimizeParameterViewModel.OptimizeSawPath);
                            break;
                        case Enums.OptimizeMachineType.CAD4:
                            parameter = String.Format("CAD4 \"{0}\"", optimizeParameterViewModel.OptimizeSawPath);
                            break;
                        case Enums.OptimizeMachineType.CAD5:
                            parameter = String.Format("CAD5 \"{0}\"", optimizeParameterViewModel.OptimizeSawPath);
                            break;
                        case Enums.OptimizeMachineType.MDB:
                            parameter = String.Format("MDB \"{0}\"", optimizeParameterViewModel.OptimizeSawPath);
                            break;
                        case Enums.OptimizeMachineType.PTX:
                            parameter = String.Format("PTX \"{0}\"", optimizeParameterViewModel.OptimizeSawPath);
                            break;
                        case Enums.OptimizeMachineType.SCM:
                            parameter = String.Format("SCM \"{0}\"", optimizeParameterViewModel.OptimizeSawPath);
                            break;
                        case Enums.OptimizeMachineType.MCS:
                            parameter = String.Format("MCS \"{0}\"", optimizeParameterViewModel.OptimizeSawPath);
                            break;
                    }
                    if (!String.IsNullOrEmpty(parameter))
                    {
                        // A run replaces curr only while every earlier run succeeded, so the first
                        // failing machine type's result is returned.
                        OperationResult run = CommandLineProgramProcess.RunProgram(file, optimizeParameterViewModel.OptimizeWorkDir, parameter, optimizeParameterViewModel.MinuteTimeOut, optimizeParameterViewModel.Processes);
                        if (curr.ResultType == OperationResultType.Success)
                        {
                            curr = run;
                        }
                        // With CheckKillProcess set, this waits in two-second steps until no sawEx
                        // process remains, so the next machine type's run does not overlap this
                        // one.
                        while (optimizeParameterViewModel.CheckKillProcess && ProcessHelper.CheckProcess("sawEx"))
                        {
                            Thread.Sleep(2000);
                        }
                    }
                    else
                    {
                        // A Failed set here sticks: the check above then stops later successful
                        // runs from replacing curr, so the call ends Failed.
                        curr.ResultType = OperationResultType.Failed;
                        curr.Message = "算料优化写文件异常，在文件：{0}内找不到输出文件.";
                    }
                }
            }
            else
            {
                curr.ResultType = OperationResultType.Failed;
                curr.Message = "算料优化写文件异常，在文件：sawEx.bat内找不到输出文件.";
            }
            return curr;
        }

        /// <summary>
        /// This is the same marker-file check as in the export builders: any of the three files
        /// means BuildUp skips every run and reports Success.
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
