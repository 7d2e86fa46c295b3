/*
 * Update input with the same rules as creation: OrderId at most 30 characters, JsonContent
 * unbounded.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OrderItemDetailDatasources
{
    public class OrderItemDetailDatasourceUpdateDto
    {
        [StringLength(30)]
        public string OrderId { get; set; }
        public string JsonContent { get; set; }

    }
}
