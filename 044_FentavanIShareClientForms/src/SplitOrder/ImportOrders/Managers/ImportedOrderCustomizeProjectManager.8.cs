using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public partial class ImportedOrderCustomizeProjectManager : ITransientDependency
    {
    }
}
