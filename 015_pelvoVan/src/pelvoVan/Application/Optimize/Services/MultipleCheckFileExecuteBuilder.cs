/*
 * Gathers the errors left by the external optimize tools into one OperationResult. It reads four
 * fixed error files and every G3RegentP_*.txt file in the work directory. Each file it finds sets
 * Failed, has its lines appended to Message and is then deleted. When CheckResultOfOptimization is
 * set, CheckResultFileOfOptimization also checks that the expected result files exist for each
 * batch CSV file. The message is finally capped at 3990 characters.
 */
using ELTATO.DataTransform.Optimize.Contracts;
using ELTATO.DataTransform.ViewModels;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using pelvoVan.Application.Configurations;
using System.IO;
using Fentavan.Utility.Data;

namespace pelvoVan.Application.Optimize.Services
{
    public class MultipleCheckFileExecuteBuilder : IOptimizeFileExecuteBuilder
    {
        public OperationResult BuildUp(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);

            string fileName = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "BatchTransform.OptimizeOperate_server_error.txt");
            if (FileHelper.IsExistFile(fileName))
            {
                result.ResultType = OperationResultType.Failed;
                foreach (var item in FileHelper.ReadArrayFromFile(fileName))
                {
                    // Each line read is split on CarriageReturnAndNewline, empty pieces are
                    // dropped and the rest are joined with Separator. Lines are appended with
                    // nothing between them, so lines "A" and "B" give "AB".
                    result.Message += string.Join(Constants.Separator, item.Split(new[] { Constants.CarriageReturnAndNewline }, System.StringSplitOptions.RemoveEmptyEntries));
                }
                // Because the file is deleted after reading, a second call finds no file and does
                // not fail on it.
                FileHelper.DeleteFile(fileName, false);
            }

            fileName = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "G3ImportP_server_error.txt");
            if (FileHelper.IsExistFile(fileName))
            {
                result.ResultType = OperationResultType.Failed;
                foreach (var item in FileHelper.ReadArrayFromFile(fileName))
                {
                    result.Message += string.Join(Constants.Separator, item.Split(new[] { Constants.CarriageReturnAndNewline }, System.StringSplitOptions.RemoveEmptyEntries));
                }
                FileHelper.DeleteFile(fileName, false);
            }
            fileName = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "BatchTransform.OptimizeTransform_Error.txt");
            if (FileHelper.IsExistFile(fileName))
            {
                result.ResultType = OperationResultType.Failed;
                foreach (var item in FileHelper.ReadArrayFromFile(fileName))
                {
                    result.Message += string.Join(Constants.Separator, item.Split(new[] { Constants.CarriageReturnAndNewline }, System.StringSplitOptions.RemoveEmptyEntries));
                }
                FileHelper.DeleteFile(fileName, false);
            }
            fileName = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "BatchTransform.OptimizeTransform_server_error.txt");
            if (FileHelper.IsExistFile(fileName))
            {
                result.ResultType = OperationResultType.Failed;
                foreach (var item in FileHelper.ReadArrayFromFile(fileName))
                {
                    result.Message += string.Join(Constants.Separator, item.Split(new[] { Constants.CarriageReturnAndNewline }, System.StringSplitOptions.RemoveEmptyEntries));
                }
                FileHelper.DeleteFile(fileName, false);
            }
            // The keys of the returned dictionary are used as the file paths to read and delete.
            var errorFileDictionary = FileHelper.GetAllFile(optimizeParameterViewModel.OptimizeWorkDir, "G3RegentP_*.txt");
            if (errorFileDictionary.Count > 0)
            {
                result.ResultType = OperationResultType.Failed;
                foreach (var file in errorFileDictionary)
                {
                    var errorMessages = FileHelper.ReadArrayFromFile(file.Key);
                    // A null read adds nothing to the message, but the file is still deleted.
                    if (errorMessages != null)
                        foreach (var item in errorMessages)
                        {
                            result.Message += string.Join(Constants.Separator, item.Split(new[] { Constants.CarriageReturnAndNewline }, System.StringSplitOptions.RemoveEmptyEntries));
                        }
                    FileHelper.DeleteFile(file.Key, false);
                }
            }
            // This failure replaces any message collected above instead of appending to it, and
            // the check's own detailed message is not used.
            if (optimizeParameterViewModel.CheckResultOfOptimization && this.CheckResultFileOfOptimization(optimizeParameterViewModel).ResultType == OperationResultType.Failed)
            {
                result.ResultType = OperationResultType.Failed;
                result.Message = "No result for the optimisation.";
            }
            // Messages longer than 3990 characters are cut to their first 3990; null or shorter
            // messages are left as they are.
            if (result.Message != null && result.Message.Length > 3990) result.Message = result.Message.Substring(0, 3990);
            return result;
        }

        /// <summary>
        /// Returns Success without checking when the configuration read from the work directory has
        /// no entries. Otherwise, for each batch CSV file, it looks for nine result files in the
        /// folder stored under OptimizeResultFileFilePath. Each name is the CSV name without
        /// extension plus a fixed ending; for C:\in\a.csv it expects a_Fundart.txt, a_Statistik.txt
        /// and the rest.
        /// </summary>
        private OperationResult CheckResultFileOfOptimization(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            var optimizeConfiguration = new OptimizeConfiguration(optimizeParameterViewModel.OptimizeWorkDir);
            var optimizeSetting = optimizeConfiguration.ReadConfigurationFile();
            if (optimizeSetting.Count > 0)
            {
                var fileEndingSawFile = new[] { "_Fundart.txt", "_Lattenlaengen.txt", "_Layoutliste.txt", "_materiallist.txt", "_Schaefter.txt", "_Schnittliste.txt", "_Statistik.txt", "_Umsaeger.txt", "_Ausclassingliste.txt" };
                foreach (var item in optimizeParameterViewModel.BatchOptimizeCsvFiles)
                {
                    foreach (var fileEnding in fileEndingSawFile)
                    {
                        // The missing-file text is appended once per missing ending, so a CSV file
                        // with all nine result files missing adds the same sentence nine times.
                        if (!File.Exists(Path.Combine(optimizeSetting[Constants.OptimizeResultFileFilePath], Path.GetFileNameWithoutExtension(item) + fileEnding)))
                        {
                            result.ResultType = OperationResultType.Failed;
                            result.Message += $"No {Path.GetFileNameWithoutExtension(item)} optimisation or importing failed.";
                        }
                    }

                }
                return result;
            }
            return result;
        }

    }
}
