/*
 * Read model for one import order log entry, with Id inherited from EntityDto<Guid>; it holds the
 * same fields as the create and update DTOs but none of their validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ImportOrderLogs
{
    public class ImportOrderLogDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }
        public DateTime? ImportStartTime { get; set; }
        public DateTime? ImportEndTime { get; set; }
        public string IpAddress { get; set; }
        public string Handler { get; set; }
        public string ExceptionMsg { get; set; }

        public string OrderCode { get; set; }

        public ImportOrderLogStatus ImportOrderLogStatus { get; set; }

        public string DataBaseName { get; set; }

        /// <summary>
        /// Nullable, so returned entries may have no OrderLogId.
        /// </summary>
        public Guid? OrderLogId { get; set; }

        public ImportOrderType ImportOrderType { get; set; }

        public string PublishVersionName { get; set; }
    }
}
