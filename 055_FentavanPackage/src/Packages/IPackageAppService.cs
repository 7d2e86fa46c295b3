/*
 * Declares the package application-service contract: paged and filtered package queries, create,
 * update and delete, operations that split, move, merge, revoke or outsource packages, completion
 * triggers keyed by package, order or JSON string, inbound scan queries, and lookups by package
 * code. Every member returns a Task, and callers exchange only DTOs and plain values, never
 * entities. Because it extends IApplicationService, ABP treats implementations as application
 * services and registers them for dependency injection by convention.
 */
using Fentavan.Package.PackageDetails;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Package.Packages
{
    public interface IPackageAppService : IApplicationService
    {
        /// <summary>
        /// Paged query: the PagedResultDto carries a total count alongside one page of items,
        /// unlike the plain list from GetPackageListAsync.
        /// </summary>
        Task<PagedResultDto<PackageDto>> GetListAsync(GetPackagesInput input);
        /// <summary>
        /// Every filter parameter is optional and defaults to null, so callers can pass any subset
        /// by name; parentId is the only Guid filter, and the rest are strings apart from the
        /// nullable bool.
        /// </summary>
        Task<List<PackageDto>> GetPackageListAsync(string orderId = null, string packageCode = null, bool? isOptimizationPackage = null, Guid? parentId = null, string salesOrderId = null, string Upi = null, string Id = null);
        Task<PackageDto> GetAsync(Guid id);
        Task DeleteAsync(Guid id);
        /// <summary>
        /// Unlike DeleteAsync, this needs two booleans and a list of detail DTOs besides the id;
        /// neither flag has a default, so both must be supplied.
        /// </summary>
        Task DeletePackageAsync(Guid id, bool isTrigger, bool isModifyScheme, List<PackageDetailUpdateDto> packageDetails);
        /// <summary>
        /// isGenerateImages defaults to false when omitted; the list result lets one call return
        /// several packages.
        /// </summary>
        Task<List<PackageDto>> ProduceNewPackageAsync(List<PackageDetailUpdateDto> packageDetail, bool isGenerateImages = false);
        /// <summary>
        /// Takes an int and a chosen package DTO, not an id, and returns a list of packages.
        /// </summary>
        Task<List<PackageDto>> ProduceOutsourcedPackageAsync(int outsourcedNum,PackageDto selectPackage);
        /// <summary>
        /// Person and Remark are plain strings sent with the revoke, and packageType selects a
        /// PackageType value.
        /// </summary>
        Task<List<PackageDto>> RevokePackageAsync(Guid id, string Person,string Remark, PackageType packageType);

        /// <summary>
        /// The last parameter is a nullable bool defaulting to false, so omitting it is not the
        /// same as passing null explicitly.
        /// </summary>
        Task<List<PackageDto>> MovePackageAsync(Guid movePackageId,Guid SelectPackageId,List<PackageDetailUpdateDto> selectPackageDetail,string Person,string Remark, bool? isOptmiizaPackage = false);
        Task<List<PackageDto>> AdjustmentPlanPackageAsync(Guid AdjustmentPlanPackageId, Guid SelectPackageId);
        /// <summary>
        /// Both merge methods take and return whole PackageDto lists rather than ids.
        /// </summary>
        Task<List<PackageDto>> MergePackageAsync(List<PackageDto> packageInput);
        Task<List<PackageDto>> MergeSaleOrderPackageAsync(List<PackageDto> packageInput);
        Task<PackageDto> CreateAsync(PackageCreateDto input);

        /// <summary>
        /// The completion triggers differ only by key: a whole PackageDto here, then an order id
        /// string, then a string named parameterJson.
        /// </summary>
        Task TriggerPackagingCompletionAsync(PackageDto input);

        Task TriggerOrderIdCompletionAsync(string OrderId);
        Task TriggerOnePackingCompletionAsync(string parameterJson);
        Task<PackageDto> UpdateAsync(Guid id, PackageUpdateDto input);
        Task<PagedResultDto<PackageDto>> GetPackageScanListAsync(GetPackagesInput input);

        Task<List<PackageWithNavigationPropertiesDto>> GetPackageWithNavigationPropertiesAsync(GetPackageWithNavigationPropertiesInput input);

        Task<List<PackageWithNavigationPropertiesDto>> GetPackageWithNavigationPropertiesByProductNosAsync(GetPackageByProducNoInput input);
        /// <summary>
        /// Returns a string rather than a DTO.
        /// </summary>
        Task<string> CreateInBoundAsync(PackageInBoundWithPropertiesDto inBoundWithPropertiesDto);
        Task<List<PackageWithNavigationPropertiesDto>> GetPackageInOutBoundBySalesOrOrderAsync(PackageTagInput input);

        Task<List<PackageWithNavigationPropertiesDto>> GetPackageInOutBoundDetailByOrderIdAsync(string orderId);

        Task UpdateRejectPackageScanStatusAsync(List<PackageDto> input);

        /// <summary>
        /// 包完成入库入库扫描供工具用
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<PackageWithPackageStatisticsPropertiesDto>> GetPackageInBoundScanAsync(PackageTagInput input);

        /// <summary>
        /// The result is a nullable Guid, so callers must handle a null value.
        /// </summary>
        Task<Guid?> GetSaleOrderIdByPackageCodeAsync(string packageCode);

        Task<List<PackageDto>> CheckPackageAsync(string packageCode, string orderId, string Person);

        Task<List<PackageWithInBoundDto>> GetPackageInBoundByOrderIdAsync(string orderId);

        Task<List<PackageWithPackageDetailNavigationPropertiesDto>> GetPackageWithPackageDetailByOrderIdAsync(GetPackagesInput input);

        /// <summary>
        /// 手动打包工单触发切换为自动打包工单(自动生成方案，手动替换原有未验证方案)
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        Task TriggerManualToAutoCompleteAsync(string orderId);
        /// <summary>
        /// 自动打包工单触发切换为手动打包工单(方案替换为手动方案)
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        Task TriggerAutoToManualCompleteAsync(string orderId);
        /// <summary>
        /// 获取工单下的所有包集合
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<PackageWithPackageDetailNavigationPropertiesDto>> GetOrderAllPackageDetailListAsync(GetPackagesInput input);

        Task<List<PackageDto>> GetOrdersListAsync(GetPackagesInput input);

        /// <summary>
        /// 将条码转换为UPI位数字符串
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<string> GetUPIScanDigitsAsync(string input);


        #region 给建维平台提供的方法
        /// <summary>
        /// 批量修改包扫描状态
        /// </summary>
        /// <param name="packageCodes"></param>
        /// <returns></returns>
        Task UpdatePackagesScanStateAsync(List<string> packageCodes);
        #endregion

        #region 获取包的前缀或后缀最大值
        /// <summary>
        /// The order id, prefix and suffix are passed together, and the result comes back as a
        /// string.
        /// </summary>
        Task<string> GetLastPackageCodeAsync(string orderId,string packageCodePrefix,string packageCodeSuffix);
        #endregion

        #region 验证包方案存在且完整
        /// <summary>
        /// 验证包方案存在且完整
        /// </summary>
        /// <param name="packageCode"></param>
        /// <returns>true：方案存在且完整；false：方案不存在或不完整</returns>
        Task<bool> GetPackageSolutionCompleteAsync(string packageCode);
        #endregion
        /// <summary>
        /// Batch form that takes a list of order id strings instead of a GetPackagesInput.
        /// </summary>
        Task<List<PackageWithPackageDetailNavigationPropertiesDto>> GetOrderIdsPackageDetailListAsync(List<string> input);
    }
}
