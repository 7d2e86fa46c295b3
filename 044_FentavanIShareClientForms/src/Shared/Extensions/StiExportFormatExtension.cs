/*
 * Maps a Stimulsoft export format to the file extension used when the export is saved.
 */
using Stimulsoft.Report;
using System;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    /// <summary>
    /// StiExportFormat枚举扩展
    /// </summary>
    public static class StiExportFormatExtension
    {
        /// <summary>
        /// 获取后缀
        /// </summary>
        public static string GetFileExtension(this StiExportFormat exportFormat)
        {
            // Excel gives the older ".xls" and Excel2007 gives ".xlsx". The generic Image format
            // gives ".png", and Html and Html5 share ".html".
            switch (exportFormat)
            {
                //表格
                case StiExportFormat.Pdf:
                    return ".pdf";

                case StiExportFormat.Excel:
                    return ".xls";

                case StiExportFormat.Excel2007:
                    return ".xlsx";

                //DOCX
                case StiExportFormat.Word2007:
                    return ".docx";
                //Text
                case StiExportFormat.Text:
                    return ".txt";
                //image
                case StiExportFormat.Image:
                    return ".png";

                case StiExportFormat.ImageJpeg:
                    return ".jpg";

                case StiExportFormat.ImageBmp:
                    return ".bmp";

                case StiExportFormat.ImageTiff:
                    return ".tiff";

                case StiExportFormat.ImageGif:
                    return ".gif";

                case StiExportFormat.Html:
                    return ".html";
                case StiExportFormat.Html5:
                    return ".html";

                case StiExportFormat.Xml:
                    return ".xml";

                case StiExportFormat.Json:
                    return ".json";

                case StiExportFormat.Dbf:
                    return ".dbf";

                case StiExportFormat.Csv:
                    return ".csv";

                case StiExportFormat.Sylk:
                    return ".slk";

                case StiExportFormat.Rtf:
                    return ".rtf";

                case StiExportFormat.Ods:
                    return ".ods";

                case StiExportFormat.Odt:
                    return ".odt";

                // Any format not listed in a case above throws ArgumentException, so callers must
                // pass only the formats handled here.
                default:
                    throw new ArgumentException("未知的导出格式");
            }
        }
    }
}
