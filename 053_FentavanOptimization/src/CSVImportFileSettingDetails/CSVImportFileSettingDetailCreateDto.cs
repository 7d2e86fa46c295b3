/*
 * Input for one column of a CSV import setting: an int ColumnIndex, a required ColumnName of up to
 * 100 characters, a description of up to 100 characters, and an optional CSVImportFileSettingId.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVImportFileSettingDetails
{
    public class CSVImportFileSettingDetailCreateDto
    {
        [StringLength(100)]
        public string ColumnDescription { get; set; }
        [Required]
        public int ColumnIndex { get; set; }
        [Required]
        [StringLength(100)]
        public string ColumnName { get; set; }
        public Guid? CSVImportFileSettingId { get; set; }
    }
}
