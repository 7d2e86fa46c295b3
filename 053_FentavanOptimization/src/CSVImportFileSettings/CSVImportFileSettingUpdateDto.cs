/*
 * Input for changing an import file setting, with the same fields and limits as the create input.
 * It carries no Id.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVImportFileSettings
{
    public class CSVImportFileSettingUpdateDto
    {
        [StringLength(100)]
        public string ExcelWorkSheet { get; set; }

        [Required]
        [StringLength(30)]
        public string ImportFileCode { get; set; }

        [Required]
        public int ImportFileEncoding { get; set; }

        [StringLength(20)]
        public string ImportFileSeparator { get; set; }

        [Required]
        public int ImportFileType { get; set; }

        [Required]
        public bool IsDefault { get; set; }

        [Required]
        public bool IsEnable { get; set; }

        /// <summary>
        /// ReadRows has no range check, so zero or a negative count passes validation, as do any
        /// encoding or type value.
        /// </summary>
        [Required]
        public int ReadRows { get; set; }

    }
}
