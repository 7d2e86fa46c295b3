/*
 * Declares one parameterless member that returns a Proadmin order list as a string.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ImportXmls
{
    public interface IImportXmlAppService : IApplicationService
    {
        Task<string> GetProadminOrderListAsync();
    }
}
