/*
 * Registers this module with ABP's feature system as a definition provider, and L wraps a key as a
 * LocalizableString backed by iShareResource.
 */
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Fentavan.iShare.Localization;

namespace Fentavan.iShare.Features;

public class iShareFeatureDefinitionProvider : FeatureDefinitionProvider
{
    public override void Define(IFeatureDefinitionContext context)
    {
    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<iShareResource>(name);
    }
}
