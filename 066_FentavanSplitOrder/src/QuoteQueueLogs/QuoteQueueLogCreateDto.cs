/*
 * Input shape for creating a quote queue log entry. Both order numbers are required and capped at
 * 30 characters.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.QuoteQueues;
using Fentavan.SplitOrder.QuoteQueues;

namespace Fentavan.SplitOrder.QuoteQueueLogs
{
    public class QuoteQueueLogCreateDto
    {
        [Required]
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderNo { get; set; }
        /// <summary>
        /// Defaults to the first element of Enum.GetValues, which orders members by unsigned value,
        /// so an omitted status gets the lowest-valued member rather than the first one declared.
        /// </summary>
        public QuoteQueueStatus QuoteQueueStatus { get; set; } = ((QuoteQueueStatus[])Enum.GetValues(typeof(QuoteQueueStatus)))[0];
        public QuoteQueueTypes QuoteQueueTypes { get; set; } = ((QuoteQueueTypes[])Enum.GetValues(typeof(QuoteQueueTypes)))[0];
        [StringLength(1000)]
        public string Handler { get; set; }
        [StringLength(4000)]
        public string ErrorMsg { get; set; }
    }
}
