/*
 * Contract creation request that extends the shared contract fields with a required customer Id,
 * an optional design Id and a required contract serial of at most 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;

namespace Fentavan.SalesOrder.CRM.CustomersContracts.Dtos
{
    public class CustomersContractCreateDto : CustomersContractCreateOrUpdateDto
    {
        /// <summary>
        /// 客户Id
        /// </summary>
        [Required]
        public Guid CustomerId { get; set; }

        /// <summary>
        /// 设计方案Id
        /// </summary>
        public Guid? CustomerDesignId{ get; set; }
        /// <summary>
        /// 合同流水号
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string ContractSerial { get; set; }
    }
}
