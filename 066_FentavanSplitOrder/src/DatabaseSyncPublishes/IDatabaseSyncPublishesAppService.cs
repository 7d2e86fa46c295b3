/*
 * Declares the service contract for database-sync publishes. Besides standard CRUD, it has a
 * tenant-scoped create, edit and delete set that mirrors the CRUD signatures, plus an update of
 * the slave data-source name.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.DatabaseSyncPublishes
{
    public interface IDatabaseSyncPublishesAppService : IApplicationService
    {
        Task<PagedResultDto<DatabaseSyncPublishDto>> GetListAsync(GetDatabaseSyncPublishesInput input);

        Task<DatabaseSyncPublishDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DatabaseSyncPublishDto> CreateAsync(DatabaseSyncPublishCreateDto input);

        Task<DatabaseSyncPublishDto> UpdateAsync(Guid id, DatabaseSyncPublishUpdateDto input);

        /// <summary>
        /// Takes a full DTO instead of an id and update DTO, and returns nothing.
        /// </summary>
        Task UpdateSlaveDsNameAsync(DatabaseSyncPublishDto input);

        /// <summary>
        /// Mirrors CreateAsync's input, but returns no DTO.
        /// </summary>
        Task TenantsPublicationDatabaseCreateAsync(DatabaseSyncPublishCreateDto input);

        Task<DatabaseSyncPublishDto> TenantsPublicationDatabaseEditAsync(Guid id, DatabaseSyncPublishUpdateDto input);

        Task TenantsPublicationDatabaseDeleteAsync(Guid id);
    }
}
