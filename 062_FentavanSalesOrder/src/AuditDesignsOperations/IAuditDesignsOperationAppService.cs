/*
 * Service contract for audit-design operation records. It covers a filtered paged list, reads by
 * id with or without the wrapper, create, update and delete, a lookup list of audit designs, and a
 * query for audit-order design data.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;
using System.Collections.Generic;
using Fentavan.SalesOrder.AuditOrdersDesignDatas;

namespace Fentavan.SalesOrder.AuditDesignsOperations
{
    public interface IAuditDesignsOperationAppService : IApplicationService
    {
        Task<PagedResultDto<AuditDesignsOperationWithNavigationPropertiesDto>> GetListAsync(GetAuditDesignsOperationsInput input);
        Task<AuditDesignsOperationWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);
        Task<AuditDesignsOperationDto> GetAsync(Guid id);
        /// <summary>
        /// Returns paged LookupDto&lt;Guid?&gt; entries, whose nullable Guid matches the nullable
        /// AuditDesignsId on the operation DTOs.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetAuditDesignsLookupAsync(LookupRequestDto input);
        Task DeleteAsync(Guid id);
        Task<AuditDesignsOperationDto> CreateAsync(AuditDesignsOperationCreateDto input);
        /// <summary>
        /// The id is passed separately because the update DTO has no Id property.
        /// </summary>
        Task<AuditDesignsOperationDto> UpdateAsync(Guid id, AuditDesignsOperationUpdateDto input);
        Task<List<AuditOrdersDesignDataDto>> GetAuditOrdersDesignDatasAsync(GetInputAuditOrdersDesignDataInput input);
    }
}
