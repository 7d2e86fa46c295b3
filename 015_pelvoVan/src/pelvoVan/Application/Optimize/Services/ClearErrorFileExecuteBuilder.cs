/*
 * Deletes three fixed error files from the optimize work directory when they are present and
 * always returns Success. MultipleCheckFileExecuteBuilder reads these same names and reports them
 * as failures, so clearing them first keeps leftover files out of that check.
 * G3ImportP_server_error.txt and G3RegentP_*.txt files are not touched here.
 */
using ELTATO.DataTransform.Optimize.Contracts;
using ELTATO.DataTransform.ViewModels;
using Fentavan.Utility.IO;
using System.IO;
using Fentavan.Utility.Data;

namespace pelvoVan.Application.Optimize.Services
{
    public class ClearErrorFileExecuteBuilder : IOptimizeFileExecuteBuilder
    {
        public OperationResult BuildUp(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            string fileName = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "BatchTransform.OptimizeOperate_server_error.txt");
            if (FileHelper.IsExistFile(fileName))
            {
                FileHelper.DeleteFile(fileName, false);
            }
            fileName = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "BatchTransform.OptimizeTransform_Error.txt");
            if (FileHelper.IsExistFile(fileName))
            {
                FileHelper.DeleteFile(fileName, false);
            }
            fileName = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "BatchTransform.OptimizeTransform_server_error.txt");
            if (FileHelper.IsExistFile(fileName))
            {
                FileHelper.DeleteFile(fileName, false);
            }
            return result;
        }
    }
}
