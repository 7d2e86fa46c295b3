/*
 * Exports a report to a file when a mount of type ExportReport fires, then uploads that file using
 * the event value. Executed first validates the file type and path. It then loads the report with
 * the value bound to the configured parameter, renders it, and exports it with settings chosen by
 * GetExportSettingAsync. Placeholders written as {{...}} in the report name or export path are
 * resolved from the loaded report's data store to build the final folder and file name.
 */
using Fentavan.BasicSetup.CustomizeActionMounts;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using ELTATO.Helpers;
using Fentavan.Utility.IO;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.Local.Providers
{
    public class ExportReportActionMountProvider : IActionMountProvider, ITransientDependency
    {
        private readonly UploadSalesOrderFileManager _uploadSalesOrderFileManager;
        private readonly ILocalizationConfiguration L;
        private readonly IReportOutputLocalService _reportOutputLocalService;

        public ExportReportActionMountProvider(ILocalizationConfiguration l,
            IReportOutputLocalService reportOutputLocalService,
            UploadSalesOrderFileManager uploadSalesOrderFileManager)
        {
            _uploadSalesOrderFileManager = uploadSalesOrderFileManager;
            L = l;
            _reportOutputLocalService = reportOutputLocalService;
        }

        public ActionType ActionType => ActionType.ExportReport;

        public async Task Executed(CustomizeActionMountDto model, string value)
        {
            // Both checks run before any directory is created or any report is loaded, so a
            // misconfigured mount fails with a localized message and has no side effects.
            if (!model.ExportFileType.HasValue)
            {
                throw new UserFriendlyException(L["BasicSetup::ExportFileTypeIsNullMsg"]);
            }
            if (model.ExportFilePath.IsNullOrEmpty())
            {
                throw new UserFriendlyException(L["BasicSetup::ExportFilePathIsNullOrNotExistMsg"].ToString().FormatWith(model.ExportFilePath));
            }
            DirectoryHelper.CreateDirectory(model.ExportFilePath);
            // If loading does not succeed, the method returns without exporting or uploading and
            // raises no error.
            var operationResult = await _reportOutputLocalService.LoadCustomizeDesignDataAsync(model.ReportName, model.ParameterName, value);
            if (operationResult.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
            {
                // The default name combines the event value with the enum name of the file type.
                // For example, value SO001 with Pdf gives SO001.Pdf inside the export folder.
                var fileName = Path.Combine(model.ExportFilePath, $"{value}.{model.ExportFileType}");
                var stiReportExportReport = (StiReport)operationResult.Data;
                // Because && binds tighter than ||, this branch runs when either the report name
                // or the path contains both markers. In that case the file name comes from the
                // resolved report name, not from the event value.
                if (model.ReportName.Contains("{{") && model.ReportName.Contains("}}") ||
                    model.ExportFilePath.Contains("{{") && model.ExportFilePath.Contains("}}"))
                {
                    DirectoryHelper.CreateDirectory(model.ExportFilePath.GetReportNameAndPath(stiReportExportReport.DataStore));
                    fileName = Path.Combine(model.ExportFilePath.GetReportNameAndPath(stiReportExportReport.DataStore),
                        model.ReportName.GetReportNameAndPath(stiReportExportReport.DataStore) + "." + model.ExportFileType.ToString());
                }
                stiReportExportReport.Render();
                // The export format is looked up by the lowercased enum name, such as "pdf", while
                // the settings object is chosen from the enum value itself.
                stiReportExportReport.ExportDocument(ReportHelper.GetExportFormate(model.ExportFileType.Value.ToString().ToLower()), fileName, GetExportSettingAsync(model.ExportFileType.Value));
                // The upload reads the file that was just written, so it must run after the
                // export.
                await _uploadSalesOrderFileManager.UploadSalesOrderFileAsync(fileName, value, model.UploadSalesOrderField);
            }
        }


        /// <summary>
        /// Csv gets comma-separated output in the system default encoding, with column headers
        /// skipped. Pdf and Xls get the default settings for their format. Any other type falls
        /// through to Excel 2007 settings.
        /// </summary>
        private StiExportSettings GetExportSettingAsync(ActionExportFileType exportFileType)
        {
            switch (exportFileType)
            {
                case ActionExportFileType.Csv:
                    return new StiCsvExportSettings
                    {
                        Separator = ",",
                        Encoding = Encoding.Default,
                        ExportDataOnly = false,
                        SkipColumnHeaders = true,
                        DataExportMode = StiDataExportMode.DataAndHeadersFooters,
                    };
                case ActionExportFileType.Pdf:
                    return new StiPdfExportSettings();
                case ActionExportFileType.Xls:
                    return new StiExcelExportSettings();
                default:
                    return new StiExcel2007ExportSettings();
            }
        }
    }
}
