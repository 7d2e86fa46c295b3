/*
 * Declares the contract for materials. It covers CRUD, a paged list and an unpaged list from the
 * same input, import and batch creation, a filtered query, clearing all materials, and JSON export
 * of the material board. It also reads base material imports from the BaseMaterielImports
 * namespace.
 */
using Fentavan.Optimization.BaseMaterielImports;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Fentavan.Optimization.Materials
{
    public interface IMaterialAppService : IApplicationService
    {
        Task<PagedResultDto<MaterialDto>> GetListAsync(GetMaterialsInput input);

        /// <summary>
        /// Returns a ListResultDto, which holds only Items and no TotalCount, unlike the
        /// PagedResultDto from GetListAsync.
        /// </summary>
        Task<ListResultDto<MaterialDto>> GetMaterialListAsync(GetMaterialsInput input);

        Task<MaterialDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MaterialDto> CreateAsync(MaterialCreateDto input);

        Task<MaterialDto> UpdateAsync(Guid id, MaterialUpdateDto input);
        Task ImportMatDataAsync(ImportMatDto input);
        Task BatchCreateAsync(List<BatchMaterialDto> dto);
        Task<List<MaterialDto>> GetMaterialsAsync(GetListMaterialInput getListMaterialInput);
        /// <summary>
        /// Takes no arguments, so it receives no filter from the caller.
        /// </summary>
        Task ClearAllMaterialAsync();
        /// <summary>
        /// IRemoteStreamContent lets the export be returned as streamed file content.
        /// </summary>
        Task<IRemoteStreamContent> ExportMaterialBoardToJsonAsync();

        Task<List<BaseMaterielImportDto>> GetBaseMaterielImportDtosAsync(GetBaseMaterielImportInput getBaseMaterielImportInput);
    }
}
