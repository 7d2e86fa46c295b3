/*
 * Registry of provider types that the manager resolves and runs, in list order, to define custom
 * actions.
 */
using Volo.Abp.Collections;

namespace Fentavan.IShare.Client.Core.CustomizeActions
{
    public class CustomizeActionOptions
    {

        public ITypeList<ICustomizeActionProvider> Providers { get; }

        public CustomizeActionOptions()
        {
            Providers = new TypeList<ICustomizeActionProvider>();
        }
    }
}
