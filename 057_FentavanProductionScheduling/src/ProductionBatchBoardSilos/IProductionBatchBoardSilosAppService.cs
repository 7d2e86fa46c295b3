/*
 * Declares the contract for production batch board silo records. Besides paged listing, fetch by
 * id, create, update and delete, it offers many unpaged queries that pick silos by a plan number,
 * a list of plan numbers, a stack, or a GeneralParametersInput, some of them narrowed to
 * surplus-material or processing-type subsets. It also exposes saw-file distribution, an update
 * driven by a filter input, and reading and converting saw file content. Every method is
 * asynchronous, and the queries return ABP DTOs.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionBatchBoardSilos
{
    public interface IProductionBatchBoardSilosAppService : IApplicationService
    {
        /// <summary>
        /// 更新一个工位上锯切板材的id
        /// </summary>
        /// <returns></returns>
        Task UpdateProductionBatchBoardSiloDistributeSawFileAsync(GetProductionBatchBoardSilosInput silosInput);

        /// <summary>
        /// This is the only paged query; every other list method here returns a plain List.
        /// </summary>
        Task<PagedResultDto<ProductionBatchBoardSiloDto>> GetListAsync(GetProductionBatchBoardSilosInput input);

        Task<ProductionBatchBoardSiloDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductionBatchBoardSiloDto> CreateAsync(ProductionBatchBoardSiloCreateDto input);

        Task<ProductionBatchBoardSiloDto> UpdateAsync(Guid id, ProductionBatchBoardSiloUpdateDto input);

        /// <summary>
        /// Takes no filter and returns an unpaged list, unlike GetListAsync, which pages through
        /// GetProductionBatchBoardSilosInput.
        /// </summary>
        Task<List<ProductionBatchBoardSiloDto>> GetProductionBatchBoardSilosAsync();

        /// <summary>
        /// Filters by a list of plan numbers;
        /// GetProductionBatchBoardSilosByPlanNosSurplusMaterialsAsync takes the same kind of list
        /// but lets it default to null.
        /// </summary>
        Task<List<ProductionBatchBoardSiloDto>> GetProductionBatchBoardSilosByPlanNosAsync(List<string> planNos);
        /// <summary>
        /// 根据stack（组号）得到唯一的计划板材数据
        /// </summary>
        /// <param name="getProductionBatchBoardSilosInput">筛选条件</param>
        /// <returns></returns>
        Task<ProductionBatchBoardSiloDto> GetBatchBoardSiloByStackAsync(GetProductionBatchBoardSilosInput getProductionBatchBoardSilosInput);
        /// <summary>
        /// 根据计划号集合查询计划板材的Name扩展字段
        /// </summary>
        /// <returns></returns>
        Task<List<ProductionBatchBoardSiloDto>> GetProductionBatchBoardSilosWithFildNameByPlanNosAsync(List<string> planNos);
        /// <summary>
        /// 根据计划号查询计划板材中余板需要显示的计划板材
        /// </summary>
        /// <param name="planNos"></param>
        /// <returns></returns>
        Task<List<ProductionBatchBoardSiloDto>> GetProductionBatchBoardSilosByPlanNosSurplusMaterialsAsync(List<string> planNos = null);
        /// <summary>
        /// 根据stack（组号）得到某stack下的所有板材（加工类型）
        /// </summary>
        /// <param name="getProductionBatchBoard"></param>
        /// <returns></returns>
        Task<List<ProductionBatchBoardSiloDto>> GetBatchBoardSiloByStackWithProcessingTypeAsync(GetProductionBatchBoardSilosInput getProductionBatchBoard);

        /// <summary>
        /// Takes a single plan number, while the other plan-based queries here accept a list or a
        /// GeneralParametersInput.
        /// </summary>
        Task<List<ProductionBatchBoardSiloDto>> GetDistributeSawFileProductionBatchBoardSiloAsync(string planNo);
        /// <summary>
        /// 分配优化图文件
        /// </summary>
        /// <param name="generalParametersInput">查询参数</param>
        /// <returns></returns>
        Task<List<ProductionBatchBoardSiloDto>> DistributeSawFileProductionBatchBoardSiloForNoBoardAsync(GeneralParametersInput generalParametersInput);
        /// <summary>
        /// 根据计划号查询计划板材
        /// </summary>
        /// <param name="generalParametersInput">查询参数</param>
        /// <returns></returns>
        Task<List<ProductionBatchBoardSiloDto>> GetDistributeProductionBatchBoardSilosSurplusMaterialsByPlanNosAsync(GeneralParametersInput generalParametersInput);
        /// <summary>
        /// 根据计划号查询计划板材
        /// </summary>
        /// <param name="generalParametersInput">查询参数</param>
        /// <returns></returns>
        Task<List<ProductionBatchBoardSiloDto>> GetDistributeProductionBatchBoardSilosByPlanNosAsync(GeneralParametersInput generalParametersInput);

        /// <summary>
        /// Looks up by the silo's Guid and returns a dedicated saw-file-content DTO instead of the
        /// ordinary ProductionBatchBoardSiloDto.
        /// </summary>
        Task<ProductionBatchBoardSiloSawFileContentDto> GetProductionBatchBoardSiloSawFileContentForIdAsync(Guid Id);

        /// <summary>
        /// Takes no input and returns a ResultDto rather than silo DTOs, so callers read its
        /// outcome from that result object.
        /// </summary>
        Task<ResultDto> TurnProductionBatchBoardSiloSawFileContentToFileIdAsync();
    }
}
