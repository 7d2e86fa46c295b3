/*
 * Declares the contract for workflow designers, whose list uses a separate WorkflowDesignerListDto
 * while single reads and writes use WorkflowDesignerDto.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.WorkflowDesigners
{
    public interface IWorkflowDesignersAppService : IApplicationService
    {
        Task<PagedResultDto<WorkflowDesignerListDto>> GetListAsync(GetWorkflowDesignersInput input);

        Task<WorkflowDesignerDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<WorkflowDesignerDto> CreateAsync(WorkflowDesignerCreateDto input);

        Task<WorkflowDesignerDto> UpdateAsync(Guid id, WorkflowDesignerUpdateDto input);

        /// <summary>
        /// Saves design content through its own WorkflowDesignerDesignDto, apart from UpdateAsync,
        /// and returns the full designer DTO.
        /// </summary>
        Task<WorkflowDesignerDto> SaveDesignAsync(Guid id, WorkflowDesignerDesignDto input);
    }
}
