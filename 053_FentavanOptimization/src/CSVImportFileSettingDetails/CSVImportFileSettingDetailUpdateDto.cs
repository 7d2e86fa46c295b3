/*
 * Has the same fields and length limits as the create input. A ColumnIndex omitted from the
 * request binds as 0, because int is a non-nullable value type.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVImportFileSettingDetails
{
    public class CSVImportFileSettingDetailUpdateDto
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
