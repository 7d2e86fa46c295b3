using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Services.SplitSaw
{
    public partial class SplitSawService : ITransientDependency
    {
    }
}
