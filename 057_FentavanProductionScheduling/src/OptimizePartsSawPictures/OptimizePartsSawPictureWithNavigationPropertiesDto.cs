/*
 * Pairs one saw picture part record with its work order DTO in a single response; WorkOrder stays
 * null unless set.
 */
using Fentavan.ProductionScheduling.WorkOrders;

namespace Fentavan.ProductionScheduling.OptimizePartsSawPictures
{
    public class OptimizePartsSawPictureWithNavigationPropertiesDto
    {
        public OptimizePartsSawPictureDto OptimizePartsSawPicture { get; set; }
        public WorkOrderDto WorkOrder { get; set; }
    }
}
