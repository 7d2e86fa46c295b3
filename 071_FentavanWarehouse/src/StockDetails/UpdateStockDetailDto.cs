/*
 * Pairs a target Id with a full detail DTO that has its own Id field.
 */
using System;

namespace Fentavan.Warehouse.StockDetails
{
    public class UpdateStockDetailDto
    {
        public Guid Id { get; set; }
        public StockDetailDto stockDetailDto { get; set; }
    }
}
