/*
 * CRUD contract for CSV material rows keyed by Guid id. It also has a batch insert that takes many
 * rows in one call and returns no result.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CSVMaterials
{
    /// <summary>
    /// As an IApplicationService, it is picked up by ABP's service conventions, such as dependency
    /// injection registration.
    /// </summary>
    public interface ICSVMaterialsAppService : IApplicationService
    {
        Task<PagedResultDto<CSVMaterialDto>> GetListAsync(GetCSVMaterialsInput input);

        Task<CSVMaterialDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CSVMaterialDto> CreateAsync(CSVMaterialCreateDto input);

        Task<CSVMaterialDto> UpdateAsync(
            Guid id, 
            CSVMaterialUpdateDto input
        );

        /// <summary>
        /// 批量插入材料信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task BatchInsertCSVMaterials(BatchInsertCSVMaterialsDto input);

    }
}
