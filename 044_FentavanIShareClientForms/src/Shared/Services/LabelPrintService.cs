/*
 * Produces labels from Stimulsoft reports loaded through the local report output service.
 * ExportLabelAsync renders the report once per data source, exports it page by page as images and
 * names each file from a column of the matching data row; PrintLableAsync renders the report once
 * and sends it to a named printer. Both check their inputs first, and when the report cannot be
 * loaded they show the service's message in a box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Report.ReportOutput;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using Volo.Abp;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Shared.Services
{
    /// <summary>
    /// 标签打印服务
    /// </summary>
    public class LabelPrintService : ILabelPrintService, ITransientDependency
    {
        /// <summary>
        /// L resolves localization keys for the texts of the user-facing exceptions.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly IReportOutputAppService _reportOutputAppService;
        public LabelPrintService(IReportOutputLocalService reportOutputLocalService, ILocalizationConfiguration l, IReportOutputAppService reportOutputAppService)
        {
            _reportOutputAppService = reportOutputAppService;
            L = l;
            _reportOutputLocalService = reportOutputLocalService;
        }
        /// <summary>
        /// 标签打印导出
        /// </summary>
        /// <param name="reportName">报表模板名称</param>
        /// <param name="parameterName">报表参数</param>
        /// <param name="keyValue">报表数据源参数</param>
        /// <param name="outputFilePath">输出路径</param>
        /// <param name="fileName">输出的文件夹名称</param>
        /// <param name="exportFieldName">字段名称(Q    100MRRR图片名称.png)</param>
        /// <param name="stiExportFormat">输出文件格式</param>
        /// <returns></returns>
        public async Task ExportLabelAsync<T>(string reportName, string parameterName, string keyValue, string outputFilePath, string fileName, string exportFieldName, StiExportFormat stiExportFormat = StiExportFormat.ImageJpeg) where T : new()
        {
            // Only parameterName is checked; keyValue is passed on unchecked, and both are handed
            // to FormatWith for the localized message.
            if (parameterName.IsNullOrEmpty())
            {
                throw new UserFriendlyException(L["BasicSetup::ParameterIsNullMsg"].ToString().FormatWith(parameterName, keyValue));
            }
            var outputOperationResult = await _reportOutputLocalService.LoadCustomizeDesignDataAsync(
            reportName,
            parameterName,
            keyValue
            );
            if (outputOperationResult.ResultType == OperationResultType.Success)
            {
                // A Data value that is not an StiReport makes the as cast yield null, and the next
                // line then throws.
                var mReport = outputOperationResult.Data as StiReport;
                var mStiDataCollection = mReport.Dictionary.DataStore;
                // One pass per data source in the report's data store: each pass renders the whole
                // report again and exports one page for each row of that source's table.
                foreach (var item in mStiDataCollection.ToList())
                {
                    var dt = item.Data as DataTable;
                    // Reset and the two state-clearing calls drop the previous render, and the
                    // original data store is then put back before rendering.
                    mReport.Reset();
                    mReport.ResetRenderedState();
                    mReport.ClearAllStates();
                    mReport.Dictionary.DataStore = mStiDataCollection;
                    mReport.Render();
                    StiImageExportSettings exportSettings = new StiImageExportSettings();
                    // Exporting only the current page, with CurrentPage set per row below, yields
                    // one image per page.
                    exportSettings.PageRange.RangeType = StiRangeType.CurrentPage;
                    //把转换好的 List<类>转换为List<任意类>
                    var list = TableToListModel<T>(dt);
                    string locationPath = Path.Combine(outputFilePath, fileName);
                    //不存在导出文件则创建            
                    if (!Directory.Exists(locationPath))
                    {
                        Directory.CreateDirectory(locationPath);
                    }
                    // Row i and page i are paired: the image of page i is named from row i of the
                    // same table.
                    for (int i = 0; i < list.Count; i++)
                    {
                        using (MemoryStream stream = new MemoryStream())
                        {
                            exportSettings.PageRange.CurrentPage = i;
                            // The export is rendered as PNG and then saved in the image format
                            // that matches the requested export format.
                            mReport.ExportDocument(StiExportFormat.ImagePng, stream, exportSettings);
                            using (Bitmap bitmap = new Bitmap(stream))
                            {
                                Size size = new Size(bitmap.Width, bitmap.Height);
                                // The resize keeps the original size and the clone covers the
                                // whole image, so finalBitmap is a full-size copy independent of
                                // the export stream.
                                using (Bitmap resizedBitmap = new Bitmap(bitmap, size))
                                    using (Bitmap finalBitmap = resizedBitmap.Clone(new Rectangle(0, 0, resizedBitmap.Width, resizedBitmap.Height), PixelFormat.Undefined))
                                {
                                    // The name column is looked up case-insensitively; when the
                                    // table lacks it, no file is written for any row.
                                    if (dt.Columns.Cast<DataColumn>().FirstOrDefault((column) => column.ColumnName.Equals(exportFieldName, StringComparison.OrdinalIgnoreCase)) != null)
                                    {
                                        var fileFullName = dt.Rows[i][exportFieldName].ToString();
                                        //路径过滤
                                        string pattern = "<>|:\"/\\\\?*";
                                        // The characters < > | : " / \ ? * are removed, so the
                                        // value "A/B:1" becomes "AB1"; an empty result gives a
                                        // file named only by its extension, and equal names
                                        // overwrite each other.
                                        fileFullName = Regex.Replace(fileFullName, "[" + Regex.Escape(pattern) + "]", "");
                                        //生成文件
                                        string outputFullPath = Path.Combine(locationPath, $"{fileFullName}{StiExportFormatExtension.GetFileExtension(stiExportFormat)}");//输出文件名称	
                                        finalBitmap.Save(outputFullPath, GetImageFormat(stiExportFormat));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // A failed load only shows the service's message in a box, and the task completes
                // without throwing.
                XtraMessageBox.Show(outputOperationResult.Message);
            }
        }
        /// <summary>
        /// Maps the four Stimulsoft image formats that have a GDI+ equivalent; every other format,
        /// PNG included, is saved as PNG.
        /// </summary>
        private static ImageFormat GetImageFormat(StiExportFormat format)
        {
            switch (format)
            {
                case StiExportFormat.ImageJpeg: return ImageFormat.Jpeg;
                case StiExportFormat.ImageGif: return ImageFormat.Gif;
                case StiExportFormat.ImageBmp: return ImageFormat.Bmp;
                case StiExportFormat.ImageTiff: return ImageFormat.Tiff;
                default: return ImageFormat.Png;
            }
        }
        /// <summary>
        /// Uses the same row-to-object copy as ConvertHelper: writable properties take the value of
        /// the column with the same name, matched case-insensitively, DBNull leaves the default,
        /// and a value whose type differs from the property throws.
        /// </summary>
        public static List<T> TableToListModel<T>(DataTable dt) where T : new()
        {
            var resultList = new List<T>();
            string name = "";
            foreach (DataRow item in dt.Rows)
            {
                //创建模型对象
                T t = new T();
                foreach (var prop in t.GetType().GetProperties())
                {
                    //判断数据表中是否包含字段
                    name = prop.Name;
                    if (dt.Columns.Contains(name) && prop.CanWrite)
                    {
                        var value = item[name];
                        if (value != DBNull.Value)
                            prop.SetValue(t, value, null);
                    }
                }
                resultList.Add(t);
            }
            return resultList;
        }
        /// <summary>
        /// 标签打印
        /// </summary>
        /// <param name="reportName"></param>
        /// <param name="reportPrinter"></param>
        /// <param name="parameterName">报表参数</param>
        /// <param name="keyValue">报表数据源参数</param>
        /// <param name="showPrintDialog"></param>
        /// <returns></returns>
        public async Task PrintLableAsync(string reportName, string reportPrinter, string parameterName, string keyValue, bool showPrintDialog)
        {
            // Both the parameter and the printer name must be non-empty before the report is
            // loaded.
            if (parameterName.IsNullOrEmpty())
            {
                throw new UserFriendlyException(L["BasicSetup::ParameterIsNullMsg"].ToString().FormatWith(parameterName, keyValue));
            }
            if (reportPrinter.IsNullOrEmpty())
            {
                throw new UserFriendlyException(L["BasicSetup::ReportPrinterIsNullMsg"]);
            }
            var outputOperationResult = await _reportOutputLocalService.LoadCustomizeDesignDataAsync(
            reportName,
            parameterName,
            keyValue
            );
            if (outputOperationResult.ResultType == OperationResultType.Success)
            {
                var mReport = outputOperationResult.Data as StiReport;
                // The report is rendered once and printed on the named printer, with the print
                // dialog shown first when showPrintDialog is true.
                mReport.Render();
                mReport.Print(showPrintDialog, new PrinterSettings { PrinterName = reportPrinter });
            }
            else
            {
                XtraMessageBox.Show(outputOperationResult.Message);
            }
        }
    }
}
