using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.DealerRemittances.Dtos
{
    /// <summary>
    /// Read model of a remittance. Amount is returned as text, so callers parse it before doing any
    /// arithmetic.
    /// </summary>
    public class DealerRemittanceDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 经销商Id
        /// </summary>
        public Guid DealerId { get; set; }

        public string DealerName { get; set; }

        /// <summary>
        /// 汇款状态
        /// </summary>
        public RemittanceState RemittanceState { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string RemittanceNumber { get; set; }
        /// <summary>
        /// 汇款金额
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 付款时间
        /// </summary>
        public DateTime PaymentTime { get; set; }
        /// <summary>
        /// 汇入账户
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 付款方式
        /// </summary>
        public string PaymentType { get; set; }
        /// <summary>
        /// 汇款人
        /// </summary>
        public string Remitter { get; set; }
        /// <summary>
        /// 货款占比
        /// </summary>
        public decimal Ratio { get; set; }
        /// <summary>
        /// 水单凭证附件
        /// </summary>
        public string Voucher { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 驳回原因
        /// </summary>
        public string RejectRemark { get; set; }
        /// <summary>
        /// UserName is not an audit field from the base class and is filled separately.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 单据详情
        /// </summary>
        public List<DealerRemittanceDetailDto> Details { get; set; }
    }

    /// <summary>
    /// Read form of a remittance line. RemainingAmount holds what the create line calls
    /// PayableAmount, and Amount holds what it calls PaidAmount.
    /// </summary>
    public class DealerRemittanceDetailDto
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public string RemittanceNumber { get; set; }
        /// <summary>
        ///  CRM意向订单ID
        /// </summary>
        public Guid? IntentOrderId { get; set; }
        /// <summary>
        /// CRM订单ID
        /// </summary>
        public string CRMOrderId { get; set; }
        /// <summary>
        /// CRM销售订单编号
        /// </summary>
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// 款项状态
        /// </summary>
        public Fentavan.SalesOrder.CRM.Customers.PaymentStatus PaymentState { get; set; }
        /// <summary>
        /// 订单金额
        /// </summary>
        public decimal OrderAmount { get; set; }
        /// <summary>
        /// 应付款
        /// </summary>
        public decimal RemainingAmount { get; set; }
        /// <summary>
        /// 已付款
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 付款时间
        /// </summary>
        public DateTime PaymentTime { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
        public string CustomerAddress { get; set; }
        /// <summary>
        /// 当前节点
        /// </summary>
        public string CurrentNodeName { get; set; }

        public string DealerName { get; set; }
    }

}
