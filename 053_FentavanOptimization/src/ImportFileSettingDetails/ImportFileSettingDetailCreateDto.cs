/*
 * Input for creating a column mapping under an import file setting.
 */
namespace Fentavan.Optimization.ImportFileSettingDetails
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class ImportFileSettingDetailCreateDto
    {
        [Required]
        [StringLength(100)]
        public string ColumnName { get; set; }
        /// <summary>
        /// Required cannot reject a missing ColumnIndex, because an int binds as 0 when omitted.
        /// </summary>
        [Required]
        public int ColumnIndex { get; set; }

        [StringLength(100)]
        public string? ColumnDescription { get; set; }

        public Guid? ImportFileSettingId { get; set; }
    }
}
