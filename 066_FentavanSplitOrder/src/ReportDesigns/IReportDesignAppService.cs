/*
 * Declares the service contract for report designs: a paged list filtered by
 * GetReportDesignsInput, fetch by Guid, create, update by id, and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ReportDesigns
{
    public interface IReportDesignAppService : IApplicationService
    {
        Task<PagedResultDto<ReportDesignDto>> GetListAsync(GetReportDesignsInput input);

        Task<ReportDesignDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ReportDesignDto> CreateAsync(ReportDesignCreateDto input);

        Task<ReportDesignDto> UpdateAsync(Guid id, ReportDesignUpdateDto input);
    }
}
