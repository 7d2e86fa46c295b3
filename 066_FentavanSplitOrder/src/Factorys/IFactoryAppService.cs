/*
 * Declares the factory service contract: paged and single reads, Guid-keyed create, update and
 * delete, a settings operation with its own result DTO, and a per-user factory listing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.Factorys
{
    public interface IFactoryAppService : IApplicationService
    {
        Task<PagedResultDto<FactoryDto>> GetListAsync(GetFactorysInput input);

        Task<FactoryDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<FactoryDto> CreateAsync(FactoryCreateDto input);

        Task<FactoryDto> UpdateAsync(Guid id, FactoryUpdateDto input);
        Task<SettingFactoryResultDto> SettingFactoryAsync(SettingFactoryDto input);
        /// <summary>
        /// No user id is passed in, so the caller cannot choose whose factories come back.
        /// </summary>
        Task<List<FactoryDto>> GetFactoryUsersByUserAsync();
    }
}
