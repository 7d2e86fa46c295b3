/*
 * Contract with one BuildUp operation, taking an optimize-parameter view model and returning an
 * OperationResult.
 */
using Fentavan.Utility.Data;
using pelvoVan.Application.ViewModels;

namespace pelvoVan.Application.Optimize.Contracts
{
    public interface IAutoPanelSizerExecute
    {
        OperationResult BuildUp(APSOptimizeParameterViewModel apsOptimizeParameterViewModel);
    }
}
