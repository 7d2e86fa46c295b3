/*
 * Turns on every CMS Kit and CMS Kit Pro global feature in the process-wide GlobalFeatureManager,
 * wrapped in a OneTimeRunner so that repeated Configure calls apply it once; the shared domain
 * module calls it during pre-configuration.
 */
using Volo.Abp.GlobalFeatures;
using Volo.Abp.Threading;
using Volo.CmsKit;
using Volo.CmsKit.GlobalFeatures;

namespace Fentavan.iShare
{
    public static class iShareGlobalFeatureConfigurator
    {
        private static readonly OneTimeRunner OneTimeRunner = new OneTimeRunner();

        public static void Configure()
        {
            OneTimeRunner.Run(() =>
            {
                GlobalFeatureManager.Instance.Modules.CmsKit(cmsKit =>
                {
                    cmsKit.EnableAll();
                });

                GlobalFeatureManager.Instance.Modules.CmsKitPro(cmsKitPro =>
                {
                    cmsKitPro.EnableAll();
                });
            });
        }
    }
}
