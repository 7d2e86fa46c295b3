/*
 * Groups three result lists from an orders material calculation: order item detail DTOs, material
 * calculation detail DTOs, and BaseMaterielEto objects from the warehouse integration namespace.
 */
using Fentavan.Intergration.Domain.Shared.Warehouses.BaseMateriel.Etos;
using Fentavan.SplitOrder.MaterialCalculationDetails;
using Fentavan.SplitOrder.OrderItemDetails;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders
{
   public class CalculationOrdersMaterialResult
   {
        public List<OrderItemDetailDto> OrderItemDetailDtos { get; set; }
        public List<MaterialCalculationDetailDto> MaterialCalculationDetailDtos { get; set; }
        public List<BaseMaterielEto> BaseMaterielEtos { get; set; }
    }
}
