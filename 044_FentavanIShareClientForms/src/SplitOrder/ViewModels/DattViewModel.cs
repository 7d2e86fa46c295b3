/*
 * Holds one order attribute as four strings: order id, attribute id, name ATT and value ATT_VALUE.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.ViewModels {
    public class DattViewModel {
        //订单id
        public string OrderId { get; set; }
        //属性id
        public string Id { get; set; }
        //值
        public string ATT_VALUE { get; set; }
        //属性名称
        public string ATT { get; set; }

    }
}
