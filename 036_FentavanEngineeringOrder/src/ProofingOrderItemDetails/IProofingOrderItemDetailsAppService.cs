/*
 * Declares the application-service contract for proofing order item details. Besides CRUD and a
 * proofing order item lookup, it offers several list queries with different input and output
 * shapes, and it accepts production solution and order solution adjustment inputs. It imports the
 * informations, extends and Intergration namespaces for the types these members use.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
using Fentavan.EngineeringOrder.ProofingOrderItemDetailInformations;
using Fentavan.Intergration;
using Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    public interface IProofingOrderItemDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderItemDetailWithNavigationPropertiesDto>> GetListAsync(GetProofingOrderItemDetailsInput input);
        /// <summary>
        /// Uses the same filter as GetListAsync but returns an unpaged list of
        /// ProofingOrderItemDetailsWithExtends.
        /// </summary>
        Task<List<ProofingOrderItemDetailsWithExtends>> GetListWithExtendsAsync(GetProofingOrderItemDetailsInput input);

        Task<ProofingOrderItemDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProofingOrderItemDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetProofingOrderItemLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderItemDetailDto> CreateAsync(ProofingOrderItemDetailCreateDto input);

        Task<ProofingOrderItemDetailDto> UpdateAsync(Guid id, ProofingOrderItemDetailUpdateDto input);

        /// <summary>
        /// Takes a separate lite input type and returns plain detail DTOs without paging.
        /// </summary>
        Task<List<ProofingOrderItemDetailDto>> GetProofingOrderItemDetailsAsync(GetProofingOrderItemDetailsLiteInput getProofingOrderItemDetailsLiteInput);

        /// <summary>
        /// Takes an EngineerMakeProductionSolutionDto and returns a bare Task, with no Async suffix
        /// on the name.
        /// </summary>
        Task CreateProductionSolution(EngineerMakeProductionSolutionDto engineerProductionSolutionDto);

        /// <summary>
        /// Takes its own input type and returns details paired with order properties as an unpaged
        /// list.
        /// </summary>
        Task<List<ProofingOrderItemDetailWithOrderProperteisDto>> GetProofingOrderItemDetailWithPropertiesAsync(GetProofingOrderItemDetailWithPropertieInput getProofingOrderItemDetailWithPropertieInput);

        Task<List<ProofingOrderItemDetailDto>> GetProofingOrderItemDetailListAsync(GetProofingOrderItemDetailsInput input);
        /// <summary>
        /// Takes an EngineerAdjustmentOrderSolutionInput and returns no result.
        /// </summary>
        Task AdjustmentOrderSolutionAsync(EngineerAdjustmentOrderSolutionInput engineerAdjustmentOrderSolutionInput);        
    }
}
