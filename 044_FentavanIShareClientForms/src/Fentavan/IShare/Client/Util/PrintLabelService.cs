/*
 * Prints a stored label report once for each value. It loads the report template by id. If that
 * template exists and has non-empty XML, it sends one print job per string to the label print
 * service, awaiting each before starting the next. Template lookup and printing are handled by
 * injected services.
 */
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Json;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Util
{
    public class PrintLabelService : IPrintLabelService, ITransientDependency
    {
        private IStimulsoftReportAppService _stimulsoftReportAppService;
        private IJsonSerializer _jsonSerializer;

        private readonly ILabelPrintService _labelPrintService;
        public PrintLabelService(
            IStimulsoftReportAppService stimulsoftReportAppService,
            IJsonSerializer jsonSerializer,
            ILabelPrintService labelPrintService)
        {
            _labelPrintService = labelPrintService;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _jsonSerializer = jsonSerializer;
        }

        public async Task PrinterReport(Guid reportId, string name, List<string> values, string printerName)
        {

            var labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
            // A missing template, empty XML or empty values list ends quietly, with nothing
            // printed and no error.
            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
            {
                foreach (var item in values)
                {
                    // Only the template name is passed, not its XML, and the last argument is
                    // always false.
                    await  _labelPrintService.PrintLableAsync(labelReport.Name, printerName, name, item, false);
                }
            }
        }
    }
}
