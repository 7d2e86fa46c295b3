/*
 * Carries one change to a dealer's account: account type, amount, transaction type (in, out or
 * other), pay type and a remark of at most 256 characters.
 */
using Fentavan.SalesOrder.DealerBills;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;

namespace Fentavan.SalesOrder.Dealers
{
    public class DealersRechargeInput : IHasConcurrencyStamp
    {
        /// <summary>
        /// 充值账户类型
        /// </summary>
        public AccountType RechangeType { get; set; }
        /// <summary>
        /// 变更金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 交易类型(入账,出账,其他)
        /// </summary>
        public TransactionType TransactionType { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string PayType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(256)]
        public string Remark { get; set; }
        
        /// <summary>
        /// The caller sends this stamp back to satisfy IHasConcurrencyStamp, ABP's interface for
        /// optimistic concurrency checks.
        /// </summary>
        public string ConcurrencyStamp { get; set; }
    }
}
