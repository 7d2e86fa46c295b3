/*
 * Declares the assembly application service. It offers paged, full and plain lists driven by
 * GetAssembliesInput, reads by id with or without the linked order item detail, a detail lookup,
 * and create, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.Assemblies
{
    public interface IAssemblyAppService : IApplicationService
    {
        Task<PagedResultDto<AssemblyWithNavigationPropertiesDto>> GetListAsync(GetAssembliesInput input);

        Task<List<AssemblyWithNavigationPropertiesDto>> GetAllListAsync(GetAssembliesInput input);

        Task<AssemblyWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<AssemblyDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup items carry a Guid? id, matching the nullable OrderItemDetailId on the assembly
        /// DTOs.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<AssemblyDto> CreateAsync(AssemblyCreateDto input);

        Task<AssemblyDto> UpdateAsync(Guid id, AssemblyUpdateDto input);

        Task<List<AssemblyDto>> GetAssembliesAsync(GetAssembliesInput input);
    }
}
