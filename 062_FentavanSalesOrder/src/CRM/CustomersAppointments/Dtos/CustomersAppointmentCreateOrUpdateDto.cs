using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CRM.CustomersAppointments.Dtos
{
    /// <summary>
    /// No validation attributes, so a default PromiseTime of DateTime.MinValue and unbounded text
    /// fields are accepted.
    /// </summary>
    public class CustomersAppointmentCreateOrUpdateDto
    {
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
