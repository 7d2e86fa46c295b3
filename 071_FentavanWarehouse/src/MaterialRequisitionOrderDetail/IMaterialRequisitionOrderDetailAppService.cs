/*
 * Declares requisition order detail operations: Guid-keyed create, update and delete, one get, and
 * three queries that share GetMaterialRequisitionOrderDetailInput. Those queries are a paged list,
 * an unpaged list and a list selected by ids.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.MaterialRequisitionOrderDetail
{
    public interface IMaterialRequisitionOrderDetailAppService : IApplicationService
    {
        /// <summary>
        /// Returns a bare Task, so the created detail must be read back with GetAsync or a list
        /// query.
        /// </summary>
        Task CreaeteAsync(MaterialRequisitionOrderDetailCreateDto materialRequisitionOrderDetailCreateDto);

        Task DeleteAsync(Guid Id);

        Task UpadateAsync(Guid Id,MaterialRequisitionOrderDetailUpdateDto materialRequisitionOrderDetailUpdateDto);

        /// <summary>
        /// The only paged query; GetRequisitionOrderDetailsAsync takes the same input but returns a
        /// plain list.
        /// </summary>
        Task<PagedResultDto<MaterialRequisitionOrderDetailDto>> GetListAsync(GetMaterialRequisitionOrderDetailInput getMaterialRequisitionOrderDetailInput);

        Task<MaterialRequisitionOrderDetailDto> GetAsync(Guid Id);

        Task<List<MaterialRequisitionOrderDetailDto>> GetRequisitionOrderDetailsAsync(GetMaterialRequisitionOrderDetailInput getMaterialRequisitionOrderDetailInput);

        /// <summary>
        /// 根据ID查询料单明细
        /// </summary>
        /// <returns></returns>
        Task<List<MaterialRequisitionOrderDetailDto>> GetRequisitionOrderDetailsForMQIdsAsync(GetMaterialRequisitionOrderDetailInput getMaterialRequisitionOrderDetailInput);
    }
}
