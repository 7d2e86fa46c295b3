/*
 * Bill fields shared by create and update requests: the linked contract, the amount, the type, a
 * remark and the path of the uploaded voucher.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;

namespace Fentavan.SalesOrder.CRM.CustomersBills.Dtos
{
    /// <summary>
    /// CustomersContractId and Type carry Required, while Remark and BillFile are capped at 150
    /// characters by MaxLength during data-annotation validation.
    /// </summary>
    public class CustomersBillCreateOrUpdateDto
    {
        /// <summary>
        /// 合同ID
        /// </summary>
        [Required]
        public Guid CustomersContractId { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [Required]
        public int Type { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [MaxLength(150)]
        public string Remark { get; set; }

        /// <summary>
        /// 账单凭证，前端上传返回地址
        /// </summary>
        [MaxLength(150)]
        public string BillFile { get; set; }
    }
}
