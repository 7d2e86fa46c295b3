using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.DealerRemittances.Dtos
{
    /// <summary>
    /// Input for a new remittance and its order lines. Amount is a decimal here, while the read and
    /// update DTOs carry it as a string.
    /// </summary>
    public class DealerRemittanceCreateDto
    {
        /// <summary>
        /// 经销商Id
        /// </summary>
        public Guid DealerId { get; set; }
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
        public decimal Amount { get; set; }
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
        /// 单据详情
        /// </summary>
        public List<DealerRemittanceDetailCreateDto> Details { get; set; }
    }

    /// <summary>
    /// One order line paid by the remittance. DealerRemittanceId is null before the parent
    /// remittance exists.
    /// </summary>
    public class DealerRemittanceDetailCreateDto
    {
        /// <summary>
        /// 经销商汇款单单据Id
        /// </summary>
        public Guid? DealerRemittanceId { get; set; }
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
        public decimal PayableAmount { get; set; }
        /// <summary>
        /// 已付款
        /// </summary>
        public decimal PaidAmount { get; set; }
        /// <summary>
        /// 本次汇款
        /// </summary>
        public decimal CurrentPayment { get; set; }
        /// <summary>
        /// 付款时间
        /// </summary>
        public DateTime PaymentTime { get; set; }
    }

}
