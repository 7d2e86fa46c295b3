/*
 * Carries the input for creating one material-level result row of an optimization plan. It holds
 * board, part, remaining-stock, scrap, cost and time figures as plain numbers. It keys the row by
 * PlanNo and has validation attributes but no behavior.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVOptimizeMaterials
{
    public class CSVOptimizeMaterialCreateDto
    {
        /// <summary>
        /// Required only rejects null, so it never fails on the int, double and DateTime properties
        /// here. A field left out of the request binds to 0, or DateTime.MinValue for CreationTime,
        /// instead of being rejected.
        /// </summary>
        [Required]
        public int BatchIndex { get; set; }
        [Required]
        public double BoardArea { get; set; }
        [Required]
        public int BoardQtys { get; set; }
        [Required]
        public double BoardsArea { get; set; }
        [Required]
        public double BoardsM2 { get; set; }
        [Required]
        public double BoardsM3 { get; set; }
        [Required]
        public double BoardsQty { get; set; }
        [Required]
        public double BoardsUtilization { get; set; }
        [Required]
        public double BoardsWorkpiece { get; set; }
        [Required]
        public double BoardWorkpiece { get; set; }
        [Required]
        public DateTime CreationTime { get; set; }
        [Required]
        public double CutCost { get; set; }
        [Required]
        public int CutPictureQtys { get; set; }
        [Required]
        public double CutTime { get; set; }
        [Required]
        public int Cycle { get; set; }
        /// <summary>
        /// MaterialCode and OptimizeParameter may be null, because StringLength checks only the
        /// length of non-null values.
        /// </summary>
        [StringLength(200)]
        public string MaterialCode { get; set; }
        [Required]
        public int MaterialIndex { get; set; }
        [StringLength(100)]
        public string OptimizeParameter { get; set; }
        [Required]
        public double PartsArea { get; set; }
        [Required]
        public double PartsLength { get; set; }
        [Required]
        public int PartsQty { get; set; }
        [Required]
        public double PartsWorkpiece { get; set; }
        /// <summary>
        /// PlanNo is the one string that must be present. Required rejects null, empty and
        /// whitespace-only text, and StringLength caps it at 100 characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        public double Remaining { get; set; }
        [Required]
        public double RemainingArea { get; set; }
        [Required]
        public double RemainingM2 { get; set; }
        [Required]
        public double RemainingM3 { get; set; }
        [Required]
        public int RemainingQty { get; set; }
        [Required]
        public double RemainingWorkpiece { get; set; }
        [Required]
        public double Scrap { get; set; }
        [Required]
        public double Scrap2 { get; set; }
    }
}
