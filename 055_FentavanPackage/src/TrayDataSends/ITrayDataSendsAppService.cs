/*
 * Declares the tray data send service, which offers ABP-style create, read, update and delete with
 * a paged list, plus batch update, business-event execution and revoke operations. Those extra
 * operations take whole TrayDataSendDto values rather than ids.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;

namespace Fentavan.Package.TrayDataSends
{
    public interface ITrayDataSendsAppService : IApplicationService
    {
        Task<PagedResultDto<TrayDataSendDto>> GetListAsync(GetTrayDataSendsInput input);

        Task<TrayDataSendDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<TrayDataSendDto> CreateAsync(TrayDataSendCreateDto input);

        Task<TrayDataSendDto> UpdateAsync(Guid id, TrayDataSendUpdateDto input);
        /// <summary>
        /// 获取菜单项目和料框列表的数据
        /// </summary>
        /// <returns></returns>
        Task<PagedResultDto<TrayDataSendDto>> GetAllListAsync(GetTrayDataSendsInput input);
        /// <summary>
        /// Batch update takes DTOs directly, unlike UpdateAsync, which takes an id and a separate
        /// update DTO.
        /// </summary>
        Task TrayDataSendUpdateAsync(List<TrayDataSendDto> dtos);
        /// <summary>
        /// These three calls take a full DTO rather than an id, so the caller supplies the record's
        /// data itself.
        /// </summary>
        Task TrayDataSendExecuteBusinessEventAsync(TrayDataSendDto dto);
        Task TrayDataSendRevokeTrayAsync(TrayDataSendDto dto);
        Task TrayDataSendRevokeDataExecuteBusinessEventAsync(TrayDataSendDto dto);
    }
}
