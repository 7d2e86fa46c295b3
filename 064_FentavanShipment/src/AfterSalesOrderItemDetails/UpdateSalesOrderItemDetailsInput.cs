/*
 * Wraps a list of item detail read DTOs, each with its Id, for one request.
 */
using System.Collections.Generic;

namespace Fentavan.Shipment.AfterSalesOrderItemDetails
{
    public class UpdateSalesOrderItemDetailsInput
    {
        public List<AfterSalesOrderItemDetailDto> AfterSalesOrderItemDetailDtos { get; set; }

    }
}
