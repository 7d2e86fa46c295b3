using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.SupplierSettlementMode
{
    /// <summary>
    /// Settlement methods belong to suppliers, so there are supplier-wide operations beside the
    /// per-record ones.
    /// </summary>
    public interface ISupplierSettlementModeAppService : IApplicationService
    {
        /// <summary>
        /// 根据ID获取供应商结算方式（一对一）
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Task<SupplierSettlementModeDto> GetAsync(Guid Id);

        /// <summary>
        /// 供应商结算方式新增（一对一）
        /// </summary>
        /// <param name="supplierSettlementModeCreateDto"></param>
        /// <returns></returns>
        Task CreateAsync(SupplierSettlementModeCreateDto supplierSettlementModeCreateDto);

        /// <summary>
        /// 供应商结算方式修改（一对一）
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="supplierSettlementModeUpdateDto"></param>
        /// <returns></returns>
        Task UpdateAsync(Guid Id, SupplierSettlementModeUpdateDto supplierSettlementModeUpdateDto);

        /// <summary>
        /// 供应商结算方式删除（一对一）
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Task DeleteAsync(Guid Id);
        /// <summary>
        /// Removes every settlement method of one supplier, keyed by supplier id rather than record
        /// id.
        /// </summary>
        Task DeleteBySuplierIdAsync(Guid supplierId);


        /// <summary>
        /// 供应商结算方式列表查询（分页）
        /// </summary>
        /// <param name="getsupplierSettlementModeInput"></param>
        /// <returns></returns>
        Task<PagedResultDto<SupplierSettlementModeDto>> GetListAsync(GetSupplierSettlementModeInput getsupplierSettlementModeInput);

        /// <summary>
        /// 供应商结算方式批量创建（一对一）
        /// </summary>
        /// <param name="batchAddSupplierSettlementModeInput"></param>
        Task BatchAddSupplierSettlementModeAsync(BatchAddSupplierSettlementModeInput batchAddSupplierSettlementModeInput);

        /// <summary>
        /// Returns a list for one Guid, so the id selects a group of records rather than a single
        /// one.
        /// </summary>
        Task<List<SupplierSettlementModeDto>> GetSupplierSettlementModesForIdAsync(Guid Id);
    }
}
