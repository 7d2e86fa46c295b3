using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersTraces.Dtos
{
    /// <summary>
    /// 客户操作留存记录
    /// </summary>
    public class CustomersTraceDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 留言
        /// </summary>
        public string Message { get; set; }
    }
}
