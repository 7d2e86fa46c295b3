/*
 * Declares the application-service contract for package-detail records of proofing orders. It
 * covers paged and single reads, a lookup of parent packages, create, update and delete, and a
 * per-order detail list. Reads come in two shapes, a plain DTO and one carrying navigation
 * properties, and every member is asynchronous.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.EngineeringOrder.ProofingOrderPackageDetails
{
    public interface IProofingOrderPackageDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderPackageDetailWithNavigationPropertiesDto>> GetListAsync(GetProofingOrderPackageDetailsInput input);

        Task<ProofingOrderPackageDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProofingOrderPackageDetailDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup comes back as a paged result keyed by Guid?, so an entry with a null key can
        /// be represented.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProofingOrderPackageLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderPackageDetailDto> CreateAsync(ProofingOrderPackageDetailCreateDto input);

        Task<ProofingOrderPackageDetailDto> UpdateAsync(Guid id, ProofingOrderPackageDetailUpdateDto input);


        /// <summary>
        /// Takes the order id as a string rather than a Guid and returns an unpaged list of plain
        /// detail DTOs.
        /// </summary>
        Task<List<ProofingOrderPackageDetailDto>> GetPackageDetailListAsync(string orderId);

    }
}
