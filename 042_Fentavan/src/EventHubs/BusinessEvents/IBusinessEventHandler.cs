/*
 * Contract for running one business event from its model; ABP registers implementations as
 * transient services.
 */
using Volo.Abp.DependencyInjection;
using Fentavan.EventHubs.BusinessEvents.Etos;
using System.Threading.Tasks;

namespace Fentavan.EventHubs.BusinessEvents
{
    public interface IBusinessEventHandler : ITransientDependency
    {
        Task ExecuteBusinessEventAsync(BusinessEventEto eto);
    }
}
