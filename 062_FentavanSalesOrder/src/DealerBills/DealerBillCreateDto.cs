/*
 * Carries a new dealer bill entry: sales order, amount, handler, business type, pay type, balance,
 * credit amount, account type and dealer. An omitted Type defaults to the first value
 * Enum.GetValues returns, which is the lowest-valued DebitType member.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.DealerBills
{
    public class DealerBillCreateDto
    {
        [StringLength(90)]
        public string SalesOrderId { get; set; }
        public decimal Amount { get; set; }
        [StringLength(30)]
        public string Hander { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public DebitType Type { get; set; } = (DebitType)Enum.GetValues(typeof(DebitType)).GetValue(0);


        [StringLength(30)]
        public string PayType { get; set; }
        public decimal Balance { get; set; }
        public decimal CreditAmount { get; set; }

        /// <summary>
        /// AccountType defaults the same way as Type, to the first member Enum.GetValues returns.
        /// </summary>
        public AccountType AccountType { get; set; } = (AccountType)Enum.GetValues(typeof(AccountType)).GetValue(0);
        public Guid DealerId { get; set; }
    }
}
