/*
 * Input for creating one board log row. Data annotations cap each text at 50 characters, or 150
 * for FName, and make BoardCode the only mandatory field.
 */
using Fentavan.Optimization.Boards;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.BoardInOutBoundLogs
{
    public class BoardInOutBoundLogCreateDto
    {
        [Required]
        [StringLength(50)]
        public string BoardCode { get; set; }

        [StringLength(50)]
        public string BoardMaterialCode { get; set; }

        [StringLength(50)]
        public string MaterialDescription { get; set; }

        public decimal BoardLength { get; set; } = 0;

        public decimal BoardWidth { get; set; } = 0;

        /// <summary>
        /// Enum.GetValues sorts by unsigned underlying value, so this default is the lowest such
        /// value. An enum with no members would make construction throw.
        /// </summary>
        public BoardsGrainType BoardGrainType { get; set; } = (BoardsGrainType)Enum.GetValues(typeof(BoardsGrainType)).GetValue(0);

        [StringLength(50)]
        public string BinCode { get; set; }

        /// <summary>
        /// Uses the same default rule as the grain type.
        /// </summary>
        public BoardsStatus BoardsStatus { get; set; } = (BoardsStatus)Enum.GetValues(typeof(BoardsStatus)).GetValue(0);

        [StringLength(50)]
        public string FCode { get; set; }

        [StringLength(150)]
        public string FName { get; set; }
    }
}
