/*
 * Pairs a saw-picture record with its linked work order so both return in one object.
 */
using Fentavan.ProductionScheduling.WorkOrders;

namespace Fentavan.ProductionScheduling.OptimizeSawPictureBrowses
{
    public class OptimizeSawPictureBrowseWithNavigationPropertiesDto
    {
        public OptimizeSawPictureBrowseDto OptimizeSawPictureBrowse { get; set; }
        public WorkOrderDto WorkOrder { get; set; }
    }
}
