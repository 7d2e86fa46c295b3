using System;

namespace Fentavan.SalesOrder.Dealers.Etos
{
    /// <summary>
    /// Dealer lookup result; Code is the dealer's code string.
    /// </summary>
    public class DealerFinderEto
    {
        public virtual Guid? TenantId { get; set; }

        /// <summary>
        /// 上级授权商ID
        /// </summary>
        public virtual Guid? ParentId { get; set; }
        public virtual string Code { get; set; }
        /// <summary>
        /// 授权商
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Province, City and Area are unconstrained strings.
        /// </summary>
        public virtual string Province { get; set; }

        public virtual string City { get; set; }

        public virtual string Area { get; set; }

        /// <summary>
        /// 所在区
        /// </summary>
        public virtual string AreaName { get; set; }
        /// <summary>
        /// 门店地址
        /// </summary>
        public virtual string StoreAddress { get; set; }
        /// <summary>
        /// 公司地址
        /// </summary>
        public virtual string CmpAddress { get; set; }
        /// <summary>
        /// 前缀
        /// </summary>
        public virtual string OrderPre { get; set; }
        /// <summary>
        /// 配送地址
        /// </summary>
        public virtual string LogDeliveryAddress { get; set; }

        /// <summary>
        /// 配送方式是物流快递时的配送地址
        /// </summary>
        public virtual string ExpressDeliveryAddress { get; set; }
        /// <summary>
        /// 配送地址联系人
        /// </summary>
        public virtual string Consignee { get; set; }
        /// <summary>
        /// 经销门店级别
        /// </summary>
        public virtual string DealerShopLevel { get; set; }
        /// <summary>
        /// 业务联系人
        /// </summary>
        public virtual string BusinessContact { get; set; }
        /// <summary>
        /// QQ/邮箱
        /// </summary>
        public virtual string OrderQQ { get; set; }
        /// <summary>
        /// 微信
        /// </summary>
        public virtual string WeChatNo { get; set; }
        /// <summary>
        /// 备注1
        /// </summary>
        public virtual string Remark1 { get; set; }
        /// <summary>
        /// 备注2
        /// </summary>
        public virtual string Remark2 { get; set; }
        /// <summary>
        /// 负责人
        /// </summary>
        public virtual string Handler { get; set; }
        /// <summary>
        /// 配送方式是物流快递时的物流公司
        /// </summary>
        public virtual string Logistics { get; set; }
        /// <summary>
        /// 物流公司电话
        /// </summary>
        public virtual string LogisticsTel { get; set; }

        /// <summary>
        /// 额度
        /// </summary>
        public virtual decimal Amount { get; set; }

        /// <summary>
        /// 信用额度
        /// </summary>
        public virtual decimal CreditAmount { get; set; }
        /// <summary>
        /// 授权商折扣
        /// </summary>
        public virtual decimal DealerUserDiscount { get; set; }
         
        /// <summary>
        /// 配件折扣，此处默认为100
        /// </summary>
        public virtual decimal DealerUserDiscount2 { get; set; }

        /// <summary>
        /// 反算返现的折扣
        /// </summary>
        public virtual decimal DealerUserDiscount3 { get; set; }
    }
}
