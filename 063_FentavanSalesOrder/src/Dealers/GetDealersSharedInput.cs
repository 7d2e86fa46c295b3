using System;

namespace Fentavan.SalesOrder.Dealers
{
    /// <summary>
    /// 经销商表
    /// </summary>
    public class GetDealersSharedInput
    {
        /// <inheritdoc/>
        public string Filter { get; set; }
        /// <inheritdoc/>
        public bool? IsEnable { get; set; }

        /// <inheritdoc/>
        public string DealerCode { get; set; }

        /// <inheritdoc/>
        public string SerialCode { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>

        public virtual string Phone { get; set; }
        /// <summary>
        /// 经销商名称
        /// </summary>

        public virtual string DealerName { get; set; }
        /// <summary>
        /// 组织机构ID
        /// </summary>

        public virtual Guid? OrganizationUnitName { get; set; }
        /// <summary>
        /// 经销商ERP编码
        /// </summary>

        public virtual string Name { get; set; }
        /// <summary>
        /// 所在区域
        /// </summary>

        public virtual string AreaName { get; set; }
        /// <summary>
        /// 门店地址
        /// </summary>

        public virtual string StoreAddress { get; set; }
        /// <summary>
        /// 工厂出仓地址
        /// </summary>

        public virtual string CmpAddress { get; set; }
        /// <summary>
        /// 订单前缀
        /// </summary>

        public virtual string OrderPre { get; set; }
        /// <summary>
        /// 物流公司收件地址
        /// </summary>

        public virtual string LogDeliveryAddress { get; set; }
        /// <summary>
        /// 快递配送地址
        /// </summary>

        public virtual string ExpressDeliveryAddress { get; set; }
        /// <summary>
        /// 收货人
        /// </summary>

        public virtual string Consignee { get; set; }
        /// <summary>
        /// 经销商门店级别
        /// </summary>

        public virtual string DealerShopLevel { get; set; }
        /// <summary>
        /// 经销商常用联系方式
        /// </summary>

        public virtual string BusinessContact { get; set; }
        /// <summary>
        /// qq订单通知号
        /// </summary>

        public virtual string OrderQQ { get; set; }
        /// <summary>
        /// 微信订单通知号
        /// </summary>


        public virtual string WeChatNo { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        public virtual string Remark1 { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        public virtual string Remark2 { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public virtual string Handler { get; set; }
        /// <summary>
        /// 物流公司简称
        /// </summary>
        public virtual string Logistics { get; set; }
        /// <summary>
        /// 物流联系方式
        /// </summary>
        public virtual string LogisticsTel { get; set; }

        /// <summary>
        /// 余额(最小值)
        /// </summary>
        public virtual decimal? AmountMin { get; set; }
        /// <summary>
        /// 余额(最大值)
        /// </summary>
        public virtual decimal? AmountMax { get; set; }

        /// <summary>
        /// 可用额度(最小值)
        /// </summary>
        public virtual decimal? CreditAmountMin { get; set; }
        /// <summary>
        /// 可用额度(最大值)
        /// </summary>
        public virtual decimal? CreditAmountMax { get; set; }

        /// <summary>
        /// 板材折扣(最小值)
        /// </summary>
        public virtual decimal? DealerUserDiscountMin { get; set; }
        /// <summary>
        /// 板材折扣(最大值)
        /// </summary>
        public virtual decimal? DealerUserDiscountMax { get; set; }

        /// <summary>
        /// 铰链五金折扣(最小值)
        /// </summary>
        public virtual decimal? DealerUserDiscount2Min { get; set; }
        /// <summary>
        /// 铰链五金折扣(最大值)
        /// </summary>
        public virtual decimal? DealerUserDiscount2Max { get; set; }

        /// <summary>
        /// 铰链五金折扣(最小值)
        /// </summary>
        public virtual decimal? DealerUserDiscount3Min { get; set; }
        /// <summary>
        /// 铰链五金折扣(最大值)
        /// </summary>
        public virtual decimal? DealerUserDiscount3Max { get; set; }

        /// <summary>
        /// 是否已签署合同
        /// </summary>

        public virtual bool? IsSignContract { get; set; }
        /// <summary>
        /// 收取保证金(最小值)
        /// </summary>
        public virtual decimal? SecurityDepositMin { get; set; }
        /// <summary>
        /// 收取保证金(最大值)
        /// </summary>
        public virtual decimal? SecurityDepositMax { get; set; }

        /// <summary>
        /// 加盟日期(最小值)
        /// </summary>
        public virtual DateTime? FranchisingDateMin { get; set; }
        /// <summary>
        /// 加盟日期(最大值)
        /// </summary>
        public virtual DateTime? FranchisingDateMax { get; set; }

        /// <summary>
        /// 开业日期(最小值)
        /// </summary>
        public virtual DateTime? OpeningDateMin { get; set; }
        /// <summary>
        /// 开业日期(最大值)
        /// </summary>
        public virtual DateTime? OpeningDateMax { get; set; }

        /// <summary>
        /// 门店规模(平方)(最小值)
        /// </summary>
        public virtual decimal? ShopSizeMin { get; set; }
        /// <summary>
        /// 门店规模(平方)(最大值)
        /// </summary>
        public virtual decimal? ShopSizeMax { get; set; }

        /// <summary>
        /// 日下单次数限制(最小值)
        /// </summary>
        public virtual int? TemplatesCountMin { get; set; }
        /// <summary>
        /// 日下单次数限制(最大值)
        /// </summary>
        public virtual int? TemplatesCountMax { get; set; }
        /// <summary>
        /// 创建时间段(最小)
        /// </summary>
        public virtual DateTime? CreationTimeMin { get; set; }
        /// <summary>
        /// 创建时间段(最大)
        /// </summary>
        public virtual DateTime? CreationTimeMax { get; set; }
        /// <summary>
        /// 转款状态
        /// </summary>
        public virtual string TransactionStatus { get; set; }

        /// <summary>
        /// 备用1
        /// </summary>
        public string Info1 { get; set; }

        /// <summary>
        /// 备用2
        /// </summary>
        public string Info2 { get; set; }

        /// <summary>
        /// 备用3
        /// </summary>
        public string Info3 { get; set; }

        /// <summary>
        /// 备用4
        /// </summary>
        public string Info4 { get; set; }

        /// <summary>
        /// 备用5
        /// </summary>
        public string Info5 { get; set; }
        /// <summary>
        /// 备用6
        /// </summary>
        public string Info6 { get; set; }

        /// <summary>
        /// 备用7
        /// </summary>
        public string Info7 { get; set; }

        /// <summary>
        /// 备用8
        /// </summary>
        public string Info8 { get; set; }

        /// <summary>
        /// 备用9
        /// </summary>
        public string Info9 { get; set; }

        /// <summary>
        /// 备用10
        /// </summary>
        public string Info10 { get; set; }

        
        /// <summary>
        /// 备用11
        /// </summary>
        public string Info11 { get; set; }
        /// <summary>
        /// 备用12
        /// </summary>
        public string Info12 { get; set; }

        /// <summary>
        /// 备用13
        /// </summary>
        public string Info13 { get; set; }

        /// <summary>
        /// 备用14
        /// </summary>
        public string Info14 { get; set; }

        /// <summary>
        /// 备用15
        /// </summary>
        public string Info15 { get; set; }

        /// <summary>
        /// 备用16
        /// </summary>
        public string Info16 { get; set; }

        /// <summary>
        /// 备用17
        /// </summary>
        public string Info17 { get; set; }

        /// <summary>
        /// 备用18
        /// </summary>
        public string Info18 { get; set; }

        /// <summary>
        /// 备用19
        /// </summary>
        public string Info19 { get; set; }

        /// <summary>
        /// 备用20
        /// </summary>
        public string Info20 { get; set; }
    }

}
