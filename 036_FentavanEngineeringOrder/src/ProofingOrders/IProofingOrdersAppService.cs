/*
 * Declares the contract for proofing orders. Besides paged CRUD, it offers three unpaged queries:
 * orders combined with order-pool data, several orders fetched by id, and one order paired with
 * its status records.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.ProofingOrders
{
    public interface IProofingOrdersAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderDto>> GetListAsync(GetProofingOrdersInput input);

        Task<ProofingOrderDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderDto> CreateAsync(ProofingOrderCreateDto input);

        Task<ProofingOrderDto> UpdateAsync(Guid id, ProofingOrderUpdateDto input);
        Task<List<ProofingOrderWithOrderPoolDto>> GetProofingOrderWithOrderPoolsAsync(GetProofingOrderWithOrderPoolsInput getProofingOrderWithOrderPoolsInput);
        /// <summary>
        /// Takes order ids as a list of strings, unlike GetAsync and DeleteAsync, which take a
        /// Guid.
        /// </summary>
        Task<List<ProofingOrderDto>> GetProofingOrdersAsync(List<string> orderids);
        Task<List<ProofingOrderWithOrderStatusDto>> GetProofingOrderWithOrderStatussAsync(string orderId);
    }
}
