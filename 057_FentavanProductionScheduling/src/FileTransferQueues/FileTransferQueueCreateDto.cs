/*
 * Input for queueing a file transfer: PlanNo is required and at most 100 characters, ReleaseDate
 * is optional, and SourcePath, TargetPath and UPIs have no length limit here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.FileTransferQueues
{
    public class FileTransferQueueCreateDto
    {
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [StringLength(256)]
        public string ReleaseHandler { get; set; }
        public DateTime? ReleaseDate { get; set; }

        public FileTransferQueueType FileTransferQueueType { get; set; }

        public string SourcePath { get; set; }

        public string TargetPath { get; set; }
        public Guid? FactoryId { get; set; }
        public string UPIs { get; set; }
    }
}
