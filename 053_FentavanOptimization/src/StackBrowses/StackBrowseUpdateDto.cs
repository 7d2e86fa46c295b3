/*
 * Replacement values for a stack-browse row, with the same members and string limits as
 * StackBrowseCreateDto and nothing required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.StackBrowses
{
    public class StackBrowseUpdateDto
    {
        [StringLength(100)]
        public string MatID { get; set; }

        /// <summary>
        /// Numeric members are non-nullable, so any left out of the request bind to 0.
        /// </summary>
        public decimal Length { get; set; }

        public decimal Width { get; set; }

        public decimal Thickness { get; set; }

        [StringLength(200)]
        public string OptimizationRun { get; set; }

        public int TotalNum { get; set; }

        public int StackCount { get; set; }

        public DateTime? CreationDate { get; set; }

        [StringLength(10)]
        public string Height { get; set; }

        [StringLength(10)]
        public string TotalHeight { get; set; }

        [StringLength(200)]
        public string StackSequence { get; set; }

        public int MaterialSeq { get; set; }

        [StringLength(200)]
        public string MatCode { get; set; }

        public float MaterialSecond { get; set; }

        public float TotalCycleSecond { get; set; }

        /// <summary>
        /// SerialNumber alone among the counts is nullable, so here null is distinct from 0.
        /// </summary>
        public int? SerialNumber { get; set; }

        [StringLength(200)]
        public string SawFilePath { get; set; }

    }
}
