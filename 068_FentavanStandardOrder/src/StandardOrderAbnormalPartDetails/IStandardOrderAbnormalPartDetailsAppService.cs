/*
 * Defines the application service for abnormal part detail records: Guid-keyed CRUD, a paged list
 * and single fetch in the WithNavigationProperties shape, a lookup of abnormal parts and two
 * unpaged queries. GetAllListAsync and GetAbnormalPartListAsync take the same
 * GetStandardOrderAbnormalPartDetailsInput as the paged list. The second returns
 * StandardOrderAbnormalPartInfo from the StandardOrderAbnormalParts namespace instead of detail
 * DTOs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardOrderAbnormalPartDetails
{
    public interface IStandardOrderAbnormalPartDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderAbnormalPartDetailWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderAbnormalPartDetailsInput input);

        /// <summary>
        /// Returns the navigation-property shape, while GetAsync returns the plain DTO for the same
        /// id.
        /// </summary>
        Task<StandardOrderAbnormalPartDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderAbnormalPartDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Pages LookupDto entries typed on a nullable Guid from a LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderAbnormalPartLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderAbnormalPartDetailDto> CreateAsync(StandardOrderAbnormalPartDetailCreateDto input);

        Task<StandardOrderAbnormalPartDetailDto> UpdateAsync(Guid id, StandardOrderAbnormalPartDetailUpdateDto input);


        /// <summary>
        /// 获取零件所有异形
        /// </summary>
        /// <param name="input">GetStandardOrderAbnormalPartDetailsInput</param>
        /// <returns>返回List<StandardOrderAbnormalPartDetailWithNavigationPropertiesDto></returns>
        Task<List<StandardOrderAbnormalPartDetailWithNavigationPropertiesDto>> GetAllListAsync(GetStandardOrderAbnormalPartDetailsInput input);

        /// <summary>
        /// 生产中心使用
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<StandardOrderAbnormalParts.StandardOrderAbnormalPartInfo>> GetAbnormalPartListAsync(GetStandardOrderAbnormalPartDetailsInput input);
    }
}
