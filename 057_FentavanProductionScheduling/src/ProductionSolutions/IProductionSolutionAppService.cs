/*
 * Declares the contract for production-solution operations. It covers paged listing and CRUD keyed
 * by Guid, creating or updating a solution together with its navigation properties, and approval,
 * recall and rejection. It also covers scheduling queries, batch date updates and backup reads.
 * Each member returns a Task for callers to await. Extending IApplicationService lets ABP register
 * implementations and, where conventional controllers are enabled, expose them over HTTP.
 */
using Volo.Abp.Application.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;
using Fentavan.ProductionScheduling.ProductionBatchs;
namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public interface IProductionSolutionAppService : IApplicationService
    {
        /// <summary>
        /// PagedResultDto carries one page of items together with the total count, so clients can
        /// page without a second query.
        /// </summary>
        Task<PagedResultDto<ProductionSolutionDto>> GetListAsync(GetProductionSolutionsInput input);

        Task<ProductionSolutionDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductionSolutionDto> CreateAsync(ProductionSolutionCreateDto input);

        Task<ProductionSolutionDto> UpdateAsync(Guid id, ProductionSolutionUpdateDto input);

        Task CreateProductionSolutionWithNavigationPropertiesAsync(
            ProductionSolutionWithNavigationPropertiesCreateDto productionSolutionWithNavigationPropertiesCreateDto);

        /// <summary>
        /// Update reuses the create DTO type, so one payload shape serves both creating and editing
        /// a solution with its navigation properties.
        /// </summary>
        Task UpdateProductionSolutionWithNavigationPropertiesAsync(Guid Id,
            ProductionSolutionWithNavigationPropertiesCreateDto productionSolutionWithNavigationPropertiesCreateDto);

        Task<List<ProductionSolutionWithPropertiesDto>> GetListProductionSolutionWithPropertiesAsync(Guid Id);

        Task<List<ProductionSolutionWithPropertiesDto>> GetProductionSolutionWithPropertiesListAsync(
            GetProductionSolutionsInput input);

        Task ApproveProductionSolutionAsync(Guid Id, ProductionSolutionUpdateDto input);

        Task RecallSolutionAsync(Guid Id);

        /// <summary>
        /// This name differs by one letter from
        /// CreateProductionSolutionWithNavigationPropertiesAsync, and it takes a
        /// ProductionSolutionWNOptimizeDto instead, so callers must choose by exact name.
        /// </summary>
        Task CreateProductionSolutionWithNavigationPropertiestAsync(
            ProductionSolutionWNOptimizeDto productionSolutionWNOptimizeDto);

        Task<List<ProductionSolutionDto>> GetSolutionsForSchedulingAsync(
            GetSolutionsForSchedulingInput getSolutionsForScheduling);

        Task RejectSolutionAsync(RejectSolutionDto rejectSolutionDto);

        Task<List<ProductionSolutionEntiretyWithPropertiesDto>> GetProductionSolutionEntiretyWithProperties(GetProductionSolutionsInput input);

        Task DealSheetLibraryimportCompletedGeneratesAsync(DealSheetLibraryimportCompletedInput dealSheetLibraryimportCompletedInput);

        /// <summary>
        /// SolutionNo defaults to null, so the call can be made without naming a solution.
        /// </summary>
        Task<VerificationRejectProductionBatchDto> VerificationRejectProductionSolutionAsync(string SolutionNo = null);

        Task UpdateProductionSolutionDateAsync(List<ProductionSolutionUpdateDto> productionSolutionUpdateDtos);

        Task<BackupProductionSchedulingDto> GetBackupProductionSchedulingAsync(string SolutionNo = null);

        Task<List<ProductionSolutionDto>> GetProductionSolutionsForSolutionTeamAsync(string solutionTeam);
    }
}
