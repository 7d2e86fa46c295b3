/*
 * Update input for a queued transfer, matching the create input field for field and limit for
 * limit, so create and update validate the same way.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.FileTransferQueues
{
    public class FileTransferQueueUpdateDto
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
