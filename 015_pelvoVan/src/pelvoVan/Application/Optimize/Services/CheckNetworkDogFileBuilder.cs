/*
 * Fails the optimization precheck when EnableNetwrokDogOptimization is false and a file named
 * errorU3.txt exists in the setup path; in every other case it returns Success with no message.
 */
using ELTATO.DataTransform.Optimize.Contracts;
using ELTATO.DataTransform.ViewModels;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using System.IO;
using Fentavan.Utility.Data;

namespace pelvoVan.Application.Optimize.Services
{
    public class CheckNetworkDogFileBuilder : IOptimizeFileExecuteBuilder
    {
        public OperationResult BuildUp(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            if (!optimizeParameterViewModel.EnableNetwrokDogOptimization && FileHelper.IsExistFile(Path.Combine(optimizeParameterViewModel.OptimizeSetupPath, "errorU3.txt")))
            {
                result.ResultType = OperationResultType.Failed;
                result.Message = "The network security lock is not available";
            }
            return result;
        }
    }
}
