/*
 * Declares the plain CRUD contract for SalesOrderDesignSoftDetail records, addressed by Guid id.
 * Unlike the hard-detail service, it offers neither navigation-property reads nor a lookup.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderDesignSoftDetails
{
    public interface ISalesOrderDesignSoftDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderDesignSoftDetailDto>> GetListAsync(GetSalesOrderDesignSoftDetailsInput input);

        Task<SalesOrderDesignSoftDetailDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SalesOrderDesignSoftDetailDto> CreateAsync(SalesOrderDesignSoftDetailCreateDto input);

        Task<SalesOrderDesignSoftDetailDto> UpdateAsync(Guid id, SalesOrderDesignSoftDetailUpdateDto input);
    }
}
