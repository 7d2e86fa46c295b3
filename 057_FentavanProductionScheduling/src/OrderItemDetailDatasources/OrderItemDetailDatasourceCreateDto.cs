/*
 * Create input where OrderId is capped at 30 characters and JsonContent has no length limit.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OrderItemDetailDatasources
{
    public class OrderItemDetailDatasourceCreateDto
    {
        [StringLength(30)]
        public string OrderId { get; set; }
        public string JsonContent { get; set; }

    }
}
