using System;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// Repeats the order fields of ProjectOrderStandardOrderViewModel and adds package code and
    /// counts. The two classes are separate types, so a field added to one is absent from the
    /// other. MinInBoundCnt and MinOutBoundCnt are summarised as rates but held as int, so they
    /// cannot store a fraction.
    /// </summary>
    public class ProjectOrderStandardOrderPackageViewModel
    {
        /// <summary>
        /// 项目单号
        /// </summary>
        public string JobName { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 送货地点
        /// </summary>
        public string CustomerAddress { get; set; }
        /// <summary>
        /// 送货联系电话
        /// </summary>
        public string CustomerPhone { get; set; }
        public string StandardOrderId { get; set; }
        /// <summary>
        /// 标准定制单包号
        /// </summary>
        public string StandardOrderPackageCode { get; set; }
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
        /// 产品入库
        /// </summary>
        public virtual int InBoundCnt { get; set; }

        /// <summary>
        /// 发货数
        /// </summary>
        public virtual int ShipCnt { get; set; }

        /// <summary>
        /// 送货数
        /// </summary>
        public virtual int ShippedCnt { get; set; }

        /// <summary>
        /// 产品出库
        /// </summary>
        public virtual int OutBoundCnt { get; set; }
        /// <summary>
        /// 包内数
        /// </summary>
        public int Cnt { get; set; }
        /// <summary>
        /// Free text columns with no type or meaning fixed here.
        /// </summary>
        public string Info5 { get; set; }
        public string Info4 { get; set; }
        public string Info3 { get; set; }
        public string Info2 { get; set; }
        public string Info1 { get; set; }
    }
}
