/*
 * Serves optimization package details. The list and one single read return each detail with
 * navigation data, a lookup pages optimization packages for selection, and standard create, update
 * and delete are alongside. Two further operations exist: one recalculates packages and takes the
 * same query type the list uses, and the other builds detail records from order item events for a
 * given package id and type name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.SplitOrder.Orders.Etos;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Package.OptimizationPackageDetails
{
    public interface IOptimizationPackageDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizationPackageDetailWithNavigationPropertiesDto>> GetListAsync(GetOptimizationPackageDetailsInput input);

        Task<OptimizationPackageDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OptimizationPackageDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Pages optimization packages as lookup entries keyed by nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetOptimizationPackageLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OptimizationPackageDetailDto> CreateAsync(OptimizationPackageDetailCreateDto input);

        /// <summary>
        /// Accepts the list query type rather than an id, and returns no result.
        /// </summary>
        Task RecalcOptimizationPackageAsync(GetOptimizationPackageDetailsInput input);

        Task<OptimizationPackageDetailDto> UpdateAsync(Guid id, OptimizationPackageDetailUpdateDto input);

        /// <summary>
        /// 外部下单创建套料详情记录
        /// </summary>
        /// <param name="orderItemDetailEtos"></param>
        /// <param name="PackageId"></param>
        /// <param name="TypeName"></param>
        /// <returns></returns>
        Task CreateOptimizationPackageDetailAsync(List<OrderItemDetailEto> orderItemDetailEtos , Guid PackageId, string TypeName);
    }
}
