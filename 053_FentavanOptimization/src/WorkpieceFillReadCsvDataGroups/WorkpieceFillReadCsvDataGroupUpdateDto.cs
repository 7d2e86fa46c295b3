/*
 * Update input for a CSV data group, with the same Required markers and length limits as the
 * create input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.WorkpieceFillReadCsvDataGroups
{
    public class WorkpieceFillReadCsvDataGroupUpdateDto
    {
        [Required]
        [StringLength(200)]
        public string PlanNo { get; set; }
        [StringLength(200)]
        public string FileName { get; set; }
        [StringLength(200)]
        public string Material { get; set; }
        [Required]
        public decimal WorkpiecesArea { get; set; }
        [Required]
        public int Priority { get; set; }
        [Required]
        [StringLength(200)]
        public string MaterialMax { get; set; }
        /// <summary>
        /// Required on decimal never fails for an omitted value, which binds to 0.
        /// </summary>
        [Required]
        public decimal WorkpiecesAreaMax { get; set; }
        /// <summary>
        /// IsAudit is false when omitted.
        /// </summary>
        public Boolean IsAudit { get; set; }
        [StringLength(255)]
        public string CsvFilePath { get; set; }
    }
}
