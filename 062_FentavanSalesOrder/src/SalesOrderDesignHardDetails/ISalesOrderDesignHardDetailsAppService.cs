/*
 * Declares the application-service contract for SalesOrderDesignHardDetail records. It covers
 * paged and single reads, optionally with navigation properties, create, update, delete, and a
 * lookup over SalesOrderDesignHard entries.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderDesignHardDetails
{
    public interface ISalesOrderDesignHardDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderDesignHardDetailWithNavigationPropertiesDto>> GetListAsync(GetSalesOrderDesignHardDetailsInput input);

        Task<SalesOrderDesignHardDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<SalesOrderDesignHardDetailDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup targets the SalesOrderDesignHard records, with nullable Guid keys in a paged
        /// result.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetSalesOrderDesignHardLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<SalesOrderDesignHardDetailDto> CreateAsync(SalesOrderDesignHardDetailCreateDto input);

        Task<SalesOrderDesignHardDetailDto> UpdateAsync(Guid id, SalesOrderDesignHardDetailUpdateDto input);
    }
}
