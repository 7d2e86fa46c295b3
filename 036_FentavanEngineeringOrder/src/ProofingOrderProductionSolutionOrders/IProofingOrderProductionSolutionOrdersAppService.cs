/*
 * Declares the contract for production-solution orders of proofing orders. It offers standard
 * paged CRUD, plus an unpaged query driven by engineer order-pool input and a bulk update. The
 * input types for those two extra members come from the EngineerProductionSolutions namespace
 * imported here.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.EngineeringOrder.EngineerProductionSolutions;
namespace Fentavan.EngineeringOrder.ProofingOrderProductionSolutionOrders
{
    public interface IProofingOrderProductionSolutionOrdersAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderProductionSolutionOrderDto>> GetListAsync(GetProofingOrderProductionSolutionOrdersInput input);

        Task<ProofingOrderProductionSolutionOrderDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderProductionSolutionOrderDto> CreateAsync(ProofingOrderProductionSolutionOrderCreateDto input);

        Task<ProofingOrderProductionSolutionOrderDto> UpdateAsync(Guid id, ProofingOrderProductionSolutionOrderUpdateDto input);
        Task<List<ProofingOrderProductionSolutionOrderDto>> GetProofingOrderProductionSolutionOrdersAsync(GetEngineerOrderPoolDataInput getEngineerOrderPoolDataInput);
        /// <summary>
        /// Returns only a Task, so a caller that needs the updated rows must query them again.
        /// </summary>
        Task UpdateProofingOrderProductionSolutionOrdersAsync(UpdateProductionSolutionOrdersInput updateProductionSolutionOrdersInput);
    }
}
