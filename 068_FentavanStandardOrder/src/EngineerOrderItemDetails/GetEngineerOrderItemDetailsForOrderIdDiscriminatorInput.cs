/*
 * Query input holding an order id and a discriminator; Discriminator starts as "AssemblyEntity"
 * unless the caller sets it.
 */
namespace Fentavan.StandardOrder.EngineerOrderItemDetails
{
    public class GetEngineerOrderItemDetailsForOrderIdDiscriminatorInput
    {
        public string? OrderId { get; set; }
        public string? Discriminator { get; set; } = "AssemblyEntity";
    }
}
