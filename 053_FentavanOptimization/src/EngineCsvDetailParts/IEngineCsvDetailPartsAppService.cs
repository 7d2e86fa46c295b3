/*
 * Declares the application-service contract for CSV detail part records, each linked to a CSV
 * information record. Beyond paged and navigation-property reads and Guid-keyed CRUD, it provides
 * bulk insert and update and unpaged list queries by information id, plan number or barcodes. A
 * split-batch operation that takes a sequence number and a DTO completes the set.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineCsvDetailParts
{
    public interface IEngineCsvDetailPartsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineCsvDetailPartWithNavigationPropertiesDto>> GetListAsync(GetEngineCsvDetailPartsInput input);

        Task<EngineCsvDetailPartWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineCsvDetailPartDto> GetAsync(Guid id);

        Task<PagedResultDto<Fentavan.Utility.Dto.Shared.LookupDto<Guid?>>> GetEngineCsvInformationLookupAsync(Fentavan.Utility.Dto.Shared.LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineCsvDetailPartDto> CreateAsync(EngineCsvDetailPartCreateDto input);

        Task<EngineCsvDetailPartDto> UpdateAsync(Guid id, EngineCsvDetailPartUpdateDto input);

        /// <summary>
        /// Bulk insert takes create DTOs and returns nothing, while the bulk update that follows
        /// returns a list of part DTOs.
        /// </summary>
        Task BlukInsertAsync(List<EngineCsvDetailPartCreateDto> inputs);
        Task<List<EngineCsvDetailPartDto>> BlukUpdateAsync(List<EngineCsvDetailPartDto> input);
        /// <summary>
        /// Returns a full List rather than a PagedResultDto, so the whole set for the given
        /// information id comes back in one result.
        /// </summary>
        Task<List<EngineCsvDetailPartDto>> GetCsvDetailPartsAsync(Guid EngineCsvInformationId);
        /// <summary>
        /// The plan is selected by a string planNo, not by a Guid.
        /// </summary>
        Task<List<EngineCsvDetailPartDto>> GetFillCsvDetailPartsAsync(string planNo);
        /// <summary>
        /// Accepts several barcodes in one call and returns one combined list of parts.
        /// </summary>
        Task<List<EngineCsvDetailPartDto>> GetCsvDetailPartsByBarcodeAsync(List<string> barCodes);
        /// <summary>
        /// The int sequence number is passed separately from the DTO and comes first in the
        /// parameter order.
        /// </summary>
        Task OptimizeSplitBatchAsync(int aSPlanNoInfoSequenceNo,OptimizeSplitBatchDto input);
    }
}
