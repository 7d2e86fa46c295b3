/*
 * Declares the contract for work order detail records: paged listing with navigation properties,
 * single reads in two shapes, a lookup over work orders, Guid-keyed create, update and delete, and
 * an unpaged query of details by parent work order id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.StandardOrder.StandardWorkOrderDetails;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardWorkOrderDetails
{
    public interface IStandardWorkOrderDetailsAppService : IApplicationService
    {
        /// <summary>
        /// The list returns the navigation-property DTO for each row, so each page carries related
        /// data rather than the bare detail DTO.
        /// </summary>
        Task<PagedResultDto<StandardWorkOrderDetailWithNavigationPropertiesDto>> GetListAsync(GetStandardWorkOrderDetailsInput input);

        Task<StandardWorkOrderDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardWorkOrderDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardWorkOrderDetailDto> CreateAsync(StandardWorkOrderDetailCreateDto input);

        /// <summary>
        /// Create and update both return the plain detail DTO, the same shape the unpaged query
        /// below returns as a list.
        /// </summary>
        Task<StandardWorkOrderDetailDto> UpdateAsync(Guid id, StandardWorkOrderDetailUpdateDto input);

        /// <summary>
        /// 根据订单Id获取明细列表
        /// </summary>
        /// <param name="workOrderId"></param>
        /// <returns></returns>
        Task<List<StandardWorkOrderDetailDto>> GetProductionBatchDetailsByWorkOrderIdAsync(Guid workOrderId);
    }
}
