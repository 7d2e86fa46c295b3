/*
 * Output shape for a file-transfer log entry, with Id and audit fields from AuditedEntityDto;
 * FileTransferLogType reuses the FileTransferQueueType enum, so logs and queue entries share one
 * type list.
 */
using Fentavan.ProductionScheduling.FileTransferQueues;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.FileTransferLogs
{
    public class FileTransferLogDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public TransferStatus TransferStatus { get; set; }
        public string TranserExceptionMsg { get; set; }
        public string UserName { get; set; }

        public virtual string SourcePath { get; set; }

        public virtual string TargetPath { get; set; }

        public virtual FileTransferQueueType FileTransferLogType { get; set; }
        public virtual Guid? FactoryId { get; set; }
    }
}
