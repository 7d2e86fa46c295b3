/*
 * Declares the contract for SalesOrderDetaillExtend records. Next to CRUD by Guid id, it has a
 * clear operation and an upload operation that takes a SalesOrderJsonFileDto from the
 * SalesOrderFiles namespace.
 */
using System;
using System.Threading.Tasks;
using Fentavan.SalesOrder.SalesOrderFiles;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderDetaillExtends
{
    public interface ISalesOrderDetaillExtendsAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderDetaillExtendDto>> GetListAsync(GetSalesOrderDetaillExtendsInput input);

        Task<SalesOrderDetaillExtendDto> GetAsync(Guid id);
        /// <summary>
        /// ClearAsync and DeleteAsync both take only the record id and return a bare Task.
        /// </summary>
        Task ClearAsync(Guid id);
        Task DeleteAsync(Guid id);

        /// <summary>
        /// Takes the record id and an import id, an optional split-order import id that may be
        /// null, and the JSON file DTO.
        /// </summary>
        Task UploadParsesAsync(Guid id,Guid importId, Guid? splitOrderImportId, SalesOrderJsonFileDto file);

        Task<SalesOrderDetaillExtendDto> CreateAsync(SalesOrderDetaillExtendCreateDto input);
        Task<SalesOrderDetaillExtendDto> UpdateAsync(Guid id, SalesOrderDetaillExtendUpdateDto input);
    }
}
