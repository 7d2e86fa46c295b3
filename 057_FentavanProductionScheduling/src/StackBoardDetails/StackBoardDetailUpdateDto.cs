/*
 * Update input with the same fields and limits as the create DTO. The four extra properties of
 * StackBoardDetailDto are not part of it, so an update built from this type does not carry them.
 */
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.StackBoardDetails
{
    public class StackBoardDetailUpdateDto
    {
        [StringLength(255)]
        public string Matname { get; set; }
        [StringLength(255)]
        public string MatID { get; set; }
        
        public decimal? Length { get; set; }
        
        public decimal? Width { get; set; }
        
        public decimal? Thickness { get; set; }
        /// <summary>
        /// Required rejects a null, empty or whitespace-only RunNo or StackID.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string RunNo { get; set; }
        [Required]
        [StringLength(255)]
        public string StackID { get; set; }
        
        public int Position { get; set; }
        
        public int Parttype { get; set; }
        
        public int Mode { get; set; }
    }
}
