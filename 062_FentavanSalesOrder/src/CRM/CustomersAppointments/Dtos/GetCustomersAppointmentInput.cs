/*
 * Paged, sorted query for one required customer's appointments; the constructor presets Sorting to
 * newest creation time first until a caller replaces it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersAppointments.Dtos
{
    public class GetCustomersAppointmentInput : PagedAndSortedResultRequestDto
    {
        public GetCustomersAppointmentInput()
        {
            Sorting = "CreationTime desc";
        }

        /// <summary>
        /// 客户ID
        /// </summary>
        [Required]
        public Guid CustomerId { get; set; }
    }
}
