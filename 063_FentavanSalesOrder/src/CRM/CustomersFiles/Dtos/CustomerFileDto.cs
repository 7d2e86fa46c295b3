/*
 * Data shape for a customer attachment, adding type, name, MIME type and user name to the
 * inherited audit fields and Guid id.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;

namespace Fentavan.SalesOrder.CRM.CustomersFiles.Dtos
{
    public class CustomerFileDto: AuditedEntityDto<Guid>
    {
        /// <summary>
        /// 附件类型
        /// </summary>
        public Fentavan.SalesOrder.CRM.Customers.CustomerFileType CustomerFileType { get; set; }

        /// <summary>
        /// Name has a protected setter, so only this class or a subclass can assign it; the other
        /// properties are publicly settable.
        /// </summary>
        public string Name { get; protected set; }

        public string MimeType { get; set; }

        public string UserName { get; set; }

    }
}
