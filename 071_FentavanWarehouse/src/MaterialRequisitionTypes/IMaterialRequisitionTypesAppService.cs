/*
 * Declares Guid-keyed CRUD for requisition types, with a paged list, an unpaged list of types and
 * a lookup by picking type code.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using System.Linq.Dynamic.Core;

namespace Fentavan.Warehouse.MaterialRequisitionTypes
{
    public interface IMaterialRequisitionTypesAppService : IApplicationService
    {
        Task<PagedResultDto<MaterialRequisitionTypeDto>> GetListAsync(GetMaterialRequisitionTypesInput input);

        Task<MaterialRequisitionTypeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MaterialRequisitionTypeDto> CreateAsync(MaterialRequisitionTypeCreateDto input);

        Task<MaterialRequisitionTypeDto> UpdateAsync(Guid id, MaterialRequisitionTypeUpdateDto input);
                
        /// <summary>
        /// Takes no filter input and returns a plain list instead of a page.
        /// </summary>
        Task<List<MaterialRequisitionTypeDto>> GetMaterialRequisitionTypesAsync();

        /// <summary>
        /// 根据拣货id查询拣货单
        /// </summary>
        /// <param name="picKingTypeCode"></param>
        /// <returns></returns>
        Task<MaterialRequisitionTypeDto> GetMaterialRequisitionTypesForPickingTypeCodeAsync(string picKingTypeCode);
    }
}
