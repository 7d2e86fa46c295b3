/*
 * ABP permission definition provider. Define receives the permission context, and the private L
 * helper wraps a key as a LocalizableString read from OptimizationResource.
 */
using Fentavan.Optimization.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;


namespace Fentavan.Optimization.Permissions
{
    public class OffCutManagementPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
        }

        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<OptimizationResource>(name);
        }
    }
}
