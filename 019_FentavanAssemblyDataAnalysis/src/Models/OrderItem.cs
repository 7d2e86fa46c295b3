/*
 * A tree node for an order item: product code, name, material, size and a name-to-value map, with
 * child items in OrderItems and an optional source component in Model.
 */
using System.Collections.Generic;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    public class OrderItem
    {
        /// <summary>
        /// 组合传入的构件
        /// </summary>
        public Models Model;

        public string ProductCode = "";
        public string ProductName = "";
        public string ProductMat = "";
        public Size3D ProductSize = new Size3D(0, 0, 0);
        public Dictionary<string, string> OrderItemInfo = new Dictionary<string, string>();
        public List<OrderItem> OrderItems = new List<OrderItem>();
    }
}
