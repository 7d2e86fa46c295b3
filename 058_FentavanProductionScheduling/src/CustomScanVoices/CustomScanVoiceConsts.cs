/*
 * Length limits for scan voice names and tokens, with ProductionOrderType ascending as the default
 * sort.
 */
namespace Fentavan.ProductionScheduling.CustomScanVoices
{
    public static class CustomScanVoiceConsts
    {
        private const string DefaultSorting = "{0}ProductionOrderType asc";

        public const int VoiceNameMaxLength = 255;
        public const int VoiceTokenMaxLength = 100;

        /// <summary>
        /// True gives "CustomScanVoice.ProductionOrderType asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CustomScanVoice." : string.Empty);
        }
    }
}
