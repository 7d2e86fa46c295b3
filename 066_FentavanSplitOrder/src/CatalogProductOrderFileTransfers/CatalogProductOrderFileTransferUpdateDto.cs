/*
 * Input for updating a file-transfer setting, with the same fields and validation as the create
 * DTO: required paths of up to 500 characters and an optional factory id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderFileTransfers
{
    public class CatalogProductOrderFileTransferUpdateDto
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
