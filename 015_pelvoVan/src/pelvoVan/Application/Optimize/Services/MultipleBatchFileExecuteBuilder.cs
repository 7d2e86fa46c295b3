/*
 * Runs a multi-file batch through two external programs in order, both in the optimize work
 * directory with the same timeout and process settings. First, GenerateBTCFile writes a .btc list
 * of the batch CSV file names and runs G3ImportP.exe on it. Then BuildUp runs BatchTransform.exe
 * with the .btc file name and the M argument. If BatchTransform.exe is missing, nothing is run; if
 * generation fails, its result is returned unchanged.
 */
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using ELTATO.DataTransform.Optimize;
using ELTATO.DataTransform.Optimize.Contracts;
using ELTATO.DataTransform.ViewModels;
using pelvoVan.Application.Configurations;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Fentavan.Utility.Data;

namespace pelvoVan.Application.Optimize.Services
{
    public class MultipleBatchFileExecuteBuilder : IOptimizeFileExecuteBuilder
    {
        public OperationResult BuildUp(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            var fileName = Path.Combine(optimizeParameterViewModel.OptimizeSetupPath, "BatchTransform.exe");
            if (FileHelper.IsExistFile(fileName))
            {
                var generateFileResult = this.GenerateBTCFile(optimizeParameterViewModel);
                if (generateFileResult.ResultType == OperationResultType.Success)
                {
                    // Only the .btc file name carried in Data is passed, without its folder,
                    // followed by two spaces and M.
                    result = CommandLineProgramProcess.RunProgram(fileName, optimizeParameterViewModel.OptimizeWorkDir, "{0}  M".FormatWith(generateFileResult.Data), optimizeParameterViewModel.MinuteTimeOut, optimizeParameterViewModel.Processes);
                }
                else
                {
                    return generateFileResult;
                }
            }
            else
            {
                result.ResultType = OperationResultType.Failed;
                result.Message = "The BatchTransform.exe is not exists";
            }
            return result;
        }

        /// <summary>
        /// Fails early when BatchImportFileName is empty. The .btc file goes in the folder of the
        /// first batch CSV file and takes its name from BatchImportFileName. For example,
        /// C:\in\a.csv and C:\in\b.csv with the name Job1 give C:\in\Job1.btc holding a and b.
        /// </summary>
        private OperationResult GenerateBTCFile(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            string resultChecksum = string.Empty;
            var batchFile = string.Empty;
            OperationResult result = new OperationResult(OperationResultType.Success);
            if (string.IsNullOrEmpty(optimizeParameterViewModel.BatchImportFileName))
            {
                result.ResultType = OperationResultType.Failed;
                result.Message = "Optimize Name null or empty.";
                return result;
            }
            var optimizeSetting = new OptimizeConfiguration(optimizeParameterViewModel.OptimizeWorkDir);
            optimizeSetting.ReadConfigurationFile();
            batchFile = Path.Combine(Path.GetDirectoryName(optimizeParameterViewModel.BatchOptimizeCsvFiles.FirstOrDefault()), optimizeParameterViewModel.BatchImportFileName + ".btc");
            List<string> filesWithoutExtension = new List<string>();
            foreach (var item in optimizeParameterViewModel.BatchOptimizeCsvFiles)
            {
                // A null from GetFileNameWithoutExtension is stored as an empty entry.
                filesWithoutExtension.Add(Path.GetFileNameWithoutExtension(item) ?? "");
            }

            if (filesWithoutExtension.Count > 0 && !string.IsNullOrEmpty(batchFile))
            {
                // G3ImportP.exe is taken from the setup path without an existence check; its
                // result, including any failure, becomes this method's result.
                var importFileName = Path.Combine(optimizeParameterViewModel.OptimizeSetupPath, "G3ImportP.exe");
                FileHelper.WriteToFile(batchFile, filesWithoutExtension, out resultChecksum);
                result = CommandLineProgramProcess.RunProgram(importFileName, optimizeParameterViewModel.OptimizeWorkDir, "{0}  {1}".FormatWith(batchFile, optimizeParameterViewModel.OptimizeImportParameter), optimizeParameterViewModel.MinuteTimeOut, optimizeParameterViewModel.Processes);
            }
            // Data is set even when the import failed; BuildUp then returns that failed result
            // without running BatchTransform.
            result.Data = Path.GetFileName(batchFile);
            return result;
        }
    }
}
