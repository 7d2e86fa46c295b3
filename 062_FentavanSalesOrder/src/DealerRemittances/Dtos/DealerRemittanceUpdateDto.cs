using System;

namespace Fentavan.SalesOrder.DealerRemittances.Dtos
{
    /// <summary>
    /// Update input for a remittance. It has no DealerId and no Details, so neither the dealer nor
    /// the order lines change through it.
    /// </summary>
    public class DealerRemittanceUpdateDto
    {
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
    }
}
