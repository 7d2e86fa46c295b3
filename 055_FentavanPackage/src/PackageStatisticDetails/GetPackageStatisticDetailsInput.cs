/*
 * Query input for paging and sorting package statistic detail records, narrowed by text, order and
 * package-type fields, handler and a completion-time window.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Package.PackageStatisticDetails
{
    public class GetPackageStatisticDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public string SalesOrderId { get; set; }

        public string PackageTypeCode { get; set; }

        public string PackageTypeName { get; set; }

        /// <summary>
        /// Nullable so the completion filter can be left unset; a plain bool would always carry
        /// true or false.
        /// </summary>
        public bool? IsCompleted { get; set; }

        public string Handler { get; set; }

        public DateTime? CompletedTimeMin { get; set; }
        public DateTime? CompletedTimeMax { get; set; }
    }
}
