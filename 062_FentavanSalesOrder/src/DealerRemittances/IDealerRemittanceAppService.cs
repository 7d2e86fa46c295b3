/*
 * Declares CRUD for dealer remittances keyed by Guid, where create and update return the saved
 * DTO. GetRemittanceDetail returns detail rows as a plain List for its own input type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.SalesOrder.DealerRemittances.Dtos;
using Fentavan.SalesOrder.FormDatas;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.DealerRemittances
{
    public interface IDealerRemittanceAppService : IApplicationService
    {
        Task<PagedResultDto<DealerRemittanceDto>> GetListAsync(GetDealerRemittancesInput input);

        Task<DealerRemittanceDto> GetAsync(Guid id);

        Task<DealerRemittanceDto> CreateAsync(DealerRemittanceCreateDto input);

        Task<DealerRemittanceDto> UpdateAsync(Guid id, DealerRemittanceUpdateDto input);

        Task DeleteAsync(Guid id);

        Task<List<DealerRemittanceDetailDto>> GetRemittanceDetail(GetRemittanceDetailInput input);
    }
}
