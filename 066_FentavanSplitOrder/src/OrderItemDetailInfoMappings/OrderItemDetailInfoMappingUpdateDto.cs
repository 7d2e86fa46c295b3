/*
 * Input for updating an item-detail info mapping, in which Sequence is a required int and AttName
 * is capped at 30 characters.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderItemDetailInfoMappings
{
    public class OrderItemDetailInfoMappingUpdateDto
    {
        [Required]
        public int Sequence { get; set; }

        [StringLength(30)]
        public string AttName { get; set; }
    }
}
