using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;

namespace Fentavan.SalesOrder.CRM.CustomersContracts.Dtos
{
    /// <summary>
    /// Fields shared by contract create and update; DataAnnotations enforces the Required and
    /// MaxLength rules when ABP validates input.
    /// </summary>
    public class CustomersContractCreateOrUpdateDto
    {
        /// <summary>
        /// 合同金额
        /// </summary>
        [Required]
        public decimal Amount { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [MaxLength(50)]
        public string ProductName { get; set; }

        /// <summary>
        /// 签同成交对象
        /// </summary>
        [Required]
        public Guid ContractUserId { get; set; }

        /// <summary>
        /// 合同附件(PDF)，前端上传返回地址
        /// </summary>
        [MaxLength(150)]
        public string ContractFile { get; set; }

        /// <summary>
        /// 合同编码
        /// </summary>
        [MaxLength(50)]
        public string ContractCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(150)]
        public string Remark { get; set; }

        /// <summary>
        /// 签约时间
        /// </summary>
        [Required]
        public DateTime ContractTime { get; set; }

        /// <summary>
        /// 设计方案Id
        /// </summary>
        public Guid? DesignId { get; set; }

        /// <summary>
        /// CAD设计方案集合
        /// </summary>
        public List<Guid> DesignSolution { get; set; }
    }
}
