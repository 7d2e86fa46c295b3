using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.Supplier
{
    /// <summary>
    /// Supplier maintenance; the single-record methods are keyed by Guid and the bulk reads return
    /// full lists.
    /// </summary>
    public interface ISupplierAppService : IApplicationService
    {
        /// <summary>
        /// 根据ID获取供应商（一对一）
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Task<SupplierDto> GetAsync(Guid Id);

        /// <summary>
        /// 供应商列表查询（分页）
        /// </summary>
        /// <param name="getSupplierInput"></param>
        /// <returns></returns>
        Task<PagedResultDto<SupplierDto>> GetListAsync(GetSupplierInput getSupplierInput);

        /// <summary>
        /// 供应商新增（一对一）
        /// </summary>
        /// <param name="supplierCreateDto"></param>
        /// <returns></returns>
        Task CreateAsync(SupplierCreateDto supplierCreateDto);

        /// <summary>
        /// 供应商修改（一对一）
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="supplierUpdateDto"></param>
        /// <returns></returns>
        Task UpdateAsync(Guid Id, SupplierUpdateDto supplierUpdateDto);

        /// <summary>
        /// 供应商删除（一对一）
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Task DeletetAsync(Guid Id);

        /// <summary>
        /// 获取所有供应商
        /// </summary>
        /// <returns></returns>
        Task<List<SupplierDto>> GetSuppliersAsync();

        /// <summary>
        /// 导入供应商
        /// </summary>
        /// <param name="importSupplierInput"></param>
        /// <returns></returns>
        Task ImportSuppliersAsync(ImportSupplierInput importSupplierInput);

    }
}
