/*
 * Input for creating an import file setting. It has a required ImportFileCode of up to 30
 * characters, encoding and file type as plain ints, a separator of up to 20 characters, an
 * optional worksheet name of up to 100, default and enabled flags, and a ReadRows count.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVImportFileSettings
{
    public class CSVImportFileSettingCreateDto
    {
        [StringLength(100)]
        public string ExcelWorkSheet { get; set; }
        [Required]
        [StringLength(30)]
        public string ImportFileCode { get; set; }
        /// <summary>
        /// Encoding is an int with no range check, so any integer passes validation.
        /// </summary>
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
        [Required]
        public int ReadRows { get; set; }

    }
}
