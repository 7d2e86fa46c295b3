using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.Settings;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers
{
    /// <summary>
    /// The level at which an order's hardware is listed and summed, as the import settings choose it: by order
    /// (its hardware rows merged), by part, else by item.
    /// </summary>
    public static class OrderItemDetailTypeHelper
    {
        public static OrderItemMetalType GetOrderItemDetailType(ImportOrderSettingDto setting)
        {
            if (setting == null)
                return OrderItemMetalType.Item;
            if (setting.EnableSumMetalByOrder)
                return OrderItemMetalType.Order;
            return setting.EnableSumMetalByPart ? OrderItemMetalType.Part : OrderItemMetalType.Item;
        }
    }
}
