using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Package.PackageInOutBounds
{
    /// <summary>
    /// Inbound and outbound scanning of packages, trays and bins, plus the business events raised
    /// when packages or orders complete.
    /// </summary>
    public interface IPackageInOutBoundsAppService : IApplicationService
    {
        /// <summary>
        /// Returns the paged list, whereas GetPackageInOutListAsync returns an unpaged list for the
        /// same input type.
        /// </summary>
        Task<PagedResultDto<PackageInOutBoundWithNavigationPropertiesDto>> GetListAsync(GetPackageInOutBoundsInput input);

        Task<PackageInOutBoundWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<PackageInOutBoundDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetPackageLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<PackageInOutBoundDto> CreateAsync(PackageInOutBoundCreateDto input);

        Task<PackageInOutBoundDto> UpdateAsync(Guid id, PackageInOutBoundUpdateDto input);
        
        /// <summary>
        /// 包裹入库扫描
        /// </summary>
        /// <returns></returns>
        Task<PackageInBoundScanResultDto> PackageInBoundScanAsync(PackageInBoundScanDto input);

        /// <summary>
        ///  包裹出库扫描
        /// </summary>
        /// <returns></returns>
        Task<PackageOutBoundScanResultDto> PackageOutBoundScanAsync(PackageOutBoundScanDto input);

        /// <summary>
        /// 包裹码扫描
        /// </summary>
        /// <param name="PackageCode"></param>
        /// <returns></returns>
        Task<PagedResultDto<PackageInOutBoundWithNavigationPropertiesDto>> PackageCodeScanAsync(string PackageCode);

        /// <summary>
        /// 按系统入库
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<string>> PackageInBoundBySalesProductAsync(List<PackageInBoundBySalesProductDto> input );

        /// <summary>
        /// 包裹交货计划入库
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task PackageDeliveryPlanScanAsync(List<PackageDeliveryPlanScanDto> input);

        /// <summary>
        /// 料框托盘底盘扫描
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<TrayBinScanResultDto> TrayBinScanAsync(TrayBinScanDto input);

        /// <summary>
        /// 包裹物料打包
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<MovePackageScanResultDto> MovePackageScanAsync(MovePackageScanDto input);
        
        /// <summary>
        ///  APP包裹入库扫描
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<AppPackageInBoundResultDto> AppPackageInBoundScanAsync(PackageInBoundScanDto input);

        /// <summary>
        ///  APP包裹出库发货
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<AppPackageOutBoundDeliveryResultDto> AppPackageOutBoundDeliveryAsync(AppPackageOutBoundDeliveryDto input);

        /// <summary>
        /// 包裹入库完成业务事件
        /// </summary>
        /// <param name="packageCode"></param>
        /// <returns></returns>
        Task ExecuteBusinessPackageInBoundCompleteEventAsync(string packageCode);

        /// <summary>
        /// 包裹出库完成业务事件
        /// </summary>
        /// <param name="packageCode"></param>
        /// <returns></returns>
        Task ExecuteBusinessPackageOutBoundCompleteEventAsync(string packageCode);

        /// <summary>
        /// 订单全部入库 业务完成事件
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        Task ExecuteBusinessPackageOrderInBoundCompleteEventAsync(string orderId);

        /// <summary>
        /// 订单全部出库
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        Task ExecuteBusinessPackageOrderOutBoundCompleteEventAsync(string orderId);

        /// <summary>
        /// 获取包裹内出入库明细
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<PackageInOutBoundWithNavigationPropertiesDto>> GetPackageInOutListAsync(GetPackageInOutBoundsInput input);

        /// <summary>
        /// 获取包裹内入库明细
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<PackageInOutBoundWithNavigationPropertiesDto>> GetPackageInBoundListAsync(GetPackageInOutBoundsInput input);

        /// <summary>
        /// 托盘出库扫描
        /// </summary>
        /// <param name="inputs"></param>
        /// <returns></returns>
        Task TransferWarehouseAsync(List<PackageInOutBoundDto> inputs);
        
        /// <summary>
        /// 获取入库料框记录
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<PackageInOutBoundDto>> GetPackageInOutBoundListAsync(GetPackageInOutBoundsInput input);

        /// <summary>
        /// 托盘入库
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task TrayInboundAsync(GetPackageInOutBoundsInput input);
        
        /// <summary>
        /// Applies the exception state described by the input.
        /// </summary>
        Task UpdatePackageExceptionAsync(UpdatePackageExceptionInput input);

        /// <summary>
        /// 获取出库料框记录
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<PackageInOutBoundDto>> GetPackageOutBoundListAsync(GetPackageInOutBoundsInput input);

        /// <summary>
        /// 托盘出库
        /// </summary>
        /// <param name="dtos"></param>
        /// <returns></returns>
        Task TrayOutBoundAsync(List<TrayOutBoundDto> dtos);

        /// <summary>
        /// 6.9 PLUS 包裹预分配库位扫描
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PackageInOutBoundDto> PackagingPreAllocatedStorageAsync(PackagingPreAllocatedStorageLocationInput input);

        /// <summary>
        ///  复核包裹
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<string> ReviewPackageAsync(PackagingPreAllocatedStorageLocationInput input);

        /// <summary>
        /// 包裹自动入库
        /// </summary>
        /// <param name="packageCode"></param>
        /// <returns></returns>
        Task<string> PackageAutoInBoundAsync(string packageCode);
    }
}
