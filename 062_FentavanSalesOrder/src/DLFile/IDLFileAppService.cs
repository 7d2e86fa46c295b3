/*
 * Declares one lookup that returns a DLFileDto by string name rather than by Guid.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Fentavan.SalesOrder.DLContractOrders;

namespace Fentavan.SalesOrder.DLFile
{
    public interface IDLFileAppService : IApplicationService
    {
        Task<DLFileDto> GetAsync(string name);
    }
}
