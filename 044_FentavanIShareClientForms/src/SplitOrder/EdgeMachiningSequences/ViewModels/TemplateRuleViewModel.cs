/*
 * Pairs a template rule string with the slot, order item detail, assembly and order DTOs it
 * relates to. The class only carries data, and each DTO property stays null unless a caller sets
 * it.
 */
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.Slots;
using Fentavan.SplitOrder.Assemblies;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeMachiningSequences.ViewModels
{
    public class TemplateRuleViewModel
    {
        /// <summary>
        /// 模板规则
        /// </summary>
        public string TemplateRule { get; set; }

        /// <summary>
        /// 板件
        /// </summary>
        public SlotDto Slot { get; set; }

        /// <summary>
        /// 订单项明细
        /// </summary>
        public OrderItemDetailDto OrderItemDetail { get; set; }

        /// <summary>
        /// 部件
        /// </summary>
        public AssemblyDto Assembly { get; set; }

        /// <summary>
        /// 订单
        /// </summary>
        public OrderDto Order { get; set; }
    }
}
