/*
 * Input for updating a column mapping, with the same fields and limits as the create input.
 */
namespace Fentavan.Optimization.ImportFileSettingDetails
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class ImportFileSettingDetailUpdateDto
    {
        [Required]
        [StringLength(100)]
        public string ColumnName { get; set; }
        [Required]
        public int ColumnIndex { get; set; }

        [StringLength(100)]
        public string? ColumnDescription { get; set; }

        /// <summary>
        /// A null value here passes validation.
        /// </summary>
        public Guid? ImportFileSettingId { get; set; }
    }
}
