/*
 * Declares the application-service contract for supplier quotations. It combines paged listing and
 * CRUD by Guid with queries by material code, material group and supplier code. Create and update
 * each come in two forms sharing the same DTOs. CreateAsync and UpdateAsync return nothing.
 * CreateSupplierQuotationAsync returns the created SupplierQuotationDto, so callers needing the
 * stored record, for example its generated id, should use that variant.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.SupplierQuotation
{
    public interface ISupplierQuotationAppService : IApplicationService
    {
        /// <summary>
        /// 根据ID获取供应商报价（一对一）
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Task<SupplierQuotationDto> GetAsync(Guid Id);

        /// <summary>
        /// 供应商报价列表查询（分页）
        /// </summary>
        /// <param name="getSupplierQuotationInput"></param>
        /// <returns></returns>
        Task<PagedResultDto<SupplierQuotationDto>> GetListAsync(GetSupplierQuotationInput getSupplierQuotationInput);

        /// <summary>
        /// 供应商报价新增（一对一）
        /// </summary>
        /// <param name="supplierQuotationCreateDto"></param>
        /// <returns></returns>
        Task CreateAsync(SupplierQuotationCreateDto supplierQuotationCreateDto);

        /// <summary>
        /// 供应商报价修改（一对一）
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="supplierQuotationUpdateDto"></param>
        /// <returns></returns>
        Task UpdateAsync(Guid Id, SupplierQuotationUpdateDto supplierQuotationUpdateDto);

        /// <summary>
        /// 供应商报价删除（一对一）
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Task DeleteAsync(Guid Id);

        /// <summary>
        /// 获取供应商报价数据
        /// </summary>
        /// <param name="BaseMaterielCode"></param>
        /// <returns></returns>
        Task<List<SupplierQuotationDto>> GetSupplierQuotationsForBaseMaterielCodeAsync(string BaseMaterielCode);
        /// <summary>
        /// Same input as CreateAsync, but the result is the created quotation rather than no value.
        /// </summary>
        Task<SupplierQuotationDto> CreateSupplierQuotationAsync(SupplierQuotationCreateDto supplierQuotationCreateDto);
        /// <summary>
        /// Identical signature to UpdateAsync: both take an id and a SupplierQuotationUpdateDto and
        /// return nothing.
        /// </summary>
        Task UpdateSupplierQuotationAsync(Guid Id, SupplierQuotationUpdateDto supplierQuotationUpdateDto);

        //根据物料组获取主供应商/备供应商报价物料
        Task<List<SupplierQuotationDto>> GetMaterielSupplierQuotationsAsync(GetSupplierQuotationInput input);
        //根据供应商获取报价列表
        Task<List<SupplierQuotationDto>> GetSupplierQuotationsForSupplierCodeAsync(GetSupplierQuotationInput input);

    }
}
