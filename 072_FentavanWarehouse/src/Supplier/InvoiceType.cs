/*
 * Values run 1 to 3; an unset field's 0 names no member.
 */
namespace Fentavan.Warehouse.Supplier
{
    public enum InvoiceType
    {
        不开发票=1, 普通发票=2, 专用发票=3
    }
}
