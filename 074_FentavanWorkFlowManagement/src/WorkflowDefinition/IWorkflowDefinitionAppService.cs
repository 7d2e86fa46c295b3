using Fentavan.WorkFlowManagement.WorkflowDesigns;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.WorkFlowManagement.WorkflowDefinition
{
    /// <summary>
    /// Works on designs that carry activity nodes, the WorkflowDesignInfo shapes.
    /// </summary>
    public interface IWorkflowDefinitionAppService : IApplicationService
    {
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<WorkflowDesignListDto>> GetListAsync(GetWorkflowDesignInput input);
        /// <summary>
        /// 获取设计数据
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Task<WorkflowDesignInfoDto> GetAsync(Guid Id);
        /// <summary>
        /// 删除流程活动设计节点
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task DeleteActivityAsync(Guid id);
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task DeleteAsync(Guid id);
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task CreateAsync(WorkflowDesignInfo input);
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="id"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        Task UpdateAsync(Guid id, WorkflowDesignInfo input);
    }
}
