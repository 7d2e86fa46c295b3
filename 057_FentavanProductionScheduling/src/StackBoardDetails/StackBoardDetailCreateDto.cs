/*
 * Create input for a stack board detail. RunNo (up to 100 characters) and StackID (up to 255) are
 * required, the material strings are capped at 255, and the dimensions may be null.
 */
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.StackBoardDetails
{
    public class StackBoardDetailCreateDto
    {
        [StringLength(255)]
        public string Matname { get; set; }
        [StringLength(255)]
        public string MatID { get; set; }
        
        public decimal? Length { get; set; }
        
        public decimal? Width { get; set; }
        
        public decimal? Thickness { get; set; }
        [Required]
        [StringLength(100)]
        public string RunNo { get; set; }
        [Required]
        [StringLength(255)]
        public string StackID { get; set; }
        
        /// <summary>
        /// Position, Parttype and Mode are plain ints, so an omitted value becomes 0 rather than
        /// null.
        /// </summary>
        public int Position { get; set; }
        
        public int Parttype { get; set; }
        
        public int Mode { get; set; }
    }
}
