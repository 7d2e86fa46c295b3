/*
 * Declares the plain CRUD contract for SalesOrderDesignProject records. Items are addressed by
 * Guid id, and GetListAsync returns a page shaped by GetSalesOrderDesignProjectsInput.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderDesignProjects
{
    public interface ISalesOrderDesignProjectsAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderDesignProjectDto>> GetListAsync(GetSalesOrderDesignProjectsInput input);

        Task<SalesOrderDesignProjectDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SalesOrderDesignProjectDto> CreateAsync(SalesOrderDesignProjectCreateDto input);

        Task<SalesOrderDesignProjectDto> UpdateAsync(Guid id, SalesOrderDesignProjectUpdateDto input);
    }
}
