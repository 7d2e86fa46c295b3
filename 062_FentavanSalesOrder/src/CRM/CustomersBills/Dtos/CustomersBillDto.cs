using System;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;
using Fentavan.SalesOrder.CRM.CustomersFiles.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersBills.Dtos
{
    /// <summary>
    /// 账单信息
    /// </summary>
    public class CustomersBillDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 合同ID
        /// </summary>
        public Guid? CustomersContractId { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 账单凭证，前端上传返回地址
        /// </summary>
        public string BillFile { get; set; }

        /// <summary>
        /// 账单图片详情
        /// </summary>
        public List<CustomerFileDto> BillFileDto { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string UserName { get; set; }
    }
}
