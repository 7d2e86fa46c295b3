namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 报表输出文件描述。
    /// </summary>
    public class ReportOutputFileDescriptor
    {
        /// <summary>
        /// 文件名。
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 文件 MIME 类型。
        /// </summary>
        public string MimeType { get; set; }

        /// <summary>
        /// 内容字节。
        /// </summary>
        public byte[] Content { get; set; }

        /// <summary>
        /// 文件类型，如 LabelFile、XlfFile。
        /// </summary>
        public string FileType { get; set; }

        /// <summary>
        /// 是否是主输出。
        /// </summary>
        public bool IsPrimary { get; set; }

        /// <summary>
        /// 是否仅用于打印客户端。
        /// </summary>
        public bool RequiresPrintClient { get; set; }
    }
}
