namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 报表附加文件描述。
    /// </summary>
    public class ReportOutputAdditionalFileDescriptor
    {
        /// <summary>
        /// 文件名。
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// MIME 类型。
        /// </summary>
        public string MimeType { get; set; }

        /// <summary>
        /// 附加文件类型。
        /// </summary>
        public string FileType { get; set; }

        /// <summary>
        /// 内容字节。
        /// </summary>
        public byte[] Content { get; set; }
    }
}
