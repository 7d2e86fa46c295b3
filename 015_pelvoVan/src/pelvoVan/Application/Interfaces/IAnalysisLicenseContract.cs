using ELTATO.DataTransform.Optimize;

namespace pelvoVan.Application.Interfaces
{
    /// <summary>
    /// Licence file and dongle check of the order import.
    /// </summary>
    public interface IAnalysisLicenseContract
    {
        OptimizeResult AnalysisLiscenseFile(string licFile);

        string ExportLiscenseFile(string licFile);
    }
}
