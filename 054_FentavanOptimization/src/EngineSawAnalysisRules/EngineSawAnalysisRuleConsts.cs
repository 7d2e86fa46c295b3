/*
 * Length limits for saw analysis rules, with the default sort on ImportNameOfWorkpieceList
 * ascending.
 */
namespace Fentavan.Optimization.EngineSawAnalysisRules
{
    public static class EngineSawAnalysisRuleConsts
    {
        private const string DefaultSorting = "{0}ImportNameOfWorkpieceList asc";

        public const int ImportNameOfWorkpieceListMaxLength = 256;
        public const int IpAddressMaxLength = 30;
        /// <summary>
        /// The path field gets 256 characters, while the IP address gets 30.
        /// </summary>
        public const int UPXFilePathMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineSawAnalysisRule." : string.Empty);
        }
    }
}
