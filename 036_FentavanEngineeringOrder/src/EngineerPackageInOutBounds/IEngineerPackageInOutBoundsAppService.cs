/*
 * Declares the contract for package inbound and outbound records. It pairs Guid-keyed CRUD and a
 * paged list with scan operations, each taking its own scan DTO and returning a matching result
 * DTO.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;
namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{

    public interface IEngineerPackageInOutBoundsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerPackageInOutBoundDto>> GetListAsync(GetEngineerPackageInOutBoundsInput input);

        Task<EngineerPackageInOutBoundDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        Task<EngineerPackageInOutBoundDto> CreateAsync(EngineerPackageInOutBoundCreateDto input);

        Task<EngineerPackageInOutBoundDto> UpdateAsync(System.Guid id, EngineerPackageInOutBoundUpdateDto input);

        /// <summary>
        /// Reuses the paged-list filter type but returns a plain List of navigation-property DTOs,
        /// so no total count accompanies the rows.
        /// </summary>
        Task<List<EngineerPackageInOutBoundWithNavigationPropertiesDto>> GetEngineerPackageInOutBoundDetailByOrderIdAsync(GetEngineerPackageInOutBoundsInput input);

        /// <summary>
        /// Inbound, outbound, tray-bin and move-package scans each have a separate input type and a
        /// separate result type; no two scans share a result DTO.
        /// </summary>
        Task<EngineerInBoundScanResultDto> EngineerPackageInBoundScanAsync(EngineerPackageInBoundScanDto input);
        Task<EngineerOutBoundScanResultDto> EngineerPackageOutBoundScanAsync(EngineerPackageOutBoundScanDto input);
        Task<EngineerTrayBinScanResultDto> EngineerTrayBinScanAsync(EngineerTrayBinScanDto input);

        Task<EngineerMovePackageScanResultDto> EngineerMovePackageScanAsync(EngineerMovePackageScanDto input);

    }
}
