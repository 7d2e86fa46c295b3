/*
 * Implemented by types that add custom action definitions to the shared context.
 */
namespace Fentavan.IShare.Client.Core.CustomizeActions
{
    public interface ICustomizeActionProvider
    {
        void Define(ICustomizeActionDefinitionContext context);

    }


}
