/*
 * Declares the standard part service contract: create, read, update and delete by Guid, a paged
 * list and an unpaged list built from the same filter input, and two import calls.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

using Fentavan.SplitOrder.StandardParts;
namespace Fentavan.SplitOrder.StandardParts
{
    public interface IStandardPartsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardPartDto>> GetListAsync(GetStandardPartsInput input);

        Task<StandardPartDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardPartDto> CreateAsync(StandardPartCreateDto input);

        Task<StandardPartDto> UpdateAsync(Guid id, StandardPartUpdateDto input);

        Task<List<StandardPartDto>> GetStandardPartsAsync(GetStandardPartsInput getStandardPartsInput);

        /// <summary>
        /// Takes whole StandardPartDto objects rather than create DTOs.
        /// </summary>
        Task ImportDataAsync(List<StandardPartDto> data);

        /// <summary>
        /// Takes the order id as a string, while the standard parts are picked by their Guid ids.
        /// </summary>
        Task ImportOrderItemAsync(string orderId, List<Guid> ids);
    }
}
