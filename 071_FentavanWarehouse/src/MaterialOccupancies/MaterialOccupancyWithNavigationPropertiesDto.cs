/*
 * Pairs a material occupancy with its related stock record so both are returned in one result.
 */
using Fentavan.Warehouse.Stock;

namespace Fentavan.Warehouse.MaterialOccupancies
{
    public class MaterialOccupancyWithNavigationPropertiesDto
    {
        public MaterialOccupancyDto MaterialOccupancy { get; set; }
        public StockDto Stock { get; set; }
    }
}
