/*
 * Groups a TemplateRule string with one standard order, assembly, item detail and slot DTO, so the
 * five values can be passed together as one object.
 */
using Fentavan.EngineeringOrder.StandardOrderAssemblies;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.EngineeringOrder.StandardOrderSlots;

namespace Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels
{
    public class TemplateRuleViewModel 
    {
        public string TemplateRule { get; set; }
        public StandardOrderSlotDto Slot { get; set; }
        public StandardOrderItemDetailDto OrderItemDetail { get; set; }
        public StandardOrderAssemblieDto Assembly { get; set; }
        public StandardOrderDto Order { get; set; }
    }
}
