/*
 * Registers the Aspose-named features as an ABP module with no configuration.
 */
using Fentavan.Aspose.Asposes;
using Volo.Abp.Modularity;

namespace Fentavan.Aspose
{
    public class AbpAsposeModule : AbpModule
    {
        public AbpAsposeModule()
        {
        }
    }
}
