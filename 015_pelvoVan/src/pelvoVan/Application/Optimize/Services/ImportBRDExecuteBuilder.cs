/*
 * Runs G3ImportP.exe from the setup path on a materiallist.txt file written next to the CSV input.
 * This happens only when the executable exists and the material list is non-empty. The folder
 * comes from the single CSV file, but the folder of the first batch CSV file replaces it whenever
 * batch files exist. It returns Failed only when the executable is missing; with no materials or
 * no usable folder it returns Success without running anything.
 */
using Fentavan.Utility.Diagnostics;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using ELTATO.DataTransform.Optimize;
using ELTATO.DataTransform.Optimize.Contracts;
using ELTATO.DataTransform.ViewModels;
using System.IO;
using System.Linq;
using System.Threading;
using Fentavan.Utility.Data;

namespace pelvoVan.Application.Optimize.Services
{
    public class ImportBRDExecuteBuilder : IOptimizeFileExecuteBuilder
    {
        public OperationResult BuildUp(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            var fileName = Path.Combine(optimizeParameterViewModel.OptimizeSetupPath, "G3ImportP.exe");
            if (FileHelper.IsExistFile(fileName))
            {
                if (optimizeParameterViewModel.MaterialList.Any())
                {
                    string path = string.Empty;
                    if (!string.IsNullOrEmpty(optimizeParameterViewModel.OptimizeCsvFile))
                    {
                        path = Path.GetDirectoryName(optimizeParameterViewModel.OptimizeCsvFile);
                    }
                    if (optimizeParameterViewModel.BatchOptimizeCsvFiles.Any())
                    {
                        path = Path.GetDirectoryName(optimizeParameterViewModel.BatchOptimizeCsvFiles.FirstOrDefault());
                    }
                    if (string.IsNullOrEmpty(path))
                    {
                        return result;
                    }
                    var materaillistFile = Path.Combine(path, "materiallist.txt");
                    var resultChecksum = string.Empty;
                    FileHelper.WriteToFile(materaillistFile, optimizeParameterViewModel.MaterialList, out resultChecksum);

                    // The list file path and the import parameter are separated by two spaces, and
                    // the path is not quoted.
                    var commandLineParameter = "{0}  {1}".FormatWith(materaillistFile, optimizeParameterViewModel.OptimizeImportParameter);
                    result = CommandLineProgramProcess.RunProgram(fileName, optimizeParameterViewModel.OptimizeWorkDir, commandLineParameter, optimizeParameterViewModel.MinuteTimeOut, optimizeParameterViewModel.Processes);
                    // When CheckKillProcess is set, this waits in 2-second steps until no
                    // G3RegentP process is reported, with no upper limit; the importer's result is
                    // then returned unchanged.
                    while (optimizeParameterViewModel.CheckKillProcess && ProcessHelper.CheckProcess("G3RegentP"))
                    {
                        Thread.Sleep(2000);
                    }
                }
            }
            else
            {
                result.ResultType = OperationResultType.Failed;
                result.Message = "The {0} is not exist";
            }
            return result;
        }
    }
}
