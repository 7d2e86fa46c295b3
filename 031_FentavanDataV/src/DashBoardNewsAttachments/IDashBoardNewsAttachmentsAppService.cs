/*
 * Contract for attachment CRUD. The list call and GetWithNavigationPropertiesAsync return each
 * attachment together with its news item. Plain get, create and update return the attachment
 * alone.
 */
using System;
using Fentavan.DataV.DashBoardMenus;
using Fentavan.DataV.Files;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.DataV.DashBoardNewsAttachments
{
    public interface IDashBoardNewsAttachmentsAppService : IApplicationService
    {
        Task<PagedResultDto<DashBoardNewsAttachmentWithNavigationPropertiesDto>> GetListAsync(GetDashBoardNewsAttachmentsInput input);

        Task<DashBoardNewsAttachmentWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<DashBoardNewsAttachmentDto> GetAsync(Guid id);

        /// <summary>
        /// Pages through news items as LookupDto entries with nullable Guid ids, for choosing the
        /// news an attachment belongs to.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetDashBoardNewsLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<DashBoardNewsAttachmentDto> CreateAsync(DashBoardNewsAttachmentCreateDto input);

        Task<DashBoardNewsAttachmentDto> UpdateAsync(Guid id, DashBoardNewsAttachmentUpdateDto input);

    }
}
