/*
 * Length limits for optimization parameter settings, with code 30, name 150, board orientation 20
 * and channel 128, and default ordering by OptParameterCode ascending.
 */
namespace Fentavan.Optimization.OptimizeParameterSettings
{
    public static class OptimizeParameterSettingConsts
    {
        private const string DefaultSorting = "{0}OptParameterCode asc";

        public const int OptParameterCodeMaxLength = 30;
        public const int OptParameterNameMaxLength = 150;
        public const int BoardOrientationMaxLength = 20;
        public const int ChannelMaxLength = 128;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName false yields "OptParameterCode asc".
            return string.Format(DefaultSorting, withEntityName ? "OptimizeParameterSetting." : string.Empty);
        }
    }
}
