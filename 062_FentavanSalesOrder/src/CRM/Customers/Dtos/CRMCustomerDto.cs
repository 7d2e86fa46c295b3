using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.Customers.Dtos
{
    /// <summary>
    /// Customer as read back. It adds code, age, dealer, salesman and latest-order totals that the
    /// create and update input does not carry.
    /// </summary>
    public class CRMCustomerDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerCode { get; set; }

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 客户微信
        /// </summary>
        public string WeChat { get; set; }

        /// <summary>
        /// 客户生日
        /// </summary>
        public string Birthday { get; set; }

        /// <summary>
        /// 客户意向等级
        /// </summary>
        public string Intention { get; set; }

        /// <summary>
        /// 客户预算
        /// </summary>
        public decimal Budget { get; set; }

        /// <summary>
        /// 客户性别
        /// </summary>
        public string Sex { get; set; }

        /// <summary>
        /// 客户年龄
        /// </summary>
        public int Age { get; set; }

        /// <summary>
        /// 客户联系电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 客户地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 客户类型 
        /// </summary>
        public string CustomerType { get; set; }

        /// <summary>
        /// 客户来源 
        /// </summary>
        public string CustomerSource { get; set; }

        /// <summary>
        /// 客户意向进度
        /// </summary>
        public string Progress { get; set; }

        /// <summary>
        /// 客户意向户型
        /// </summary>
        public string House { get; set; }

        /// <summary>
        /// 进店日期
        /// </summary>
        public DateTime? IntoTime { get; set; }

        /// <summary>
        /// 客户对应的设计预订单Id
        /// </summary>
        public Guid? DesignId { get; set; }

        /// <summary>
        /// 客户对应的设计图纸及下单
        /// </summary>
        public string DrawingsOrder { get; set; }

        /// <summary>
        /// 客户对应的效果图
        /// </summary>
        public string EffectDrawing { get; set; }

        /// <summary>
        /// 客户对应的木纹订单号
        /// </summary>
        public string WoodNetOrderId { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Read side of the flag that the shared input sets.
        /// </summary>
        public virtual bool IsEnable { get; set; }

        /// <summary>
        /// 分销商Id
        /// </summary>
        public Guid DealerId { get; set; }

        /// <summary>
        /// 分销商名称
        /// </summary>
        public string DealerName { get; set; }


        /// <summary>
        /// 业务员
        /// </summary>
        public string Salesman { get; set; }

        /// <summary>
        /// 业务员手机
        /// </summary>
        public string SalesmanPhone { get; set; }

        /// <summary>
        /// 意向单总批价
        /// </summary>
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// 付款总金额
        /// </summary>
        public decimal PayTotal { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        public int PayType { get; set; }

        /// <summary>
        /// 意向单当前状态
        /// </summary>
        public string WorkflowName { get; set; }

        /// <summary>
        /// 最新意向单创建时间
        /// </summary>
        public DateTime? SalesOrderCreationTime { get; set; }

        /// <summary>
        /// 流程类型
        /// </summary>
        public int WorkflowType { get; set; }

        /// <summary>
        /// 设计类型
        /// </summary>
        public int DesignType { get; set; }

        /// <summary>
        /// 入仓类型
        /// </summary>
        public int InstorgeType { get; set; }

        /// <summary>
        /// 客户状态
        /// </summary>
        public int CustomerState { get; set; }
    }
}
