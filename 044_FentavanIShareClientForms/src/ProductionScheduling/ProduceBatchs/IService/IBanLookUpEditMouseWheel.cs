/*
 * Transient service contract whose one asynchronous method takes an optional WinForms Control,
 * which is null when the caller omits it.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.IService
{
    public interface IBanLookUpEditMouseWheel : ITransientDependency
    {
        Task BanLookUpEditForMouseWheel(Control control = null);
    }
}
