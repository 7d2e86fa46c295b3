/*
 * Also an IMessageFilter, so implementations must supply PreFilterMessage, where returning true
 * stops a message from being dispatched.
 */
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.IService
{
    public interface IFormMessageFilter : ITransientDependency, IMessageFilter
    {
        void AddMessageFilter(Control control = null);
    }
}
