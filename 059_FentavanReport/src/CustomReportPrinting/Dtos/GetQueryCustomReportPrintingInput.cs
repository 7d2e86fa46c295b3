using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 分页查询自定义报表的入参。
    /// </summary>
    public class GetQueryCustomReportPrintingInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 并不表示类型，用于前端查询
        /// </summary>
        public string Filter { get; set; }

        /// <summary>
        /// 启用状态过滤。
        /// </summary>
        public bool? IsEnabled { get; set; }
    }
}
