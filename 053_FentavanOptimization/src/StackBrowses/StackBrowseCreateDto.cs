/*
 * Input for creating a stack-browse row. Nothing is marked required, so validation only enforces
 * the maximum string lengths.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.StackBrowses
{
    public class StackBrowseCreateDto
    {
        [StringLength(100)]
        public string MatID { get; set; }

        public decimal Length { get; set; }

        public decimal Width { get; set; }

        public decimal Thickness { get; set; }

        [StringLength(200)]
        public string OptimizationRun { get; set; }

        public int TotalNum { get; set; }

        public int StackCount { get; set; }

        /// <summary>
        /// CreationDate is nullable here, unlike in the StackBrowseDataH DTOs, where it is
        /// required.
        /// </summary>
        public DateTime? CreationDate { get; set; }

        /// <summary>
        /// Height and TotalHeight are stored as text capped at 10 characters, not as numbers.
        /// </summary>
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
        /// SerialNumber is the only nullable int, so it can be absent where the other counts bind
        /// to 0.
        /// </summary>
        public int? SerialNumber { get; set; }

        [StringLength(200)]
        public string SawFilePath { get; set; }

    }
}
