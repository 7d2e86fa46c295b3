namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 报表按钮附加文件配置。
    /// </summary>
    public class ReportButtonAdditionalFileDto
    {
        /// <summary>
        /// 文件类型。
        /// </summary>
        public string FileType { get; set; }

        /// <summary>
        /// 是否作为输出文件返回。
        /// </summary>
        public bool Output { get; set; }

        /// <summary>
        /// 文件描述。
        /// </summary>
        public string Description { get; set; }
    }
}
