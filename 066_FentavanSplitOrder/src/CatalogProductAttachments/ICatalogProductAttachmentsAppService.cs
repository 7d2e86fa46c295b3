/*
 * Declares CRUD for catalog product attachment records. A plain DTO comes back from GetAsync,
 * create and update, while the list and detail reads use the WithNavigationProperties type.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductAttachments
{
    public interface ICatalogProductAttachmentsAppService : IApplicationService 
    {
        Task<PagedResultDto<CatalogProductAttachmentWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductAttachmentsInput input);

        Task<CatalogProductAttachmentWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(System.Guid id);

        Task<CatalogProductAttachmentDto> GetAsync(System.Guid id);

        /// <summary>
        /// Lookup for the linked catalog product: it takes LookupRequestDto and returns paged
        /// LookupDto entries with a nullable Guid key.
        /// </summary>
        Task<PagedResultDto<LookupDto<System.Nullable<System.Guid>>>> GetCatalogProductLookupAsync(LookupRequestDto input);

        Task DeleteAsync(System.Guid id);

        Task<CatalogProductAttachmentDto> CreateAsync(CatalogProductAttachmentCreateDto input);

        Task<CatalogProductAttachmentDto> UpdateAsync(
            System.Guid id,
            CatalogProductAttachmentUpdateDto input
        );
    }
}
