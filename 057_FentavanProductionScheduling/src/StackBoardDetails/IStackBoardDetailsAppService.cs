/*
 * Declares CRUD operations for StackBoardDetail records keyed by Guid: paged listing through
 * GetStackBoardDetailsInput, fetch, create and update that return the DTO, and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.StackBoardDetails
{
    public interface IStackBoardDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<StackBoardDetailDto>> GetListAsync(GetStackBoardDetailsInput input);

        Task<StackBoardDetailDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StackBoardDetailDto> CreateAsync(StackBoardDetailCreateDto input);

        Task<StackBoardDetailDto> UpdateAsync(Guid id, StackBoardDetailUpdateDto input);
    }
}
