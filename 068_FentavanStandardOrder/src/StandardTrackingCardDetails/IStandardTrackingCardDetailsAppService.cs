/*
 * Declares the contract for tracking-card detail records: paged listing, reads with or without
 * navigation properties, lookups over tracking cards and order units, and Guid-keyed create,
 * update and delete. The further queries share GetStandardTrackingCardDetailsInput as their filter
 * and return an unpaged list, a single detail, or paged DTOs carrying extra info.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardTrackingCardDetails
{
    public interface IStandardTrackingCardDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardTrackingCardDetailWithNavigationPropertiesDto>> GetListAsync(GetStandardTrackingCardDetailsInput input);

        Task<StandardTrackingCardDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardTrackingCardDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardTrackingCardLookupAsync(LookupRequestDto input);

        /// <summary>
        /// A second lookup, over order units rather than cards; both lookups return paged entries
        /// keyed by nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderUnitLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardTrackingCardDetailDto> CreateAsync(StandardTrackingCardDetailCreateDto input);

        /// <summary>
        /// The update keeps the id apart from the update DTO, while the queries below rely on the
        /// shared input object instead of an id.
        /// </summary>
        Task<StandardTrackingCardDetailDto> UpdateAsync(Guid id, StandardTrackingCardDetailUpdateDto input);

        /// <summary>
        /// 获取跟单明细列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<StandardTrackingCardDetailDto>> GetStandardTrackingCardDetailListAsync(GetStandardTrackingCardDetailsInput input);

        /// <summary>
        /// 获取当前工序明细信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<StandardTrackingCardDetailDto> GetStandardTrackingCardDetailAsync(GetStandardTrackingCardDetailsInput input);

        /// <summary>
        /// 获取跟单卡信息(CBD使用)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<StandardTrackingCardDetailWithInfoDto>> GetInfoListAsync(GetStandardTrackingCardDetailsInput input);

        /// <summary>
        /// Takes no filter object: IsPassed defaults to false, skipCount to 0 and maxResultCount to
        /// 999 when the caller omits them, and the result has the same paged WithInfoDto shape as
        /// GetInfoListAsync.
        /// </summary>
        Task<PagedResultDto<StandardTrackingCardDetailWithInfoDto>> GetMyInfoListAsync(bool IsPassed = false, int skipCount = 0, int maxResultCount = 999);
    }
}
