/*
 * Declares the application-service contract for trays. It offers paged listing and CRUD by Guid on
 * TrayDto, plus trigger operations keyed by tray code.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.Tray
{
    public interface ITrayAppService : IApplicationService
    {
        Task<TrayDto> GetAsync(Guid id);

        Task<PagedResultDto<TrayDto>> GetListAsync(GetTrayInput getTrayInput);

        Task<TrayDto> CreateAsync(TrayCreateDto trayCreateDto);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// The trigger methods identify a tray by its string code instead of a Guid and return
        /// nothing.
        /// </summary>
        Task TriggerDeleteAsync(string trayCode);

        Task TriggerCreateAsync(string trayCode);

        Task TriggerUpdateAsync(string trayCode);

        Task UpdateAsync(Guid id, TrayUpdateDto trayUpdateDto);
    }
}
