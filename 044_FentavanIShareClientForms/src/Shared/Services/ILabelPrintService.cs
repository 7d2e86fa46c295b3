using System.Threading.Tasks;
using Stimulsoft.Report;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Shared.Services
{
    public interface ILabelPrintService : ITransientDependency
    {
        /// <summary>
        /// showPrintDialog decides whether the print dialog is shown before printing (by default it is not).
        /// </summary>
        Task PrintLableAsync(string reportName, string reportPrinter, string parameterName, string keyValue,
            bool showPrintDialog = false);

        /// <summary>
        /// T needs a parameterless constructor; output defaults to JPEG image format.
        /// </summary>
        Task ExportLabelAsync<T>(string reportName, string parameterName, string keyValue,string outputFilePath,string fileName,string exportFieldName, 
            StiExportFormat stiExportFormat = StiExportFormat.ImageJpeg)
            where T : new();
    }
}
