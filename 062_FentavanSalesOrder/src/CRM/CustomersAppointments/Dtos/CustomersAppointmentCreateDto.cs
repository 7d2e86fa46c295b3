/*
 * Appointment creation request that adds the required Id of the owning customer to the shared
 * appointment fields.
 */
using Fentavan.SalesOrder.CRM.CustomersBills.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CRM.CustomersAppointments.Dtos
{
    public class CustomersAppointmentCreateDto: CustomersAppointmentCreateOrUpdateDto
    {
        /// <summary>
        /// 客户Id
        /// </summary>
        [Required]
        public Guid CustomerId { get; set; }
    }
}
