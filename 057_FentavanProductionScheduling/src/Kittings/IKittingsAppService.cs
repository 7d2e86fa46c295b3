/*
 * Declares CRUD for kittings plus app-side operations keyed by upi, tray code and machine id. The
 * binding and search calls return lists of kitting output DTOs, and APPTypeSearchAsync returns an
 * int. The two trigger methods each take a single code and return nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.Kittings
{
    public interface IKittingsAppService : IApplicationService
    {
        Task<PagedResultDto<KittingDto>> GetListAsync(GetKittingsInput input);

        Task<KittingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<KittingDto> CreateAsync(KittingCreateDto input);

        Task<KittingDto> UpdateAsync(Guid id, KittingUpdateDto input);
        /// <summary>
        /// Of the two binding calls, only this one takes a type string; APPBindingTrayUpiAsync
        /// omits it.
        /// </summary>
        Task<List<KittingOutputDto>> APPBindingTrayAsync(string upi, string trayCode, Guid machineId, string type);
        Task<List<KittingOutputDto>> APPUpiSearchAsync(string upi, Guid machineId, string type);
        Task<List<KittingOutputDto>> APPBindingTrayUpiAsync(string upi, string trayCode, Guid machineId);
        Task<List<KittingOutputDto>> APPSearchTrayUpiAsync(string upi, Guid machineId);
        Task<int> APPTypeSearchAsync(string code, string type, Guid machineId);
        Task TriggerTrayCodeBindAsync(string trayCode);
        Task TriggerUpiBindAsync(string upi);
    }
}
