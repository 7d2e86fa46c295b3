namespace Fentavan.SplitOrder.OrderItemDetails
{
    /// <summary>
    /// An order item detail's system type (SysType), as the import sets it: 3 a board part of an
    /// assembly, 7 a processed metal part (a metal part of detail type 44), 8 hardware (any other metal part).
    /// </summary>
    public enum ItemSysType
    {
        Parts = 3,
        MetalProcess = 7,
        Metal = 8
    }

    /// <summary>
    /// The entity kind of an order item detail that is a board part: its Discriminator holds this name.
    /// </summary>
    public static class AssemblyEntity
    {
    }

    /// <summary>
    /// The entity kind of an order item detail that is a metal part (hardware or processed metal):
    /// its Discriminator holds this name.
    /// </summary>
    public static class MetalPartEntity
    {
    }
}
