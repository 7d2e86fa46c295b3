/*
 * Two string discriminator values, 14 and 15 characters long.
 */
namespace Fentavan.EngineeringOrder.StandardOrders
{
    public class DiscriminatorConsts
    {
        public const string Part = "AssemblyEntity";
        public const string Metal = "MetalPartEntity";
    }
}
