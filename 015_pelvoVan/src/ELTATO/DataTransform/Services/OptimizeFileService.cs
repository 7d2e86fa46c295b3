/*
 * Runs an optimisation as a chain of step builders. CreateBuilders picks the steps from the flags
 * and lists of the parameter view model. OptimizeExecute then calls BuildUp on each step in turn,
 * passing the same view model, until one step does not succeed. The result of the last step run,
 * success or not, is wrapped in an OptimizeResult. Fix is separate and only copies the optimizer
 * configuration when isSaveBak is set.
 */
using System.Collections.Generic;
using System.Linq;
using ELTATO.DataTransform.Interfaces;
using ELTATO.DataTransform.Optimize;
using ELTATO.DataTransform.Optimize.Contracts;
using ELTATO.DataTransform.Optimize.Services;
using ELTATO.DataTransform.ViewModels;
using Fentavan.Utility.Data;
using pelvoVan.Application.Configurations;
using pelvoVan.Application.Optimize.Services;

namespace ELTATO.DataTransform.Services
{
    /// <summary>
    /// 优化文件服务: runs the steps of an optimisation in order (lock check, import, optimise,
    /// error check, saw and export files) and stops at the first step that does not succeed.
    /// </summary>
    public class OptimizeFileService : IOptimizeFileContract
    {
        public OptimizeResult OptimizeExecute(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            // Starts as Success, and the loop overwrites it with each step's result.
            // CreateBuilders always yields the network check first, so at least one BuildUp always
            // runs.
            var result = new OperationResult(OperationResultType.Success);
            foreach (var builder in CreateBuilders(optimizeParameterViewModel))
            {
                result = builder.BuildUp(optimizeParameterViewModel);
                // CreateBuilders is an iterator, so breaking here means builders after the failing
                // one are never constructed. The failing result, with its message, is the one
                // returned.
                if (result.ResultType != OperationResultType.Success)
                {
                    break;
                }
            }
            return new OptimizeResult(result);
        }

        /// <summary>
        /// 修复: keeps a backup (.bak) of the optimizer configuration in path when isSaveBak is set.
        /// </summary>
        public void Fix(string path, bool isSaveBak)
        {
            if (isSaveBak)
            {
                new OptimizeConfiguration(path).CopyFile();
            }
        }

        /// <summary>
        /// Order matters: the network dog check comes first, then the BRD import, then import,
        /// batch and check, then the optional outputs. Import, batch and check use the Multiple
        /// versions when batch CSV files are given. Example: with no materials, no batch files and
        /// only ExportXlsx set, this yields CheckNetworkDog, ImportFile, BatchFile, CheckFile and
        /// ExportXlsxFile. MaterialList and BatchOptimizeCsvFiles must not be null, because Any
        /// throws on null.
        /// </summary>
        private static IEnumerable<IOptimizeFileExecuteBuilder> CreateBuilders(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            yield return new CheckNetworkDogFileBuilder();
            if (optimizeParameterViewModel.MaterialList.Any())
            {
                yield return new ImportBRDExecuteBuilder();
            }
            if (optimizeParameterViewModel.BatchOptimizeCsvFiles.Any())
            {
                yield return new ClearErrorFileExecuteBuilder();
                yield return new MultipleImporFileExecuteBuilder();
                yield return new MultipleBatchFileExecuteBuilder();
                yield return new MultipleCheckFileExecuteBuilder();
            }
            else
            {
                yield return new ImportFileExecuteBuilder();
                yield return new BatchFileExecuteBuilder();
                yield return new CheckFileExecuteBuilder();
            }
            if (optimizeParameterViewModel.EnableNestingOptimization)
            {
                yield return new NestingLinkFileExecuteBuilder();
            }
            if (optimizeParameterViewModel.DirectOutputSawFile)
            {
                yield return new SawLinkFileExecuteBuilder();
            }
            if (optimizeParameterViewModel.DirectOutputMDBFile)
            {
                yield return new ExportMdbFileExecuteBuilder();
            }
            if (optimizeParameterViewModel.ExportXls)
            {
                yield return new ExportXlsFileExecuteBuilder();
            }
            if (optimizeParameterViewModel.ExportXlsx)
            {
                yield return new ExportXlsxFileExecuteBuilder();
            }
        }
    }
}
