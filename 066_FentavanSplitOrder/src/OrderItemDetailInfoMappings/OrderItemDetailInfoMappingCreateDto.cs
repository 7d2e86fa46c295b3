/*
 * Create input for a mapping: a Sequence number plus an AttName of at most 30 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderItemDetailInfoMappings
{
    public class OrderItemDetailInfoMappingCreateDto
    {
        [Required]
        public int Sequence { get; set; }
        [StringLength(30)]
        public string AttName { get; set; }
    }
}
