/*
 * Prepares and launches the MDB export step of an optimization run. BuildUp first looks for error
 * marker files in the work directory and, if any is present, returns Success without doing
 * anything. Otherwise it needs export_MDB.bat in the setup path. When a run name is set, it
 * rewrites a batch-import parameter file from the run's .mdb.txt, then runs the batch with the
 * argument export_MDB and can block until no dpsolve process remains. The call returns the batch
 * run's result, so the parameter-file step fails the call only when the run's file reads as null.
 */
using ELTATO.DataTransform.Optimize.Contracts;
using ELTATO.DataTransform.ViewModels;
using Fentavan.Utility.Data;
using Fentavan.Utility.Diagnostics;
using Fentavan.Utility.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using pelvoVan.Application.Configurations;
using System.Threading;
using Fentavan.Utility.Extensions;

namespace ELTATO.DataTransform.Optimize.Services
{
    public class ExportMdbFileExecuteBuilder : IOptimizeFileExecuteBuilder
    {
        public OperationResult BuildUp(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            OperationResult curr = new OperationResult(OperationResultType.Success);
            if (CheckOptimizeError(optimizeParameterViewModel))
            {
                return curr;
            }
            String file = Path.Combine(optimizeParameterViewModel.OptimizeSetupPath, "export_MDB.bat");
            if (FileHelper.IsExistFile(file))
            {
                if (!String.IsNullOrEmpty(optimizeParameterViewModel.RunName))
                {
                    List<String> batchImportParameterList = new List<String>();

                    OptimizeConfiguration configuration = new OptimizeConfiguration(optimizeParameterViewModel.OptimizeWorkDir);
                    Dictionary<String, String> keys = configuration.ReadConfigurationFile();
                    // Once the configuration has any entries, it must contain OptimizationWorkDir,
                    // because the dictionary indexer throws for a missing key.
                    if (keys.Count > 0)
                    {
                        String batchImportParameterFile = Path.Combine(keys["OptimizationWorkDir"], optimizeParameterViewModel.BatchImportFileName + ".mdb.txt");

                        String[] batchImportParameter = FileHelper.ReadArrayFromFile(Path.Combine(keys["OptimizationWorkDir"],optimizeParameterViewModel.RunName + ".mdb.txt"), Encoding.Default);
                        String exports_dir = String.Empty;
                        String error = String.Empty;
                        if (batchImportParameter != null && batchImportParameter.Length >= 4)
                        {
                            exports_dir = batchImportParameter[0];
                            batchImportParameterList.Add(batchImportParameter[3]);
                        }
                        else
                        {
                            // Only a null read fails the call. A shorter array falls through and
                            // leaves the list empty, so no file is written and the batch still
                            // runs.
                            if (batchImportParameter == null)
                            {
                                curr.ResultType = OperationResultType.Failed;
                                curr.Message = "{0}.mdb.txt与run.csv 参数文件不匹配,文件可能被损坏.".FormatWith(optimizeParameterViewModel.RunName);
                                return curr;
                            }
                        }
                        // The written file is named after BatchImportFileName rather than RunName,
                        // so the file read and the file written can differ within the same
                        // directory.
                        if (batchImportParameterList.Count > 0 && !String.IsNullOrEmpty(batchImportParameterFile))
                        {
                            List<String> content = new List<string>();
                            content.Add(exports_dir);
                            content.Add("[Export]");
                            content.Add("Target = MDB");
                            content.AddRange(batchImportParameterList);
                            FileHelper.WriteToFile(batchImportParameterFile, content, out error);
                        }
                    }
                }

                // The batch's result replaces curr, so the parameter-file step adds nothing to the
                // returned result. The run happens whenever export_MDB.bat exists, unless the
                // earlier read returned null.
                curr = CommandLineProgramProcess.RunProgram(file, optimizeParameterViewModel.OptimizeWorkDir, "export_MDB", optimizeParameterViewModel.MinuteTimeOut, optimizeParameterViewModel.Processes);
                // When CheckKillProcess is set, this polls every two seconds until no dpsolve
                // process is found, with no limit on how long it waits.
                while (optimizeParameterViewModel.CheckKillProcess && ProcessHelper.CheckProcess("dpsolve"))
                {
                    Thread.Sleep(2000);
                }
            }
            else
            {
                curr.ResultType = OperationResultType.Failed;
                curr.Message = "算料优化写文件异常，在文件：{0}内找不到输出mdb的执行文件.";
            }
            return curr;
        }

        /// <summary>
        /// Any one of the three marker files in the work directory counts as an earlier
        /// optimization error, which makes BuildUp return Success without running.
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
