namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts.zn_cn
{
    /// <summary>
    /// The order of the audit contract: the fields of the order's create DTO, which the mapper
    /// profile maps it to by equal names.
    /// </summary>
    public class Order : Fentavan.SplitOrder.Orders.OrderCreateDto
    {
    }
}
