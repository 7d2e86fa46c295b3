/*
 * Holds the replacement field values for updating an existing board record. It carries no Id, so
 * the record to change must be identified outside this type. Its fields and limits match the
 * create input.
 */
using Fentavan.Optimization.Boards;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class CSVOptimizeBoardUpdateDto
    {
        /// <summary>
        /// Numeric Required fields always pass, because an unset value is 0 rather than null.
        /// </summary>
        [Required]
        public int BatchIndex { get; set; }

        [Required]
        public double BoardsAreaM2 { get; set; }

        [Required]
        public double BoardsCost { get; set; }

        [Required]
        public double BoardsCost2 { get; set; }

        [Required]
        public double BoardsLength { get; set; }

        [StringLength(200)]
        public string BoardsMaterialCode { get; set; }

        [Required]
        public int BoardsOrderQuantity { get; set; }

        [Required]
        public int BoardsStockQuantity { get; set; }

        [Required]
        public double BoardsTotalCost { get; set; }

        [Required]
        public BoardsType BoardsType { get; set; }

        [Required]
        public double BoardsWidth { get; set; }

        [Required]
        public double BoardTotalLength { get; set; }

        [StringLength(200)]
        public string Information { get; set; }

        [Required]
        public int MaterialIndex { get; set; }

        [StringLength(100)]
        public string OptimizeParameter { get; set; }

        [StringLength(200)]
        public string Parameter { get; set; }

        /// <summary>
        /// PlanNo must be present and non-empty, since Required rejects empty strings by default,
        /// and it may hold at most 100 characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }

        [Required]
        public int Qty { get; set; }
    }
}
