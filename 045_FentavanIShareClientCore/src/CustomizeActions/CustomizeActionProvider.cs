/*
 * Base for providers that add custom action definitions to a context; registered as transient.
 */
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Core.CustomizeActions
{
    public abstract class CustomizeActionProvider : ICustomizeActionProvider, ITransientDependency
    {
        public abstract void Define(ICustomizeActionDefinitionContext context);

    }
}
