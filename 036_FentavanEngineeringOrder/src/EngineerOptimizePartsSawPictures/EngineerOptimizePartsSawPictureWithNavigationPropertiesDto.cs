/*
 * Pairs one saw-picture part record with its related engineer work order so both travel in a
 * single response.
 */
using Fentavan.EngineeringOrder.EngineerWorkOrders;

namespace Fentavan.EngineeringOrder.EngineerOptimizePartsSawPictures
{
    public class EngineerOptimizePartsSawPictureWithNavigationPropertiesDto
    {
        public EngineerOptimizePartsSawPictureDto EngineerOptimizePartsSawPicture { get; set; }

        public EngineerWorkOrderDto EngineerWorkOrder { get; set; }
    }
}
