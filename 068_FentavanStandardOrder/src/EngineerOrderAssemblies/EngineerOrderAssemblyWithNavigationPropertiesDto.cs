using Fentavan.StandardOrder.EngineerOrderItemDetails;

namespace Fentavan.StandardOrder.EngineerOrderAssemblies
{
    /// <summary>
    /// A part's machining summary with the part, as the list and navigation gets return them.
    /// </summary>
    public class EngineerOrderAssemblyWithNavigationPropertiesDto
    {
        public EngineerOrderAssemblyDto EngineerOrderAssembly { get; set; }
        public EngineerOrderItemDetailDto EngineerOrderItemDetail { get; set; }
    }
}
