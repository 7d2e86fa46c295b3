/*
 * Input for creating a file-transfer rule: SourcePath is required, both paths allow 500
 * characters, TypeName allows 50, and FactoryId may stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.FileTransfers
{
    public class FileTransferCreateDto
    {
        [Required]
        [StringLength(500)]
        public string SourcePath { get; set; }
        [StringLength(500)]
        public string TargetPath { get; set; }
        public bool IsEnable { get; set; }
        public Guid? FactoryId { get; set; }

        public bool IsEngineerOrder { get; set; }
        [StringLength(50)]
        public string TypeName { get; set; }
    }
}
