/*
 * Contract for news-type CRUD plus a batch create. The batch create takes a list of create inputs
 * and returns nothing, while single create returns the new type.
 */
using System;
using Fentavan.DataV.DashboardNewsTypes;
using Fentavan.Utility.Dto.Shared;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.DataV.DashBoardNewsTypes
{
    public interface IDashBoardNewsTypesAppService : IApplicationService
    {
        Task<PagedResultDto<DashBoardNewsTypeDto>> GetListAsync(GetDashBoardNewsTypesInput input);

        Task<DashBoardNewsTypeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DashBoardNewsTypeDto> CreateAsync(DashBoardNewsTypeCreateDto input);

        Task<DashBoardNewsTypeDto> UpdateAsync(Guid id, DashBoardNewsTypeUpdateDto input);

        /// <summary>
        /// The batch input type is declared in the Fentavan.DataV.DashboardNewsTypes namespace,
        /// hence the extra using.
        /// </summary>
        Task BatchCreateAsync(DashBoardNewsTypeBatchCreateDto input);
    }
}
