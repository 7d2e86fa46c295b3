/*
 * Declares a small contract for installation order exception details: batch creation from an
 * array, and reads by sales-order id string or installation-order Guid, both returning arrays.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.Shipment.InstallationOrderExceptionDetails
{
    public interface IInstallationOrderExceptionDetailsAppService : IApplicationService
    {
        Task CreateManyAsync(InstallationOrderExceptionDetailCreateDto[] input);
        /// <summary>
        /// The two reads key on different identifiers: a string sales-order id here, a Guid
        /// installation-order id next.
        /// </summary>
        Task<InstallationOrderExceptionDetailDto[]> GetBySalesOrderId(string salesOrderId);
        Task<InstallationOrderExceptionDetailDto[]> GetByInstallationOrderId(Guid installationOrderId);
    }
}
