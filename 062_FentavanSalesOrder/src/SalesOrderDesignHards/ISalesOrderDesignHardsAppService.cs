/*
 * Declares the plain CRUD contract for SalesOrderDesignHard records. Items are addressed by Guid
 * id, and GetListAsync returns a page shaped by GetSalesOrderDesignHardsInput.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderDesignHards
{
    public interface ISalesOrderDesignHardsAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderDesignHardDto>> GetListAsync(GetSalesOrderDesignHardsInput input);

        Task<SalesOrderDesignHardDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SalesOrderDesignHardDto> CreateAsync(SalesOrderDesignHardCreateDto input);

        Task<SalesOrderDesignHardDto> UpdateAsync(Guid id, SalesOrderDesignHardUpdateDto input);
    }
}
