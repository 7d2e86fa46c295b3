/*
 * Code and name limits for part saw parameters, which sort by PartSawParamCode ascending by
 * default.
 */
namespace Fentavan.ProductionScheduling.PartSawParams
{
    public static class PartSawParamConsts
    {
        private const string DefaultSorting = "{0}PartSawParamCode asc";

        public const int PartSawParamCodeMaxLength = 30;
        public const int PartSawParamNameMaxLength = 150;

        /// <summary>
        /// True gives "PartSawParam.PartSawParamCode asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "PartSawParam." : string.Empty);
        }
    }
}
