/*
 * Runs the CSV import step of an optimization: import_csv.bat is called with the quoted CSV path
 * and the import parameter name, once the matching .ini exists in the work directory. Around the
 * run, StartImportFile and ImportFileEnd capture and later write back the OptimizationMachineType
 * and DrillWorkingList configuration entries, but only when nesting optimization is enabled with
 * type 2. Unlike the export builders, it does not check for error marker files first.
 */
using ELTATO.DataTransform.Optimize.Contracts;
using ELTATO.DataTransform.ViewModels;
using Fentavan.Utility.Data;
using Fentavan.Utility.Diagnostics;
using Fentavan.Utility.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using pelvoVan.Application.Configurations;
using Fentavan.Utility.Extensions;

namespace ELTATO.DataTransform.Optimize.Services
{
    public class ImportFileExecuteBuilder : IOptimizeFileExecuteBuilder
    {
        public OperationResult BuildUp(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            OperationResult curr = new OperationResult(OperationResultType.Success);
            String file = Path.Combine(optimizeParameterViewModel.OptimizeSetupPath, "import_csv.bat");
            if (FileHelper.IsExistFile(file))
            {
                // StartImportFile must run before the batch and ImportFileEnd after it.
                // ImportFileEnd also runs when the .ini is missing, so the captured entries are
                // written back on that path too.
                Dictionary<String, String> keys = StartImportFile(optimizeParameterViewModel);
                String sourceFile = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, optimizeParameterViewModel.OptimizeImportParameter + ".ini");
                if (FileHelper.IsExistFile(sourceFile))
                {
                    // Both values are wrapped in double quotes so that a value containing spaces
                    // stays one argument. For CSV file a.csv and parameter p, the argument string
                    // is "a.csv" "p".
                    String parameter = String.Format("\"{0}\" \"{1}\"", optimizeParameterViewModel.OptimizeCsvFile, optimizeParameterViewModel.OptimizeImportParameter);
                    curr = CommandLineProgramProcess.RunProgram(file, optimizeParameterViewModel.OptimizeWorkDir, parameter, optimizeParameterViewModel.MinuteTimeOut, optimizeParameterViewModel.Processes);
                    // With CheckKillProcess set, this waits in two-second steps until no dpout01
                    // process remains, rather than the dpsolve process the export builders watch.
                    while (optimizeParameterViewModel.CheckKillProcess && ProcessHelper.CheckProcess("dpout01"))
                    {
                        Thread.Sleep(2000);
                    }
                }
                else
                {
                    curr.ResultType = OperationResultType.Failed;
                    curr.Message = "算料优化写文件异常，在文件：{0}内找不到输出ini文件.".FormatWith(sourceFile);
                }
                //写回机器型号配置文件
                ImportFileEnd(optimizeParameterViewModel, keys);
            }
            else
            {
                curr.ResultType = OperationResultType.Failed;
                curr.Message = "算料优化写文件异常，在文件：import_csv.bat内找不到输出文件.";
            }
            return curr;
        }


        /// <summary>
        /// Returns an empty dictionary outside nesting type 2, or when the configuration yields no
        /// entries; in the latter case ImportFileEnd later writes that empty dictionary. Once
        /// entries exist, both keys must be present or the indexer throws.
        /// </summary>
        private Dictionary<String, String> StartImportFile(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            Dictionary<String, String> keys = new Dictionary<string, string>();
            if (optimizeParameterViewModel.EnableNestingOptimization && optimizeParameterViewModel.NestingOptimizationType == 2)
            {
                OptimizeConfiguration configuration = new OptimizeConfiguration(optimizeParameterViewModel.OptimizeWorkDir);
                configuration.CopyFile();
                Dictionary<String, String> historyKeys = configuration.ReadConfigurationFile();
                if (historyKeys.Count > 0)
                {
                    keys.Add("OptimizationMachineType", historyKeys["OptimizationMachineType"]);
                    keys.Add("DrillWorkingList", historyKeys["DrillWorkingList"]);
                }
                // The two key names are written only after their current values have been
                // captured, so ImportFileEnd can put those values back.
                configuration.WriteConfigurationFile(new String[] { "OptimizationMachineType", "DrillWorkingList" });
            }
            return keys;
        }

        /// <summary>
        /// Uses a fresh OptimizeConfiguration on the same work directory and writes back exactly
        /// the dictionary that StartImportFile returned.
        /// </summary>
        private void ImportFileEnd(OptimizeParameterViewModel optimizeParameterViewModel, Dictionary<String, String> keys)
        {
            if (optimizeParameterViewModel.EnableNestingOptimization && optimizeParameterViewModel.NestingOptimizationType == 2)
            {
                OptimizeConfiguration configuration = new OptimizeConfiguration(optimizeParameterViewModel.OptimizeWorkDir);
                configuration.WriteConfigurationFile(keys);
            }
        }
    }
}
