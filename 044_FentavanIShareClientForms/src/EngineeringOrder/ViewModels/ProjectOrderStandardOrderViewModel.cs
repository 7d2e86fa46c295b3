using System;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// DeliveryDate is not nullable, so an unset date shows as DateTime.MinValue instead of blank.
    /// </summary>
    public class ProjectOrderStandardOrderViewModel
    {
        /// <summary>
        /// The standard order key is a string, not a Guid.
        /// </summary>
        public string StandardOrderId { get; set; }
        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime DeliveryDate { get; set; }
        /// <summary>
        /// 订单数
        /// </summary>
        public int OrderCnt { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 最小入库率
        /// </summary>
        public int MinInBoundCnt { get; set; }
        /// <summary>
        /// 最小出库率
        /// </summary>
        public int MinOutBoundCnt { get; set; }
        /// <summary>
        /// 销售订单包内数
        /// </summary>
        public int Cnt { get; set; }

        /// <summary>
        /// 项目单号
        /// </summary>
        public virtual string JobName { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        public virtual string CustomerName { get; set; }
        /// <summary>
        /// 送货地点
        /// </summary>
        public virtual string CustomerAddress { get; set; }
        /// <summary>
        /// 送货联系电话
        /// </summary>
        public virtual string CustomerPhone { get; set; }


    }
}
