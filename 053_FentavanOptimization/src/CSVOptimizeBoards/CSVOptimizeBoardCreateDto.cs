/*
 * Holds the input fields for creating one board record: its plan, batch and material indexes,
 * dimensions, quantities and costs. Data annotations mark the required fields and cap string
 * lengths, so the input can be validated before a record is created.
 */
using Fentavan.Optimization.Boards;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class CSVOptimizeBoardCreateDto
    {
        /// <summary>
        /// Required on an int or double cannot tell a missing value from zero, because an omitted
        /// number binds to 0 and still passes validation.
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

        /// <summary>
        /// StringLength accepts null, so this field may be left out, but a code of 201 characters
        /// fails validation.
        /// </summary>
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

        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }

        [Required]
        public int Qty { get; set; }
    }
}
