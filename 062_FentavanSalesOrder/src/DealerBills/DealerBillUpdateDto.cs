/*
 * Carries the same fields as the create input, again without Remark. Type and AccountType have no
 * initializer here, so omitted ones stay at default, the value 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.DealerBills
{
    public class DealerBillUpdateDto
    {
        [StringLength(90)]
        public string SalesOrderId { get; set; }
        public decimal Amount { get; set; }
        [StringLength(30)]
        public string Hander { get; set; }
        public DebitType Type { get; set; }


        [StringLength(30)]
        public string PayType { get; set; }
        public decimal Balance { get; set; }
        public decimal CreditAmount { get; set; }
        public AccountType AccountType { get; set; }
        public Guid DealerId { get; set; }
    }
}
