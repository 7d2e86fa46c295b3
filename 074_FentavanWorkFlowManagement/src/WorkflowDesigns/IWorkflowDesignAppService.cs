using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.WorkFlowManagement.WorkflowDesigns
{
    /// <summary>
    /// Service for business workflow designs.
    /// </summary>
    public interface IWorkflowDesignAppService : IApplicationService
    {
        /// <summary>
        /// 获取数据列表,带分页
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<WorkflowDesignDto>> GetListAsync(GetWorkflowDesignInput input);
        /// <summary>
        /// 根据Id获取实体信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<WorkflowDesignDto> GetAsync(Guid id);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task DeleteAsync(Guid id);

        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<WorkflowDesignDto> CreateAsync(WorkflowDesignCreateDto input);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="id"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<WorkflowDesignDto> UpdateAsync(Guid id, WorkflowDesignCreateDto input);

        /// <summary>
        /// 查询业务流程流程设计
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<LookupAndTypeNameDto<Guid>>> GetWorkflowDesignLookupAsync(LookupRequestDto input);

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task CopyDesignAsync(Guid id);


    }
}
