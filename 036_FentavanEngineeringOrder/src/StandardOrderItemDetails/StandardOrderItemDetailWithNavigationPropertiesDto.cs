namespace Fentavan.EngineeringOrder.StandardOrderItemDetails
{
    /// <summary>
    /// A standard order item detail row as the list and navigation-property gets return it.
    /// </summary>
    public class StandardOrderItemDetailWithNavigationPropertiesDto
    {
        public StandardOrderItemDetailDto StandardOrderItemDetail { get; set; }
    }
}
