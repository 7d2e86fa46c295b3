namespace Fentavan.EngineeringOrder.StandardOrderItems
{
    /// <summary>
    /// A standard order item row as the list and navigation-property gets return it.
    /// </summary>
    public class StandardOrderItemWithNavigationPropertiesDto
    {
        public StandardOrderItemDto StandardOrderItem { get; set; }
    }
}
