/*
 * Declares the contract for proofing-order packages. Besides ordinary CRUD, it offers batch
 * members that take lists of package-detail DTOs to update, generate, produce, bulk-update or
 * revoke packages, and some of them are scoped to a machine id. Order ids travel as strings, while
 * package and machine ids are Guids. Results are nothing, a single package, a count or an unpaged
 * list of packages.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.ProofingOrderPackages
{
    public interface IProofingOrderPackagesAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderPackageDto>> GetListAsync(GetProofingOrderPackagesInput input);

        Task<ProofingOrderPackageDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderPackageDto> CreateAsync(ProofingOrderPackageCreateDto input);

        Task<ProofingOrderPackageDto> UpdateAsync(Guid id, ProofingOrderPackageUpdateDto input);

        /// <summary>
        /// Takes detail DTOs from the package-details namespace rather than package DTOs, so the
        /// batch input is expressed one detail at a time.
        /// </summary>
        Task BacthUpdateAsync(List<EngineeringOrder.ProofingOrderPackageDetails.ProofingOrderPackageDetailDto> input);

        Task BulkDeleteAsync(Guid machineId);

        Task BacthUpdateProductionOrderAsync(List<EngineeringOrder.ProofingOrderPackageDetails.ProofingOrderPackageDetailDto> input, Guid machineId);

        Task InsertSaveProductionOrderAsync(EngineeringOrder.ProofingOrderPackageDetails.ProofingOrderPackageDetailDto input);

        /// <summary>
        /// The standard order, its package id, its package code and the machine id are passed as
        /// separate arguments. Only the package id and machine id are nullable Guids.
        /// </summary>
        Task<ProofingOrderPackageDto> GenerateProofingOrderPackageAsync(List<EngineeringOrder.ProofingOrderPackageDetails.ProofingOrderPackageDetailDto> input, string standardOrderId, Guid? standardOrderPackageId, string standardOrderPackageCode, Guid? machineId);

        Task<List<ProofingOrderPackageDto>> ProduceNewPackageAsync(List<EngineeringOrder.ProofingOrderPackageDetails.ProofingOrderPackageDetailDto> input);

        Task BulkUpdateAsync(List<EngineeringOrder.ProofingOrderPackageDetails.ProofingOrderPackageDetailDto> input);

        Task<int> GetCurrproofingPackageCountAsync(string orderId);

        /// <summary>
        /// Returns a list of packages even though only one id is given, together with a person and
        /// a remark.
        /// </summary>
        Task<List<ProofingOrderPackageDto>> RevokePackageAsync(Guid id, string Person, string Remark);

        Task<List<ProofingOrderPackageDto>> GetEngineeringOrderPackageInOutBoundListAsync(
            GetProofingOrderPackagesInput input);
        Task TriggerPackagingCompletionAsync(string orderId);
    }
}
