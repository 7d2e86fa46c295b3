using ELTATO.DataTransform.ViewModels;
using Fentavan.Utility.Data;

namespace ELTATO.DataTransform.Optimize.Contracts
{
    /// <summary>
    /// One step of an optimisation run (import, batch, check, export, ...).
    /// </summary>
    public interface IOptimizeFileExecuteBuilder
    {
        OperationResult BuildUp(OptimizeParameterViewModel optimizeParameterViewModel);
    }
}
