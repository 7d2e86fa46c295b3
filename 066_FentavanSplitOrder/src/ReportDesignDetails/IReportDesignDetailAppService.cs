/*
 * Declares the service contract for report design detail records: a paged list, fetch by Guid with
 * or without navigation properties, create, update by id, delete, and a paged lookup of report
 * designs keyed by Guid?.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.ReportDesignDetails
{
    public interface IReportDesignDetailAppService : IApplicationService
    {
        Task<PagedResultDto<ReportDesignDetailDto>> GetListAsync(GetReportDesignDetailsInput input);

        /// <summary>
        /// Returns a different DTO from GetAsync for the same id: the detail plus its related
        /// records.
        /// </summary>
        Task<ReportDesignDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ReportDesignDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetReportDesignDtoLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ReportDesignDetailDto> CreateAsync(ReportDesignDetailCreateDto input);

        Task<ReportDesignDetailDto> UpdateAsync(Guid id, ReportDesignDetailUpdateDto input);
    }
}
