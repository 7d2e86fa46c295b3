/*
 * Carries the query for listing import-order log records. The ABP base class supplies the paging
 * and sorting values (SkipCount, MaxResultCount, Sorting). Every other property is an optional
 * filter, and each range is a nullable Min/Max pair, so a side left unset can be told apart from a
 * real value.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.EngineeringOrder.ProofingOrderImportOrderLogs
{
    public class GetProofingOrderImportOrderLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ExceptionMsg { get; set; }
        public string FileName { get; set; }
        public string Handler { get; set; }
        /// <summary>
        /// Min and Max are independent nullable values. Either may be set alone, and nothing here
        /// checks that Min is not later than Max.
        /// </summary>
        public DateTime? ImportEndTimeMin { get; set; }
        public DateTime? ImportEndTimeMax { get; set; }
        public int? ImportOrderLogStatusMin { get; set; }
        public int? ImportOrderLogStatusMax { get; set; }
        public DateTime? ImportStartTimeMin { get; set; }
        public DateTime? ImportStartTimeMax { get; set; }
        public string IpAddress { get; set; }
        public string OrderCode { get; set; }
        public string OrderId { get; set; }
    }
}
