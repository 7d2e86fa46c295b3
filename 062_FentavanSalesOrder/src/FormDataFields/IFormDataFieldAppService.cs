/*
 * Declares CRUD for form data fields keyed by Guid, offering both a plain DTO and one with
 * navigation properties, plus a paged lookup driven by the shared LookupRequestDto.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SalesOrder.FormDataFields
{
    public interface IFormDataFieldAppService : IApplicationService
    {
        Task<PagedResultDto<FormDataFieldWithNavigationPropertiesDto>> GetListAsync(GetFormDataFieldsInput input);

        Task<FormDataFieldWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<FormDataFieldDto> GetAsync(Guid id);

        /// <summary>
        /// Returns Guid-keyed lookup entries rather than full field DTOs.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid>>> GetFormDataLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<FormDataFieldDto> CreateAsync(FormDataFieldCreateDto input);

        Task<FormDataFieldDto> UpdateAsync(Guid id, FormDataFieldUpdateDto input);
    }
}
