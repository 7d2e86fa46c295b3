/*
 * Input for writing a file-transfer log entry with plan number, outcome, error text, user, paths
 * and queue type.
 */
using Fentavan.ProductionScheduling.FileTransferQueues;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.FileTransferLogs
{
    public class FileTransferLogCreateDto
    {
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        public TransferStatus TransferStatus { get; set; } = ((TransferStatus[])Enum.GetValues(typeof(TransferStatus)))[0];
        [StringLength(3000)]
        public string TranserExceptionMsg { get; set; }
        [StringLength(256)]
        public string UserName { get; set; }

        public virtual string SourcePath { get; set; }

        public virtual string TargetPath { get; set; }

        public virtual FileTransferQueueType FileTransferLogType { get; set; }
        public virtual Guid? FactoryId { get; set; }
    }
}
