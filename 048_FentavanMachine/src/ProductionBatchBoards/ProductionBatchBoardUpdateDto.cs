/*
 * Input shape for editing a production batch board, with the same fields and limits as the create
 * input.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.ProductionBatchBoards
{
    public class ProductionBatchBoardUpdateDto
    {
        /// <summary>
        /// Required rejects a null or empty batch number, which may be up to 60 characters.
        /// </summary>
        [Required]
        [StringLength(60)]
        public string BatchNo { get; set; }
        [StringLength(100)]
        public string BoardName { get; set; }
        public int? BoardType { get; set; }
        /// <summary>
        /// Cleng, Cwidth and Qty are non-nullable and must be given; Cthk may be null.
        /// </summary>
        [Required]
        public decimal Cleng { get; set; }
        public decimal? Cthk { get; set; }
        [Required]
        public decimal Cwidth { get; set; }
        [StringLength(50)]
        public string MachineCode { get; set; }
        [StringLength(10)]
        public string Matgrid { get; set; }
        [StringLength(80)]
        public string MatId { get; set; }
        [Required]
        public int Qty { get; set; }
        
    }
}
