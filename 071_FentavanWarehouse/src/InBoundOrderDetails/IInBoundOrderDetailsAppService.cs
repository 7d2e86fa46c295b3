/*
 * Declares the contract for inbound order detail lines. It covers CRUD, paged and unpaged queries,
 * lookups by purchase order number or inbound order number, scanning, checking, quality testing
 * and an app-facing scan path. The paged list and GetWithNavigationPropertiesAsync return rows
 * joined with navigation properties, while GetAsync returns the bare detail.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using System.Linq.Dynamic.Core;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.Warehouse.InBoundOrderDetails
{
	public interface IInBoundOrderDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<InBoundOrderDetailWithNavigationPropertiesDto>> GetListAsync(GetInBoundOrderDetailsInput input);

        Task<InBoundOrderDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<InBoundOrderDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Returns lookup entries keyed by Guid? for choosing an inbound order.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetInBoundOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<InBoundOrderDetailDto> CreateAsync(InBoundOrderDetailCreateDto input);

        Task<InBoundOrderDetailDto> UpdateAsync(Guid id, InBoundOrderDetailUpdateDto input);

        Task<List<InBoundOrderDetailDto>> GetInBoundOrderDetailsAsync(GetInBoundOrderDetailsInput input);

        Task InBoundOrderScansAsync(InBoundOrderDetailScanInput input);

        Task<List<InBoundOrderInfoDto>> GetInBoundOrderInfoListAsync(GetInBoundOrderInfoInput input);

        /// <summary>
        /// PONumber defaults to null, so the method can be called with no argument;
        /// GetInBoundOrderDetailsForPONumbersAsync takes the full query input instead.
        /// </summary>
        Task<List<InBoundOrderDetailDto>> GetInBoundOrderDetailsForPONumberAsync(string PONumber = null);

        Task CheckInboundOrderDetailsAsync(CheckInboundOrderDetailsInput input);

        Task<List<InBoundOrderDetailDto>> GetInBoundOrderDetailsForInBoundOrderNoAsync(string InBoundOrderNo = null);

        Task QualitytestInBoundOrderDetailAsync(QualitytestingInput qualitytestingInput);

		Task<List<InBoundOrderDetailDto>> GetInBoundOrderDetailsForPONumbersAsync(GetInBoundOrderDetailsInput getInBoundOrderDetails);

		 /// <summary>
		 /// Maps one string code to a string result for the app path.
		 /// </summary>
		 Task<string> GetStorehouseCodeForAppAsync(string code);

		/// <summary>
		/// The app scan reports its outcome as a bool, unlike InBoundOrderScansAsync, which returns
		/// a bare Task.
		/// </summary>
		Task<bool> InBoundOrderScansForAppAsync(InBoundOrderScansForAppInput inBoundOrderScansForAppInput);

	}
}
