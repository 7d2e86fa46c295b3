/*
 * Query input for listing check results. The base class supplies paging and sorting, and every
 * filter is nullable, so any subset may be given.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System;
namespace Fentavan.SalesOrder.JsonCheckResults
{
    public class GetJsonCheckResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public CheckStatusType? CheckStatus { get; set; }
        /// <summary>
        /// ErrorQtyMin and ErrorQtyMax replace the single ErrorQty value, and either may be null.
        /// </summary>
        public int? ErrorQtyMin { get; set; }
        public int? ErrorQtyMax { get; set; }
        public string JsonExceptionMessage { get; set; }
        public string JsonResult { get; set; }
        public Guid? JsonResultFileId { get; set; }
    }
}
