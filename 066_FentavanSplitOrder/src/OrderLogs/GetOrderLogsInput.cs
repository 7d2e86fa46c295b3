/*
 * Query object for listing order logs. The inherited PagedAndSortedResultRequestDto adds skip
 * count, page size and sorting. Every filter here is a string or a nullable value, so a caller can
 * leave any of them unset, and time filters come in Min/Max pairs giving a lower and an upper
 * bound.
 */
using System;
using Fentavan.SplitOrder.OrderQueues;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Domain.Entities;

namespace Fentavan.SplitOrder.OrderLogs
{
    public class GetOrderLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }

        #region 原始的日志
        public string ExceptionMsg { get; set; }

        public string FileName { get; set; }

        public string IPAddress { get; set; }

        public string DataBaseName { get; set; }

        /// <summary>
        /// Nullable, so "no status filter" is kept apart from the enum's first member.
        /// </summary>
        public AutomaticImportXmlStatus? AutomaticImportXmlStatus { get; set; }
        #endregion
        #region OrderQueue原始信息
        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }

        public bool? IsImportComplete { get; set; }

        public DateTime? ImportCompleteTimeMin { get; set; }
        public DateTime? ImportCompleteTimeMax { get; set; }

        public string Handler { get; set; }
        #endregion

        public GetOrderLogsInput()
        {

        }
    }
}
