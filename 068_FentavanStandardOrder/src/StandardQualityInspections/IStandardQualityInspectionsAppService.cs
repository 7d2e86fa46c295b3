/*
 * Declares the contract for quality inspections: Guid-keyed CRUD and paged listing, a second path
 * that creates, updates and reads an inspection through CreateStandardQualityInspectionsInput, and
 * an audit call with a separate pre-audit query.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardQualityInspections
{
    public interface IStandardQualityInspectionsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardQualityInspectionDto>> GetListAsync(GetStandardQualityInspectionsInput input);

        Task<PagedResultDto<StandardQualityInspectionDto>> GetListWithCardAsync(GetStandardQualityInspectionsInput input);

        Task<StandardQualityInspectionDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardQualityInspectionDto> CreateAsync(StandardQualityInspectionCreateDto input);

        Task<StandardQualityInspectionDto> UpdateAsync(Guid id, StandardQualityInspectionUpdateDto input);

        /// <summary>
        /// Returns its own BeforeAuditDto type rather than the inspection DTO that the audit call
        /// returns.
        /// </summary>
        Task<StandardQualityInspectionBeforeAuditDto> BeforeAuditAsync(Guid id);

        Task<StandardQualityInspectionDto> AuditStandardQualityInspectionAsync(Guid id);

        Task<StandardQualityInspectionDto> CreateStandardQualityInspectionAsync(CreateStandardQualityInspectionsInput input);

        /// <summary>
        /// Takes the same input type as the create method and no separate id argument, so any
        /// identifier has to travel inside the input.
        /// </summary>
        Task<StandardQualityInspectionDto> UpdateStandardQualityInspectionAsync(CreateStandardQualityInspectionsInput input);

        /// <summary>
        /// Returns the create input type, so its result has the same shape that the create and
        /// update methods above accept.
        /// </summary>
        Task<CreateStandardQualityInspectionsInput> GetStandardQualityInspectionInfoAsync(GetStandardQualityInspectionsInput input);
    }
}
