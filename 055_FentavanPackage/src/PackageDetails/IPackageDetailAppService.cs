using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Package.Packages;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Package.PackageDetails
{
    public interface IPackageDetailAppService : IApplicationService
    {
        /// <summary>
        /// The list returns plain detail DTOs, while a single lookup by id can include navigation
        /// properties.
        /// </summary>
        Task<PagedResultDto<PackageDetailDto>> GetListAsync(GetPackageDetailsInput input);

        Task<PackageDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<PackageDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetPackageLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<PackageDetailDto> CreateAsync(PackageDetailCreateDto input);

        Task<PackageDetailDto> UpdateAsync(Guid id, PackageDetailUpdateDto input);

        /// <summary>
        ///  批量更新包内明细
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task BacthUpdateAsync(BacthUpdatePackageDetailsInput input);

        /// <summary>
        /// Runs the same batch input as BacthUpdateAsync for sorting and returns the affected
        /// packages.
        /// </summary>
        Task<List<PackageDto>> PackageSortingBacthUpdateAsync(BacthUpdatePackageDetailsInput input);

        /// <summary>
        /// 获取包裹内所有包内明细数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<PackageDetailDto>> GetPackageDetailListAsync(GetPackageDetailsInput input);

        /// <summary>
        /// 更新程序扫描包内明细
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task UpdateAssemblyScanAsync(AssemblyScanPackageDetailsInput input);

        /// <summary>
        /// app 查询零件
        /// </summary>
        /// <param name="upi"></param>
        /// <returns></returns>
        Task<PackageQueryDto> AppQueryAsync(string upi);

        /// <summary>
        /// 6.9 PLUS 重新计算包裹
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task RecalcPackageAsync(GetPackageDetailsInput input);

        /// <summary>
        /// 修改 、删除报价单包裹明细处理
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="dataIds"></param>
        /// <param name="isDelete"></param>
        /// <returns></returns>
        Task UpdateQuoteDeletePackageDetailAsync(string orderId, List<Guid> dataIds = null, bool isDelete = true);

        /// <summary>
        /// 批量更新包裹发货单时间
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task BacthAssembleScanUpdateAsync(BacthAssembleScanUpdateInput input);
    }
}
