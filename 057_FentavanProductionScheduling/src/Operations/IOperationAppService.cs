/*
 * Declares create, read, update and delete for operation records: a paged list filtered by
 * GetOperationsInput, fetch by id, delete, and create and update calls that each return the
 * resulting OperationDto.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.Operations
{
    public interface IOperationAppService : IApplicationService
    {
        Task<PagedResultDto<OperationDto>> GetListAsync(GetOperationsInput input);

        Task<OperationDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OperationDto> CreateAsync(OperationCreateDto input);

        Task<OperationDto> UpdateAsync(Guid id, OperationUpdateDto input);
    }
}
