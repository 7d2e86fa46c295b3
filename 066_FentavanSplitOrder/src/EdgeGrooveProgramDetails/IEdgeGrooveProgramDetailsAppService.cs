/*
 * Declares the service contract for edge groove program details. Reads come with or without
 * navigation properties, writes use separate create and update DTOs, and a lookup pages parent
 * groove programs.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.EdgeGrooveProgramDetails
{
    public interface IEdgeGrooveProgramDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<EdgeGrooveProgramDetailWithNavigationPropertiesDto>> GetListAsync(GetEdgeGrooveProgramDetailsInput input);

        Task<EdgeGrooveProgramDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EdgeGrooveProgramDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Keys are non-nullable Guid here, unlike the Guid? lookups elsewhere, so each entry
        /// carries an id.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid>>> GetEdgeGrooveProgramLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EdgeGrooveProgramDetailDto> CreateAsync(EdgeGrooveProgramDetailCreateDto input);

        Task<EdgeGrooveProgramDetailDto> UpdateAsync(Guid id, EdgeGrooveProgramDetailUpdateDto input);
    }
}
