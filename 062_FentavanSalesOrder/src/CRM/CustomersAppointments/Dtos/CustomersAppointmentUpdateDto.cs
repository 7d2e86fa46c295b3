/*
 * Appointment update request, holding only the shared appointment fields.
 */
namespace Fentavan.SalesOrder.CRM.CustomersAppointments.Dtos
{
    public class CustomersAppointmentUpdateDto:CustomersAppointmentCreateOrUpdateDto
    {
    }
}
