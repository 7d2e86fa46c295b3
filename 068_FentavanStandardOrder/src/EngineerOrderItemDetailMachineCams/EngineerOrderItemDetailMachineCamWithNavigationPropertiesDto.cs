using Fentavan.StandardOrder.EngineerOrderItemDetails;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailMachineCams
{
    /// <summary>
    /// A part's machine programs with the part, as the list and navigation gets return them.
    /// </summary>
    public class EngineerOrderItemDetailMachineCamWithNavigationPropertiesDto
    {
        public EngineerOrderItemDetailMachineCamDto EngineerOrderItemDetailMachineCam { get; set; }
        public EngineerOrderItemDetailDto EngineerOrderItemDetail { get; set; }
    }
}
