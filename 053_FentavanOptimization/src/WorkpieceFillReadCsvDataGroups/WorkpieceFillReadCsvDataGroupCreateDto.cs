/*
 * Create input for a CSV data group. PlanNo and MaterialMax are Required, so null, empty or
 * whitespace-only values fail validation.
 */
using System;

using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.WorkpieceFillReadCsvDataGroups
{
    public class WorkpieceFillReadCsvDataGroupCreateDto
    {
        [Required]
        [StringLength(200)]
        public string PlanNo { get; set; }
        [StringLength(200)]
        public string FileName { get; set; }
        [StringLength(200)]
        public string Material { get; set; }
        /// <summary>
        /// Required on decimal and int cannot catch an omitted value, because these bind to 0.
        /// </summary>
        [Required]
        public decimal WorkpiecesArea { get; set; }
        [Required]
        public int Priority { get; set; }
        [Required]
        [StringLength(200)]
        public string MaterialMax { get; set; }
        [Required]
        public decimal WorkpiecesAreaMax { get; set; }
        public Boolean IsAudit { get; set; }
        /// <summary>
        /// CsvFilePath allows 255 characters, more than the 200 allowed on the other text fields.
        /// </summary>
        [StringLength(255)]
        public string CsvFilePath { get; set; }
    }
}
