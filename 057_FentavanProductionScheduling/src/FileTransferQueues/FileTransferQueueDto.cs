/*
 * Output shape for a queued file transfer, with Id and audit fields from AuditedEntityDto, plus
 * release handler and date, queue type, paths, factory and UPIs text.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.ProductionScheduling.FileTransfers;

namespace Fentavan.ProductionScheduling.FileTransferQueues
{
    public class FileTransferQueueDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string ReleaseHandler { get; set; }
        public DateTime? ReleaseDate { get; set; }

        public virtual FileTransferQueueType FileTransferQueueType { get; set; }

        public virtual string SourcePath { get; set; }

        public virtual string TargetPath { get; set; }
        public virtual Guid? FactoryId { get; set; }
        public string UPIs { get; set; }
    }
}
