/*
 * Returns a stored import log entry. EntityDto<Guid> adds only the Guid Id and no audit times, so
 * ImportStartTime and ImportEndTime are the record's own timestamps, and either may be null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderImportOrderLogs
{
    public  class StandardOrderImportOrderLogDto : EntityDto<Guid>
    {
        public string ExceptionMsg { get; set; }

        public string FileName { get; set; }

        public string Handler { get; set; }

        public DateTime? ImportEndTime { get; set; }

        public int ImportOrderLogStatus { get; set; }

        public DateTime? ImportStartTime { get; set; }

        public string IpAddress { get; set; }

        public string OrderCode { get; set; }

        public string OrderId { get; set; }
    }
}
