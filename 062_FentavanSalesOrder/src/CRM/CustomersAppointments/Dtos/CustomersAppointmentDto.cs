using Fentavan.SalesOrder.CRM.CustomersBills.Dtos;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersAppointments.Dtos
{
    /// <summary>
    /// Appointment as returned to clients, with audit fields inherited from AuditedEntityDto.
    /// </summary>
    public class CustomersAppointmentDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 事由
        /// </summary>
        public int Type { get; set; }
        
        /// <summary>
        /// 预约时间
        /// </summary>
        public DateTime PromiseTime { get; set; }

        /// <summary>
        /// 房间
        /// </summary>
        public string Room { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Remark { get; set; }
    }
}
