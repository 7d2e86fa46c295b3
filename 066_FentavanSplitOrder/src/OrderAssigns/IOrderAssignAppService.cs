/*
 * Declares four queries that all return raw strings rather than DTOs, so callers must interpret
 * the payload themselves. Two take the import-order filter input and two take no arguments.
 */
using Fentavan.SplitOrder.ImportOrders;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderAssigns
{
    public interface IOrderAssignAppService : IApplicationService
    {
         Task<string> GetProadminListAsync(GetImportOrderInput input);
        Task<string> GetProadminCountAsync(GetImportOrderInput input);
        Task<string> GetCmsProjectListAsync();
        Task<string> GetProadminOfProjectListAsync();
    }
}
