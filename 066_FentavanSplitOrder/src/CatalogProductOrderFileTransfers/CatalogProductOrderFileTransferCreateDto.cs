/*
 * Input for creating a file-transfer setting: an optional factory id, an enable flag, and source
 * and target paths that are both required and capped at 500 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderFileTransfers
{
    public class CatalogProductOrderFileTransferCreateDto
    {
        public Guid? FactoryId { get; set; }
        [Required]
        public bool IsEnable { get; set; }
        [Required]
        [StringLength(500)]
        public string SourcePath { get; set; }
        [Required]
        [StringLength(500)]
        public string TargetPath { get; set; }
    }
}
