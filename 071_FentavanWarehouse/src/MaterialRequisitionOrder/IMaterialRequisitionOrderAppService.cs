/*
 * Declares the requisition order contract, with a Guid-keyed get, create, update and a paged list.
 * Info variants take GetMaterialRequisitionOrderUpdateInput to create, update, delete, delete
 * detail lines and audit. Further methods look up by requisition order string, reject, submit for
 * verification, and audit through a separate input type. Create and update return a bare Task, so
 * callers read the order back with GetAsync or GetMaterialRequisitionOrdersForMRNumAsync.
 */
using Fentavan.Warehouse.InBoundOrders;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.MaterialRequisitionOrder
{
    public interface IMaterialRequisitionOrderAppService : IApplicationService
    {

        Task<MaterialRequisitionOrderDto> GetAsync(Guid Id);

        /// <summary>
        /// Returns no DTO, unlike CreateAsync on the requisition type service.
        /// </summary>
        Task CreateAsync(MaterialRequisitionOrderCreateDto materialRequisitionOrderCreateDto);

        Task UpdateAsync(Guid Id, MaterialRequisitionOrderUpdateDto materialRequisitionOrderUpdateDto);

        Task<PagedResultDto<MaterialRequisitionOrderDto>> GetListAsync(GetMaterialRequisitionOrderInput getMaterialRequisitionOrderInput);


        Task CreateMaterialRequisitionOrderInfoAsync(GetMaterialRequisitionOrderUpdateInput input);

        Task UpdateMaterialRequisitionOrderInfoAsync(GetMaterialRequisitionOrderUpdateInput input);

        Task DeleteMaterialRequisitionOrderInfoAsync(GetMaterialRequisitionOrderUpdateInput input);

        Task DeletePurchaseMaterialRequisitionOrderDetailInfoAsync(GetMaterialRequisitionOrderUpdateInput input);

        /// <summary>
        /// One of two audit entry points; AuditMaterialRequisitionOrdersAsync takes
        /// AuditMaterialRequisitionOrderInput instead.
        /// </summary>
        Task AuditMaterialRequisitionOrderInfoAsync(GetMaterialRequisitionOrderUpdateInput input);

        /// <summary>
        /// 查询需要提交给立库的领料单
        /// </summary>
        /// <returns></returns>
        Task<bool> MakeMaterialRequisitionOrderForVerify(string MaterialRequisitionOrderId);

        /// <summary>
        /// 驳回领料单
        /// </summary>
        /// <returns></returns>
        Task RejectMaterialRequestionOrderForRequisitionOrderBerAsync(string RequisitionOrder); 

        /// <summary>
        /// 根据领料单查询领料单
        /// </summary>
        /// <returns></returns>
        Task<MaterialRequisitionOrderDto> GetMaterialRequisitionOrdersForMRNumAsync(string RequisitionOrder);

        /// <summary>
        /// 审核领料单业务处理
        /// </summary>
        /// <param name="auditMaterialRequisitionOrderInput"></param>
        /// <returns></returns>
        Task AuditMaterialRequisitionOrdersAsync(AuditMaterialRequisitionOrderInput auditMaterialRequisitionOrderInput);


        /// <summary>
        /// Takes no filter and returns a plain list.
        /// </summary>
        Task<List<MaterialRequisitionOrderDto>> GetMaterialRequisitionOrdersAsync();
    }
}
