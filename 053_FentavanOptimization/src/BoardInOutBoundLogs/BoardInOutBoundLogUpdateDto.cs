/*
 * Input for changing an existing log row. It is validated like the create input, but its
 * properties have no initializers.
 */
using Fentavan.Optimization.Boards;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.BoardInOutBoundLogs
{
    public class BoardInOutBoundLogUpdateDto
    {
        [Required]
        [StringLength(50)]
        public string BoardCode { get; set; }

        [StringLength(50)]
        public string BoardMaterialCode { get; set; }

        [StringLength(50)]
        public string MaterialDescription { get; set; }

        public decimal BoardLength { get; set; }

        public decimal BoardWidth { get; set; }

        /// <summary>
        /// With no initializer, an omitted grain type or status binds to default(T), the zero
        /// underlying value. It does not get the GetValues-based pick that the create input uses.
        /// </summary>
        public BoardsGrainType BoardGrainType { get; set; }

        [StringLength(50)]
        public string BinCode { get; set; }

        public BoardsStatus BoardsStatus { get; set; }

        [StringLength(50)]
        public string FCode { get; set; }

        [StringLength(150)]
        public string FName { get; set; }
    }
}
