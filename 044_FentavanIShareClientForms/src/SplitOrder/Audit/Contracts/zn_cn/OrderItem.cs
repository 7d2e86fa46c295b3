namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts.zn_cn
{
    /// <summary>
    /// The order item (cabinet) that a part of the audit contract belongs to: the fields of the
    /// order item's create DTO, which the mapper profile maps it to by equal names.
    /// </summary>
    public class OrderItem : Fentavan.SplitOrder.OrderItems.OrderItemCreateDto
    {
    }
}
