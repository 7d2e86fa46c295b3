/*
 * Declares the contract for order auditing setting details. Reads come in two shapes: a
 * navigation-properties DTO, used by the paged list and one single-record get, and the bare detail
 * DTO used by GetAsync, create and update. A paged lookup query is also offered.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.OrderAuditingSettingDetails
{
    public interface IOrderAuditingSettingDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<OrderAuditingSettingDetailWithNavigationPropertiesDto>> GetListAsync(GetOrderAuditingSettingDetailsInput input);

        /// <summary>
        /// Returns the wrapper DTO for a Guid, while GetAsync below returns the bare detail DTO for
        /// the same key.
        /// </summary>
        Task<OrderAuditingSettingDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OrderAuditingSettingDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Takes the shared LookupRequestDto and returns a page of LookupDto entries with nullable
        /// Guid keys.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetOrderAuditingSettingLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OrderAuditingSettingDetailDto> CreateAsync(OrderAuditingSettingDetailCreateDto input);

        Task<OrderAuditingSettingDetailDto> UpdateAsync(Guid id, OrderAuditingSettingDetailUpdateDto input);
    }
}
