/*
 * Sends a report to the report output service when a mount of type ReportOutput fires. Executed
 * only checks that a report output name is configured. It then passes that name, the mount's
 * parameter name, printer, export path and upload field, and the event value to the service, which
 * does the rest of the work.
 */
using Fentavan.BasicSetup.CustomizeActionMounts;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using System;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.Local.Providers
{
    public class ReportOutputActionMountProvider : IActionMountProvider, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        public ActionType ActionType => ActionType.ReportOutput;

        public ReportOutputActionMountProvider(ILocalizationConfiguration l, IReportOutputLocalService reportOutputLocalService)
        {
            L = l;
            _reportOutputLocalService = reportOutputLocalService;
        }
        public async Task Executed(CustomizeActionMountDto model, string value)
        {
            // A missing name raises a localized user-facing error before the service is ever
            // called.
            if (model.ReportOutputName.IsNullOrEmpty())
            {
                throw new UserFriendlyException(L["BasicSetup::ReportOutputNameIsNullMsg"]);
            }
            await _reportOutputLocalService.ReportOutputDataAsync(model.ReportOutputName, model.ParameterName, value, model.ReportPrinter, model.ExportFilePath, model.UploadSalesOrderField);
        }
    }
}
