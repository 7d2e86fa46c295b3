/*
 * Wraps a single StorehouseUpdateDto as the data for batch-updating child storehouses.
 */
using Fentavan.Warehouse.Storehouse;

namespace Fentavan.Warehouse.Storehouse
{
    public class BatchUpdateChildStorehouseDataDto
    {
        public StorehouseUpdateDto StorehouseUpdateDto { get; set; }
    }
}
