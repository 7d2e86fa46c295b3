/*
 * Enum of an imported engineer order's status, stored as Imported 0, Checked 1 and Planning 2.
 */
namespace Fentavan.StandardOrder.EngineerOrders;

public enum ImportEngineerOrderStatus
{
    Imported = 0,
    Checked = 1,
    Planning = 2

}
