/*
 * Contract returning the area models as a list; ABP registers its implementations as transient
 * services.
 */
using Fentavan.Intergration.Domain.Shared.BasicSetups.Areas;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.Intergration.Domain.Shared.BasicSetups.Areas
{
    public interface IAreaFinder : ITransientDependency
    {
        Task<List<AreaEto>> GetAreas();
    }
}
