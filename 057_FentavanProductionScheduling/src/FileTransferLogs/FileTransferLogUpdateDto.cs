/*
 * Update input for a log entry with the same limits as the create input, except that
 * TransferStatus has no initializer and so defaults to the enum's zero value. SourcePath and
 * TargetPath carry no length limit.
 */
using Fentavan.ProductionScheduling.FileTransferQueues;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.FileTransferLogs
{
    public class FileTransferLogUpdateDto
    {
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        public TransferStatus TransferStatus { get; set; }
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
