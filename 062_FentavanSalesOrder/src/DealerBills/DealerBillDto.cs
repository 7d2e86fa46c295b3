/*
 * Returns a dealer bill with Id and the creation and modification audit fields from
 * AuditedEntityDto<Guid>. Unlike the create and update inputs, it also includes Remark.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.DealerBills
{
    public class DealerBillDto : AuditedEntityDto<Guid>
    {
        public string SalesOrderId { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string Hander { get; set; }
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public DebitType Type { get; set; }

        /// <summary>
        /// 交易方式
        /// </summary>
        public string PayType { get; set; }

        /// <summary>
        /// Nothing is derived here; Balance and CreditAmount are carried exactly as given.
        /// </summary>
        public decimal Balance { get; set; }
        public decimal CreditAmount { get; set; }
        public AccountType AccountType { get; set; }

        public Guid DealerId { get; set; }
    }
}
