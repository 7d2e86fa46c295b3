/*
 * Declares the plain CRUD contract for SalesOrderDesignSoft records. Items are addressed by Guid
 * id, and GetListAsync returns a page shaped by GetSalesOrderDesignSoftsInput.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderDesignSofts
{
    public interface ISalesOrderDesignSoftsAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderDesignSoftDto>> GetListAsync(GetSalesOrderDesignSoftsInput input);

        Task<SalesOrderDesignSoftDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SalesOrderDesignSoftDto> CreateAsync(SalesOrderDesignSoftCreateDto input);

        Task<SalesOrderDesignSoftDto> UpdateAsync(Guid id, SalesOrderDesignSoftUpdateDto input);
    }
}
