/*
 * Declares the application-service contract for base materials. It covers single-record CRUD and
 * approval, lookups by Guid, code and item code, list queries that share GetBaseMaterielInput,
 * bulk import and delete, supplier quotation binding, and composite materials built from detail
 * rows. Supplier binding comes in three shapes: one quotation per call, a batch wrapper of
 * quotations, and an import that nests those batches one level deeper. CreateAsync, UpdateAsync
 * and Approve return a bare Task, so a caller that needs the stored record must read it back, for
 * example with GetAsync or GetBaseMaterielsForCodeAsyn.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Warehouse.InBoundOrders;
using Fentavan.Warehouse.Stock;
using Fentavan.Warehouse.CompositeMaterialDetails;

namespace Fentavan.Warehouse.BaseMateriel
{
	public interface IBaseMaterielAppService : IApplicationService
	{

		/// <summary>
		/// Looks up one material by its Guid, the same key that UpdateAsync, DeletetAsync and
		/// Approve use.
		/// </summary>
		Task<BaseMaterielDto> GetAsync(Guid Id);

		/// <summary>
		/// One of two paged queries, the other being GetBaseMaterielsAsync; the remaining
		/// GetBaseMaterielInput queries return plain lists without a total count.
		/// </summary>
		Task<PagedResultDto<BaseMaterielDto>> GetListAsync(GetBaseMaterielInput getBaseMaterielInput);

		/// <summary>
		/// Returns no DTO, so this call gives the caller no id for the new record.
		/// </summary>
		Task CreateAsync(BaseMaterielCreateDto baseMaterielCreateDto);

		Task UpdateAsync(Guid Id, BaseMaterielUpdateDto baseMaterielUpdateDto);

		/// <summary>
		/// Removes one material by Guid, whereas DeleteBaseMaterielsAsync takes a batch of codes.
		/// </summary>
		Task DeletetAsync(Guid Id);

		/// <summary>
		/// Takes the same update DTO as UpdateAsync together with the id, so the approval call
		/// carries field values as well.
		/// </summary>
		Task Approve(Guid Id, BaseMaterielUpdateDto baseMaterielUpdateDto);

		/// <summary>
		/// Matches on ItemCode and returns a list, whereas GetBaseMaterielsForCodeAsyn matches Code
		/// and returns a single DTO.
		/// </summary>
		Task<List<BaseMaterielDto>> GetBaseMaterielsForConditionItemCodeAsyn(string ItemCode);

		/// <summary>
		/// 绑定物料供应商
		/// </summary>
		/// <param name="bindBaseMaterielSupplier"></param>
		/// <returns></returns>
		Task<string> BindBaseMaterielSupplierQuotationAsync(BindBaseMaterielSupplierQuotationInput bindBaseMaterielSupplier);

		/// <summary>
		/// 解除物料供应商绑定
		/// </summary>
		/// <param name="Id"></param>
		/// <returns></returns>
		Task<string> UnBindBaseMaterielSupplierQuotationAsync(Guid Id);

		/// <summary>
		/// 编辑物料供应商
		/// </summary>
		/// <param name="editBaseMaterielSupplierQuotationInput"></param>
		/// <returns></returns>
		Task<string> EditBaseMaterielSupplierQuotationAsync(EditBaseMaterielSupplierQuotationInput editBaseMaterielSupplierQuotationInput);

		/// <summary>
		/// Returns a single result for one Code; GetBaseMaterielsForCodesAsync handles many codes
		/// at once.
		/// </summary>
		Task<BaseMaterielDto> GetBaseMaterielsForCodeAsyn(string Code);

		/// <summary>
		/// 查询物料供应商
		/// </summary>
		/// <param name="getBaseMaterielInput"></param>
		/// <returns>List<BaseMaterielWithSupplierQuotationPropertiesDto></returns>
		Task<List<BaseMaterielWithSupplierQuotationPropertiesDto>> GetSupplierBaseMaterielListAsync(GetBaseMaterielInput getBaseMaterielInput);

		/// <summary>
		/// 主数据的对应列表
		/// </summary>
		/// <param name="getBaseMaterielInput"></param>
		/// <returns>List<BaseMaterielDto></returns>

		Task<List<BaseMaterielDto>> GetBaseMaterielAuditListAsync(GetBaseMaterielInput getBaseMaterielInput);

		/// <summary>
		/// Bulk import from full material DTOs in one call.
		/// </summary>
		Task ImportBaseMaterielsAsync(List<BaseMaterielDto> baseMaterielDtos);

		/// <summary>
		/// 过滤条件是否有库存是否审核通过
		/// </summary>
		/// <param name="getBaseMaterielsStatusInput"></param>
		/// <returns></returns>
		Task<List<BaseMaterielDto>> GetBaseMaterielsForStatusAsyn(GetBaseMaterielsStatusInput getBaseMaterielsStatusInput);

		/// <summary>
		/// 查询物料库存
		/// </summary>
		/// <param name="getBaseMaterielInput"></param>
		/// <returns>List<BaseMaterielWithStockPropertiesDto></returns>
		Task<List<BaseMaterielWithStockPropertiesDto>> GetBaseMaterielWithStockListAsync(GetBaseMaterielInput getBaseMaterielInput);

		/// <summary>
		/// 绑定供应商报价单信息
		/// </summary>
		/// <param name="bindBaseMaterielSuppliers"></param>
		/// <returns></returns>
		Task<string> BindBaseMaterielsSupplierQuotationInfoAsync(BindBaseMaterielsSupplierQuotationInput bindBaseMaterielSuppliers);


		/// <summary>
		/// 解绑供应商报价单信息
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		Task<string> UnBindMaterielQuotationsAsync(UnBindBaseMaterielSupplierQuotationInput input);

		/// <summary>
		/// 批量修改基础编码  设备采购使用 当存在则不修改
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		Task UpdateBaseMaterielInfoAsync(GetBaseMaterielsInput input);


		/// <summary>
		/// 获取物料重复
		/// </summary>
		/// <returns></returns>
		Task<List<BaseMaterielDto>> GetBaseMaterielRepeatAsync(GetBaseMaterielInput input);

		/// <summary>
		/// 导出所有物料
		/// </summary>
		/// <returns></returns>
		Task<List<BaseMaterielDto>> GetAllBaseMaterielAsync();

		/// <summary>
		/// 查询物料存放位置
		/// </summary>
		/// <param name="getBaseMaterielInput"></param>
		/// <returns>List<BaseMaterielWithStockDetailPropertiesDto></returns>
		Task<List<BaseMaterielWithStockDetailPropertiesDto>> GetBaseMaterielStockDetailsAsync(GetBaseMaterielInput getBaseMaterielInput);

		/// <summary>
		/// 批量删除基础物料的方法
		/// </summary>
		/// <returns></returns>
		Task DeleteBaseMaterielsAsync(DeleteBaseMaterielsInput deleteBaseMaterielsInput);

		/// <summary>
		/// 根据批量编码查询相对应的物料
		/// </summary>
		/// <param name="baseMaterielsForCodesInput"></param>
		/// <returns></returns>
		Task<List<BaseMaterielDto>> GetBaseMaterielsForCodesAsync(BaseMaterielsForCodesInput baseMaterielsForCodesInput);

		/// <summary>
		/// 筛选条件
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		Task<PagedResultDto<BaseMaterielDto>> GetBaseMaterielsAsync(GetBaseMaterielInput input);

		/// <summary>
		/// The input nests two lists: the outer BindBaseMaterielsSupplierQuotationInputs, each of
		/// which holds MaterielSupplierQuotationInputs made of single quotation rows.
		/// </summary>
		Task ImportBaseMaterialBindSupplierAsync(BaseMaterialBindSupplierInput baseMaterialBindSupplierInput);

		/// <summary>
		/// 查询物料库存
		/// </summary>
		/// <param name="input"></param>
		/// <returns>List<BaseMaterielWithStockPropertiesDto></returns>
		Task<List<BaseMaterielWithStockPropertiesDto>> GetBaseMaterielWithStockListForItemTypeDescsAsync(GetBaseMaterielInput input);

		/// <summary>
		/// 获取非标物料
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		Task<List<BaseMaterielDto>> GetNotStandardMaterialsAsync(GetBaseMaterielInput input);

		/// <summary>
		/// Composite create takes a material paired with its CompositeMaterialDetailDto rows and
		/// returns a material DTO.
		/// </summary>
		Task<BaseMaterielDto> CreateCompositeMaterialAsync(UpdateComositeMaterialDto updateComositeMaterialDto);


		/// <summary>
		/// Takes no filter and returns composite materials as one plain list.
		/// </summary>
		Task<List<BaseMaterielDto>> GetCompositeMaterialAsync();

		/// <summary>
		/// Has the same input and output shape as CreateCompositeMaterialAsync.
		/// </summary>
		Task<BaseMaterielDto> UpdateCompositeMaterialAsync(UpdateComositeMaterialDto updateComositeMaterialDto);

		Task DeleteCompositeMaterialAsync(Guid id);

		/// <summary>
		/// Approval and rejection of a composite take only its id, unlike Approve, which also
		/// carries field values.
		/// </summary>
		Task ApproveCompositeMaterialAsync(Guid Id);

		Task RejectCompositeMaterialAsync(Guid Id);

		/// <summary>
		/// Filters by leaf flag, material type and optional status.
		/// </summary>
		Task<List<BaseMaterielDto>> GetBaseMaterialForIsLeafAsync(GetBaseMaterialForIsLeafInput getBaseMaterialForIsLeafInput);
	
        /// <summary>
        /// Takes and returns a whole material DTO instead of an id.
        /// </summary>
        Task<BaseMaterielDto> TakeDownBaseMaterielAsync(BaseMaterielDto baseMaterielDto);
    
	}
}
