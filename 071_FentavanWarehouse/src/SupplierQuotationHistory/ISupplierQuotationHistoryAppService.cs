using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.SupplierQuotationHistory
{
    /// <summary>
    /// History of supplier quotations, with the same CRUD shape as the quotation service.
    /// </summary>
    public interface ISupplierQuotationHistoryAppService : IApplicationService
    {
        /// <summary>
        /// 根据ID获取供应商报价历史（一对一）
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Task<SupplierQuotationHistoryDto> GetAsync(Guid Id);

        /// <summary>
        /// 供应商报价历史列表查询（分页）
        /// </summary>
        /// <param name="getSupplierQuotationHistoryInput"></param>
        /// <returns></returns>
        Task<PagedResultDto<SupplierQuotationHistoryDto>> GetListAsync(GetSupplierQuotationHistoryInput getSupplierQuotationHistoryInput);

        /// <summary>
        /// 供应商报价历史新增（一对一）
        /// </summary>
        /// <param name="supplierQuotationHistoryCreateDto"></param>
        /// <returns></returns>
        Task CreateAsync(SupplierQuotationHistoryCreateDto supplierQuotationHistoryCreateDto);

        /// <summary>
        /// 供应商报价历史修改（一对一）
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="supplierQuotationHistoryUpdateDto"></param>
        /// <returns></returns>
        Task UpdateAsync(Guid Id, SupplierQuotationHistoryUpdateDto supplierQuotationHistoryUpdateDto);

        /// <summary>
        /// 供应商报价历史删除（一对一）
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Task DeletetAsync(Guid Id);

        /// <summary>
        /// 获取供应商报价历史
        /// </summary>
        /// <param name="getSupplierQuotationHistoryInput"></param>
        /// <returns></returns>
        Task<List<SupplierQuotationHistoryDto>> GetSupplierQuotationHistorysAsync(GetSupplierQuotationHistoryInput getSupplierQuotationHistoryInput);

    }
}
