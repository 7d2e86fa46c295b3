/*
 * Declares the application-service contract for delivery appointments. Besides paged list, read,
 * create, update and delete, it offers cancellation, bulk updates and dealer shipping-info
 * updates. Its info queries narrow step by step from customer code to sales order to order and
 * return untyped object results. CreateDeliveryAppiontment builds one appointment from a list of
 * sales-order inputs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.DeliveryAppointments
{
    public interface IDeliveryAppointmentsAppService : IApplicationService
    {
        Task<PagedResultDto<DeliveryAppointmentDto>> GetListAsync(GetDeliveryAppointmentsInput input);

        Task<DeliveryAppointmentDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DeliveryAppointmentDto> CreateAsync(DeliveryAppointmentCreateDto input);

        Task<DeliveryAppointmentDto> UpdateAsync(Guid id, DeliveryAppointmentUpdateDto input);
        Task CancelDeliveryAppiontment(GetCancelDeliveryAppointmentsInput input);
        Task UpdateDeliveryAppointmentAsync(List<DeliveryAppointmentDto> input);
        Task UpdateDealerShipInfoAsync(GetDealerShipInfoInput input);
        /// <summary>
        /// Removes appointment details identified by package code strings rather than by Guid.
        /// </summary>
        Task DeleteDeliveryAppiontmentDetailAsync(List<string> packageCodes);
        /// <summary>
        /// Returns object, so the shape of the result is not fixed by this contract.
        /// </summary>
        Task<object> GetDeliveryAppiontmentInfoAsync();
        Task<object> GetDeliveryAppiontmentSalesOrderInfoAsync(string customerCode);
        /// <summary>
        /// Each info query adds one key to the one before it, going from customerCode to
        /// salesOrderId to orderId.
        /// </summary>
        Task<object> GetDeliveryAppiontmentOrderInfoAsync(string customerCode, string salesOrderId);
        Task<object> GetDeliveryAppiontmentPackageInfoAsync(string customerCode, string salesOrderId, string orderId);
        /// <summary>
        /// Many sales-order inputs produce a single returned appointment DTO.
        /// </summary>
        Task<DeliveryAppointmentDto> CreateDeliveryAppiontment(List<DeliveryAppointmentSalesOrderInput> inputs);
        Task<object> GetDeliveryAppiontmentHistoryInfoAsync();
        Task<object> GetDeliveryAppiontmentHistoryPackageInfoAsync(string customerCode);
    }
}
