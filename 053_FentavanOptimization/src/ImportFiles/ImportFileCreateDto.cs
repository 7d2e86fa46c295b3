/*
 * Input for creating an imported-file record. Text fields have length limits, and the status and
 * result default to the first value Enum.GetValues returns.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.ImportFiles
{
    public class ImportFileCreateDto
    {
        [Required]
        [StringLength(255)]
        public string FileName { get; set; }

        [Required]
        public DateTime UploadTime { get; set; }

        /// <summary>
        /// Enum.GetValues orders members by their unsigned underlying value. The default is
        /// therefore the member with the smallest such value, not necessarily the first one
        /// declared.
        /// </summary>
        [Required]
        public OptimizeStatusType OptimizeStatus { get; set; } = ((OptimizeStatusType[])Enum.GetValues(typeof(OptimizeStatusType)))[0];

        public DateTime? LastOptimizeTime { get; set; }

        public DateTime? LastDownloadTime { get; set; }

        [Required]
        public OptimizeResultType OptimizeResult { get; set; } = ((OptimizeResultType[])Enum.GetValues(typeof(OptimizeResultType)))[0];

        [Required]
        [StringLength(50)]
        public string Handler { get; set; }

        /// <summary>
        /// Optional: StringLength lets null through and rejects only text longer than 4000
        /// characters.
        /// </summary>
        [StringLength(4000)]
        public string ExceptionMsg { get; set; }

    }
}
