/*
 * Declares the application-service contract for parts. It provides paged listing, including an
 * allowed-only variant, an Excel export as IRemoteStreamContent, and single and batch create and
 * update beside read and delete. The export takes GetDealerInput from the Dealers namespace, not
 * GetPartsInput.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.SalesOrder.Dealers;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Fentavan.SalesOrder.Parts
{
    public interface IPartAppService : IApplicationService
    {
        Task<PagedResultDto<PartDto>> GetListAsync(GetPartsInput input);
        /// <summary>
        /// Takes the same GetPartsInput as GetListAsync and returns the same page shape.
        /// </summary>
        Task<PagedResultDto<PartDto>> GetAllowedListAsync(GetPartsInput input);

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<IRemoteStreamContent> GetListToExcelAsync(GetDealerInput input);
        Task<PartDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<PartDto> CreateAsync(PartCreateDto input);
        /// <summary>
        /// Creates many parts in one call and returns nothing, unlike CreateAsync.
        /// </summary>
        Task BatchCreateAsync(List<PartCreateDto> input);

        Task<PartDto> UpdateAsync(Guid id, PartUpdateDto input);
        /// <summary>
        /// Takes no separate id per item, so each BatchPartUpdateDto must itself identify the part
        /// it changes.
        /// </summary>
        Task BatchUpdateAsync(List<BatchPartUpdateDto> input);
    }
}
