/*
 * Read model of one import-order log returned to clients. EntityDto<Guid> adds the Id. The fields
 * match those of the create and update DTOs but carry no validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderImportOrderLogs
{
    public class ProofingOrderImportOrderLogDto : EntityDto<Guid>
    {
        public string ExceptionMsg { get; set; }
        public string FileName { get; set; }
        public string Handler { get; set; }
        /// <summary>
        /// Both the start and end times are nullable, so a log may carry neither, either one or
        /// both.
        /// </summary>
        public DateTime? ImportEndTime { get; set; }
        public int ImportOrderLogStatus { get; set; }
        public DateTime? ImportStartTime { get; set; }
        public string IpAddress { get; set; }
        public string OrderCode { get; set; }
        public string OrderId { get; set; }
    }
}
