using Fentavan.StandardOrder.EngineerOrderItemDetails;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailInformations
{
    /// <summary>
    /// A part's information texts with the part, as the list and navigation gets return them.
    /// </summary>
    public class EngineerOrderItemDetailInformationWithNavigationPropertiesDto
    {
        public EngineerOrderItemDetailInformationDto EngineerOrderItemDetailInformation { get; set; }
        public EngineerOrderItemDetailDto EngineerOrderItemDetail { get; set; }
    }
}
