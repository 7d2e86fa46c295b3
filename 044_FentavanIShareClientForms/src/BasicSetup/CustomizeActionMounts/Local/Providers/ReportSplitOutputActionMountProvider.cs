/*
 * Splits one report into one file per data row when a mount of type ReportSplitOutput fires.
 * Executed validates the mount and loads the report with the event value bound to its parameter.
 * It then walks the rows of the first data source. Each row with a non-empty value in the split
 * column is registered as a one-row table, the report is reset and re-rendered against it, and the
 * result is exported under that value's name. GetExportFormat and GetExportSettingAsync map the
 * configured file type to an export format and its settings.
 */
using Fentavan.BasicSetup.CustomizeActionMounts;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Export;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Fentavan.Utility.IO;
using System.Text;
using Fentavan.iShare.Client.Forms.Shared.Extensions;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.Local.Providers
{
    public class ReportSplitOutputActionMountProvider : IActionMountProvider, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        public ReportSplitOutputActionMountProvider(ILocalizationConfiguration l, IReportOutputLocalService reportOutputLocalService)
        {
            L = l;
            _reportOutputLocalService = reportOutputLocalService;
        }
        public ActionType ActionType => ActionType.ReportSplitOutput;

        public async Task Executed(CustomizeActionMountDto model, string value)
        {
            if (!model.ExportFileType.HasValue)
            {
                throw new UserFriendlyException(L["BasicSetup::ExportFileTypeIsNullMsg"]);
            }
            if (model.ExportFilePath.IsNullOrEmpty())
            {
                throw new UserFriendlyException(L["BasicSetup::ExportFilePathIsNullOrNotExistMsg"].ToString().FormatWith(model.ExportFilePath));
            }
            // ReportSplitName names the column whose value becomes each output file name. All
            // three checks run before any folder is created.
            if (model.ReportSplitName.IsNullOrEmpty())
            {
                throw new UserFriendlyException(L["BasicSetup::ReportSplitNameIsNullMsg"]);
            }
            var pages = new StiJpegExportSettings()
            {
                PageRange = new StiPagesRange { RangeType = StiRangeType.CurrentPage }
            };
            DirectoryHelper.CreateDirectory(model.ExportFilePath);
            var operationResult = await _reportOutputLocalService.LoadCustomizeDesignDataAsync(model.ReportName, model.ParameterName, value);
            if (operationResult.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
            {
                // Files go into a subfolder named after the event value; for example, value SO001
                // gives ExportFilePath\SO001. This folder is created even when no rows end up
                // being exported.
                var exportFilePath = Path.Combine(model.ExportFilePath, value);
                DirectoryHelper.CreateDirectory(exportFilePath);
                var stiReportExportReport = (StiReport)operationResult.Data;
                // With no data source there are no rows to split, so the method returns after
                // creating only the folders.
                if (stiReportExportReport.Dictionary.DataStore.Count <= 0)
                {
                    return;
                }
                // The first registered data source must hold a DataTable, because the cast throws
                // otherwise. The table is taken once here, so the loop keeps working through its
                // rows while the report's data store is replaced for each row below.
                var dt = (DataTable)stiReportExportReport.Dictionary.DataStore[0].Data;
                for (var i = 0; i < dt.Rows.Count; i++)
                {
                    var splitName = dt.Rows[i][model.ReportSplitName];
                    // Convert.ToString turns both null and DBNull into an empty string. Rows with
                    // no split value are therefore skipped instead of being written to a file with
                    // no name.
                    if (string.IsNullOrEmpty(Convert.ToString(splitName)))
                    {
                        continue;
                    }
                    var dataStore = new StiDataCollection();
                    // The one-row copy is registered under the original table name, so the report
                    // finds its data under the same name as before.
                    dataStore.RegData(dt.TableName, dt.TableName, ConvertDataRowToDataTable(dt.Rows[i]));
                    // The previous row's rendered pages and states are cleared before the data is
                    // swapped, so each exported file is rendered from its own row.
                    stiReportExportReport.Reset();
                    stiReportExportReport.ResetRenderedState();
                    stiReportExportReport.ClearAllStates();
                    stiReportExportReport.Dictionary.DataStore = dataStore;
                    // Synchronizing after the new store is assigned brings the report dictionary
                    // in line with the one-row data before rendering.
                    await stiReportExportReport.Dictionary.SynchronizeAsync();
                    stiReportExportReport.Render(false);
                    // The extension is the lowercased enum name; for example, split value A100
                    // with Pdf gives A100.pdf. Rows that share a split value map to the same file
                    // path.
                    var fileName = $"{splitName}.{model.ExportFileType.ToString().ToLower()}";
                    var filePath = Path.Combine(exportFilePath, fileName);
                    await stiReportExportReport.ExportDocumentAsync(GetExportFormat(model.ExportFileType.Value), filePath, GetExportSettingAsync(model.ExportFileType.Value));
                }
            }
        }

        /// <summary>
        /// Csv, Pdf, Xls and Jpg map to their matching formats, and every other type is exported as
        /// Excel 2007.
        /// </summary>
        private StiExportFormat GetExportFormat(ActionExportFileType exportFileType)
        {
            switch (exportFileType)
            {
                case ActionExportFileType.Csv:
                    return StiExportFormat.Csv;
                case ActionExportFileType.Pdf:
                    return StiExportFormat.Pdf;
                case ActionExportFileType.Xls:
                    return StiExportFormat.Excel;
                case ActionExportFileType.Jpg:
                    return StiExportFormat.ImageJpeg;
                default:
                    return StiExportFormat.Excel2007;
            }
        }

        /// <summary>
        /// Csv uses comma separators in the system default encoding with column headers skipped.
        /// Pdf, Xls and Jpg use default settings for their format, and any other type uses Excel
        /// 2007 settings, in line with GetExportFormat.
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
                case ActionExportFileType.Jpg:
                    return new StiJpegExportSettings();
                default:
                    return new StiExcel2007ExportSettings();
            }
        }

        /// <summary>
        /// Convert System.Data.DataRow to System.Data.DataTable
        /// </summary>
        public static DataTable ConvertDataRowToDataTable(DataRow row)
        {
            // Clone copies only the schema, so the new table has the same columns and no rows.
            // ImportRow then copies the single row with its values and row state, leaving the
            // source table unchanged.
            var dataTable = row.Table.Clone();
            dataTable.ImportRow(row);
            return dataTable;
        }
    }
}
