using System;
using System.Collections.Generic;
using Fentavan.SalesOrder.CRM.Customers;
using Fentavan.SalesOrder.CRM.CustomersFiles.Dtos;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersContracts.Dtos
{
    /// <summary>
    /// Contract as returned to clients, with audit fields inherited and the customer and user names
    /// added for display.
    /// </summary>
    public class CustomersContractDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// CRM意向订单Id
        /// </summary>
        public Guid CustomerIntentOrderId { get; set; }

        /// <summary>
        /// 合同流水号
        /// </summary>
        public string ContractSerial { get; set; }

        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string SalesOrderNo { get; set; }

        /// <summary>
        /// 销售订单Id
        /// </summary>
        public Guid? SalesOrderId { get; set; }
        /// <summary>
        /// CRM订单Id
        /// </summary>
        public string CRMOrderId{ get; set; }
        /// <summary>
        /// 合同金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 签同成交对象
        /// </summary>
        public Guid ContractUserId { get; set; }

        /// <summary>
        /// Display name for ContractUserId, which is not part of the input DTOs.
        /// </summary>
        public string ContractUserName { get; set; }

        /// <summary>
        /// 合同附件(PDF)，前端上传返回地址
        /// </summary>
        public string ContractFile { get; set; }

        /// <summary>
        /// Parsed file details that go with the ContractFile string.
        /// </summary>
        public List<CustomerFileDto> ContractFileDto { get; set; }

        /// <summary>
        /// 合同编码
        /// </summary>
        public string ContractCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 签约时间
        /// </summary>
        public DateTime ContractTime { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public CustomersContractStatus Status { get; set; }

        /// <summary>
        /// 设计方案Id
        /// </summary>
        public Guid? DesignId { get; set; }
        /// <summary>
        /// 客户Id
        /// </summary>
        public Guid CustomerId { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// CAD设计方案集合
        /// </summary>
        public List<Guid> DesignSolution { get; set; }
    }
}
