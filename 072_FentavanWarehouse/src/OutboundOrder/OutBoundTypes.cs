/*
 * Values are 1 and 2; an unset field's 0 names no member.
 */
namespace Fentavan.Warehouse.OutboundOrder
{
    public enum OutBoundTypes
    {
        MaterialRequisitionOutBound=1,
        OtherOutBound=2,
    }
}
