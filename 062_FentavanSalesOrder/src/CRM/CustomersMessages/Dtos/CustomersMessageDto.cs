using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersMessages.Dtos
{
    /// <summary>
    /// 客户微信消息
    /// </summary>
    public class CustomersMessageDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }
    }
}
