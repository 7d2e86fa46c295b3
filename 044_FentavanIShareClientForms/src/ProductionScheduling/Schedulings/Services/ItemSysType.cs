namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services
{
    /// <summary>
    /// An order item's SysType as the order material calculation sorts the order's materials by it (the codes the
    /// order item details are written with: 3 a part, 7 a processed metal or profile part, 8 hardware).
    /// </summary>
    public enum ItemSysType
    {
        Parts = 3,
        MetalProcess = 7,
        Metal = 8
    }

    /// <summary>
    /// The server's entity of an order's metal parts; an order material's Discriminator holds its name.
    /// </summary>
    public class MetalPartEntity
    {
    }

    /// <summary>
    /// The server's entity of an order's assembly parts (panels); an order material's Discriminator holds its name.
    /// </summary>
    public class AssemblyEntity
    {
    }
}
