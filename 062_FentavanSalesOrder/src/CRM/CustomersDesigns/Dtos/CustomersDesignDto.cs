/*
 * Read model of a customer's design sent back to callers, with Id and audit fields inherited from
 * AuditedEntityDto<Guid>. It ties the design to a tenant and, optionally, to a customer contract.
 * It carries the quote status, codes, name, links and status. The design file appears both as its
 * stored path string and as a list of file details.
 */
using System;
using System.Collections.Generic;
using Fentavan.SalesOrder.CRM.Customers.CustomersDesigns;
using Volo.Abp.Application.Dtos;
using Fentavan.SalesOrder.CRM.CustomersFiles.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersDesigns.Dtos
{
    public class CustomersDesignDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        ///客户合同ID
        /// </summary>
        public Guid? CustomersContractId { get; set; }

        /// <summary>
        /// Plain int here, while GetCustomersDesignInput filters designs through the
        /// CustomersDesignType enum.
        /// </summary>
        public int DesignType { get; set; }
        /// <summary>
        /// Typed as string, unlike the Guid? SalesOrderId on the contract DTO.
        /// </summary>
        public string SalesOrderId { get; set; }

        /// <summary>
        /// 订单单号
        /// </summary>
        public string DesignOrderNo { get; set; }

        /// <summary>
        /// 报价状态
        /// </summary>
        public DesignQuoteStatus QuoteStatus { get; set; }

        /// <summary>
        /// 设计编码
        /// </summary>
        public string DesignCode { get; set; }

        /// <summary>
        /// 设计名称
        /// </summary>
        public string DesignName { get; set; }

        /// <summary>
        /// 相关链接
        /// </summary>
        public string Links { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 设计图文件
        /// </summary>
        public string DesignFile { get; set; }
        /// <summary>
        /// File details that sit alongside the raw DesignFile string.
        /// </summary>
        public List<CustomerFileDto> DesignFileDto { get; set; }

        public string Remark { get; set; }
    }
}
