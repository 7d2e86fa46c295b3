/*
 * Three origin values for after-sales orders, implicitly numbered 0, 1 and 2.
 */
namespace Fentavan.Shipment.AfterSalesOrders
{
    public enum OrderSource
    {
        Web,

        WinForm,

        AssemblyToAsDrawing
    }
}
