/*
 * Declares the standard CRUD contract for form field mappings keyed by Guid: a paged, filtered
 * list, and create and update that return the stored DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.FormFieldMappings
{
    public interface IFormFieldMappingAppService : IApplicationService
    {
        Task<PagedResultDto<FormFieldMappingDto>> GetListAsync(GetFormFieldMappingsInput input);

        Task<FormFieldMappingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<FormFieldMappingDto> CreateAsync(FormFieldMappingCreateDto input);

        Task<FormFieldMappingDto> UpdateAsync(Guid id, FormFieldMappingUpdateDto input);
    }
}
