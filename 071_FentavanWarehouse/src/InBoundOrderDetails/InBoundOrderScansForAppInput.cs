/*
 * Input that carries a WHcode and a Code as two plain strings.
 */
using Fentavan.Warehouse.InBoundOrders;
using Fentavan.Intergration;

namespace  Fentavan.Warehouse.InBoundOrderDetails
{
    public class InBoundOrderScansForAppInput
    {
            public string WHcode { get; set; }
            public string Code { get; set; }
    }
}
