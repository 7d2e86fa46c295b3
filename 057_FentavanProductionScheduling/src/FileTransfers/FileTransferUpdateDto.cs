/*
 * Update input with the same fields and limits as the create input; Required rejects a null, empty
 * or whitespace SourcePath.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.FileTransfers
{
    public class FileTransferUpdateDto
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
