/*
 * Query input with paging plus year, month, start and end fields. Because none of them is
 * nullable, omitted values become 0 or DateTime.MinValue.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.InBoundOrderDetails
{
    /// <summary>
    /// 查詢參數信息類
    /// </summary>
    public class GetInBoundOrderInfoInput : PagedAndSortedResultRequestDto
    {
        public int Year { get; set; }

        public int Month { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }
}
