/*
 * Input for updating an imported-file record, with the same fields and limits as the create input.
 * It sets no enum defaults, so an omitted status or result binds as the enum's zero value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.ImportFiles
{
    public class ImportFileUpdateDto
    {
        [Required]
        [StringLength(255)]
        public string FileName { get; set; }

        [Required]
        public DateTime UploadTime { get; set; }

        [Required]
        public OptimizeStatusType OptimizeStatus { get; set; }

        public DateTime? LastOptimizeTime { get; set; }

        public DateTime? LastDownloadTime { get; set; }

        [Required]
        public OptimizeResultType OptimizeResult { get; set; }

        [Required]
        [StringLength(50)]
        public string Handler { get; set; }

        [StringLength(4000)]
        public string ExceptionMsg { get; set; }

    }
}
