/*
 * Declares the application-service contract for delivery appointment details. It provides paged
 * and unpaged queries with navigation properties, single reads, create, update and delete, and a
 * lookup over delivery appointments. It also covers bulk operations that take a package-oriented
 * input or a list of detail DTOs. GetAllListAsync filters with the parent appointments' input
 * type, which is why the DeliveryAppointments namespace is imported.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Shipment.DeliveryAppointments;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.DeliveryAppointmentDetails
{
    public interface IDeliveryAppointmentDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<DeliveryAppointmentDetailWithNavigationPropertiesDto>> GetListAsync(GetDeliveryAppointmentDetailsInput input);

        Task<DeliveryAppointmentDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<DeliveryAppointmentDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetDeliveryAppointmentLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<DeliveryAppointmentDetailDto> CreateAsync(DeliveryAppointmentDetailCreateDto input);

        Task<DeliveryAppointmentDetailDto> UpdateAsync(Guid id, DeliveryAppointmentDetailUpdateDto input);

        /// <summary>
        /// Despite its name, this call returns a bare Task, so no list reaches the caller through
        /// this signature.
        /// </summary>
        Task DeliveryAppointmentDetailListAsync(GetPackageDeliveryAppointmentDetailInput input);

        /// <summary>
        /// Filters by GetDeliveryAppointmentsInput, the parent-level input type, rather than the
        /// detail-level one used by GetListAsync.
        /// </summary>
        Task<PagedResultDto<DeliveryAppointmentDetailWithNavigationPropertiesDto>> GetAllListAsync(GetDeliveryAppointmentsInput input);

        Task<List<DeliveryAppointmentDetailWithNavigationPropertiesDto>> GetAllDeliveryAppointmentDetailsAsync(GetDeliveryAppointmentDetailsInput input);

        /// <summary>
        /// Takes the same GetPackageDeliveryAppointmentDetailInput as
        /// DeliveryAppointmentDetailListAsync.
        /// </summary>
        Task AddDeliveryAppointmentDetailListAsync(GetPackageDeliveryAppointmentDetailInput input);
        /// <summary>
        /// Accepts full detail DTOs in a list and returns nothing.
        /// </summary>
        Task UpdateDeliveryAppointmentDetailScheduledsAsync(List<DeliveryAppointmentDetailDto> inputs);
    }
}
